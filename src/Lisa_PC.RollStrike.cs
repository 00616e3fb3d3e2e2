/*
 * Starts the player character's next queued action each time NX_Roll_Strike runs. It reads action
 * codes from the shared MCursor slots and combo counters, and writes the result into PC_HUD,
 * BattleCameraController and the character's own fields. One long else-if chain means one branch
 * at most fires per call, in a fixed priority: pending slot-one combo hits, then a grapple rolled
 * earlier, then slot-two combo hits and slot two's own code, then the same for slot three, then a
 * slot-four super, and finally the turn-ending checks. Grapples take two calls: the first rolls
 * success or failure into MyGrapple, and a later call, once PC_HUD.IsSet is true, plays the throw
 * or the failure.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Lisa_PC : MonoBehaviour
{
	/// <summary>
	/// Each call starts one move at most, so a multi-hit combo or a grapple only advances when this
	/// method is called again. Every branch that starts a move zeroes AnimationEnd and clears the
	/// slot or counter it consumed, so the same code is not replayed on the next call.
	/// </summary>
	private void NX_Roll_Strike()
	{
		// ST_Down() runs on every call before any branch is chosen, including calls that only end
		// the turn.
		ST_Down();
			// Combo counters count down in pairs. An even value plays the middle hit and drops to
			// the odd value below it. The odd value plays the finisher and returns the counter to
			// 0. ComboNum1 is checked ahead of everything else, so a running slot-one chain always
			// finishes first.
			if (MCursor.ComboNum1 == 2)
			{
				// Counter 2 is the second hit of the JabL, JabR, JabL chain. It moves to 1 so the
				// next call plays the closing JabL.
				SetAnimation("JabR", 2);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 1;
			}
			else if (MCursor.ComboNum1 == 1)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 0;
				// LastSafeHit is raised only on finishing hits, the odd-valued branches that
				// return the counter to 0.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum1 == 4)
			{
				// Counter 4 is the JabL, JabR, ChinShot chain. This branch plays JabR and hands
				// over to ChinShot at 3.
				SetAnimation("JabR", 2);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 3;
			}
			else if (MCursor.ComboNum1 == 3)
			{
				// ChinShot closes the chain that began with JabL and JabR.
				SetAnimation("ChinShot", 3);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum1 == 6)
			{
				// Counter 6 is the ChinShot, MidKick, LegKick chain. This branch plays MidKick and
				// hands over to LegKick at 5.
				SetAnimation("MidKick", 5);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 5;
			}
			else if (MCursor.ComboNum1 == 5)
			{
				SetAnimation("LegKick", 4);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum1 == 8)
			{
				// Counter 8 is the ChinShot, JabL, BodyBlows chain. This branch plays JabL, and
				// BodyBlows follows at 7.
				SetAnimation("JabL", 1);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 7;
			}
			else if (MCursor.ComboNum1 == 7)
			{
				// BodyBlows closes this chain with animation id 8, the same id the single
				// BodyBlows move uses.
				SetAnimation("BodyBlows", 8);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum1 == 10)
			{
				// Counter 10 is the LegKick, MidKick, JabL chain. MidKick plays here and JabL
				// follows at 9.
				SetAnimation("MidKick", 5);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 9;
			}
			else if (MCursor.ComboNum1 == 9)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot1 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum1 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MyGrapple == "KnucklePunch" && PC_HUD.IsSet == true)
            {
                // Unless GlobalBack is set, the character is snapped beside the held point: 5
                // units to the right when FlipState is false and 5 to the left when it is true.
                // The held point's y gives both the height and, minus 2, the depth. With
                // GlobalBack true the position is left as it was.
                if (FlipState == false && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x + 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                if (FlipState == true && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x - 5f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                // The grapple code may have been queued in either slot. Any slot still holding 10
                // is cleared so the roll is not repeated on a later call.
                if (MCursor.Slot2 == 10)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 10)
                {
                    MCursor.Slot3 = 0;
                }
                // KnucklePunch plays with animation id 10, the same number as its slot code.
                SetAnimation("KnucklePunch", 10);
                MCursor.Slot2 = 0;
				AnimationEnd = 0;
				// nextPixelSize grows by one for each landed grapple, as it does for combo
				// starters and Grab.
				BattleCameraController.nextPixelSize++;
				// Resetting MyGrapple to "None" and IsSet to false closes the two-step grapple.
				// Without this, the branch would fire again on the next call and the turn-ending
				// branch at the bottom could never be reached.
				MyGrapple = "None";
                PC_HUD.IsSet = false;
                PC_HUD.GP_Follow = "Combo";
            }
            else if (MyGrapple == "KnucklePunchC" && PC_HUD.IsSet == true)
            {
                AnimationEnd = 0;
                PC_HUD.GrappleFail = 1;
                PC_HUD.Refunder = true;
                FailMet();
                if (MCursor.Slot2 == 10)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 10)
                {
                    MCursor.Slot3 = 0;
                }
                MyGrapple = "None";
                PC_HUD.IsSet = false;
            }
            else if (MyGrapple == "AbDestroyers" && PC_HUD.IsSet == true)
            {
                if (FlipState == false && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x + 2f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                if (FlipState == true && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x - 2f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                if (MCursor.Slot2 == 11)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 11)
                {
                    MCursor.Slot3 = 0;
                }
                SetAnimation("AbDestroyers", 11);
                MCursor.Slot2 = 0;
				AnimationEnd = 0;
				// MidKickSpecial, which raised this grapple's roll, is zeroed only on success. A
				// failed AbDestroyers keeps the bonus for the next attempt.
				MidKickSpecial = 0;
				BattleCameraController.nextPixelSize++;
				MyGrapple = "None";
                PC_HUD.IsSet = false;
                PC_HUD.GP_Follow = "Combo";
            }
            else if (MyGrapple == "AbDestroyersC" && PC_HUD.IsSet == true)
            {
                AnimationEnd = 0;
                PC_HUD.GrappleFail = 1;
                PC_HUD.Refunder = true;
                FailMet();
                if (MCursor.Slot2 == 11)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 11)
                {
                    MCursor.Slot3 = 0;
                }
                MyGrapple = "None";
                PC_HUD.IsSet = false;
            }
            else if (MyGrapple == "SkullCrusher" && PC_HUD.IsSet == true)
            {
                if (FlipState == false && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x + 3f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                if (FlipState == true && MCursor.GlobalBack == false)
                {
                    transform.position = new Vector3(PC_HUD.HeldPosition.x - 3f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
                }
                if (MCursor.Slot2 == 12)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 12)
                {
                    MCursor.Slot3 = 0;
                }
                SetAnimation("SkullCrusher", 12);
                MCursor.Slot2 = 0;
				AnimationEnd = 0;
				BattleCameraController.nextPixelSize++;
				MyGrapple = "None";
                PC_HUD.IsSet = false;
                // SkullCrusher also holds the camera and switches GP_Follow to "Point" with TDiffY
                // 0. TDiff is +15 when FlipState is false and -15 when it is true, the same sign
                // as the position offset above.
                PC_HUD.HoldCam = true;
                PC_HUD.GP_Follow = "Point";
                PC_HUD.TDiffY = 0f;
                if (FlipState == false)
                {
                    PC_HUD.TDiff = 15f;
                }
                if (FlipState == true)
                {
                    PC_HUD.TDiff = -15f;
                }
            }
            else if (MyGrapple == "SkullCrusherC" && PC_HUD.IsSet == true)
            {
                AnimationEnd = 0;
                PC_HUD.GrappleFail = 1;
                PC_HUD.Refunder = true;
                FailMet();
                if (MCursor.Slot2 == 12)
                {
                    MCursor.Slot2 = 0;
                }
                if (MCursor.Slot3 == 12)
                {
                    MCursor.Slot3 = 0;
                }
                MyGrapple = "None";
                PC_HUD.IsSet = false;
            }
			else if (MyGrapple == "HipToss" && PC_HUD.IsSet == true)
			{
				if (FlipState == false && MCursor.GlobalBack == false)
				{
					transform.position = new Vector3(PC_HUD.HeldPosition.x + 6f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
				if (FlipState == true && MCursor.GlobalBack == false)
				{
					transform.position = new Vector3(PC_HUD.HeldPosition.x - 6f, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 2f);
				}
				if (MCursor.Slot2 == 14)
				{
					MCursor.Slot2 = 0;
				}
				if (MCursor.Slot3 == 14)
				{
					MCursor.Slot3 = 0;
				}
				// Unlike the other grapples, HipToss starts through SlamMaster() rather than
				// SetAnimation, so no animation name or id is passed from here.
				SlamMaster();
				AnimationEnd = 0;
				BattleCameraController.nextPixelSize++;
				MyGrapple = "None";
				PC_HUD.IsSet = false;
				PC_HUD.HoldCam = true;
			}
			else if (MyGrapple == "HipTossC" && PC_HUD.IsSet == true)
			{
				AnimationEnd = 0;
				PC_HUD.GrappleFail = 1;
				PC_HUD.Refunder = true;
				FailMet();
				if (MCursor.Slot2 == 14)
				{
					MCursor.Slot2 = 0;
				}
				if (MCursor.Slot3 == 14)
				{
					MCursor.Slot3 = 0;
				}
				MyGrapple = "None";
				PC_HUD.IsSet = false;
			}
			else if(MCursor.ComboNum2 == 2)
			{
				SetAnimation ("JabR", 2);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 1;
			}
			else if (MCursor.ComboNum2 == 1)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 0;
				// Finisher of the slot-two JabL, JabR, JabL chain; it marks LastSafeHit and frees
				// the counter.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum2 == 4)
			{
				SetAnimation("JabR", 2);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 3;
			}
			else if (MCursor.ComboNum2 == 3)
			{
				SetAnimation("ChinShot", 3);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 0;
				// Finisher of the slot-two chain that ends in ChinShot.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum2 == 6)
			{
				SetAnimation("MidKick", 5);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 5;
			}
			else if (MCursor.ComboNum2 == 5)
			{
				SetAnimation("LegKick", 4);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 0;
				// Finisher of the slot-two chain that ends in LegKick.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum2 == 8)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 7;
			}
			else if (MCursor.ComboNum2 == 7)
			{
				SetAnimation("BodyBlows", 8);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 0;
				// Finisher of the slot-two chain that ends in BodyBlows.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum2 == 10)
			{
				SetAnimation("MidKick", 5);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 9;
			}
			else if (MCursor.ComboNum2 == 9)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum2 = 0;
				// Finisher of the slot-two chain that ends in JabL after MidKick.
				PC_HUD.LastSafeHit = true;
			}
		    else if(MCursor.Slot2==100)
		    {
			    SetAnimation ("JabL", 1);
				MCursor.Slot2=0;
			    AnimationEnd=0;
				MCursor.ComboNum2=2;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot2==101)
		    {
			    SetAnimation ("JabL", 1);
				MCursor.Slot2=0;
			    AnimationEnd=0;
				MCursor.ComboNum2=4;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
		    else if(MCursor.Slot2==102)
		    {
			    // Codes 102 and 103 both open with ChinShot but lead to different follow-ups: 102
			    // goes on to MidKick and LegKick, and 103 to JabL and BodyBlows.
			    SetAnimation ("ChinShot", 3);
				MCursor.Slot2=0;
			    AnimationEnd=0;
				MCursor.ComboNum2=6;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot2==103)
		    {
			    SetAnimation ("ChinShot", 3);
				MCursor.Slot2=0;
			    AnimationEnd=0;
				MCursor.ComboNum2=8;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot2==104)
		    {
			    // Code 104 opens with LegKick, then MidKick and JabL follow through counters 10
			    // and 9.
			    SetAnimation ("LegKick", 4);
				MCursor.Slot2=0;
			    AnimationEnd=0;
				MCursor.ComboNum2=10;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if (MCursor.Slot2 == 1)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 2)
			{
				SetAnimation("JabR", 2);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 3)
			{
				SetAnimation("ChinShot", 3);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 4)
			{
				SetAnimation("LegKick", 4);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 5)
			{
				SetAnimation("MidKick", 5);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 6)
			{
				SetAnimation("DashingStraight", 6);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 7)
			{
				SetAnimation("Uppercut", 7);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
			}
			else if (MCursor.Slot2 == 8)
			{
				SetAnimation("BodyBlows", 8);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				// A single BodyBlows raises SafeChance2, not the SafeChance that combo openers
				// set.
				PC_HUD.SafeChance2 = true;
			}
			else if (MCursor.Slot2 == 9)
			{
				// Grab turns on PC_HUD.GP_Active, points GP_Follow at "Combo" and resets Gpid to
				// 0. It needs no roll and does not check ActiveGrapple.
				SetAnimation("Grab", 9);
				MCursor.Slot2 = 0;
				PC_HUD.GP_Active = true;
				AnimationEnd = 0;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
				PC_HUD.Gpid = 0;
			}
			else if (MCursor.Slot2 == 10 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.SceneState > 0) {
					GrapChance = 500;
				}
				// FreeThrow skips the roll. NTS is still drawn but is not compared.
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "KnucklePunch";
					// Setter is raised only on success. The failure path stores the "C" name
					// without it. The slot is cleared in every outcome, and because the last two
					// conditions are exact opposites, one of the three branches always matches.
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "KnucklePunch";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					// The "C" suffix records a failed roll. The failure branch near the top plays
					// it out on a later call, once IsSet is true.
					MyGrapple = "KnucklePunchC";
					MCursor.Slot2 = 0;
				}
			}
			else if (MCursor.Slot2 == 11 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				if (PC_HUD.HealthPoints < 40)
				{
					GrapChance = 75;
				}
				if (PC_HUD.HealthPoints > 40)
				{
					GrapChance = 40;
				}
				if (PC_HUD.HealthPoints > 70)
				{
					GrapChance = 20;
				}
				// The threshold the roll compares against is 80 plus MidKickSpecial. For example,
				// with MidKickSpecial 10 and GrappleChance 30 the threshold is 60, which succeeds
				// on draws 0 to 60.
				GrapChance = 80;
				GrapChance = GrapChance + MidKickSpecial;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "AbDestroyers";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "AbDestroyers";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "AbDestroyersC";
					MCursor.Slot2 = 0;
				}
			}
			else if (MCursor.Slot2 == 12 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "SkullCrusher";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "SkullCrusher";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "SkullCrusherC";
					MCursor.Slot2 = 0;
				}
			}
			else if (MCursor.Slot2 == 13 && PC_HUD.ActiveGrapple == true)
			{
				SetAnimation("SwitchBack", 13);
				MCursor.Slot2 = 0;
				AnimationEnd = 0;
				PC_HUD.RegShock = true;
				BattleCameraController.nextPixelSize += 0.2f;
			}
			else if (MCursor.Slot2 == 14 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "HipToss";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "HipToss";
					PC_HUD.Setter = true;
					MCursor.Slot2 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "HipTossC";
					MCursor.Slot2 = 0;
				}
			}
            else if (MCursor.Slot2 == 200)
            {
                SetAnimation("Apple", 501);
                MCursor.Slot2 = 0;
				AnimationEnd = 0;
                // Slot2 was just zeroed, so this test depends only on Slot1 and Slot3.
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
                // As with every item code, the name changes but the id stays 501.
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
                // EyeDrops follows the same clear-then-check order. Clearing the slot before the
                // test lets the last queued item trigger CN_Fall().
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
                // Tofudog is handled exactly like the other item codes.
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
                SetAnimation("GlacialUpper", 223);
                PC_HUD.SuperActive = true;
                PC_HUD.AggressorFlip = FlipState;
                PC_HUD.AggressorPosition = transform.position;
                MCursor.Slot2 = 0;
				AnimationEnd = 0;
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                {
                    CN_Fall();
                }
                // The camera is held only if HitSomething is already true at the moment this
                // branch runs.
                if (PC_HUD.HitSomething == true)
                {
                    PC_HUD.HoldCam = true;
                }
            }
			else if (MCursor.ComboNum3 == 2)
			{
				SetAnimation("JabR", 2);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 1;
			}
			else if (MCursor.ComboNum3 == 1)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 0;
				// Finisher of the slot-three JabL, JabR, JabL chain.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum3 == 4)
			{
				SetAnimation("JabR", 2);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 3;
			}
			else if (MCursor.ComboNum3 == 3)
			{
				SetAnimation("ChinShot", 3);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum3 == 6)
			{
				SetAnimation("MidKick", 5);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 5;
			}
			else if (MCursor.ComboNum3 == 5)
			{
				SetAnimation("LegKick", 4);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 0;
				// Finisher of the slot-three chain that ends in LegKick.
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum3 == 8)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 7;
			}
			else if (MCursor.ComboNum3 == 7)
			{
				SetAnimation("BodyBlows", 8);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if (MCursor.ComboNum3 == 10)
			{
				SetAnimation("MidKick", 5);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 9;
			}
			else if (MCursor.ComboNum3 == 9)
			{
				SetAnimation("JabL", 1);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				MCursor.ComboNum3 = 0;
				PC_HUD.LastSafeHit = true;
			}
			else if(MCursor.Slot3==100)
		    {
			    SetAnimation ("JabL", 1);
				MCursor.Slot3=0;
			    AnimationEnd=0;
				MCursor.ComboNum3=2;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot3==101)
		    {
			    SetAnimation ("JabL", 1);
				MCursor.Slot3=0;
			    AnimationEnd=0;
				MCursor.ComboNum3=4;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
		    else if(MCursor.Slot3==102)
		    {
			    // Code 102 in slot three starts the ChinShot, MidKick, LegKick chain at counter 6.
			    SetAnimation ("ChinShot", 3);
				MCursor.Slot3=0;
			    AnimationEnd=0;
				MCursor.ComboNum3=6;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot3==103)
		    {
			    SetAnimation ("ChinShot", 3);
				MCursor.Slot3=0;
			    AnimationEnd=0;
				MCursor.ComboNum3=8;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
			else if(MCursor.Slot3==104)
		    {
			    SetAnimation ("LegKick", 4);
				MCursor.Slot3=0;
			    AnimationEnd=0;
				MCursor.ComboNum3=10;
				PC_HUD.SafeChance = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize++;
		    }
            else if (MCursor.Slot3 == 1)
            {
                SetAnimation("JabL", 1);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 2)
            {
                SetAnimation("JabR", 2);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 3)
            {
                SetAnimation("ChinShot", 3);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 4)
            {
                SetAnimation("LegKick", 4);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 5)
            {
                SetAnimation("MidKick", 5);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 6)
            {
                SetAnimation("DashingStraight", 6);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 7)
            {
                SetAnimation("Uppercut", 7);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
            }
            else if (MCursor.Slot3 == 8)
            {
                SetAnimation("BodyBlows", 8);
                MCursor.Slot3 = 0;
				AnimationEnd = 0;
                // A single BodyBlows from slot three also raises SafeChance2.
                PC_HUD.SafeChance2 = true;
            }
			else if (MCursor.Slot3 == 10 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.SceneState > 0) {
					GrapChance = 500;
				}
				// With FreeThrow the grapple is granted without comparing NTS.
				if (PC_HUD.FreeThrow == true) {
					MyGrapple = "KnucklePunch";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				} else if (GrapChance - PC_HUD.GrappleChance >= NTS) {
					MyGrapple = "KnucklePunch";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				} else if (GrapChance - PC_HUD.GrappleChance < NTS) {
					MyGrapple = "KnucklePunchC";
					MCursor.Slot3 = 0;
				}
			}
			else if (MCursor.Slot3 == 11 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				if (PC_HUD.HealthPoints < 40) {
					GrapChance = 75;
				}
				if (PC_HUD.HealthPoints > 40) {
					GrapChance = 40;
				}
				if (PC_HUD.HealthPoints > 70) {
					GrapChance = 20;
				}
				// For example, with MidKickSpecial 0 and GrappleChance 50 the threshold is 30,
				// which succeeds on draws 0 to 30, or 31 of 101.
				GrapChance = 80;
				GrapChance = GrapChance + MidKickSpecial;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "AbDestroyers";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				} else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "AbDestroyers";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				} else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "AbDestroyersC";
					MCursor.Slot3 = 0;
				}
			}
			else if (MCursor.Slot3 == 12 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "SkullCrusher";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "SkullCrusher";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "SkullCrusherC";
					MCursor.Slot3 = 0;
				}
			}
			else if (MCursor.Slot3 == 13 && PC_HUD.ActiveGrapple == true)
			{
				SetAnimation("SwitchBack", 13);
				MCursor.Slot3 = 0;
				AnimationEnd = 0;
				PC_HUD.RegShock = true;
				BattleCameraController.nextPixelSize += 0.2f;
			}
			else if (MCursor.Slot3 == 14 && PC_HUD.ActiveGrapple == true)
			{
				int NTS = UnityEngine.Random.Range(0, 101);
				GrapChance = 90;
				if (PC_HUD.FreeThrow == true)
				{
					MyGrapple = "HipToss";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance >= NTS)
				{
					MyGrapple = "HipToss";
					PC_HUD.Setter = true;
					MCursor.Slot3 = 0;
				}
				else if (GrapChance - PC_HUD.GrappleChance < NTS)
				{
					MyGrapple = "HipTossC";
					MCursor.Slot3 = 0;
				}
			}
			else if (MCursor.Slot3 == 200)
            {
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
                // EyeDrops in slot three behaves like the slot-two version.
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
                SetAnimation("GlacialUpper", 223);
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
                SetAnimation("GlacialUpper", 223);
                PC_HUD.SuperActive = true;
                PC_HUD.AggressorFlip = FlipState;
                PC_HUD.AggressorPosition = transform.position;
                MCursor.Slot4 = 0;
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
            else if (MyGrapple == "None")
            {
                // With CounterGo set, AltEndTurn() runs instead of EndTurn(), and one bleed tick
                // is added if any bleed turns remain.
                if (PC_HUD.CounterGo == true)
                {
                    AltEndTurn();
                    if (BleedTurn >= 1)
                    {
                        // Each tick adds HPCap times a random factor between 0.03 and 0.05,
                        // rounded up. For example, HPCap 200 adds 6 to 10 points, and HPCap 50
                        // adds 2 or 3. BleedTurn drops by one per tick, so ticks stop once it
                        // reaches 0.
                        BleedPoint = BleedPoint + (int)Mathf.Ceil(PC_HUD.HPCap * UnityEngine.Random.Range(0.03f, 0.05f));
                        BleedTurn--;
                    }
                }
                else if (PC_HUD.CounterGo == false && (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.Slot4 == 0))
                {
                    EndTurn();
                }
                else if (PC_HUD.ActiveGrapple == false)
                {
                    EndTurn();
                }

            }
    }
}
