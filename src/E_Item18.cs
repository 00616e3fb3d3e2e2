/*
 * Keeps the attached UILabel set to EnemyName[17] on Start and every frame while TabState is 3 and
 * at least eighteen names exist; otherwise its text is empty.
 */
using UnityEngine;

public class E_Item18 : MonoBehaviour 
{
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <18)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// A Count of 17 or less skips this branch and leaves the label blank.
		if (OV_MenuBuilder.EnemyName.Count >=18 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[17];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <18)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=18 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[17];
		}	
	}
}
