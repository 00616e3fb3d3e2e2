/*
 * Sets the text and colour of the "Off" label for the full-screen option. Start and Update run the
 * same checks, so the label is right on its first frame and follows menu changes.
 */
using UnityEngine;

public class O_RumbleOff : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		// While PositionState is 1, the colour follows S_PositionState, and 1 means this label. On
		// any other row it shows the live Screen.fullScreen, white when the game is windowed.
		if (OV_MenuController.S_PositionState == 1 && OV_MenuController.PositionState == 1) {
			You.color = Color.white;
		} 
		if (Screen.fullScreen == false && OV_MenuController.PositionState != 1) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 1 && OV_MenuController.PositionState == 1) {
			You.color = Color.grey;
		} 
		if (Screen.fullScreen == true && OV_MenuController.PositionState != 1) {
			You.color = Color.grey;
		} 
		// The text shows only on TabState 4. The last check clears it when PositionState is past
		// 7.
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Off";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty; 
		}
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.S_PositionState == 1 && OV_MenuController.PositionState == 1) {
			You.color = Color.white;
		} 
		if (Screen.fullScreen == false && OV_MenuController.PositionState != 1) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 1 && OV_MenuController.PositionState == 1) {
			You.color = Color.grey;
		} 
		if (Screen.fullScreen == true && OV_MenuController.PositionState != 1) {
			You.color = Color.grey;
		} 
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Off";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty; 
		}
	}
}
