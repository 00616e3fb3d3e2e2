/*
 * Shows the tenth enemy name, EnemyName[9], in the attached UILabel on Start and on every Update.
 * It is blanked while TabState is not 3 or fewer than ten names exist.
 */
using UnityEngine;

public class E_Item10 : MonoBehaviour 
{
	
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <10)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// With exactly ten names, index 9 is the last one, so this guard keeps the read in range.
		if (OV_MenuBuilder.EnemyName.Count >=10 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[9];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <10)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=10 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[9];
		}	
	}
}
