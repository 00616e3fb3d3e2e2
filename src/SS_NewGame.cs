/*
 * Labels its GUIText Start in demo mode and New Game otherwise. It sets the label in Start and
 * again each frame, so the label tracks changes to PC_HUD.DemoVerOn.
 */
using UnityEngine;

public class SS_NewGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GUIText Option1_Text = GetComponent<GUIText>();
		
		if (PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "Start";
		}
		
		if (!PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "New Game";
		}
		
	}

	// Update is called once per frame
	void Update () {
		
		GUIText Option1_Text = GetComponent<GUIText>();
		
		if (PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "Start";
		}
		
		if (!PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "New Game";		
		}
		
	}
}
