/*
 * Sets this label to "FullScreen:" on TabState 4, or "Exit to Title" once PositionState passes 7.
 * It blanks the label on other tabs, in Start and again every frame.
 */
using UnityEngine;

public class O_Rumble : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "FullScreen:";
			// This check is nested, so "Exit to Title" replaces the text only while the tab is 4.
			if(OV_MenuController.PositionState > 7) {
				You.text = "Exit to Title";
			}
		} 
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "FullScreen:";
			if(OV_MenuController.PositionState > 7) {
				You.text = "Exit to Title";
			}
		} 
	}
}
