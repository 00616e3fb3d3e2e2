/*
 * Shows one animation frame of a grapple sprite for the character picked by MyPID (1 Lisa, 2 Brad,
 * 3 Bruce, 4 Julie) and publishes the object's position to PC_HUD.GPPosition each frame. This code
 * only reads MyPID and MyFrame, picking a sprite from the matching array on every Update.
 */
using UnityEngine;

public class Grapple : MonoBehaviour {
	
	public Sprite[] LisaFrames;
	public Sprite[] BradFrames;
	public Sprite[] BruceFrames;
	public Sprite[] JulieFrames;

	/// <summary>
	/// Any value outside 1 to 4 calls no method, leaving the current sprite in place while the
	/// position is still published.
	/// </summary>
	public int MyPID { get; set; }
	/// <summary>
	/// Frame index 0 to 6; a value with no matching branch leaves the sprite unchanged.
	/// </summary>
	public int MyFrame { get; set; }

	void Update () {

		if (MyPID == 1) {
			Lisa ();
		}
		if (MyPID == 2) {
			Brad ();
		}
		if (MyPID == 3) {
			Bruce ();
		}
		if (MyPID == 4) {
			Julie ();
		}

		// Written every frame after the sprite choice, so PC_HUD sees this object's current world
		// position.
		PC_HUD.GPPosition = this.transform.position;
	}
		
	/// <summary>
	/// Lisa maps frames 0 to 3 straight to slots 0 to 3, but frame 5 to slot 4 and frame 6 to slot
	/// 5; frame 4 changes nothing, so LisaFrames needs six entries.
	/// </summary>
	void Lisa(){
		if (MyFrame == 0) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [0];
		}
		if (MyFrame == 1) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [1];
		}
		if (MyFrame == 2) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [2];
		}
		if (MyFrame == 3) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [3];
		}
		if (MyFrame == 5) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [4];
		}
		if (MyFrame == 6) {
			GetComponent<SpriteRenderer> ().sprite = LisaFrames [5];
		}
	}
	/// <summary>
	/// Brad, Bruce and Julie map frames 0 to 6 straight to slots, so each of their arrays needs
	/// seven entries.
	/// </summary>
	void Brad(){
		if (MyFrame == 0) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [0];
		}
		if (MyFrame == 1) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [1];
		}
		if (MyFrame == 2) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [2];
		}
		if (MyFrame == 3) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [3];
		} 
		if (MyFrame == 4) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [4];
		}
		if (MyFrame == 5) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [5];
		}
		if (MyFrame == 6) {
			GetComponent<SpriteRenderer> ().sprite = BradFrames [6];
		}
	}
	void Bruce(){
		if (MyFrame == 0) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [0];
		}
		if (MyFrame == 1) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [1];
		}
		if (MyFrame == 2) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [2];
		}
		if (MyFrame == 3) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [3];
		}
		if (MyFrame == 4) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [4];
		}
		if (MyFrame == 5) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [5];
		}
		if (MyFrame == 6) {
			GetComponent<SpriteRenderer> ().sprite = BruceFrames [6];
		}
	}
	void Julie(){
		if (MyFrame == 0) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [0];
		}
		if (MyFrame == 1) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [1];
		}
		if (MyFrame == 2) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [2];
		}
		if (MyFrame == 3) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [3];
		}
		if (MyFrame == 4) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [4];
		}
		if (MyFrame == 5) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [5];
		}
		if (MyFrame == 6) {
			GetComponent<SpriteRenderer> ().sprite = JulieFrames [6];
		}
	}

}
