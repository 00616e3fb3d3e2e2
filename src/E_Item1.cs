/*
 * Keeps the attached UILabel showing EnemyName[0] from OV_MenuBuilder. It is set once in Start and
 * again every frame in Update, and it is blank when the list is empty or TabState is not 3.
 */
using UnityEngine;

public class E_Item1 : MonoBehaviour 
{
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <1)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// Count >= 1 makes index 0 valid, and together with the two blanking checks above every
		// case is covered.
		if (OV_MenuBuilder.EnemyName.Count >=1 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[0];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <1)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=1 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[0];
		}	
	}
	
}
