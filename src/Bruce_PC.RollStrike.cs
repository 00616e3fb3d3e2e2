/*
 * Resolves one queued action for this character on each call, choosing it through a single if/else
 * chain over shared MCursor state (combo counters ComboNum1–3 and action codes in Slot2–Slot4),
 * the MyGrapple string and PC_HUD flags. Codes 100–106 start three-hit combos, and the later hits
 * are played on following calls as the matching ComboNum counts down. Codes 1–9 are single moves,
 * 10–12 are grapple moves gated by PC_HUD.ActiveGrapple, 200–225 are items and 500 is the
 * DragonBolt super. A grapple roll only stores its outcome in MyGrapple, and the throw or miss is
 * played on a later call once PC_HUD.IsSet is true. When nothing queued matches, the last block
 * ends the turn through EndTurn or AltEndTurn.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Ionic.Zlib;
using System;
using TMPro;

public partial class Bruce_PC : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and returns nothing; everything it reads and writes is shared state on
	/// MCursor, PC_HUD, BattleCameraController and this component. Branch order is priority order:
	/// a running Slot1 combo beats grapple resolution, which beats every Slot2 branch, then Slot3,
	/// then Slot4's super, then turn ending. Only the first matching branch runs per call, so
	/// queued work is drained one step per call.
	/// </summary>
	private void NX_Roll_Strike()
    {
		// ST_Down runs on every call before any branch is chosen, whichever branch follows.
		ST_Down();
		// ComboNum1 is only advanced here and never armed; its even values come from outside this
		// method. An even value plays a combo's second hit and steps down to the odd value below
		// it, and an odd value plays the closing hit and resets to 0. For example, 2 plays PunchR
		// and becomes 1, and 1 then plays PunchL and becomes 0.
		if (MCursor.ComboNum1 == 2)
		{
			// The number passed to SetAnimation matches the single-move codes used further down:
			// PunchL 1, PunchR 2, PlexPunch 3, Cotovelada 4, LowKick 5, HighPricedKick 6,
			// TallyKick 7, SpinTripKick 8.
			SetAnimation("PunchR", 2);
			// Zeroing Slot1 keeps the all-slots-empty tests for CN_Fall and EndTurn, which require
			// Slot1 == 0, from seeing a leftover code.
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 1;

		}
		else if (MCursor.ComboNum1 == 1)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			// LastSafeHit is raised only on a combo's closing hit, never on its opening or middle
			// hit.
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 4)
		{
			// Values 4 and 3 are the ladder armed by code 101: PunchL in the middle, then
			// PlexPunch to close.
			SetAnimation("PunchL", 1);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 3;

		}
		else if (MCursor.ComboNum1 == 3)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 6)
		{
			// Values 6 and 5 follow code 102's opening LowKick with PunchL, then LowKick again.
			SetAnimation("PunchL", 1);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 5;
		}
		else if (MCursor.ComboNum1 == 5)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 8)
		{
			// Values 8 and 7 follow code 103's opening PlexPunch with LowKick, then TallyKick.
			SetAnimation("LowKick", 5);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 7;

		}
		else if (MCursor.ComboNum1 == 7)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 10)
		{
			// Values 10 and 9 follow code 104's opening LowKick with TallyKick, then
			// HighPricedKick.
			SetAnimation("TallyKick", 7);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 9;

		}
		else if (MCursor.ComboNum1 == 9)
		{
			SetAnimation("HighPricedKick", 6);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 12)
		{
			// Values 12 and 11 follow code 105's opening LowKick with TallyKick, then
			// SpinTripKick.
			SetAnimation("TallyKick", 7);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 11;

		}
		else if (MCursor.ComboNum1 == 11)
		{
			SetAnimation("SpinTripKick", 8);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 14)
		{
			// Values 14 and 13 follow code 106's opening PlexPunch with TallyKick, then
			// Cotovelada.
			SetAnimation("TallyKick", 7);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 13;

		}
		else if (MCursor.ComboNum1 == 13)
		{
			SetAnimation("Cotovelada", 4);
			MCursor.Slot1 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MyGrapple == "JamDestroyer" && PC_HUD.IsSet == true)
		{

			// This branch is reached only after a code-12 branch stored JamDestroyer and
			// PC_HUD.IsSet has become true. Because it sits after the ComboNum1 ladder, a running
			// Slot1 combo finishes first. With GlobalBack false, the character is moved 6 units
			// along x from PC_HUD.HeldPosition: toward +x when FlipState is false and toward −x
			// when it is true. With GlobalBack true, the position is left unchanged.
			if (FlipState == false && MCursor.GlobalBack == false)
			{
				transform.position = new Vector3(PC_HUD.HeldPosition.x + 6,
											 PC_HUD.HeldPosition.y,
											 PC_HUD.HeldPosition.y - 2);
			}

			if (FlipState == true && MCursor.GlobalBack == false)
			{
				transform.position = new Vector3(PC_HUD.HeldPosition.x - 6,
											 PC_HUD.HeldPosition.y,
											 PC_HUD.HeldPosition.y - 2);
			}

			// Each code-12 branch clears only the slot it rolled from, so a 12 still waiting in
			// the other slot is dropped here; otherwise it would start a second roll on a later
			// call.
			if (MCursor.Slot2 == 12)
			{
				MCursor.Slot2 = 0;
			}

			if (MCursor.Slot3 == 12)
			{
				MCursor.Slot3 = 0;
			}

			// The throw itself goes through SlamMaster instead of SetAnimation, and AnimationEnd
			// is still cleared afterward.
			SlamMaster();

			AnimationEnd = 0;
			// nextPixelSize grows by one, the same step the combo starters, Grab and SwitchBack
			// apply.
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
			// Setting MyGrapple back to None and IsSet to false stops this branch from firing
			// again and lets the end-of-turn block at the bottom run on a later call.
			MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.HoldCam = true;
		}
		else if (MyGrapple == "JamDestroyerC" && PC_HUD.IsSet == true)
		{
			// On a failed roll the JamDestroyerC animation plays with id 112. PC_HUD.GrappleFail
			// is set to 1 and Refunder to true before FailMet runs. Unlike the success path, there
			// is no camera step and HoldCam is left unchanged.
			SetAnimation("JamDestroyerC", 112);
			AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			FailMet();

			// This is the same leftover-12 cleanup as the success path, so a queued grapple in the
			// other slot cannot roll again after a miss.
			if (MCursor.Slot2 == 12)
			{
				MCursor.Slot2 = 0;
			}

			if (MCursor.Slot3 == 12)
			{
				MCursor.Slot3 = 0;
			}
			// IsSet is cleared here as well, so a failed grapple also releases the chain for the
			// end-of-turn block.
			MyGrapple = "None";
			PC_HUD.IsSet = false;

		}
		else if (MCursor.ComboNum2 == 2)
		{
			// The ComboNum2 ladder matches the ComboNum1 ladder step for step but clears Slot2.
			// ComboNum2 is both armed (codes 100–106 below) and advanced inside this method.
			SetAnimation("PunchR", 2);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 1;
		}
		else if (MCursor.ComboNum2 == 1)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 4)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 3;
		}
		else if (MCursor.ComboNum2 == 3)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 6)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 5;
		}
		else if (MCursor.ComboNum2 == 5)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 8)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 7;
		}
		else if (MCursor.ComboNum2 == 7)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 10)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 9;
		}
		else if (MCursor.ComboNum2 == 9)
		{
			SetAnimation("HighPricedKick", 6);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 12)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 11;
		}
		else if (MCursor.ComboNum2 == 11)
		{
			SetAnimation("SpinTripKick", 8);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 14)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 13;
		}
		else if (MCursor.ComboNum2 == 13)
		{
			SetAnimation("Cotovelada", 4);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.Slot2 == 100)
		{
			// Combo starters play the opening hit and arm ComboNum2 with an even value, so the
			// next two calls land on the ladder above. For code 101: PlexPunch now with ComboNum2
			// = 4, then PunchL and 3, then PlexPunch, 0 and LastSafeHit on the third call.
			SetAnimation("PunchL", 1);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 2;
			PC_HUD.GP_Follow = "Combo";
			// Every starter sets GP_Follow to "Combo" and steps the camera pixel size up by one;
			// the follow-up hits do neither.
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 101)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 4;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 102)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 6;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 103)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			// Codes 103 and 106 both open with PlexPunch but arm different ladders (8 and 14), so
			// their follow-ups differ: LowKick and TallyKick for 103, TallyKick and Cotovelada for
			// 106.
			MCursor.ComboNum2 = 8;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 104)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 10;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 105)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 12;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 106)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum2 = 14;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 1)
		{
			// Single moves 1–9 play one animation and clear the slot without touching any combo
			// counter, so each finishes in one call.
			SetAnimation("PunchL", 1);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 2)
		{
			SetAnimation("PunchR", 2);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 3)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 4)
		{
			SetAnimation("Cotovelada", 4);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 5)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 6)
		{
			SetAnimation("HighPricedKick", 6);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 7)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 8)
		{
			SetAnimation("SpinTripKick", 8);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			// Among the single moves, only SpinTripKick (code 8) raises PC_HUD.SafeChance2.
			PC_HUD.SafeChance2 = true;
		}
		else if (MCursor.Slot2 == 9)
		{
			SetAnimation("SuaveSweep", 9);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 10 && PC_HUD.ActiveGrapple == true)
		{
			// Codes 10–12 also test PC_HUD.ActiveGrapple. When it is false, the code stays in
			// Slot2 and the chain moves on, so a Slot3 action or the end-of-turn block handles the
			// call instead.
			SetAnimation("Grab", 10);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
			// Besides the combo-style camera step, Grab resets PC_HUD.Gpid to 0.
			PC_HUD.Gpid = 0;
		}
		else if (MCursor.Slot2 == 11 && PC_HUD.ActiveGrapple == true)
		{
			SetAnimation("SwitchBack", 11);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;
			// SwitchBack raises PC_HUD.ShockReady along with the usual GP_Follow and camera step.
			PC_HUD.ShockReady = true;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot2 == 12 && PC_HUD.ActiveGrapple == true)
		{
			// Random.Range with int bounds excludes the upper one, so roll is 0–100 inclusive, 101
			// outcomes. The success threshold is 90 minus PC_HUD.GrappleChance. With GrappleChance
			// 20 the threshold is 70, so rolls 0–70 succeed, 71 of 101. At 90 only a roll of 0
			// succeeds, and above 90 every roll fails.
			int roll = UnityEngine.Random.Range(0, 101);
			GrapChance = 90;
			// FreeThrow bypasses the comparison even though a roll was drawn. None of the three
			// paths plays an animation or clears AnimationEnd; the outcome is acted on later by
			// the MyGrapple branches near the top.
			if (PC_HUD.FreeThrow == true)
			{

				MyGrapple = "JamDestroyer";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;

			}

			else if (GrapChance - PC_HUD.GrappleChance >= roll)
			{

				MyGrapple = "JamDestroyer";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;

			}

			else if (GrapChance - PC_HUD.GrappleChance < roll)
			{
				// The two comparisons are exact complements, so one of the three paths always runs
				// and clears Slot2. Only the success paths set PC_HUD.Setter; the failure path
				// stores JamDestroyerC without it.
				MyGrapple = "JamDestroyerC";
				MCursor.Slot2 = 0;
			}
		}
		else if (MCursor.Slot2 == 200)
		{
			// Items 200–225 all use SetAnimation id 501 and differ only in the animation name.
			// After the slot is cleared, CN_Fall runs only when Slot1, Slot2 and Slot3 are all 0;
			// Slot4 is not part of this test. Since Slot2 was just zeroed, the test in effect asks
			// whether Slot1 and Slot3 are empty.
			SetAnimation("Apple", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 201)
		{
			SetAnimation("Orange", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 202)
		{
			SetAnimation("HotDog", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 203)
		{
			SetAnimation("ChickenSm", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 204)
		{
			SetAnimation("BBQRibs", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 205)
		{
			SetAnimation("MixedGreens", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 206)
		{
			SetAnimation("ChickenMd", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 207)
		{
			SetAnimation("ChickenLg", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 208)
		{
			SetAnimation("FPColaSm", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 209)
		{
			SetAnimation("FPColaMd", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 210)
		{
			SetAnimation("FPColaLg", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 211)
		{
			// Non-food entries such as StickyBandage follow the identical pattern; this method
			// applies no item effect of its own beyond the animation.
			SetAnimation("StickyBandage", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 212)
		{
			SetAnimation("FirstAidSm", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 213)
		{
			SetAnimation("FirstAidLg", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 214)
		{
			SetAnimation("AntidoteX", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 215)
		{
			SetAnimation("EyeDrops", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 216)
		{
			SetAnimation("RKOEnergy", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 217)
		{
			SetAnimation("TripleShot", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 218)
		{
			SetAnimation("Ragingsky", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 219)
		{
			SetAnimation("ChickenLgx", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 220)
		{
			SetAnimation("ChickenMdx", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 221)
		{
			SetAnimation("Tofudog", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 222)
		{
			SetAnimation("Chocolatebar", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 223)
		{
			SetAnimation("Accusense", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 224)
		{
			SetAnimation("Defenderade", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 225)
		{
			SetAnimation("Speeddemon", 501);
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot2 == 500)
		{
			// Code 500 starts the DragonBolt super with animation id 223. PC_HUD.SuperActive is
			// set, and FlipState and transform.position are copied into AggressorFlip and
			// AggressorPosition before the slot is cleared. Those values therefore describe the
			// character at the moment the super starts.
			SetAnimation("DragonBolt", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = FlipState;
			PC_HUD.AggressorPosition = transform.position;
			MCursor.Slot2 = 0;
			AnimationEnd = 0;

			// The same three-slot empty test as the items decides whether CN_Fall follows the
			// super.
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}

			// HoldCam is set only if PC_HUD.HitSomething is already true at this point in the
			// call.
			if (PC_HUD.HitSomething == true)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (MCursor.ComboNum3 == 2)
		{
			// Slot3 is looked at only when no ComboNum2 step or Slot2 code matched, so Slot2 work
			// always drains first. The ComboNum3 ladder mirrors the other two and clears Slot3.
			SetAnimation("PunchR", 2);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 1;
		}
		else if (MCursor.ComboNum3 == 1)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 4)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 3;

		}
		else if (MCursor.ComboNum3 == 3)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 6)
		{
			SetAnimation("PunchL", 1);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 5;
		}
		else if (MCursor.ComboNum3 == 5)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 8)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 7;

		}
		else if (MCursor.ComboNum3 == 7)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 10)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 9;

		}
		else if (MCursor.ComboNum3 == 9)
		{
			SetAnimation("HighPricedKick", 6);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 12)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 11;

		}
		else if (MCursor.ComboNum3 == 11)
		{
			SetAnimation("SpinTripKick", 8);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 14)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 13;

		}
		else if (MCursor.ComboNum3 == 13)
		{
			SetAnimation("Cotovelada", 4);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.Slot3 == 100)
		{
			// Slot3 starters arm ComboNum3 with the same even values as their Slot2 counterparts.
			// For code 100 that is PunchL now, then PunchR and PunchL on the next two calls.
			SetAnimation("PunchL", 1);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 2;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 101)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 4;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 102)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 6;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 103)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 8;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 104)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 10;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 105)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 12;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 106)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			MCursor.ComboNum3 = 14;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 1)
		{
			// Slot3 single moves behave like Slot2's: one animation, slot cleared, no counter
			// touched.
			SetAnimation("PunchL", 1);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 2)
		{
			SetAnimation("PunchR", 2);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 3)
		{
			SetAnimation("PlexPunch", 3);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 4)
		{
			SetAnimation("Cotovelada", 4);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 5)
		{
			SetAnimation("LowKick", 5);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 6)
		{
			SetAnimation("HighPricedKick", 6);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 7)
		{
			SetAnimation("TallyKick", 7);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 8)
		{
			SetAnimation("SpinTripKick", 8);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			// As in Slot2, only SpinTripKick raises SafeChance2 among these moves.
			PC_HUD.SafeChance2 = true;
		}
		else if (MCursor.Slot3 == 9)
		{
			SetAnimation("SuaveSweep", 9);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 11 && PC_HUD.ActiveGrapple == true)
		{
			// SwitchBack from Slot3 needs PC_HUD.ActiveGrapple just like its Slot2 form and
			// applies the same flags and camera step.
			SetAnimation("SwitchBack", 11);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;
			PC_HUD.ShockReady = true;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
		}
		else if (MCursor.Slot3 == 12 && PC_HUD.ActiveGrapple == true)
		{
			// This is the same roll as the Slot2 grapple: 0–100 against 90 minus
			// PC_HUD.GrappleChance, with FreeThrow as an automatic success. Slot3 is cleared on
			// every path.
			int roll = UnityEngine.Random.Range(0, 101);
			GrapChance = 90;
			if (PC_HUD.FreeThrow == true)
			{

				MyGrapple = "JamDestroyer";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;

			}

			else if (GrapChance - PC_HUD.GrappleChance >= roll)
			{

				MyGrapple = "JamDestroyer";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;

			}

			else if (GrapChance - PC_HUD.GrappleChance < roll)
			{
				MyGrapple = "JamDestroyerC";
				MCursor.Slot3 = 0;
			}
		}
		else if (MCursor.Slot3 == 200)
		{
			// Slot3 items repeat the Slot2 codes and names. Here Slot3 has just been zeroed, so
			// CN_Fall depends on Slot1 and Slot2 being empty.
			SetAnimation("Apple", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 201)
		{
			SetAnimation("Orange", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 202)
		{
			SetAnimation("HotDog", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 203)
		{
			SetAnimation("ChickenSm", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 204)
		{
			SetAnimation("BBQRibs", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 205)
		{
			SetAnimation("MixedGreens", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 206)
		{
			SetAnimation("ChickenMd", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 207)
		{
			SetAnimation("ChickenLg", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 208)
		{
			SetAnimation("FPColaSm", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 209)
		{
			SetAnimation("FPColaMd", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 210)
		{
			SetAnimation("FPColaLg", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 211)
		{
			SetAnimation("StickyBandage", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 212)
		{
			SetAnimation("FirstAidSm", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 213)
		{
			SetAnimation("FirstAidLg", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 214)
		{
			SetAnimation("AntidoteX", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 215)
		{
			SetAnimation("EyeDrops", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 216)
		{
			SetAnimation("RKOEnergy", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 217)
		{
			SetAnimation("TripleShot", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 218)
		{
			SetAnimation("Ragingsky", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 219)
		{
			SetAnimation("ChickenLgx", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 220)
		{
			SetAnimation("ChickenMdx", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 221)
		{
			SetAnimation("Tofudog", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 222)
		{
			SetAnimation("Chocolatebar", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 223)
		{
			SetAnimation("Accusense", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 224)
		{
			SetAnimation("Defenderade", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 225)
		{
			SetAnimation("Speeddemon", 501);
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}
		}
		else if (MCursor.Slot3 == 500)
		{
			// A Slot3 super records the same aggressor data as the Slot2 one and runs only when no
			// Slot2 branch matched first.
			SetAnimation("DragonBolt", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = FlipState;
			PC_HUD.AggressorPosition = transform.position;
			MCursor.Slot3 = 0;
			AnimationEnd = 0;

			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}

			if (PC_HUD.HitSomething == true)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (MCursor.Slot4 == 500)
		{
			// Slot4 is inspected only for code 500. Any other value there is never consumed by
			// this chain; it only makes the all-four-empty EndTurn test below fail.
			SetAnimation("DragonBolt", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = FlipState;
			PC_HUD.AggressorPosition = transform.position;
			MCursor.Slot4 = 0;
			AnimationEnd = 0;

			// This test leaves out Slot4, which was just cleared anyway.
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				CN_Fall();

			}

			if (PC_HUD.HitSomething == true)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (MyGrapple == "None")
		{
			// Reached only when no combo step, slot code or pending grapple matched. If MyGrapple
			// still holds JamDestroyer or JamDestroyerC while PC_HUD.IsSet is false, no branch
			// runs on this call. With PC_HUD.CounterGo set, the turn ends through AltEndTurn
			// whatever the slots hold.
			if (PC_HUD.CounterGo == true)
			{
				AltEndTurn();
				if (BleedTurn >= 1)
				{

					// Each bleeding turn adds 3–5% of PC_HUD.HPCap to BleedPoint, rounded up. With
					// HPCap 200 the product is 6.0–10.0, so 6 to 10 points. The ceiling means any
					// positive HPCap adds at least 1, and BleedTurn then drops by one, so bleeding
					// stops once it reaches 0.
					BleedPoint += (int)(Mathf.Ceil(PC_HUD.HPCap * UnityEngine.Random.Range(.03f, .05f)));
					BleedTurn = BleedTurn - 1;
				}	
			}

			else if (PC_HUD.CounterGo == false && MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.Slot4 == 0)
			{
				// Without a counter, the turn ends normally once all four slots are empty.
				EndTurn();
			}

			else if (PC_HUD.ActiveGrapple == false)
			{
				// Codes are still queued but no grapple is active, so values that no branch above
				// could consume end the turn instead. With ActiveGrapple true and slots still
				// filled, the call does nothing.
				EndTurn();
			}
		}
	}
}
