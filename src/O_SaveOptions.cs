/*
 * Shows "Save Changes" on TabState 4 and blanks it past PositionState 7. The colour is white when
 * OV_MenuController.ChangedSomething is set and grey otherwise. It does this in Start and again
 * every frame.
 */
using UnityEngine;

public class O_SaveOptions : MonoBehaviour {
	void Start () {
		UILabel You = GetComponent<UILabel> ();
		if (OV_MenuController.TabState != 4) {
			You.text = string.Empty;
		} 
		if (OV_MenuController.TabState == 4) {
			You.text = "Save Changes";
		} 

		// The colour is set whatever the tab is, so it stays current even while the text is blank.
		if (OV_MenuController.ChangedSomething) {
			You.color = Color.white;
		}
		if (!OV_MenuController.ChangedSomething) {
			You.color = Color.grey;
		}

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
			You.text = "Save Changes";
		} 

		if (OV_MenuController.ChangedSomething) {
			You.color = Color.white;
		}
		if (!OV_MenuController.ChangedSomething) {
			You.color = Color.grey;
		}

		if (OV_MenuController.PositionState > 7) {
			You.text = string.Empty;
		}
	}
}
