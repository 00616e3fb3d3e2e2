/*
 * Follows the aggressor at AggressorPosition plus MyPlacement, mirrored when AggressorFlip is
 * false, and is removed after 0.9 seconds, on touching the Player, or at once when
 * PC_HUD.GlobalController is set.
 */
using UnityEngine;



public class Hitbox5 :  MonoBehaviour {
	public Vector2 MyPlacement;
	public float MyTiming;
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
					
		
		// The mirror sense is opposite to Hitbox4: true adds the offset.
		if(PC_HUD.AggressorFlip == true){
		transform.position = new Vector2(PC_HUD.AggressorPosition.x + MyPlacement.x, PC_HUD.AggressorPosition.y + MyPlacement.y);
        }
		if(PC_HUD.AggressorFlip == false){
		transform.position = new Vector2(PC_HUD.AggressorPosition.x - MyPlacement.x, PC_HUD.AggressorPosition.y + MyPlacement.y);
        }
		
		Destroy(gameObject, 0.9f);
		if(PC_HUD.GlobalController){
		Destroy(gameObject);}
	}
	
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.tag == "Player"){
		Destroy(gameObject);
        }
	}
}
