/*
 * Shows the fixed "Throw Weapon 40FP" row. Its colour is worked out once in Start and again every
 * frame in Update from MCursor.Slot1, PC_HUD.FightPoints and WepMCursor.CanThrow.
 */
using UnityEngine;
using UnityEngine.UI;

public class WepLine3 : MonoBehaviour {
	
	// Use this for initialization
	private void Start() {
		UILabel Menu_Lab = GetComponent<UILabel>();
	    Menu_Lab.text = "Throw Weapon  40FP";
		
		// The white checks run before the grey ones, so grey wins whenever any grey condition
		// holds. The row ends white only when Slot1 ≤ 0, FightPoints ≥ 40 and CanThrow is true.
		// The 40 in the text and the 40 in the check must be changed together.
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (WepMCursor.CanThrow == true) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
		
		if (PC_HUD.FightPoints < 40) {
			Menu_Lab.color = Color.grey;
		}
		
		if (WepMCursor.CanThrow == false) {
			Menu_Lab.color = Color.grey;
		}
    }
	
	// Update is called once per frame
	private void Update() {
		UILabel Menu_Lab = GetComponent<UILabel>();
	    Menu_Lab.text = "Throw Weapon  40FP";
		
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (WepMCursor.CanThrow == true) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
		
		if (PC_HUD.FightPoints < 40) {
			Menu_Lab.color = Color.grey;
		}
		
		if (WepMCursor.CanThrow == false) {
			Menu_Lab.color = Color.grey;
		}
    }
}
