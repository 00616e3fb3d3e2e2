/*
 * Waits each frame for outside code to set AnimationEnd to 1, then queues cutscene SUP_01, spawns
 * NextStep at the origin and destroys itself so the hand-off runs once.
 */
using UnityEngine;

public class SCS_CityHall_Base : MonoBehaviour
{
	private Animator CityHall_Base;
	//Animations
		
	public string CurrentAnimation;
		
	public int AnimationEnd
	{
		get;
		set;
	}	
		
	public GameObject NextStep;
		
     //start state
		void Start ()
		{
		
		}
		
        //update state
		void Update ()
		{
			
			if(AnimationEnd == 1)
			{
				CutSceneBase.CutSceneID = "SUP_01";
				CutSceneBase.CutSceneActive = true;
				Instantiate(NextStep, new Vector2(0,0), this.transform.rotation);
					
				Destroy(this.gameObject);	
				
			}

		}
}
