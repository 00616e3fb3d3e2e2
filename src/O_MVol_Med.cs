using UnityEngine;

/// <summary>
/// Label for one music volume option. Its colour and text are recomputed from static menu state.
/// </summary>
public class O_MVol_Med : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		// While row 4 is active, cursor value 1 decides the colour. In any other row the stored
		// volume decides it, so one colour is always written.
		if (OV_MenuController.S_PositionState==1 && OV_MenuController.PositionState==4)
		{
			MySprite.color = Color.white;
		}
		// Exact float match: only an MS_Vol of exactly .25f lights this label.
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
	/// <summary>
	/// Same rules as Start, run every frame; keep both in step.
	/// </summary>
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
