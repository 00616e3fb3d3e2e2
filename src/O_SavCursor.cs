/*
 * Shows the heading Control Config: on the attached UILabel while TabState is 4, at Start and
 * every frame, and clears it on other tabs.
 */
using UnityEngine;

public class O_SavCursor : MonoBehaviour 
{
	

	void Start ()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.TabState !=4 )
		{
			MySprite.text = string.Empty;
		}
		if (OV_MenuController.TabState ==4 )
		{
			MySprite.text = "Control Config:";
		}
		// This is evaluated last, so a PositionState above 7 empties the heading even on tab 4.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}

	}
	void Update ()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if (OV_MenuController.TabState !=4 )
		{
			MySprite.text = string.Empty;
		}
		if (OV_MenuController.TabState ==4 )
		{
			MySprite.text = "Control Config:";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
		
	}
}
