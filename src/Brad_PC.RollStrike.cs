/*
 * Runs one step of the player character's queued battle actions on each call to NX_Roll_Strike.
 * Actions are read from shared static fields on MCursor: Slot1 to Slot4 hold action codes, and
 * ComboNum1 to ComboNum3 hold the remaining steps of a combo. A single else-if chain picks the
 * first matching case. That case plays its animation, clears the slot or combo step it used, and
 * updates shared flags on PC_HUD and BattleCameraController. A grapple takes two calls: one rolls
 * for success and stores a move name in MyGrapple, and a later call with PC_HUD.IsSet plays or
 * fails that move. When nothing matches and no grapple is stored, the turn ends.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Ionic.Zlib;

public partial class Brad_PC : MonoBehaviour
{
	/// <summary>
	/// Each call acts on at most one case, because every case is an else-if branch. Draining a full
	/// queue therefore takes repeated calls. Cases are checked in this order: ComboNum1, stored
	/// grapples, ComboNum2, Slot2, ComboNum3, Slot3, the Slot4 super, then turn end. Slot codes
	/// fall into groups: 1 to 8 are strikes, grab and SwitchBack; 9 to 14 are grapples; 100 and 101
	/// start combos; 200 to 225 are items; 500 is the super move.
	/// </summary>
	private void NX_Roll_Strike()
	{
		// ST_Down runs on every call, before any branch is chosen, including calls that only end
		// the turn.
		this.ST_Down();
		// A Slot1 combo in progress outranks every other case. ComboNum counts down, and each
		// value plays a fixed animation. Values 2 and 1 play the heel-punch pair. Values 4 and 3
		// play gut smash, then elbow. Reaching 0 means the combo is finished.
		if (MCursor.ComboNum1 == 2)
		{
			this.SetAnimation("HeelPunchR", 2);
			MCursor.Slot1 = 0;
			// AnimationEnd is reset to 0 right after every animation this method starts, including
			// throws started through SlamMaster1 to SlamMaster4.
			this.AnimationEnd = 0;
			MCursor.ComboNum1 = 1;
		}
		else if (MCursor.ComboNum1 == 1)
		{
			// The final step of a combo drops the counter to 0 and sets PC_HUD.LastSafeHit. Only
			// the 1 and 3 steps do this, never the opening steps 2 and 4.
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot1 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum1 == 4)
		{
			this.SetAnimation("GutSmash", 4);
			MCursor.Slot1 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum1 = 3;
		}
		else if (MCursor.ComboNum1 == 3)
		{
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot1 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum1 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (this.MyGrapple == "GrapplePunch" && PC_HUD.IsSet)
		{
			// This branch plays a grapple chosen on an earlier call by the Slot2 or Slot3 9 to 14
			// branches. A plain name means the roll succeeded, and the same name ending in C means
			// it failed. PC_HUD.IsSet must also be true. This method only ever clears IsSet, so a
			// stored grapple waits here until IsSet becomes true. If MCursor.GlobalBack is false,
			// the character snaps beside the held opponent: 5 units right of PC_HUD.HeldPosition
			// when not flipped, or 5 units left when flipped.
			if (!this.FlipState)
			{
				if (!MCursor.GlobalBack)
				{
					// The z coordinate comes from the held position's y minus 2. For example, a
					// held position of (10, 3) unflipped gives (15, 3, 1).
					base.transform.position = new Vector3(PC_HUD.HeldPosition.x + 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
			}
			if (this.FlipState)
			{
				if (!MCursor.GlobalBack)
				{
					base.transform.position = new Vector3(PC_HUD.HeldPosition.x - 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
			}
			// A leftover 9 in Slot2 or Slot3 is cleared first, so it cannot start a fresh grapple
			// roll on a later call once this grapple is done.
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			this.SetAnimation("GrapplePunch", 9);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			// A successful strike grapple raises nextPixelSize by 1. The combo starters and Grab
			// do the same, and SwitchBack adds only 0.2.
			BattleCameraController.nextPixelSize += 1f;
			// Resetting MyGrapple to "None" and clearing IsSet closes the grapple. The next call
			// can then reach the slot cases or the turn-end branch.
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.GP_Follow = "Combo";
		}
		else if (this.MyGrapple == "GrapplePunchC" && PC_HUD.IsSet)
		{
			// A failed punch plays its fail animation, sets GrappleFail to 1, sets Refunder, and
			// calls FailMet. There is no repositioning and no camera change on failure.
			this.SetAnimation("GrapplePunchC", 109);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			// The failure path also clears any 9 left in Slot2 or Slot3. Unlike the success path,
			// it does not clear Slot2 unconditionally.
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (this.MyGrapple == "GrappleHeadbutt" && PC_HUD.IsSet)
		{
			if (!this.FlipState)
			{
				if (!MCursor.GlobalBack)
				{
					// The headbutt uses the same placement as the punch: 5 units to the side of
					// the held opponent unless GlobalBack is set, with z equal to the held y minus
					// 2.
					base.transform.position = new Vector3(PC_HUD.HeldPosition.x + 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
			}
			if (this.FlipState)
			{
				if (!MCursor.GlobalBack)
				{
					base.transform.position = new Vector3(PC_HUD.HeldPosition.x - 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
			}
			// The headbutt's selection code is 10, so a leftover 10 is cleared from Slot2 and
			// Slot3.
			if (MCursor.Slot2 == 10)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 10)
			{
				MCursor.Slot3 = 0;
			}
			this.SetAnimation("GrappleHeadbutt", 10);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			BattleCameraController.nextPixelSize += 1f;
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.GP_Follow = "Combo";
		}
		else if (this.MyGrapple == "GrappleHeadbuttC" && PC_HUD.IsSet)
		{
			// A failed headbutt follows the same fail sequence as the punch and clears any
			// leftover 10.
			this.SetAnimation("GrappleHeadbuttC", 111);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			if (MCursor.Slot2 == 10)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 10)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (this.MyGrapple == "BodySlam" && PC_HUD.IsSet)
		{
			// Throw grapples (BodySlam, BrainBuster, PileDriver, MexPlex) do not reposition the
			// character. They start their animation through SlamMaster1 to SlamMaster4 instead of
			// SetAnimation, and they set PC_HUD.HoldCam instead of GP_Follow. Each success branch
			// clears a leftover 9 from Slot2 and Slot3.
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			this.SlamMaster1();
			this.AnimationEnd = 0;
			BattleCameraController.nextPixelSize += 1f;
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.HoldCam = true;
		}
		else if (this.MyGrapple == "BodySlamC" && PC_HUD.IsSet)
		{
			// A failed throw clears the code that selects that same throw: 11 here, and 12 to 14
			// for BrainBuster, PileDriver and MexPlex below.
			this.SetAnimation("BodySlamC", 111);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			if (MCursor.Slot2 == 11)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 11)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (this.MyGrapple == "BrainBuster" && PC_HUD.IsSet)
		{
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			// BrainBuster is selected by code 12 and plays through SlamMaster2.
			this.SlamMaster2();
			this.AnimationEnd = 0;
			BattleCameraController.nextPixelSize += 1f;
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.HoldCam = true;
		}
		else if (this.MyGrapple == "BrainBusterC" && PC_HUD.IsSet)
		{
			this.SetAnimation("BrainBusterC", 112);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			if (MCursor.Slot2 == 12)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 12)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (this.MyGrapple == "PileDriver" && PC_HUD.IsSet)
		{
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			// PileDriver is selected by code 13 and plays through SlamMaster3.
			this.SlamMaster3();
			this.AnimationEnd = 0;
			BattleCameraController.nextPixelSize += 1f;
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.HoldCam = true;
		}
		else if (this.MyGrapple == "PileDriverC" && PC_HUD.IsSet)
		{
			this.SetAnimation("PileDriverC", 113);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			if (MCursor.Slot2 == 13)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 13)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (this.MyGrapple == "MexPlex" && PC_HUD.IsSet)
		{
			if (MCursor.Slot2 == 9)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				MCursor.Slot3 = 0;
			}
			// MexPlex is selected by code 14 and plays through SlamMaster4.
			this.SlamMaster4();
			this.AnimationEnd = 0;
			BattleCameraController.nextPixelSize += 1f;
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
			PC_HUD.HoldCam = true;
		}
		else if (this.MyGrapple == "MexPlexC" && PC_HUD.IsSet)
		{
			this.SetAnimation("MexPlexC", 114);
			this.AnimationEnd = 0;
			PC_HUD.GrappleFail = 1;
			PC_HUD.Refunder = true;
			this.FailMet();
			if (MCursor.Slot2 == 14)
			{
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot3 == 14)
			{
				MCursor.Slot3 = 0;
			}
			this.MyGrapple = "None";
			PC_HUD.IsSet = false;
		}
		else if (MCursor.ComboNum2 == 2)
		{
			// A Slot2 combo is reached only after ComboNum1 and any ready grapple, so a Slot1
			// combo always finishes before a Slot2 one continues.
			this.SetAnimation("HeelPunchR", 2);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 1;
		}
		else if (MCursor.ComboNum2 == 1)
		{
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum2 == 4)
		{
			this.SetAnimation("GutSmash", 4);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 3;
		}
		else if (MCursor.ComboNum2 == 3)
		{
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.Slot2 == 100)
		{
			// Code 100 starts the heel-punch combo. It plays the left punch now and sets ComboNum2
			// to 2. The next two calls then play HeelPunchR (2 to 1) and HeelPunchL (1 to 0),
			// giving left, right, left across three calls.
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 2;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize += 1f;
		}
		else if (MCursor.Slot2 == 101)
		{
			// Code 101 starts the other combo the same way. It plays the elbow now and sets
			// ComboNum2 to 4, so the following calls play gut smash (4 to 3) and elbow again (3 to
			// 0).
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum2 = 4;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize += 1f;
		}
		else if (MCursor.Slot2 == 1)
		{
			// Codes 1 to 6 are single strikes with no follow-up state, and the animation code
			// passed equals the slot code.
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 2)
		{
			this.SetAnimation("HeelPunchR", 2);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 3)
		{
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 4)
		{
			this.SetAnimation("GutSmash", 4);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 5)
		{
			this.SetAnimation("ToeKick", 5);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 6)
		{
			this.SetAnimation("Uppercut", 6);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot2 == 7)
		{
			// Grab (code 7) needs no active grapple. It resets PC_HUD.Gpid to 0, sets GP_Follow to
			// "Combo", and bumps the camera by 1.
			this.SetAnimation("Grab", 7);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize += 1f;
			PC_HUD.Gpid = 0;
		}
		else if (MCursor.Slot2 == 8 && PC_HUD.ActiveGrapple)
		{
			// Codes 8 to 14 match only while PC_HUD.ActiveGrapple is true. Without an active
			// grapple, such a code is not cleared and stays in Slot2.
			this.SetAnimation("SwitchBack", 8);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			// SwitchBack sets PC_HUD.RegShock and gives a smaller camera step of 0.2.
			PC_HUD.RegShock = true;
			BattleCameraController.nextPixelSize += 0.2f;
			PC_HUD.GP_Follow = "Combo";
		}
		else if (MCursor.Slot2 == 9 && PC_HUD.ActiveGrapple)
		{
			// Random.Range with int bounds excludes its maximum, so roll is an integer from 0 to
			// 100 (101 values). The roll succeeds when 90 minus PC_HUD.GrappleChance is at least
			// roll. For example, GrappleChance 20 gives a threshold of 70, so rolls 0 to 70
			// succeed (71 of 101). A threshold below 0 always fails, and one of 100 or more always
			// succeeds.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			// When PC_HUD.FreeThrow is true, the successful move is chosen regardless of the roll,
			// though the roll is still drawn.
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "GrapplePunch";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				// Only a success sets PC_HUD.Setter. The failing test stores the C name without
				// setting it. Either way Slot2 is cleared, and the move itself plays on a later
				// call through the MyGrapple branches above.
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "GrapplePunch";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "GrapplePunchC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 10 && PC_HUD.ActiveGrapple)
		{
			// Code 10 rolls the same way and stores GrappleHeadbutt on success or GrappleHeadbuttC
			// on failure.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "GrappleHeadbutt";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "GrappleHeadbutt";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "GrappleHeadbuttC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 11 && PC_HUD.ActiveGrapple)
		{
			// Code 11 rolls for BodySlam. On success the throw later plays through SlamMaster1.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "BodySlam";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "BodySlam";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "BodySlamC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 12 && PC_HUD.ActiveGrapple)
		{
			// Code 12 rolls for BrainBuster, which later plays through SlamMaster2.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "BrainBuster";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "BrainBuster";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "BrainBusterC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 13 && PC_HUD.ActiveGrapple)
		{
			// Code 13 rolls for PileDriver, which later plays through SlamMaster3.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "PileDriver";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "PileDriver";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "PileDriverC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 14 && PC_HUD.ActiveGrapple)
		{
			// Code 14 rolls for MexPlex, which later plays through SlamMaster4.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "MexPlex";
				PC_HUD.Setter = true;
				MCursor.Slot2 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "MexPlex";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "MexPlexC";
					MCursor.Slot2 = 0;
				}
			}
		}
		else if (MCursor.Slot2 == 200)
		{
			// Codes 200 to 225 are item uses. They all pass animation code 501 and differ only in
			// the animation name. After Slot2 is cleared, CN_Fall runs only if Slot1 and Slot3 are
			// also empty. Slot4 is not part of that test.
			this.SetAnimation("Apple", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 201)
		{
			this.SetAnimation("Orange", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 202)
		{
			this.SetAnimation("HotDog", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 203)
		{
			this.SetAnimation("ChickenSm", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 204)
		{
			this.SetAnimation("BBQRibs", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 205)
		{
			this.SetAnimation("MixedGreens", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 206)
		{
			this.SetAnimation("ChickenMd", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 207)
		{
			this.SetAnimation("ChickenLg", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 208)
		{
			this.SetAnimation("FPColaSm", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 209)
		{
			this.SetAnimation("FPColaMd", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 210)
		{
			this.SetAnimation("FPColaLg", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 211)
		{
			this.SetAnimation("StickyBandage", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 212)
		{
			this.SetAnimation("FirstAidSm", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 213)
		{
			this.SetAnimation("FirstAidLg", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 214)
		{
			this.SetAnimation("AntidoteX", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 215)
		{
			this.SetAnimation("EyeDrops", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 216)
		{
			this.SetAnimation("RKOEnergy", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 217)
		{
			this.SetAnimation("TripleShot", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 218)
		{
			this.SetAnimation("Ragingsky", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 219)
		{
			this.SetAnimation("ChickenLgx", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 220)
		{
			this.SetAnimation("ChickenMdx", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 221)
		{
			this.SetAnimation("Tofudog", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 222)
		{
			this.SetAnimation("Chocolatebar", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 223)
		{
			this.SetAnimation("Accusense", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 224)
		{
			this.SetAnimation("Defenderade", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 225)
		{
			this.SetAnimation("Speeddemon", 501);
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot2 == 500)
		{
			// Code 500 is the super move. The flip state and position are copied to PC_HUD as the
			// aggressor's before the slot is cleared, so they record where the character stands
			// when the super starts. HoldCam is set only if PC_HUD.HitSomething is already true at
			// this point.
			this.SetAnimation("BlazingLariat", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = this.FlipState;
			PC_HUD.AggressorPosition = base.transform.position;
			MCursor.Slot2 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
			if (PC_HUD.HitSomething)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (MCursor.ComboNum3 == 2)
		{
			// Slot3 combos mirror the Slot2 ones but use ComboNum3. They are reached only after
			// every Slot1 and Slot2 case has failed to match.
			this.SetAnimation("HeelPunchR", 2);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 1;
		}
		else if (MCursor.ComboNum3 == 1)
		{
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.ComboNum3 == 4)
		{
			this.SetAnimation("GutSmash", 4);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 3;
		}
		else if (MCursor.ComboNum3 == 3)
		{
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 0;
			PC_HUD.LastSafeHit = true;
		}
		else if (MCursor.Slot3 == 100)
		{
			// Code 100 in Slot3 starts the left, right, left punch combo, tracked by ComboNum3
			// counting 2, 1, 0.
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 2;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize += 1f;
		}
		else if (MCursor.Slot3 == 101)
		{
			// Code 101 in Slot3 starts the elbow, gut smash, elbow combo, tracked by ComboNum3
			// counting 4, 3, 0.
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			MCursor.ComboNum3 = 4;
			PC_HUD.GP_Follow = "Combo";
			BattleCameraController.nextPixelSize += 1f;
		}
		else if (MCursor.Slot3 == 1)
		{
			// Slot3 single strikes use the same codes 1 to 6 and the same animations as Slot2.
			this.SetAnimation("HeelPunchL", 1);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 2)
		{
			this.SetAnimation("HeelPunchR", 2);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 3)
		{
			this.SetAnimation("DustyElbow", 3);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 4)
		{
			this.SetAnimation("GutSmash", 4);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 5)
		{
			this.SetAnimation("ToeKick", 5);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 6)
		{
			this.SetAnimation("Uppercut", 6);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
		}
		else if (MCursor.Slot3 == 9 && PC_HUD.ActiveGrapple)
		{
			// Slot3 grapple selection repeats the Slot2 roll, FreeThrow override and move mapping,
			// but clears Slot3 instead.
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "GrapplePunch";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "GrapplePunch";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "GrapplePunchC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 10 && PC_HUD.ActiveGrapple)
		{
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "GrappleHeadbutt";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "GrappleHeadbutt";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "GrappleHeadbuttC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 11 && PC_HUD.ActiveGrapple)
		{
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "BodySlam";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "BodySlam";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "BodySlamC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 12 && PC_HUD.ActiveGrapple)
		{
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "BrainBuster";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "BrainBuster";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "BrainBusterC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 13 && PC_HUD.ActiveGrapple)
		{
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "PileDriver";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "PileDriver";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "PileDriverC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 14 && PC_HUD.ActiveGrapple)
		{
			int roll = UnityEngine.Random.Range(0, 101);
			this.GrapChance = 90;
			if (PC_HUD.FreeThrow)
			{
				this.MyGrapple = "MexPlex";
				PC_HUD.Setter = true;
				MCursor.Slot3 = 0;
			}
			else
			{
				if (this.GrapChance - PC_HUD.GrappleChance >= roll)
				{
					this.MyGrapple = "MexPlex";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				if (this.GrapChance - PC_HUD.GrappleChance < roll)
				{
					this.MyGrapple = "MexPlexC";
					MCursor.Slot3 = 0;
				}
			}
		}
		else if (MCursor.Slot3 == 200)
		{
			// Slot3 item codes use the same mapping as Slot2. After Slot3 is cleared, CN_Fall runs
			// if Slot1 and Slot2 are also zero.
			this.SetAnimation("Apple", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 201)
		{
			this.SetAnimation("Orange", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 202)
		{
			this.SetAnimation("HotDog", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 203)
		{
			this.SetAnimation("ChickenSm", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 204)
		{
			this.SetAnimation("BBQRibs", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 205)
		{
			this.SetAnimation("MixedGreens", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 206)
		{
			this.SetAnimation("ChickenMd", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 207)
		{
			this.SetAnimation("ChickenLg", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 208)
		{
			this.SetAnimation("FPColaSm", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 209)
		{
			this.SetAnimation("FPColaMd", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 210)
		{
			this.SetAnimation("FPColaLg", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 211)
		{
			this.SetAnimation("StickyBandage", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 212)
		{
			this.SetAnimation("FirstAidSm", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 213)
		{
			this.SetAnimation("FirstAidLg", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 214)
		{
			this.SetAnimation("AntidoteX", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 215)
		{
			this.SetAnimation("EyeDrops", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 216)
		{
			this.SetAnimation("RKOEnergy", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 217)
		{
			this.SetAnimation("TripleShot", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 218)
		{
			this.SetAnimation("Ragingsky", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 219)
		{
			this.SetAnimation("ChickenLgx", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 220)
		{
			this.SetAnimation("ChickenMdx", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 221)
		{
			this.SetAnimation("Tofudog", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 222)
		{
			this.SetAnimation("Chocolatebar", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 223)
		{
			this.SetAnimation("Accusense", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 224)
		{
			this.SetAnimation("Defenderade", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 225)
		{
			this.SetAnimation("Speeddemon", 501);
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
		}
		else if (MCursor.Slot3 == 500)
		{
			// The Slot3 super is identical to the Slot2 one except that it clears Slot3.
			this.SetAnimation("BlazingLariat", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = this.FlipState;
			PC_HUD.AggressorPosition = base.transform.position;
			MCursor.Slot3 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
			if (PC_HUD.HitSomething)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (MCursor.Slot4 == 500)
		{
			// Slot4 is checked only for the super code 500. It is the last action case, so it runs
			// only when nothing in Slots 1 to 3 or in the combos matched.
			this.SetAnimation("BlazingLariat", 223);
			PC_HUD.SuperActive = true;
			PC_HUD.AggressorFlip = this.FlipState;
			PC_HUD.AggressorPosition = base.transform.position;
			MCursor.Slot4 = 0;
			this.AnimationEnd = 0;
			if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
			{
				this.CN_Fall();
			}
			if (PC_HUD.HitSomething)
			{
				PC_HUD.HoldCam = true;
			}
		}
		else if (this.MyGrapple == "None")
		{
			// This branch is reached only when no slot or combo case matched. It runs only while
			// no grapple name is stored. If MyGrapple holds a name whose IsSet is still false, the
			// call does nothing more.
			if (PC_HUD.CounterGo)
			{
				// With PC_HUD.CounterGo the turn ends through AltEndTurn. If BleedTurn is at least
				// 1, a bleed tick adds ceil(HPCap × r) to BleedPoint, with r drawn from 0.03 to
				// 0.05. For example, HPCap 150 adds between 5 (4.5 rounded up) and 8 (7.5 rounded
				// up). BleedTurn drops by one per tick, so bleeding stops once it falls below 1.
				this.AltEndTurn();
				if (this.BleedTurn >= 1)
				{
					this.BleedPoint += (int)Mathf.Ceil((float)PC_HUD.HPCap * UnityEngine.Random.Range(0.03f, 0.05f));
					this.BleedTurn--;
				}
			}
			else
			{
				// EndTurn runs when all four slots are empty, or when codes remain but no grapple
				// is active. It is skipped only when some slot is non-zero while
				// PC_HUD.ActiveGrapple is true.
				if (!PC_HUD.CounterGo && MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.Slot4 == 0)
				{
					this.EndTurn();
				}
				else
				{
					if (!PC_HUD.ActiveGrapple)
					{
						this.EndTurn();
					}
				}
			}
		}
	}
}
