/*
 * Drives the character's knockdown sequence and the helpers it uses. FallBack is a state machine
 * keyed on PC_HUD.Fall: 1 starts the fall, 2 is airborne, 3 is lying down, 4 is kneeling, and 0 is
 * done. FallSpec and TimerBeats step the sprite through timed position offsets inside the FallBack
 * and Down animations, while FallTimer times the 1500 ms floor and kneel stages. When a fall
 * starts, the character is turned to match PC_HUD.AggressorFlip through Flip, which mirrors the
 * sprite and lays out the status icons, and any held weapon is dropped through DropWeapon.
 */
using UnityEngine;

public partial class Brad_PC : MonoBehaviour {

    /// <summary>
    /// The FallSpec branches run before the Fall stages below, so each sub-step reads the
    /// TimerBeats count left by earlier calls. TimerBeats only advances while Fall is 2 or 3. In
    /// FallBack the vertical offsets cancel out: +16 at the start, then -6, -6 and -4, which total
    /// -16.
    /// </summary>
    void FallBack(){ 

		// Trip back in left
		if (FallSpec == 1 && TimerBeats >= 0 &&  CurrentAnimation == "FallBack") {
			// Step 1 passes straight to 2 on the first check, because TimerBeats was reset to 0
			// and only ever counts up.
			FallSpec = 2;
			TimerBeats = 0;
		}
		// Trip back in left
		else if (FallSpec == 2 && TimerBeats >= 7 &&  CurrentAnimation == "FallBack") {
			if (PC_HUD.AggressorFlip == true) {
				transform.Translate (12f, -6f, 0f, Space.Self);
			}
			if (PC_HUD.AggressorFlip == false) {
				transform.Translate (-12f, -6f, 0f, Space.Self);
			}
			FallSpec = 3;
			TimerBeats = 0;
		} 

		// Trip back in left
		else if (FallSpec == 3 && TimerBeats>= 7 &&  CurrentAnimation == "FallBack") {
			if (PC_HUD.AggressorFlip == true) {
				transform.Translate (12f, -6f, 0f, Space.Self);
			}
			if (PC_HUD.AggressorFlip == false) {
				transform.Translate (-13f, -6f, 0f, Space.Self);
			}
			FallSpec = 4;
			TimerBeats = 0;
		} 

		//Backflip and land
		else if (FallSpec == 4 && TimerBeats >= 10 &&  CurrentAnimation == "FallBack") {
			if (PC_HUD.AggressorFlip == true) {
				transform.Translate (0f, -4f, 0f, Space.Self);
			}
			if (PC_HUD.AggressorFlip == false) {
				transform.Translate (0f, -4f, 0f, Space.Self);
			}
			FallSpec = 5;
			TimerBeats = 0;
		}

		else if (FallSpec == 1 && TimerBeats >= 5 &&  CurrentAnimation == "Down") {
			if (PC_HUD.AggressorFlip == false) {
				transform.Translate (0f, +2f, 0f, Space.Self);
			}

			if (PC_HUD.AggressorFlip == true) {
				transform.Translate (0f, +2f, 0f, Space.Self);
			}
			FallSpec = 2;
			TimerBeats = 0;
		}

		else if (FallSpec == 2 && TimerBeats >= 8 &&  CurrentAnimation == "Down") {
			if (PC_HUD.AggressorFlip == false) {
				transform.Translate (0f, -2f, 0f, Space.Self);
			}
			if (PC_HUD.AggressorFlip == true) {
				transform.Translate (0f, -2f, 0f, Space.Self);
			}
			FallSpec = 0;
			TimerBeats = 0;
		}
			
		if (PC_HUD.Fall == 1) {
				SetAnimation ("FallBack", 99);
				WalkCycle = false;

				if (PC_HUD.AggressorFlip == true) {
					transform.Translate (12f, 16f, 0f, Space.Self);
				}
				if (PC_HUD.AggressorFlip == false) {
					transform.Translate (-12f, 16f, 0f, Space.Self);
				}

				VisDown ();

				// Turns the character to face the same way as AggressorFlip and sets Flipper to 1
				// on each of the four icons.
				if (PC_HUD.AggressorFlip != FlipState) {
					Flip ();
					Icon1.GetComponent<Icon1> ().Flipper = 1;
					Icon2.GetComponent<Icon2> ().Flipper = 1;
					Icon3.GetComponent<Icon3> ().Flipper = 1;
					Icon4.GetComponent<Icon4> ().Flipper = 1;
				}

				if (PC_HUD.AggressorFlip != FlipState) {
					Flip ();
					Icon1.GetComponent<Icon1> ().Flipper = 1;
					Icon2.GetComponent<Icon2> ().Flipper = 1;
					Icon3.GetComponent<Icon3> ().Flipper = 1;
					Icon4.GetComponent<Icon4> ().Flipper = 1;
				}

				if (MyWeapon != "None") {
					DropWeapon(MyWeapon);
				}

				FallSpec = 1;
				TimerBeats = 0;
				// Moving Fall to 2 keeps this setup from running again on the next call.
				PC_HUD.Fall = 2;
				AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
				PC_HUD.CanFall = false;
		}

		if (PC_HUD.Fall == 2) {
    			TimerBeats++;
			// The character only leaves the air once the FallBack animation has ended and all four
			// position steps are done (FallSpec 5).
			if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5) {
            			SetAnimation ("Down", 100);
				PC_HUD.Fall = 3;
				// FallTimer starts here and measures 1500 ms on the floor before the health check
				// below.
				FallTimer.Start ();
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                TimerBeats = 0;
                FallSpec = 1;
                VerticalShake ();
        }
    }


