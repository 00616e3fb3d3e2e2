/*
 * Start spawns the MeetEnemy prefab. Update then waits for AnimationEnd to be set to 1, queues
 * cutscene SUP_00, spawns NextStep, sets PC_HUD.MusicSwitch and destroys itself so this happens
 * once.
 */
using UnityEngine;

public class SCS_News_Base : MonoBehaviour
{
	private Animator News_Base;
	//Animations
		
	public string CurrentAnimation;
		
	public int AnimationEnd
	{
		get;
		set;
	}	
		
	public GameObject NextStep;
	
	public GameObject MeetEnemy;

	//start state
		void Start ()
		{
			Instantiate(MeetEnemy, new Vector2(0.4f,0.5f), this.transform.rotation);
		
		}
		
        //update state
		void Update ()
		{
			if(AnimationEnd == 1)
			{
				CutSceneBase.CutSceneID = "SUP_00";
				CutSceneBase.CutSceneActive = true;
				Instantiate(NextStep, new Vector2(0,0), this.transform.rotation);
					
				PC_HUD.MusicSwitch = true;
					
				Destroy(this.gameObject);	
				
			}

		}
}
