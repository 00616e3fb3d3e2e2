/*
 * Fills the attached UILabel with the thirteenth enemy name, EnemyName[12], in Start and each
 * Update. An empty string replaces it when TabState is not 3 or the list has fewer than thirteen
 * names.
 */
using UnityEngine;

public class E_Item13 : MonoBehaviour 
{
	
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <13)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// Example: Count 13 and TabState 3 shows EnemyName[12], the last entry.
		if (OV_MenuBuilder.EnemyName.Count >=13 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[12];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <13)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=13 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[12];
		}	
	}
}
