/*
 * Drives the end-of-turn fight-point refund. While the static Zactive switch is on, it writes the
 * hit count to this object's UILabel. Once PC_HUD.TurnEnd is set, it adds bonus rates from the
 * PC_HUD flags into PC_HUD.RefundMod, turns them into a RefundPool, spawns a Status popup and adds
 * the pool to PC_HUD.FightPoints. With PC_HUD.GlobalController off, in a cutscene or at battle
 * end, the refund settles in one frame; with it on, TimerState steps through eight bonus checks,
 * holding each shown bonus for two seconds. The static Shot value picks which RefundBox sprite is
 * visible, and every settle path ends by clearing counts, pools and rates and switching Zactive
 * off.
 */
using System;
using System.Diagnostics;
using UnityEngine;

public class NuRefundBase : MonoBehaviour
{	
	// Status popup spawn
	public GameObject Status;
	
	/// <summary>
	/// Step of the global-mode sequence: 0 regular combo, 1 high risk, 2 finisher, 3 pity, 4 whiff,
	/// 5 grapple, 6 pro grapple, 7 bullseye, and 8 or more settles the refund. Static, so all
	/// instances share it.
	/// </summary>
	public static Int32 TimerState {
		get;
		set;
	}
	
	/// <summary>
	/// Selects the visible refund box: RefundBox1 enables its sprite while this is 1, RefundBox2
	/// while it is 2, and 0 hides both.
	/// </summary>
	public static Int32 Shot {
		get;
		set;
	}
	
	/// <summary>
	/// In global mode, true means the current TimerState still has to be checked; false means a
	/// bonus is on screen and is waiting for the two-second hold before TimerState advances.
	/// </summary>
	public bool Showing {
		get;
		set;
	}

	/// <summary>
	/// Set when a grapple message is shown, so the settle step replaces the pool with RawFP times
	/// RefundMod; it is cleared there.
	/// </summary>
	public bool HitGrapple {
		get;
		set;
	}

	/// <summary>
	/// Set by the bullseye message, so the settle step sets the pool to a flat 12; it is cleared
	/// there.
	/// </summary>
	public bool HitWeapon {
		get;
		set;
	}

	// on off
	public static bool Zactive {
		get;
		set;
	}
	
	/// <summary>
	/// Only reset to 0 in this class, at Start and on every frame while the box is inactive.
	/// </summary>
	public static Int32 Clicking {
		get;
		set;
	}

	/// <summary>
	/// Measures how long the current global-mode bonus has been shown; the two-second check at the
	/// end of Update reads it.
	/// </summary>
	Stopwatch Timer = new Stopwatch();

	/// <summary>
	/// Resets every PC_HUD bonus flag, counter, pool and rate this class reads, so a scene starts
	/// with no refund pending and the box switched off.
	/// </summary>
	void Start ()
	{	
		PC_HUD.RegCombo = false;
		PC_HUD.HighRisk = false;
		PC_HUD.Finisher = false;
		PC_HUD.Pity = false;
		PC_HUD.Whiff = false;
		PC_HUD.NovGrapple = false;
		PC_HUD.ProGrapple = false;
		PC_HUD.Bullseye = false;
		PC_HUD.Hits = 0;
		PC_HUD.ComboHits = 0;
		PC_HUD.RefundPool = 0;
		PC_HUD.MissRefundPool = 0;
		PC_HUD.ComboMode = 0;
		PC_HUD.RefundMod = 0f;
		PC_HUD.RawFP = 0f;
		
		Clicking = 0;
		
		// Message setting
		UILabel label = GetComponent<UILabel>();
		label.text = string.Empty;
		// depth setting
		label.depth = 10;
		
		Shot = 0;
		TimerState = 0;
		// Set true here, but the inactive branch of Update sets ReFundOut false on each frame
		// while Zactive is off, and every settle also clears it.
		PC_HUD.ReFundOut = true;
		Showing = true;
		Zactive = false;
		HitGrapple = false;
		HitWeapon = false;
		Timer.Reset ();
		Timer.Stop ();
	}
	
