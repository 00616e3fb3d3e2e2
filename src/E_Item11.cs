/*
 * At Start and again every frame, the attached UILabel gets EnemyName[10] while TabState is 3 and
 * the list holds at least eleven names. In every other case its text is emptied.
 */
using UnityEngine;

public class E_Item11 : MonoBehaviour 
{
	void Start()
	{
				
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <11)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		// The blanking checks above and this one cover every case between them.
		if (OV_MenuBuilder.EnemyName.Count >=11 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[10];
		}	
	}
	
	void Update()
	{
		
		UILabel MySprite = GetComponent<UILabel>(); 
		
		if (OV_MenuBuilder.EnemyName.Count <11)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuController.TabState!=3)
		{
			MySprite.text = string.Empty;
		}	
		if (OV_MenuBuilder.EnemyName.Count >=11 && OV_MenuController.TabState==3)
		{
			MySprite.text = OV_MenuBuilder.EnemyName[10];
		}	
	}
}