		if (PC_HUD.Fall == 3) {
			SetAnimation ("Down", 100);
			hurt= 0;
			TimerBeats++;
		}

		// At 0 health or less, Fall stays at 3, so the death branch repeats on later calls while
		// the timer keeps running.
		if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 3) {
			if (PC_HUD.HealthPoints <= 0) {
				Dead = true;
				SetAnimation ("Death", 666);
				VisDown ();
			}
			if (PC_HUD.RTCS_Setting == "MayorEnd"){
				PC_HUD.RTCS_Point = 1;
			}
			if (PC_HUD.HealthPoints > 0) {
				SetAnimation ("Kneel", 110);
				PC_HUD.Fall = 4;
				FallTimer.Reset ();
				FallTimer.Start ();
			}
		}
		
	// Ends the sequence. It returns to idle with the current weapon, which is None after a drop.
	// It stops and zeroes FallTimer, restores control only when GlobalController is set, and
	// raises FirstItem from 0 to 1.
	if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 4) {
		AnimationEnd = 0;
		BleedPoint = 0;
		SetIdle(MyWeapon);
		PC_HUD.Fall = 0;
		FallTimer.Reset ();
		FallTimer.Stop ();
		PC_HUD.KDS = 9;
		VisUp();
        if (PC_HUD.GlobalController == true) {
			PC_HUD.Controller = true;
			}
        if (Game_State.FirstItem == 0){
			         Game_State.FirstItem = 1;
			     }
	}
	}
		
		


		/// <summary>
		/// Spawns the prefab that matches the name, 20 units above the stored player position; the
		/// Knife also goes 4 units left. Any other name spawns nothing, but both weapon fields are
		/// still cleared to None.
		/// </summary>
		void DropWeapon (string Drop){
			if (Drop == "Knife") {
				Instantiate (Knife, new Vector2 (PC_HUD.PlayerX-4, PC_HUD.PlayerY+20), transform.rotation);
			}
			if (Drop == "Baton") {
				Instantiate (Baton, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY+20), transform.rotation);
			}
			if (Drop == "Pipe") {
				Instantiate (Pipe, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY+20), transform.rotation);
			}
			if (Drop == "Chain") {
			    Instantiate(Chain, new Vector2(PC_HUD.PlayerX,  PC_HUD.PlayerY+20), transform.rotation);
			}
			if (Drop == "TwoXFour") {
			    Instantiate(TwoXFour, new Vector2(PC_HUD.PlayerX,  PC_HUD.PlayerY+20), transform.rotation);
			}
			PC_HUD.PCWeapon = "None";
			MyWeapon = "None";
		}


		/// <summary>
		/// Unity destroys the object at the end of the frame, so the line after Destroy still runs.
		/// </summary>
		void Death (){
			BT_Spawn.BT_Death = true;
			Destroy(this.gameObject);
			DeathMenuCursor.BradAlive = 1;
    }

		
		/// <summary>
		/// Mirrors the character horizontally and gives all four icons the mirrored x scale of
		/// Icon1. It then lays out the active icons again with their x offsets negated for the
		/// flipped side; for example, with 3 slots 14, 2, -10 becomes -14, -2, 10. With one slot
		/// the icon sits at 0 either way, and an ActiveSlots value outside 1 to 4 leaves the
		/// positions unchanged.
		/// </summary>
		void Flip () {
			FlipState = !FlipState;
			Vector3 theScale = gameObject.transform.localScale;
			theScale.x *= -1;
			gameObject.transform.localScale = theScale;

			Vector3 StateTheScale = Icon1.GetComponent<Icon1> ().transform.localScale;
			StateTheScale.x *= -1;
		Icon1.GetComponent<Icon1> ().transform.localScale = StateTheScale;
		Icon2.GetComponent<Icon2> ().transform.localScale = StateTheScale;
		Icon3.GetComponent<Icon3> ().transform.localScale = StateTheScale;
		Icon4.GetComponent<Icon4> ().transform.localScale = StateTheScale;

		//HAD TO RESET HERE
			if (ActiveSlots == 1) {
				if (FlipState == false) {
					Icon1.transform.localPosition = new Vector2 (0f, General_Values.StandardStatus);
				}
				if (FlipState == true) {
					Icon1.transform.localPosition = new Vector2 (0f, General_Values.StandardStatus);
				}
			}
			if (ActiveSlots == 2) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2 (9f, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2 (-4f, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2 (-9f, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2 (4f, General_Values.StandardStatus);
			}
			}
			if (ActiveSlots == 3) {
				if (FlipState == false) {
					Icon1.transform.localPosition = new Vector2 (14f, General_Values.StandardStatus);
					Icon2.transform.localPosition = new Vector2 (2f, General_Values.StandardStatus);
					Icon3.transform.localPosition = new Vector2 (-10f, General_Values.StandardStatus);
				}
				if (FlipState == true) {
					Icon1.transform.localPosition = new Vector2 (-14f, General_Values.StandardStatus);
					Icon2.transform.localPosition = new Vector2 (-2f, General_Values.StandardStatus);
					Icon3.transform.localPosition = new Vector2 (10f, General_Values.StandardStatus);
				}
			}
			if (ActiveSlots == 4) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2 (21f, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2 (9f, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2 (-4f, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2 (-16f, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2 (-21f, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2 (-9f, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2 (4f, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2 (16f, General_Values.StandardStatus);
			}


			}
		}

	/// <summary>
	/// Does the same as Flip for the vertical axis, without touching the icons.
	/// </summary>
	void VFlip () {
			VFlipState = !VFlipState;
			Vector3 theScale = gameObject.transform.localScale;
			theScale.y *= -1;
			gameObject.transform.localScale = theScale;
		}
	}
