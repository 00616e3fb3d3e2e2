/*
 * Walks and animates its object in step with TutState. It hides its renderer while TutState is
 * empty and idles in State1. In State2 it walks right until localPosition.x reaches 92, then sets
 * State3; in State4 it walks until x reaches 197, then sets State5 and idles. Each walking frame
 * moves 0.75 units per second along its own right axis, scaled by Time.deltaTime so the speed
 * holds at any frame rate.
 */
using UnityEngine;

public class OV_Menu_Tutorial_Guardian : MonoBehaviour {
	
	private Animator Guardian;
	public string CurrentAnimation;
	
	public int AnimationEnd {
		get;set;
	}
	
	// Use this for initialization
	void Start ()
	{
		Guardian = GetComponent<Animator>();

		if (OV_Menu_Tutorial.TutState == "") 
		{
			GetComponent<Renderer>().enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (OV_Menu_Tutorial.TutState == "") 
		{
			GetComponent<Renderer>().enabled = false;
		}

		if (OV_Menu_Tutorial.TutState == "State1") 
		{
			SetAnimation("Idle",0);

			if (OV_Controller.Lisa_HP == OV_Controller.Lisa_HP_Cap) 
			{
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap - 10;
			}
		}
		
		else if (OV_Menu_Tutorial.TutState == "State2") 
		{
			if (transform.localPosition.x < 92f) 
			{
				SetAnimation("WalkRight",3);
				transform.Translate (Vector2.right * 0.75f * Time.deltaTime);
			}
			
			if (transform.localPosition.x >= 92f) 
			{
				SetAnimation("Idle",0);
				OV_Menu_Tutorial.TutState = "State3";
			}
		}
		
		else if (OV_Menu_Tutorial.TutState == "State3") 
		{
		}

		else if (OV_Menu_Tutorial.TutState == "State4") 
		{

			if (transform.localPosition.x < 197f) 
			{
				SetAnimation("WalkRight",3);
				transform.Translate (Vector2.right * 0.75f * Time.deltaTime);
			}
			
			if (transform.localPosition.x >= 197f) 
			{
				SetAnimation("Idle",0);
				OV_Menu_Tutorial.TutState = "State5";
			}
		}
		
		else if (OV_Menu_Tutorial.TutState == "State5") 
		{
			SetAnimation("Idle",0);
		}
		
		else if (OV_Menu_Tutorial.TutState == "State6") 
		{

		}
		
		else if (OV_Menu_Tutorial.TutState == "State7") 
		{

		}
		
		else if (OV_Menu_Tutorial.TutState == "State8") 
		{

		}
	}
	/// <summary>
	/// The Animator only sees the integer parameter "Animation", 0 for Idle and 3 for WalkRight
	/// here; the name is just kept in CurrentAnimation.
	/// </summary>
	void SetAnimation(string NewAnim, int AnimId)
	{
		CurrentAnimation = NewAnim;
		Guardian.SetInteger("Animation", AnimId);
	}
}
