/*
 * Drives a UILabel showing Med/, refreshed in Start and each Update. While PositionState is 4 the
 * colour follows cursor value 1. On other rows it is white only when Game_State.MS_Vol equals .25f
 * exactly, and grey otherwise.
 */
using UnityEngine;

public class O_MVol_Reg : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.white;
		}
		// This is an exact float compare, so a nearby value such as .2500001f reads as grey.
		if (Game_State.MS_Vol==.25f && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.MS_Vol!=.25f && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.grey;
		}
		
		
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Med/";
		}
		// This runs after the tab test: with TabState 4 and PositionState 8 the text is first set
		// to Med/ and then cleared.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
		
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.MS_Vol==.25f && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.MS_Vol!=.25f && OV_MenuController.PositionState != 4)
		{
			MySprite.color = Color.grey;
		}
		
		
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Med/";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
		
	}
}
