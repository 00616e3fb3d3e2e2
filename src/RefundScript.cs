/*
 * Shows a floating hit count and, once PC_HUD.TurnEnd is set, turns the hits, raw points and bonus
 * flags into a fight-point refund, then destroys its own object. All shared state is static in
 * PC_HUD. Without GlobalController the tally runs in a single frame. With it, Update walks
 * TimerState from 0 to 6, holds each active bonus message for 1500 ms, then clears that flag and
 * moves on, and settles the points at step 6.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Diagnostics;


public class RefundScript : MonoBehaviour {
	/// <summary>
	/// Step of the timed sequence: 0 regular combo, 1 high risk, 2 finisher, 3 pity, 4 novice
	/// grapple, 5 pro grapple, 6 final tally.
	/// </summary>
	public int TimerState { get; set; }
	/// <summary>
	/// True while the current step still needs evaluating; false while a bonus message is on screen
	/// waiting for the 1500 ms timeout.
	/// </summary>
	public bool Showing { get; set; }

	/// <summary>
	/// Wall-clock timer for each message, so Time.timeScale does not stretch or shrink the 1500 ms
	/// display.
	/// </summary>
	System.Diagnostics.Stopwatch Timer = new System.Diagnostics.Stopwatch();

	void Start () {

		GetComponent<Renderer>().sortingLayerName = "BlackText";
		GetComponent<Renderer>().sortingOrder = 0;

		PC_HUD.ReFundOut = true;
		Showing = true;
	}
	
	
	void Update () {

		if (!PC_HUD.TurnEnd) {

			if (PC_HUD.Hits == 1) {

				GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit";

			}

			if (PC_HUD.Hits > 1) {
				
				GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit";
				
			}

		}



		if (PC_HUD.TurnEnd) {



			if (TimerState == 0 && PC_HUD.RegCombo) {
			
				if (PC_HUD.Hits == 1) {

					GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit +\n" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
				
				}
			
			if (PC_HUD.Hits > 1) {

					GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit Combo +\n" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
				
				}
			
			}


			if (TimerState == 1 && PC_HUD.HighRisk) {
				
				GetComponent<TextMesh> ().text = PC_HUD.Hits + "HighRisk! +\n" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
				
			}


			if (TimerState == 2 && PC_HUD.Finisher) {
				
				GetComponent<TextMesh> ().text = PC_HUD.Hits + "Finisher! +" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
				
			}


			if (TimerState == 3 && PC_HUD.Pity) {
				
				GetComponent<TextMesh> ().text = "Pity Bonus +20FP";
				
			}


			if (TimerState == 4 && PC_HUD.NovGrapple) {
				
				GetComponent<TextMesh> ().text = PC_HUD.Hits + "Novice Grappler +" + PC_HUD.RefundPool + "FP";
				
			}


			if (TimerState == 5 && PC_HUD.ProGrapple) {
				
				GetComponent<TextMesh> ().text = PC_HUD.Hits + "Pro Grappler +" + PC_HUD.RefundPool + "FP";
				
			}




			// Without GlobalController everything is settled in one frame. Pity adds to
			// RefundMod like the other bonuses. Example:
			// RegCombo plus Pity gives a modifier of 0.15.
			if (!PC_HUD.GlobalController) {

				if (PC_HUD.RegCombo) {
					
					PC_HUD.RefundMod += 0.1f;

				}

				if (PC_HUD.HighRisk) {

					PC_HUD.RefundMod += 0.03f;
				
				}

				
				if (PC_HUD.Finisher) {
					
					PC_HUD.RefundMod += 0.05f;
				}

				if (PC_HUD.Pity) {
					
					PC_HUD.RefundMod += 0.05f;
				}




				
				// The grapple multipliers scale RefundMod, so they carry into the RefundPool
				// assignment after them and the points awarded.
				if (PC_HUD.NovGrapple) {

					PC_HUD.RefundMod *= 1.2f;
					
				}

				
				if (PC_HUD.ProGrapple) {
					
					PC_HUD.RefundMod *= 1.2f;
					
				}


				// Example: Hits 4, RawFP 10, RegCombo and NovGrapple give RefundMod 0.1 × 1.2 =
				// 0.12, so 40 × 0.12 = 4.8 rounds to a pool of 5. Mathf.RoundToInt sends an exact
				// .5 to the even neighbour, so 2.5 becomes 2.
				PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
				PC_HUD.FightPoints += PC_HUD.RefundPool;

				Timer.Stop ();
				Timer.Reset();
				PC_HUD.RefundPool = 0;
				TimerState = 0;
				PC_HUD.ReFundOut = false;
				PC_HUD.HitSomething = false;
				TimerState = 0;
				Showing = true;
				PC_HUD.TurnEnd = false;
				// Starting from 0, the first settlement leaves Hits in place for the next turn,
				// and the second wraps ComboMode from 2 back to 0 and zeroes Hits.
				PC_HUD.ComboMode++;
				PC_HUD.RawFP = 0;
				PC_HUD.RefundMod = 0;

				if (PC_HUD.ComboMode == 2) {

					PC_HUD.ComboMode = 0;
					PC_HUD.Hits = 0;
					
				}

				
				Destroy(this.gameObject);
			
			}


			// Only one branch of this else-if chain runs per frame. Steps 0 to 5 either show their
			// bonus and set Showing false to wait for the timer, or, when their flag is clear,
			// advance TimerState so the next step runs on the following frame.
			if (PC_HUD.GlobalController && Showing) {

				if (TimerState == 0) {
					
					
					if (PC_HUD.RegCombo) {
					
						// The first step assigns the modifier rather than adding to it, so any
						// leftover value is replaced; when RegCombo is clear nothing sets it here.
						PC_HUD.RefundMod = 0.1f;


						if (PC_HUD.Hits == 1) {
							
							GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit +\n" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
							
						}
						
						if (PC_HUD.Hits > 1) {
							
							GetComponent<TextMesh> ().text = PC_HUD.Hits + " Hit Combo +\n" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
							
						}


						Timer.Reset ();
						Timer.Start ();
						Showing = false;


					}
					
					if (!PC_HUD.RegCombo) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
				}






				else if (TimerState == 1) {
					
					
					if (PC_HUD.HighRisk) {
						
						// Later steps add to the modifier, so each message shows the running
						// total. Example: Hits 4 and RawFP 10 after a regular combo give 40 × 0.13
						// = 5.2, shown as 5FP.
						PC_HUD.RefundMod += 0.03f;


						GetComponent<TextMesh> ().text = PC_HUD.Hits + "HighRisk! +" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";


						Timer.Reset ();
						Timer.Start ();
						Showing = false;
						
						
					}
					
					if (!PC_HUD.HighRisk) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
					
				}

		

				
				else if (TimerState == 2) {
					
					
					if (PC_HUD.Finisher) {

						
						
						PC_HUD.RefundMod += 0.05f;


						GetComponent<TextMesh> ().text = PC_HUD.Hits + "Finisher! +" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";

						
						Timer.Reset ();
						Timer.Start ();
						Showing = false;
						
						
					}
					
					if (!PC_HUD.Finisher) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
					
				}


								
				else if (TimerState == 3) {
					
					
					if (PC_HUD.Pity) {
						
						PC_HUD.RefundMod += 0.05f;


						GetComponent<TextMesh> ().text = "Pity Bonus +20FP";



						// Pity also pays a flat 20 points straight into FightPoints when its
						// message appears, on top of its 0.05 share of the modifier.
						PC_HUD.FightPoints += 20;
						
						Timer.Reset ();
						Timer.Start ();
						Showing = false;
						
						
					}
					
					if (!PC_HUD.Pity) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
					
				}


				else if (TimerState == 4) {
					
					
					if (PC_HUD.NovGrapple) {
						
						GetComponent<TextMesh> ().text = PC_HUD.Hits + "Novice Grappler +" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";

						
						Timer.Reset ();
						Timer.Start ();
						Showing = false;
						
						
					}
					
					if (!PC_HUD.NovGrapple) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
					
				}
				
				
				else if (TimerState == 5) {
					
					
					if (PC_HUD.ProGrapple) {
						
						GetComponent<TextMesh> ().text = PC_HUD.Hits + "Pro Grappler +" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";

						
						Timer.Reset ();
						Timer.Start ();
						Showing = false;
						
						
					}
					
					if (!PC_HUD.ProGrapple) {
						
						Timer.Reset ();
						Timer.Start ();
						TimerState++;
						
					}
					
					
				}






				else if (TimerState == 6) {


					// By this step the timer block has cleared the flag of every bonus that was
					// displayed, so these adjustments act only on flags that are still set here.
					if (PC_HUD.RegCombo) {
						
						PC_HUD.RefundMod += 0.1f;
					
					}
					
					if (PC_HUD.HighRisk) {

						PC_HUD.RefundMod += 0.03f;

					}

					
					if (PC_HUD.Finisher) {
						
						PC_HUD.RefundMod += 0.05f;
					}
					
					if (PC_HUD.Pity) {
						
						PC_HUD.RefundMod = 0.05f;
					}
					

					
					if (PC_HUD.NovGrapple) {

						PC_HUD.RefundMod *= 1.2f;

					}
					
					
					if (PC_HUD.ProGrapple) {
						
						PC_HUD.RefundMod *= 1.2f;
					
					}



				PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
				PC_HUD.FightPoints += PC_HUD.RefundPool;
				

				Timer.Stop ();
				Timer.Reset();
				PC_HUD.RefundPool = 0;
				TimerState = 0;
				PC_HUD.ReFundOut = false;
				PC_HUD.HitSomething = false;
				TimerState = 0;
				Showing = false;
				PC_HUD.TurnEnd = false;
				PC_HUD.ComboMode++;
				PC_HUD.RawFP = 0;
				PC_HUD.RefundMod = 0;

				if (PC_HUD.ComboMode == 2) {

					PC_HUD.ComboMode = 0;
					PC_HUD.Hits = 0;
				
				}


				Destroy(this.gameObject);
				
				}


		}



			// Runs once a message has been shown for at least 1500 ms. It clears the flag of the
			// step just shown so that step is not repeated, then advances TimerState and sets
			// Showing so the next step is evaluated on the next frame.
			if (PC_HUD.GlobalController && !Showing && Timer.ElapsedMilliseconds >= 1500) {
				
				if (TimerState == 0) {
												
					PC_HUD.RegCombo = false;

				}
				
				
				if (TimerState == 1) {
					
					
						
						PC_HUD.HighRisk = false;

					
				}


				if (TimerState == 2) {
					
					
					
					PC_HUD.Finisher = false;
					
					
				}

								
				if (TimerState == 3) {
					
					
					
					PC_HUD.Pity = false;
					
					
				}


				if (TimerState == 4) {
					
					
					
					PC_HUD.NovGrapple = false;
					
					
				}

					
				if (TimerState == 5) {
					
					
					PC_HUD.ProGrapple = false;
					
					
				}


				TimerState ++;
				Showing = true;


			}




		}

	}


}
