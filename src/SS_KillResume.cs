/*
 * Shows Resume on its GUIText only when Game_State.LastSave is non-zero and demo mode is off. The
 * text is blanked first on every call, so a stale Resume never lingers.
 */
using UnityEngine;

public class SS_KillResume : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		
		GUIText Option1_Text = GetComponent<GUIText>();
			
			Option1_Text.text = string.Empty;
		
			if (Game_State.LastSave != 0 && !PC_HUD.DemoVerOn)
			{			
				Option1_Text.text = "Resume";					
			}
			
			if (PC_HUD.DemoVerOn)
			{
				Option1_Text.text = string.Empty;
				
			}
		
		}
	// Update is called once per frame
	void Update () {
		
		GUIText Option1_Text = GetComponent<GUIText>();
			
			Option1_Text.text = string.Empty;
		
			if (Game_State.LastSave != 0 && !PC_HUD.DemoVerOn)
			{			
				Option1_Text.text = "Resume";					
			}
			
			if (PC_HUD.DemoVerOn)
			{
				Option1_Text.text = string.Empty;
				
			}
		
		}
}
