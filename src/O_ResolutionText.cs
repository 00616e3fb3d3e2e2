/*
 * Shows the resolution value on TabState 4. At PositionState 0 it shows the current resolution
 * string, and at other positions the resolution being chosen. Start and Update share the same
 * checks.
 */
using UnityEngine;

public class O_ResolutionText : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4 && OV_MenuController.PositionState == 0) {
			You.text = Game_State.CurrentResolutionString;
		} 
		// With HoldingResX 1280 and HoldingResY 720, this gives "1280 X 720".
		if (OV_MenuController.TabState == 4 && OV_MenuController.PositionState != 0) {
			You.text = Game_State.HoldingResX.ToString() + " X " + Game_State.HoldingResY.ToString();
		} 
		// This runs last and does not check the tab, so past position 7 the text is always blank.
		if(OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4 && OV_MenuController.PositionState == 0) {
			You.text = Game_State.CurrentResolutionString;
		} 
		if (OV_MenuController.TabState == 4 && OV_MenuController.PositionState != 0) {
			You.text = Game_State.HoldingResX.ToString() + " X " + Game_State.HoldingResY.ToString();
		} 
		if(OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}
}
