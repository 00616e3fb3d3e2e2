/*
 * Steps a tutorial through the shared TutState string, rewriting a UILabel each frame and
 * unlocking OV_MenuController tabs, selection and cancel as it goes. This script leaves State1 and
 * State5 on Face_BT1 and State3 once TabState reaches 1. The guardian script moves State2 on to
 * State3 and State4 on to State5, and OV_MenuUtility moves State0 to State1.
 */
using UnityEngine;

public class OV_Menu_Tutorial : MonoBehaviour {
	
	/// <summary>
	/// Static, so every script that reads it shares one value; while it is still null, its default,
	/// no branch in Update matches and the label keeps its text.
	/// </summary>
	public static string TutState;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		UILabel TutorialText = GetComponent<UILabel>();
		
		if (TutState == "") 
		{
			TutorialText.text = "";
		}
		
		if (TutState == "State1") 
		{
			TutorialText.text = "     This is the START MENU!";

			if (PC_Ctrl.Face_BT1)
			{
				TutState = "State2";
			}

			// Holds Lisa_HP below its cap each frame of State1; a cap of 100 gives 90.
			if (OV_Controller.Lisa_HP >= OV_Controller.Lisa_HP_Cap) 
			{
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap - 10;
			}
		} 
		
		else if (TutState == "State2") 
		{
			TutorialText.text = "";
		} 
		
		else if (TutState == "State3") 
		{
			TutorialText.text = "        Press   to tab over!";

			OV_MenuController.TabsLocked = false;
			
			if (OV_MenuController.TabState == 1) 
			{
				TutState = "State4";
			}
		} 
		
		else if (TutState == "State4") 
		{
			TutorialText.text = "";

			OV_MenuController.TabsLocked = true;
		} 
		
		else if (TutState == "State5") 
		{
			TutorialText.text = "    This is   the ITEMS tab!";

			if (PC_Ctrl.Face_BT1)
			{
				TutState = "State6";
				OV_MenuController.SelectionLocked = false;
				// Consumes the press, so any later read of Face_BT1 this frame sees none.
				PC_Ctrl.Face_BT1 = false;
			}
		} 
		
		else if (TutState == "State6") 
		{
			TutorialText.text = "Press   to     select an ITEM!";
		} 
		
		else if (TutState == "State7") 
		{
			TutorialText.text = "Press   to     use the ITEM!";
		} 
		
		else if (TutState == "State8") 
		{
			TutorialText.text = "Press   to     exit the MENU!";

			OV_MenuController.CancelLocked = false;
			OV_MenuController.TabsLocked = true;
		}
	}
}