	/// <summary>
	/// All work depends on Zactive, which other code switches on to open the refund box and which
	/// every settle path switches off.
	/// </summary>
	void Update()
	{	

		// Message setting
		UILabel label = GetComponent<UILabel>();
		
		// refund box on
		if (Zactive == true) {
			// Start and Stop are called every frame; a Stopwatch keeps its elapsed time across
			// Stop, so the hold pauses while Controller is false and resumes afterwards.
			if (PC_HUD.Controller == true) {
				Timer.Start ();
			}
			
			if (PC_HUD.Controller == false) {
				Timer.Stop ();
			}
			
			// During the turn only the running count is shown, and with Hits at 0 the label keeps
			// its old text. For example, Hits 4 with ComboHits 3 gives '4 HIT COMBO'.
			if (PC_HUD.TurnEnd == false) {
				// message
				if (PC_HUD.Hits == 1) {
					label.text = PC_HUD.Hits + " HIT";
					Shot = 1;
				}
				if ((PC_HUD.Hits > 1) && (PC_HUD.ComboHits > 1)) {
					label.text = PC_HUD.Hits + " HIT COMBO";
					Shot = 1;
				}
				// Standard message
				if ((PC_HUD.Hits > 1) && (PC_HUD.ComboHits < 2)) {
					label.text = PC_HUD.Hits + " HITS";
					Shot = 1;
				}
			}
				
			// These messages are rewritten each frame from TimerState and the bonus flags; in
			// global mode the steps below may overwrite the label within the same frame.
			if (PC_HUD.TurnEnd == true) {
				// standard message
				if ((TimerState == 0) && (PC_HUD.RegCombo == true)) {
					if (PC_HUD.ComboHits < 2) {
						if (PC_HUD.Hits == 1) {
							// The shown amount is Hits × RawFP × RefundMod, rounded; for example,
							// 2 hits at RawFP 10 with RefundMod 0.1 show +2FP.
							label.text = PC_HUD.Hits + " HIT" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";;
						}
						
						if (PC_HUD.Hits > 1) {
							label.text = PC_HUD.Hits + " HITS" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";;
						}
					}
					// combo message
					if (PC_HUD.ComboHits >= 2) {
						label.text = PC_HUD.ComboHits + " HIT COMBO" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";;
					}
				}
				// high risk message
				if ((TimerState == 1) && (PC_HUD.HighRisk == true)) {
					label.text = PC_HUD.ComboHits + "HIGH RISK!" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
				}
				// finisher message
				if ((TimerState == 2) && (PC_HUD.Finisher == true)) {
					// Forcing ComboMode to 3 makes the combo-clear check at settle time fire
					// whenever ReFundOut is true.
					PC_HUD.ComboMode = 3;
					Shot = 2;
					label.text = PC_HUD.ComboHits + " HIT COMBO!" + "\n" + "FINISHER!" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
				}
				// pity message
				if ((TimerState == 3) && (PC_HUD.Pity == true)) {
					label.text = "PITY BONUS" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.MissRefundPool * PC_HUD.RefundMod) + "FP";
				}
				// whiff
				if ((TimerState == 4) && (PC_HUD.Pity == true)) {
					label.text = "WHIFF BONUS" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.MissRefundPool * PC_HUD.RefundMod) + "FP";
				}
				// grapple message
				if ((TimerState == 5) && (PC_HUD.NovGrapple == true)) {
					label.text = "GRAPPLER" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
					// Runs before the TimerState 5 step below in the same frame, so HitGrapple is
					// already set when that step clears NovGrapple.
					HitGrapple = true;
				}
				// pro message
				if ((TimerState == 6) && (PC_HUD.ProGrapple == true)) {
					label.text = "PRO" + "\n" + "GRAPPLER" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
					HitGrapple = true;
				}
				// bullseye message
				if ((TimerState == 7) && (PC_HUD.Bullseye == true)) {
					// The bullseye refund is a flat 12, independent of RawFP and RefundMod.
					label.text = "BULLSEYE!" + "\n" + "+" + Mathf.RoundToInt (12) + "FP";
					HitWeapon = true;
				}

				// global mode off: settle the refund at once
				if (PC_HUD.GlobalController == false) {
					// Each raised flag adds its rate to RefundMod; starting from 0, RegCombo and
					// HighRisk together give 0.1 + 0.03 = 0.13.
					if (PC_HUD.RegCombo == true) {
						PC_HUD.RefundMod += 0.1f;
					}
					if (PC_HUD.HighRisk == true) {
						PC_HUD.RefundMod += 0.03f;
					}
					if (PC_HUD.Finisher == true) {
						PC_HUD.RefundMod += 0.05f;
						PC_HUD.ComboMode = 3;
					}
					if (PC_HUD.Pity == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					if (PC_HUD.Whiff == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					// Grapple rates apply only while RefundMod is below their threshold. RegCombo
					// (0.1) plus NovGrapple gives 0.4, and ProGrapple then adds nothing because
					// 0.4 is not below 0.35.
					if ((PC_HUD.NovGrapple == true) && (PC_HUD.RefundMod < 0.3f)) {
						PC_HUD.RefundMod += 0.3f;
					}
					// pro
					if ((PC_HUD.ProGrapple == true) && (PC_HUD.RefundMod < 0.35f)) {
						PC_HUD.RefundMod += 0.35f;
					}
					// combo
					if (PC_HUD.ComboHits > 1) {
						// The pool is chosen by override order: combo or plain hits, then two or
						// more misses, then a grapple, then the bullseye's 12, so the last
						// matching case wins. For example, ComboHits 3, RawFP 10 and RefundMod 0.1
						// give round(3.0) = 3.
						PC_HUD.RefundPool = Mathf.RoundToInt(PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// standard
					if (PC_HUD.ComboHits <= 1) {
						PC_HUD.RefundPool = Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// misses
					if (PC_HUD.Misses >= 2) {
						// With 2 or more misses, Misses × MissRefundPool × RefundMod replaces any
						// hit-based value.
						PC_HUD.RefundPool = Mathf.RoundToInt(PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod);
					}
					// grapple
					if (HitGrapple == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt(PC_HUD.RawFP * PC_HUD.RefundMod);
						HitGrapple = false;
					}
					if (HitWeapon == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt(12);
						HitWeapon = false;
					}
					
					// A popup is spawned only for a positive pool. It is parented to this object
					// and placed above the player, offset by General_Values.StandardStatus.
					if (PC_HUD.RefundPool > 0) {
						GameObject StatusObj = Instantiate (Status, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
						
						StatusObj.transform.parent = transform;
						
						StatusBase StatusClass = StatusObj.GetComponentInChildren<StatusBase>();
						
						StatusClass.Status = "+" + PC_HUD.RefundPool + "FP";
						StatusClass.FP = 1;
						StatusClass.pid = 99;
					}
					
					// A zero pool leaves FightPoints unchanged, so this can run even when no popup
					// was spawned.
					PC_HUD.FightPoints += PC_HUD.RefundPool;
					
					PC_HUD.HitSomething = false;
					
					TimerState = 0;
					Showing = true;
					PC_HUD.TurnEnd = false;
					
					// Clears the combo once ComboMode has reached 2, or was forced to 3 by a
					// finisher, and ReFundOut is set. It must run before the HitSomethingInTurn
					// step, which raises ComboMode for the next turn.
					if ((PC_HUD.ComboMode >= 2) && (PC_HUD.ReFundOut == true)) {
						PC_HUD.ComboMode = 0;
						PC_HUD.RawFP = 0; // Combo fixing
						PC_HUD.ComboHits = 0;
						PC_HUD.Hits = 0;
					}
					
					// A turn with a hit moves ComboMode up by one, for example from 0 to 1; the
					// clear check above reads it at the next settle.
					if (PC_HUD.HitSomethingInTurn == true) {
						PC_HUD.ComboMode += 1;
						PC_HUD.HitSomethingInTurn = false;
					}
					
					// With Zactive off, the next frame takes the inactive branch, which clears the
					// label, Shot and every bonus flag.
					PC_HUD.ReFundOut = false;
					Zactive = false;
					Shot = 0;
					
					// hit counts
					PC_HUD.Hits = 0;
					// Both counts reset unconditionally, so the next turn counts from zero even
					// when the combo was kept.
					PC_HUD.Misses = 0;
					
					// refund rate correction value
					PC_HUD.RefundMod = 0;
					PC_HUD.RawFP = 0;
					
					// Stopping before the reset leaves the Stopwatch at zero and not running,
					// ready for the next turn.
					Timer.Stop ();
					Timer.Reset ();
					PC_HUD.RefundPool = 0;
					PC_HUD.MissRefundPool = 0;
					TimerState = 0;
					
					// tutorial skip
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 228)) {
						// In scene Tutorial2, a settle moves SceneState one step on from 228, 449
						// or 660; other states and scenes are left as they are.
						PC_HUD.SceneState = 229;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 449)) {
						PC_HUD.SceneState = 450;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 660)) {
						PC_HUD.SceneState = 661;
					}
				}
				
				// cutscene
				if (CutSceneBase.CutSceneActive == true) {
					// Same settlement, taken while a cutscene is active. It is checked whether or
					// not GlobalController is set.
					if (PC_HUD.RegCombo == true) {
						PC_HUD.RefundMod += 0.1f;
					}
					if (PC_HUD.HighRisk == true) {
						PC_HUD.RefundMod += 0.03f;
					}
					if (PC_HUD.Finisher == true) {
						PC_HUD.RefundMod += 0.05f;
						PC_HUD.ComboMode = 3;
					}
					if (PC_HUD.Pity == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					if (PC_HUD.Whiff == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					if ((PC_HUD.NovGrapple == true) && (PC_HUD.RefundMod < 0.3f)) {
						PC_HUD.RefundMod += 0.3f;
					}
					// pro
					if ((PC_HUD.ProGrapple == true) && (PC_HUD.RefundMod < 0.35f)) {
						PC_HUD.RefundMod += 0.35f;
					}
					// combo
					if (PC_HUD.ComboHits > 1) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// standard
					if (PC_HUD.ComboHits <= 1) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// misses
					if (PC_HUD.Misses >= 2) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod);
					}
					// grapple
					if (HitGrapple == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.RawFP * PC_HUD.RefundMod);
						HitGrapple = false;
					}
					if (HitWeapon == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt (12);
						HitWeapon = false;
					}
					
					if (PC_HUD.RefundPool > 0) {
						GameObject StatusObj = Instantiate (Status, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
						
						StatusObj.transform.parent = transform;
						
						StatusBase StatusClass = StatusObj.GetComponentInChildren<StatusBase> ();
						
						StatusClass.Status = "+" + PC_HUD.RefundPool + "FP";
						StatusClass.FP = 1;
						StatusClass.pid = 99;
					}
					
					PC_HUD.FightPoints += PC_HUD.RefundPool;
					
					PC_HUD.HitSomething = false;
					
					TimerState = 0;
					Showing = true;
					PC_HUD.TurnEnd = false;
					
					if ((PC_HUD.ComboMode >= 2) && (PC_HUD.ReFundOut == true)) {
						PC_HUD.ComboMode = 0;
						PC_HUD.RawFP = 0; // Combo fixing
						PC_HUD.ComboHits = 0;
						PC_HUD.Hits = 0;
					}
					
					if (PC_HUD.HitSomethingInTurn == true) {
						PC_HUD.ComboMode += 1;
						PC_HUD.HitSomethingInTurn = false;
					}
					
					PC_HUD.ReFundOut = false;
					
					Zactive = false;
					Shot = 0;
					
					// hit counts
					PC_HUD.Hits = 0;
					PC_HUD.Misses = 0;
					
					// refund rate correction value
					PC_HUD.RefundMod = 0;
					PC_HUD.RawFP = 0;
					Timer.Stop ();
					Timer.Reset ();
					PC_HUD.RefundPool = 0;
					PC_HUD.MissRefundPool = 0;
					TimerState = 0;
					
					// tutorial skip
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 228)) {
						PC_HUD.SceneState = 229;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 449)) {
						PC_HUD.SceneState = 450;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 660)) {
						PC_HUD.SceneState = 661;
					}
				}

				// Same settlement for a battle end. The global-mode sequence below is the else
				// branch of this check, so it is skipped while BattleEnd is true.
				if (PC_HUD.BattleEnd == true) {
					if (PC_HUD.RegCombo == true) {
						PC_HUD.RefundMod += 0.1f;
					}
					if (PC_HUD.HighRisk == true) {
						PC_HUD.RefundMod += 0.03f;
					}
					if (PC_HUD.Finisher == true) {
						PC_HUD.RefundMod += 0.05f;
						PC_HUD.ComboMode = 3;
					}
					if (PC_HUD.Pity == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					if (PC_HUD.Whiff == true) {
						PC_HUD.RefundMod += 0.05f;
					}
					if ((PC_HUD.NovGrapple == true) && (PC_HUD.RefundMod < 0.3f)) {
						PC_HUD.RefundMod += 0.3f;
					}
					// pro
					if ((PC_HUD.ProGrapple == true) && (PC_HUD.RefundMod < 0.35f)) {
						PC_HUD.RefundMod += 0.35f;
					}
					// combo
					if (PC_HUD.ComboHits > 1) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// standard
					if (PC_HUD.ComboHits <= 1) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
					}
					// misses
					if (PC_HUD.Misses >= 2) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod);
					}
					// grapple
					if (HitGrapple == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.RawFP * PC_HUD.RefundMod);
						HitGrapple = false;
					}
					if (HitWeapon == true) {
						PC_HUD.RefundPool = Mathf.RoundToInt (12);
						HitWeapon = false;
					}
					
					if (PC_HUD.RefundPool > 0) {
						GameObject StatusObj = Instantiate (Status, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
						
						StatusObj.transform.parent = transform;
						
						StatusBase StatusClass = StatusObj.GetComponentInChildren<StatusBase>();
						
						StatusClass.Status = "+" + PC_HUD.RefundPool + "FP";
						StatusClass.FP = 1;
						StatusClass.pid = 99;
					}
					
					PC_HUD.FightPoints += PC_HUD.RefundPool;
					
					PC_HUD.HitSomething = false;
					
					TimerState = 0;
					Showing = true;
					PC_HUD.TurnEnd = false;
					
					if ((PC_HUD.ComboMode >= 2) && (PC_HUD.ReFundOut == true)) {
						PC_HUD.ComboMode = 0;
						PC_HUD.RawFP = 0; // Combo fixing
						PC_HUD.ComboHits = 0;
						PC_HUD.Hits = 0;
					}
					
					if (PC_HUD.HitSomethingInTurn == true) {
						PC_HUD.ComboMode += 1;
						PC_HUD.HitSomethingInTurn = false;
					}
					
					PC_HUD.ReFundOut = false;
					
					Zactive = false;
					Shot = 0;
					
					// hit counts
					PC_HUD.Hits = 0;
					PC_HUD.Misses = 0;
					
					// refund rate correction value
					PC_HUD.RefundMod = 0;
					PC_HUD.RawFP = 0;
					Timer.Stop ();
					Timer.Reset ();
					PC_HUD.RefundPool = 0;
					PC_HUD.MissRefundPool = 0;
					TimerState = 0;
					
					// tutorial skip
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 228)) {
						PC_HUD.SceneState = 229;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 449)) {
						PC_HUD.SceneState = 450;
					}
					if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 660)) {
						PC_HUD.SceneState = 661;
					}
				}
				
				else if ((PC_HUD.GlobalController == true) && (Showing == true)) {
					// One step per frame. Each state either shows its bonus, restarts the timer
					// and sets Showing false, or, with its flag off, advances TimerState at once,
					// so a skipped bonus costs one frame.
					if (TimerState == 0) {
						if (PC_HUD.RegCombo == true) {
							if (PC_HUD.ComboHits > 1) {
								// Both ComboHits branches add 0.1, and together they cover every
								// value, so RegCombo adds the rate exactly once.
								PC_HUD.RefundMod += 0.1f;
							}
							
							if (PC_HUD.ComboHits < 2) {
								PC_HUD.RefundMod += 0.1f;
								if (PC_HUD.Hits == 1) {
									label.text = PC_HUD.Hits + " HIT" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
								}
								
								if (PC_HUD.Hits > 1) {
									label.text = PC_HUD.Hits + " HITS" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
								}
							}
							
							if (PC_HUD.ComboHits >= 2) {
								label.text = PC_HUD.ComboHits + " HIT COMBO" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
							}
							
							Timer.Reset ();
							Timer.Start ();
							// Clearing RegCombo stops the rate being added again; TimerState now
							// advances only through the two-second check at the end of Update.
							PC_HUD.RegCombo = false;
							Showing = false;
						}
						
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}
					
					else if (TimerState == 1) {
						// After RegCombo at 0.1 the rate becomes 0.13; 3 combo hits at RawFP 10
						// then show round(3.9) = +4FP.
						if (PC_HUD.HighRisk == true) {
							PC_HUD.RefundMod += 0.03f;
							Shot = 2;
							label.text = PC_HUD.ComboHits + "HIGH RISK!" + "\n" + "+" + Mathf.RoundToInt(PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
							Timer.Reset ();
							Timer.Start ();
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}
					
					else if (TimerState == 2) {
						if (PC_HUD.Finisher == true) {
							PC_HUD.RefundMod += 0.05f;
							Shot = 2;
							PC_HUD.ComboMode = 3;
							label.text = PC_HUD.ComboHits + " HIT COMBO!" + "\n" + "FINISHER!" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod) + "FP";
							Timer.Reset ();
							Timer.Start ();
							// Finisher does not advance TimerState itself; the timer advances it.
							PC_HUD.Finisher = false;
							// With Showing false, this state is not re-entered; the timer check
							// moves it on to 3.
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}
					
					else if (TimerState == 3) {
						if (PC_HUD.Pity == true) {
							// Assigns 0.05 rather than adding it, so any rate built up by earlier
							// states is replaced.
							PC_HUD.RefundMod = 0.05f;
							Shot = 1;
							label.text = "PITY BONUS!" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod) + "FP";
							Timer.Reset ();
							Timer.Start ();
							PC_HUD.Pity = false;
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}
					
					else if (TimerState == 4) {
						if (PC_HUD.Whiff == true) {
							// Like pity, whiff replaces RefundMod with 0.05 and shows Misses ×
							// MissRefundPool × 0.05.
							PC_HUD.RefundMod = 0.05f;
							Shot = 1;
							label.text = "WHIFF BONUS!" + "\n" + "+" + Mathf.RoundToInt (PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod) + "FP";
							Timer.Reset ();
							Timer.Start ();
							PC_HUD.Whiff = false;
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}
					
					else if (TimerState == 5) {
						// Grapple steps change only RefundMod and Shot; the grapple label and
						// HitGrapple come from the TurnEnd messages above, which test TimerState 5
						// or 6.
						if (PC_HUD.NovGrapple == true) {
							if (PC_HUD.RefundMod < 0.3f) {
								PC_HUD.RefundMod += 0.3f;
							}
							Shot = 2;
							Timer.Reset ();
							Timer.Start ();
							PC_HUD.NovGrapple = false;
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}

					else if (TimerState == 6) {
						if (PC_HUD.ProGrapple == true) {
							// pro
							if (PC_HUD.RefundMod < 0.35f) {
								PC_HUD.RefundMod += 0.35f;
							}
							Shot = 2;
							Timer.Reset ();
							Timer.Start ();
							PC_HUD.ProGrapple = false;
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}

					else if (TimerState == 7) {
						if (PC_HUD.Bullseye == true) {
							// The rate is replaced with 0.05, but the settle step uses the flat 12
							// because HitWeapon was set by the bullseye message earlier in this
							// frame.
							PC_HUD.RefundMod = 0.05f;
							Shot = 1;
							label.text = "BULLSEYE!!" + "\n" + "+" + Mathf.RoundToInt (12) + "FP";
							Timer.Reset ();
							Timer.Start ();
							PC_HUD.Bullseye = false;
							Showing = false;
						}
						else {
							Timer.Reset ();
							Timer.Start ();
							TimerState += 1;
						}
					}

					else if (TimerState >= 8) {
						// Process content
						if (PC_HUD.ComboHits > 1) {
							// Settles with the rate built up by states 0 to 7, using the same
							// override order as the single-frame paths.
							PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.ComboHits * PC_HUD.RawFP * PC_HUD.RefundMod);
						}
						
						if (PC_HUD.ComboHits <= 1) {
							PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Hits * PC_HUD.RawFP * PC_HUD.RefundMod);
						}
						
						if (PC_HUD.Misses >= 2) {
							PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.Misses * PC_HUD.MissRefundPool * PC_HUD.RefundMod);
						}
						
						if (HitGrapple == true) {
							PC_HUD.RefundPool = Mathf.RoundToInt (PC_HUD.RawFP * PC_HUD.RefundMod);
							HitGrapple = false;
						}
						
						if (HitWeapon == true) {
							PC_HUD.RefundPool = Mathf.RoundToInt (12);
							HitWeapon = false;
						}
						
						if (PC_HUD.RefundPool > 0) {
							GameObject StatusObj = Instantiate (Status, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
							
							StatusObj.transform.parent = transform;
							
							StatusBase StatusClass = StatusObj.GetComponentInChildren<StatusBase>();
							
							StatusClass.Status = "+" + PC_HUD.RefundPool + "FP";
							StatusClass.FP = 1;
							StatusClass.pid = 99;
						}
						
						PC_HUD.FightPoints += PC_HUD.RefundPool;
						
						PC_HUD.HitSomething = false;
						
						// reset
						TimerState = 0;
						// Showing stays false, but the two-second check below cannot fire because
						// the Stopwatch is reset and stopped before it runs; the inactive branch
						// sets Showing true on the next frame.
						Showing = false;
						PC_HUD.TurnEnd = false;
						
						if ((PC_HUD.ComboMode >= 2) && (PC_HUD.ReFundOut == true)) {
							PC_HUD.ComboMode = 0;
							PC_HUD.RawFP = 0; // Combo fixing
							PC_HUD.ComboHits = 0;
							PC_HUD.Hits = 0;
						}
						
						if (PC_HUD.HitSomethingInTurn == true) {
							PC_HUD.ComboMode += 1;
							PC_HUD.HitSomethingInTurn = false;
						}
						
						PC_HUD.ReFundOut = false;
						
						Zactive = false;
						Shot = 0;
						
						// hit counts
						PC_HUD.Hits = 0;
						PC_HUD.Misses = 0;
						
						// refund rate correction value
						PC_HUD.RefundMod = 0;
						PC_HUD.RawFP = 0;
						Timer.Stop ();
						Timer.Reset ();
						PC_HUD.RefundPool = 0;
						PC_HUD.MissRefundPool = 0;
						TimerState = 0;
						
						// Tutorial skip
						if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 228)) {
							PC_HUD.SceneState = 229;
						}
						if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 449)) {
							PC_HUD.SceneState = 450;
						}
						if ((PC_HUD.SceneId == "Tutorial2") && (PC_HUD.SceneState == 660)) {
							PC_HUD.SceneState = 661;
						}
					}
				}
				
				// Advances to the next state after 2000 ms of running Stopwatch time and sets
				// Showing so that state is checked on the next frame.
				if ((PC_HUD.GlobalController == true) && (Showing == false) && (Timer.ElapsedMilliseconds >= 2000)) {
					TimerState += 1;
					Showing = true;
				}
			}
		}
		
		else if (Zactive == false) {
			// While the box is off, this clears the bonus flags on every frame, so a flag raised
			// while Zactive is false is lost once this branch runs.
			PC_HUD.ReFundOut = false;
			
			TimerState = 0;
			Showing = true;
			label.text = string.Empty;
			Shot = 0;
			Clicking = 0;
			// bonus flags off
			PC_HUD.RegCombo = false;
			PC_HUD.HighRisk = false;
			PC_HUD.Finisher = false;
			PC_HUD.Pity = false;
			PC_HUD.Whiff = false;
			PC_HUD.NovGrapple = false;
			PC_HUD.ProGrapple = false;
			PC_HUD.Bullseye = false;
		}
	}
}
