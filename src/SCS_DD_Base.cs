/*
 * Does all its work in Start: it queues cutscene DD_11, marks it active, spawns NextStep at the
 * origin and then destroys its own object.
 */
using UnityEngine;

public class SCS_DD_Base : MonoBehaviour
{
	private Animator DD_Base;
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
			CutSceneBase.CutSceneID = "DD_11";
			CutSceneBase.CutSceneActive = true;
		
			Instantiate(NextStep, new Vector2(0,0), this.transform.rotation);
					
			Destroy(this.gameObject);	
		
		}
		
        //update state
		void Update ()
		{
			
			if(AnimationEnd == 1)
			{
				
			}

		}
}
