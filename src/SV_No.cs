/*
 * Shows "NO" on this GUIText only while ER_Save.SV_Process is "Choice", and blanks it in the text,
 * saving and saved states. Start applies the same rules so the first frame is already right. Any
 * other process value leaves the text as it was.
 */
using UnityEngine;

public class SV_No : MonoBehaviour {
	
	
	
	

	// Use this for initialization
	void Start () {
		
		
		GUIText a = GetComponent<GUIText>();
		
		
		if(ER_Save.SV_Process == "Text"){
			
			a.text = string.Empty;
		
	
		}
		
		if(ER_Save.SV_Process == "Text2"){
			
			a.text = string.Empty;
		
	
		}
		
		
		
		if(ER_Save.SV_Process == "Saving"){
			
				a.text = string.Empty;
		
	
		}
		
		if(ER_Save.SV_Process == "Saved"){
			
			
			a.text = string.Empty;
	
		}
		
		
		
		if(ER_Save.SV_Process == "Choice"){
			
			
			a.text = "NO";
	
		}
		
	}
	
	// Update is called once per frame
	void Update () {


		GUIText a = GetComponent<GUIText>();
		
		
		if(ER_Save.SV_Process == "Text"){
			
			a.text = string.Empty;
		
	
		}
		
		
		
		if(ER_Save.SV_Process == "Text2"){
			
				a.text = string.Empty;
		
	
		}
		
		
		
		if(ER_Save.SV_Process == "Saving"){
			
				a.text = string.Empty;
		
	
		}
		
		if(ER_Save.SV_Process == "Saved"){
			
			
			a.text = string.Empty;
	
		}
		
		
		
		if(ER_Save.SV_Process == "Choice"){
			
			
			a.text = "NO";
	
		}
		
		
	}
}
