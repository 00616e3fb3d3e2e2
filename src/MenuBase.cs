using UnityEngine;

/// <summary>
/// Menu base.
/// </summary>
public class MenuBase : MonoBehaviour
{
	// Menu presence
	public static bool  MenuExist {
		get;
		set;
	}
	
	// 初期化
	void Start ()
	{
		// Global mode off
		PC_HUD.GlobalController = false;
		PC_HUD.HoldCam = false;
		
		// メニューだ
		MenuExist = true;
		
		PC_HUD.BlindTrigger = false;
		PC_HUD.DispelTrigger = false;
		PC_HUD.PoisonTrigger = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Setting this to false from elsewhere closes the menu on the next frame.
		if (MenuExist == false) {
			DefDescriptions.defmenu = false;
			Destroy (gameObject);
		}
	}
}
