/*
 * On Start, reads the static SuperCutsceneID set by another scene and spawns the matching cutscene
 * or episode-end save prefab. It then resets the ID to an empty string or "None", so the spawn
 * happens once. Because of the reset, later checks in the same Start cannot match, so at most one
 * prefab is spawned per start.
 */
using UnityEngine;

public class SuperCutsceneManager : MonoBehaviour {

	public static string SuperCutsceneID{ get; set; }
	public GameObject Super_Cutscene_Cola;
	public GameObject Super_Cutscene_CityHall;
	public GameObject Super_Cutscene_DD_Base;
	
	public GameObject RegularCutscene;
	
	public GameObject Save_EP0;
	public GameObject Save_EP1;
	public GameObject Save_EP2;
	public GameObject Save_EP3;
	public GameObject Save_EP4;
	
	// Use this for initialization
	void Start () {
	
	
		if(SuperCutsceneID == "StartGame"){

		
		Instantiate (Super_Cutscene_Cola, new Vector2(0, 0), transform.rotation);
	
		SuperCutsceneID = string.Empty;
	
		}
		
		
		if(SuperCutsceneID == "CityHall"){

		
		Instantiate (Super_Cutscene_CityHall, new Vector2(0, 0), transform.rotation);
	
		SuperCutsceneID = string.Empty;
	
		}
		
		
		if(SuperCutsceneID == "DD_Base"){

		
		Instantiate (Super_Cutscene_DD_Base, new Vector2(0, 0), transform.rotation);
	
		// Presets the cutscene that the spawned DD_Base prefab plays; REZ_05 does the same with
		// the generic RegularCutscene prefab.
		CutSceneBase.CutSceneID = "DD_11";
		
		SuperCutsceneID = "None";
	
		}
		
		if(SuperCutsceneID == "REZ_05"){

		
		Instantiate (RegularCutscene, new Vector2(0, 0), transform.rotation);
	
		CutSceneBase.CutSceneID = "REZ_05";
		
		SuperCutsceneID = "None";
	
		}
		
		
		if(SuperCutsceneID == "EP0_End"){

		
		// Episode-end save screens are placed at (0.5, 0.5) rather than the origin used by the
		// cutscenes.
		Instantiate (Save_EP0, new Vector2(0.5f, 0.5f), transform.rotation);
	
		SuperCutsceneID = "None";
	
		}
		
		
		if(SuperCutsceneID == "EP1_End"){

		
		Instantiate (Save_EP1, new Vector2(0.5f, 0.5f), transform.rotation);
	
		SuperCutsceneID = "None";
	
		}
		
		
		if(SuperCutsceneID == "EP2_End"){

		
		Instantiate (Save_EP2, new Vector2(0.5f, 0.5f), transform.rotation);
	
		SuperCutsceneID = "None";
	
		}
		
		
		if(SuperCutsceneID == "EP3_End"){

		
		Instantiate (Save_EP3, new Vector2(0.5f, 0.5f), transform.rotation);
	
		SuperCutsceneID = "None";
	
		}
		
		
		if(SuperCutsceneID == "EP4_End"){

		
		Instantiate (Save_EP4, new Vector2(0.5f, 0.5f), transform.rotation);
	
		SuperCutsceneID = "None";
	
		}
		
		
		
		
		
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	}
}
