/*
 * Drives a UILabel reading Med/, refreshed at Start and every frame. On PositionState 3, cursor
 * value 1 makes it white and any other value makes it grey. On other rows it is white only when
 * Game_State.SF_Vol equals .3f exactly.
 */
using UnityEngine;

public class O_SVol_Med : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		// .3f is compared exactly, so SF_Vol must hold that same float for the label to light.
		if (Game_State.SF_Vol==.3f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.3f && OV_MenuController.PositionState != 3)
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
		// A PositionState above 7 blanks the text after the tab checks have set it.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
		
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==.3f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=1 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.3f && OV_MenuController.PositionState != 3)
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
