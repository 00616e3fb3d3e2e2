/*
 * Shows the text Rumble: on the attached UILabel while TabState is 4 and clears it on every other
 * tab, checked at Start and every frame.
 */
using UnityEngine;

public class O_QuickSave : MonoBehaviour 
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
			MySprite.text = "Rumble:";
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
			MySprite.text = "Rumble:";
		}
	}
}
