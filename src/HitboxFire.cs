/*
 * Fire hitbox under an Enemy_Battle_Runner: it follows the parent with an offset mirrored by
 * FlipState and disappears when a newer box spawns or the parent's Health reaches 0. On touching
 * the player in the Movement phase without armor frames, it records the parent's flip and the
 * box's position in PC_HUD.
 */
using UnityEngine;



public class HitboxFire :  MonoBehaviour {
	public int MyHitBoxReset { get; set; }
	public bool MyBoxOut { get; set; }
	
	// Use this for initialization
	void Start () {
        
        // Each new box bumps the parent's counter and keeps the result, e.g. counter 4 becomes 5
        // for this box; when the next box makes it 6, 5 < 6 clears this one, so an older box goes
        // when a newer one starts.
        transform.parent.GetComponent<Enemy_Battle_Runner>().HitBoxReset++;
        MyHitBoxReset = transform.parent.GetComponent<Enemy_Battle_Runner>().HitBoxReset;
        MyBoxOut = true;
	
	}
	
	// Update is called once per frame
	void Update () {
        if(MyHitBoxReset < transform.parent.GetComponent<Enemy_Battle_Runner>().HitBoxReset)
        {
    ClearMe();
        }
if(transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState == false){
        // Offsets are 9 left when unflipped, 9 right when flipped, and 27 up.
        transform.position = new Vector3(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x - 9f, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y + 27f, transform.position.y);}
if(transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState == true){
transform.position = new Vector3(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x + 9f, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y + 27f, transform.position.y);}

if(transform.parent.GetComponent<Enemy_Battle_Runner>().Health <= 0){
Destroy(gameObject);
}
	}
    void ClearMe() 
    {
    Destroy(gameObject);
    }
	
	void OnCollisionEnter2D(Collision2D col)
	{
        if(col.gameObject.tag == "Player" && transform.parent.GetComponent<Enemy_Battle_Runner>().Controller == true && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.ArmorFrames == false){
            PC_HUD.AggressorFlip = transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState;
        Destroy(gameObject);
        // Assigning after Destroy still works because Unity destroys the object at the end of the
        // frame.
        PC_HUD.AggressorPosition = transform.position;
        }
	}
	
	void OnCollisionStay2D(Collision2D col)
	{
		// The stay check repeats the enter conditions, so a box that keeps touching still hits after
		// armor ends.
		if(col.gameObject.tag == "Player" && transform.parent.GetComponent<Enemy_Battle_Runner>().Controller == true && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.ArmorFrames == false){
            PC_HUD.AggressorFlip = transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState;
        Destroy(gameObject);
        PC_HUD.AggressorPosition = transform.position;
        }
	}
}
