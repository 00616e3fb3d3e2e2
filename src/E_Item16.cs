/*
 * Mirrors EnemyName[15] into the attached UILabel at Start and on each frame. The text is cleared
 * if TabState differs from 3 or fewer than sixteen names are listed.
 */
using UnityEngine;

public class E_Item16 : MonoBehaviour 
{
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <16)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// Index 15 is only read once Count reaches 16, which keeps the read in range.
		if (OV_MenuBuilder.EnemyName.Count >=16 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[15];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <16)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=16 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[15];
		}	
	}
}
