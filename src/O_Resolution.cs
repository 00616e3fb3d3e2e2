/*
 * Sets this label to "Resolution:" on TabState 4, or "Save and Exit" once PositionState passes 7.
 * It blanks the label on other tabs, in Start and again every frame.
 */
using UnityEngine;

public class O_Resolution : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Resolution:";
			// This check is nested, so "Save and Exit" can replace the text only while the tab is
			// 4.
			if(OV_MenuController.PositionState > 7) {
				You.text = "Save and Exit";
			}
		} 
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Resolution:";
			if(OV_MenuController.PositionState > 7) {
				You.text = "Save and Exit";
			}
		} 
	}
}
