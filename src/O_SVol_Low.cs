/*
 * Sets the text and colour of the "Low/" label for sound-effect volume. Start and Update run the
 * same checks, so the label is right on its first frame and keeps tracking the menu.
 */
using UnityEngine;

public class O_SVol_Low : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		// While PositionState is 3, the colour follows S_PositionState, and 2 means this label. On
		// any other row it shows the saved SF_Vol.
		if (OV_MenuController.S_PositionState == 2 && OV_MenuController.PositionState == 3) {
			You.color = Color.white;
		} 
		// This is an exact float comparison, so only a value stored as 0.2f turns the label white.
		if (Game_State.SF_Vol == 0.2f && OV_MenuController.PositionState != 3) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 2 && OV_MenuController.PositionState == 3) {
			You.color = Color.grey;
		} 
		if (Game_State.SF_Vol != 0.2f && OV_MenuController.PositionState != 3) {
			You.color = Color.grey;
		} 
		// The text shows only on TabState 4. The last check clears it when PositionState is past
		// 7.
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Low/";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty; 
		}
	}

	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.S_PositionState == 2 && OV_MenuController.PositionState == 3) {
			You.color = Color.white;
		} 
		if (Game_State.SF_Vol == 0.2f && OV_MenuController.PositionState != 3) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 2 && OV_MenuController.PositionState == 3) {
			You.color = Color.grey;
		} 
		if (Game_State.SF_Vol != 0.2f && OV_MenuController.PositionState != 3) {
			You.color = Color.grey;
		} 
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Low/";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty; 
		}
	}
}
