/*
 * Drives a UILabel reading Type 1/, refreshed at Start and every frame. With PositionState 2 the
 * cursor picks its colour, white at S_PositionState 0. Elsewhere the substring found in
 * PC_Ctrl.CurrentPlatform picks it.
 */
using UnityEngine;

public class O_Sav_Yes : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==0 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.white;
		}
		// Here _1 lights the label and _2 greys it, the reverse of the Type 2 label. Because the
		// grey test runs later, a name containing both ends up grey, and one with neither leaves
		// the colour unchanged.
		if (PC_Ctrl.CurrentPlatform.Contains("_1") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.grey;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_2") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Type 1/";
		}
		// Applied last, this empties the text for rows above 7.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.S_PositionState==0 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.white;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_1") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==2)
		{
			MySprite.color = Color.grey;
		}
		if (PC_Ctrl.CurrentPlatform.Contains("_2") && OV_MenuController.PositionState != 2)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Type 1/";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
}
