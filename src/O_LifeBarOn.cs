/*
 * Sets the text and colour of the "On/" label for the enemy HP bar option. Start and Update run
 * the same checks, so the label is right on its first frame and follows menu changes.
 */
using UnityEngine;

public class O_LifeBarOn : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		// While PositionState is 5, the colour follows S_PositionState, and 0 means this label. On
		// any other row the label is white when Game_State.HPValOn is false and grey when it is
		// true.
		if (OV_MenuController.S_PositionState == 0 && OV_MenuController.PositionState == 5) {
			You.color = Color.white;
		} 
		if (Game_State.HPValOn == false && OV_MenuController.PositionState != 5) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 0 && OV_MenuController.PositionState == 5) {
			You.color = Color.grey;
		} 
		if (Game_State.HPValOn == true && OV_MenuController.PositionState != 5) {
			You.color = Color.grey;
		} 
		// The text shows only on TabState 4. The last check clears it when PositionState is past
		// 7.
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "On/";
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
		if (OV_MenuController.S_PositionState == 0 && OV_MenuController.PositionState == 5) {
			You.color = Color.white;
		} 
		if (Game_State.HPValOn == false && OV_MenuController.PositionState != 5) {
			You.color = Color.white;
		} 
		if (OV_MenuController.S_PositionState != 0 && OV_MenuController.PositionState == 5) {
			You.color = Color.grey;
		} 
		if (Game_State.HPValOn == true && OV_MenuController.PositionState != 5) {
			You.color = Color.grey;
		} 
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "On/";
		} 
		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}
}
