/*
 * Shows SFX Volume: on the attached UILabel at Start and every frame while TabState is 4.
 */
using UnityEngine;

public class O_SFXVol : MonoBehaviour 
{
	void Start() 
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "SFX Volume:";
		}
		// The last check wins: a PositionState above 7 hides the heading even on tab 4.
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
	void Update()
	{
		UILabel MySprite = GetComponent<UILabel>();
		
		if(OV_MenuController.TabState != 4)
		{
			MySprite.text = string.Empty;
		}
		if(OV_MenuController.TabState ==4)
		{
			MySprite.text = "SFX Volume:";
		}
		if(OV_MenuController.PositionState    > 7)
		{
			MySprite.text = string.Empty;
		}
	}
}
