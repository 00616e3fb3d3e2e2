/*
 * Shows the fixed "Drop Weapon 0FP" row. The row is grey while MCursor.Slot1 is above zero and
 * white otherwise. Start sets this once, and Update repeats it each frame so the colour follows
 * Slot1.
 */
using UnityEngine;
using UnityEngine.UI;

public class WepLine1 : MonoBehaviour {
	
	private void Start() {
	   UILabel Menu_Lab = GetComponent<UILabel>();
		Menu_Lab.text = "Drop Weapon    0FP";
		
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
    }
	
	// Update is called once per frame
	private void Update() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		Menu_Lab.text = "Drop Weapon    0FP";
		
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
    }
}
