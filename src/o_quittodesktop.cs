/*
 * Shows "Exit to Desktop" only on TabState 4. It blanks the label there once PositionState passes
 * 7, in Start and again every frame.
 */
using UnityEngine;

public class o_quittodesktop : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Exit to Desktop";
		} 
		// This runs last, so past position 7 the label is blank even on tab 4.
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Exit to Desktop";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}
}
