/*
 * Start spawns the Jingle prefab. Update plays HitSound once SE_Hit is set to 1; when AnimationEnd
 * reaches 1, it spawns NextStep, sets PC_HUD.MusicSwitch and destroys itself.
 */
using UnityEngine;

public class SCS_Cola_Base : MonoBehaviour
{
	private Animator Cola_Base;
	//Animations
		
	public string CurrentAnimation;
		
	public int AnimationEnd
	{
		get;
		set;
	}	
		
	public GameObject NextStep;
		
	public int SE_Hit
	{
		get;
		set;
	}

	public AudioClip HitSound;
		
	public GameObject Jingle;	
	//start state
		void Start ()
		{
			Instantiate(Jingle, new Vector2(0.4f,0.5f), this.transform.rotation);
		
		}
		
        //update state
		void Update ()
		{
			if(SE_Hit == 1)
			{
				AudioSource.PlayClipAtPoint(HitSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
					
				// Advancing to 2 keeps the clip from replaying on every later frame.
				SE_Hit = 2;
			}
			
			if(AnimationEnd == 1)
			{	
				Instantiate(NextStep, new Vector2(0,0), this.transform.rotation);
					
				PC_HUD.MusicSwitch = true;
					
				Destroy(this.gameObject);	
				
			}

		}
}
