/*
 * Blinks this sprite's fill while the controlling side holds at least 20 super points and
 * Game_State.SuperLock is above 0. Below 20 points it is kept empty.
 */
using UnityEngine;

public class SuperMeterFlash : MonoBehaviour {
	
	
	public bool MyController = false;
	public int SP_Hold = 0;
	public float Timer = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		UI2DSprite a = GetComponent<UI2DSprite>();
		
		MyController = PC_HUD.GlobalController;
		
		
		// With no enemies left, PC_HUD.Controller decides instead of the global controller flag.
		if(PC_HUD.EnemyCount <= 0){
			
			MyController = PC_HUD.Controller;
			
			
	
		}
		
		SP_Hold = PC_HUD.SuperPoints;
		
		if(MyController && SP_Hold >= 20 && Game_State.SuperLock > 0){
		
			// Counts frames, not seconds: frames 1-12 are empty, 13-24 keep the previous fill,
			// 25-36 full, 37-48 empty, 49-60 full, and frame 61 resets the count.
			Timer++;
		
			
			if(Timer <= 12f){
							
				a.fillAmount = 0f;	
				
			}
			
			if(Timer > 24f){
				
				a.fillAmount = 1f;	
				
				
			}
			
			if(Timer > 36f){
				
				a.fillAmount = 0f;	
				
			}
			
			if(Timer > 48f){
				
				a.fillAmount = 1f;	
				
				
			}
			
			if(Timer > 60f){
				
				Timer = 0;
				
			}
		
		}
		
		if(SP_Hold < 20){
		
				a.fillAmount = 0;	
		
		}
		
	}
}
