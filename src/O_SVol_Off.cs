/*
 * Colours and fills a UILabel reading OFF at Start and on every frame. On PositionState 3 the
 * cursor decides, and the label is white at S_PositionState 3. On other rows an SF_Vol of 0 makes
 * it white and any other value grey.
 */
using UnityEngine;

public class O_SVol_Off : MonoBehaviour 
{
	void Start()
	{
		UILabel MySprite = GetComponent<UILabel>();
		// Each row case pairs a white test with its negation, so exactly one colour is set.
		if (OV_MenuController.S_PositionState==3 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==0 && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=3 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=0 && OV_MenuController.PositionState != 3)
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
		// Rows above 7 hide the text whatever the tab.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		if (OV_MenuController.S_PositionState==3 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==0 && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=3 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=0 && OV_MenuController.PositionState != 3)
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
