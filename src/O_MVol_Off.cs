/*
 * Drives the attached UILabel reading OFF, refreshed at Start and every frame. While PositionState
 * is 4 its colour follows the cursor value S_PositionState; on other rows it follows the stored
 * Game_State.MS_Vol. The text appears only with TabState 4 and PositionState at most 7.
 */
using UnityEngine;

public class O_MVol_Off : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		// On row 4, cursor value 3 lights the label white, and any other value greys it.
		if (OV_MenuController.S_PositionState==3 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.white;
		}
		// Off row 4, an MS_Vol of exactly 0 lights it.
		if (Game_State.MS_Vol==0 && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=3 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.MS_Vol!=0 && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "OFF";
		}
		// This check runs last, so a PositionState above 7 hides the text even on tab 4.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==3 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.MS_Vol==0 && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=3 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.MS_Vol!=0 && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "OFF";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
}
