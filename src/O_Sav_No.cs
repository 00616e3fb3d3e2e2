/*
 * Drives a UILabel reading Type 2, refreshed at Start and every frame. On PositionState 2 the
 * cursor sets its colour, white at S_PositionState 1. On other rows a substring test on
 * PC_Ctrl.CurrentPlatform decides it.
 */
using UnityEngine;

public class O_Sav_No : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.white;
		}
		// Off row 2, a platform name containing _2 lights the label and one containing _1 greys
		// it. A name with both ends up grey, and one with neither keeps the colour already on the
		// label.
		if (PC_Ctrl.CurrentPlatform.Contains("_2") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.grey;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_1") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Type 2";
		}
		// Hides the text above row 7, after the tab checks.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.white;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_2") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.grey;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_1") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Type 2";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
}
