using UnityEngine;

/// <summary>
/// SFX label tied to row 3 and cursor value 0. It is lit when SF_Vol is exactly .7f.
/// </summary>
public class O_SVol_Reg : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		// Row 3 makes the cursor decide. Other rows fall back to SF_Vol, so one pair of checks
		// always applies.
		if (OV_MenuController.S_PositionState==0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.white;
		}
		if (Game_State.SF_Vol==.7f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.7f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.grey;
		}
		
		// Text shows on tab 4 only, and rows above 7 hide it.
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Reg/";
		}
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
		if (Game_State.SF_Vol==.7f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.white;
		}
		if (OV_MenuController.S_PositionState!=0 && OV_MenuController.PositionState==3)
		{
			MySprite.color = Color.grey;
		}
		if (Game_State.SF_Vol!=.7f && OV_MenuController.PositionState != 3)
		{
			MySprite.color = Color.grey;
		}
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "Reg/";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
		
	}
}
