/*
 * Shows the "Enemy HP Bars:" heading only on TabState 4. It blanks the heading there once
 * PositionState passes 7, in Start and again every frame.
 */
using UnityEngine;

public class O_LifeBars : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Enemy HP Bars:";
		} 
		// This runs last, so it overrides the heading on tab 4.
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
			You.text = "Enemy HP Bars:";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}
}
