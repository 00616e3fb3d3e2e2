/*
 * Shows High/ on the attached UILabel, refreshed each frame. With PositionState 3 its colour
 * follows the cursor and is white at S_PositionState 0. On other rows it is white only when
 * Game_State.SF_Vol is exactly .6f.
 */
using UnityEngine;

public class O_SVol_High : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==.6f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		// Within each row case the white and grey checks are exact opposites, so one colour is
		// written every frame.
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.6f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.grey;
		}

		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "High/";
		}
		// Example: TabState 4 with PositionState 9 sets High/ and then empties it.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==.6f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.6f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "High/";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
}
