using UnityEngine;

public class OV_MenuUtility : MonoBehaviour {
	
	public GameObject OV_Menu_Tut;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// State0 is the trigger. The tutorial object is made once, because the state moves to
		// State1 in the same frame.
		if (OV_Menu_Tutorial.TutState == "State0") 
		{
			GameObject TutText = Instantiate(OV_Menu_Tut, new Vector2(0f,0f),Quaternion.identity);
			TutText.transform.parent = transform;
			OV_Menu_Tutorial TutTextScript = TutText.GetComponentInChildren<OV_Menu_Tutorial>();
			OV_Menu_Tutorial.TutState = "State1";
		}
	}
}
