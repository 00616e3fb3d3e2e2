/*
 * Holds a cutscene pause for 1500 ms of wall-clock time, measured with a Stopwatch so Unity's time
 * scale does not affect it. It then sets RTCS_Point to 8 and removes itself.
 */
using UnityEngine;
using System.Diagnostics;
public class CutsceneIABase : MonoBehaviour {

	public GameObject DefMenu;
	public GameObject DefSelect;

	public static bool IAB{ get; set; }

	Stopwatch Timer = new Stopwatch ();

	// Use this for initialization

	void Start(){

		IAB = true;

		PC_HUD.GlobalController = false;
		PC_HUD.Controller = false;

		Timer.Start ();

	}


	// Update is called once per frame
	void Update () {
		PC_HUD.GlobalController = false;
		if (Timer.ElapsedMilliseconds > 1500) {

			DMCursor.AttackerAttacking = true;

			IAB = false;

			PC_HUD.RTCS_Point = 8;

			// Destroy takes effect at the end of the frame, so the two menu flag resets below
			// still run.
			Destroy (gameObject);
			MenuBase.MenuExist = false;
			PC_HUD.OpenMenu = false;
		}
	}
}
