/*
 * Keeps a hitbox at the player's position plus MyPlacement, mirroring the x offset when PlayerFlip
 * is true, for a 0.2 second lifetime.
 */
using UnityEngine;



public class Hitbox4 :  MonoBehaviour {
	public Vector2 MyPlacement;
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(PC_HUD.PlayerFlip == false){
		transform.position = new Vector2(PC_HUD.PlayerPosition.x + MyPlacement.x, PC_HUD.PlayerPosition.y + MyPlacement.y);
        }
		if(PC_HUD.PlayerFlip == true){
		transform.position = new Vector2(PC_HUD.PlayerPosition.x - MyPlacement.x, PC_HUD.PlayerPosition.y + MyPlacement.y);
        }
        // Scheduled every frame as well as on collision, so either path removes it.
        Destroy(gameObject, 0.2f);
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		Destroy(gameObject, 0.2f);	
		
	}
}
