/*
 * Sets the text and colour of the "Off" label for the enemy HP bar option. Start and Update run
 * the same checks, so the label is right on its first frame and follows menu changes afterwards.
 */
using UnityEngine;

public class O_LifeBarOff : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		// While PositionState is 5, the colour follows S_PositionState, and 1 means this label. On
		// any other row it shows the saved Game_State.HPValOn, white when that is true.
		if (OV_MenuController.S_PositionState == 1 && OV_MenuController.PositionState == 5) {
			You.color = Color.white;
		} 
		if (Game_State.HPValOn == true && OV_MenuController.PositionState != 5) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 1 && OV_MenuController.PositionState == 5) {
			You.color = Color.grey;
		} 
		if (Game_State.HPValOn == false && OV_MenuController.PositionState != 5) {
			You.color = Color.grey;
		} 
		// The text shows only on TabState 4. The last check clears it when PositionState is past
		// 7, even on tab 4.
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

	/// <summary>
	/// Repeats Start every frame and looks up the UILabel on each call.
	/// </summary>
	void Update () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.S_PositionState == 1 && OV_MenuController.PositionState == 5) {
			You.color = Color.white;
		} 
		if (Game_State.HPValOn == true && OV_MenuController.PositionState != 5) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 1 && OV_MenuController.PositionState == 5) {
			You.color = Color.grey;
		} 
		if (Game_State.HPValOn == false && OV_MenuController.PositionState != 5) {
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
