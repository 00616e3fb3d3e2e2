/*
 * Shows the second enemy name, EnemyName[1], in the attached UILabel at Start and each frame. The
 * text is blank unless TabState is 3 and the list holds two or more names.
 */
using UnityEngine;

public class E_Item2 : MonoBehaviour 
{
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <2)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// A single-name list fails Count >= 2, so the label stays blank.
		if (OV_MenuBuilder.EnemyName.Count >=2 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[1];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <2)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=2 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[1];
		}	
	}

}
