/*
 * Handles the player character's animation side effects and the button-driven actions during
 * battle. AnimationMovement reads the AnimMove cue for the current animation, applies a one-shot
 * position step or renderer toggle in the facing direction, then sets AnimMove back to 0. QT uses
 * AnimationEnd to send finished moves back to idle, or to chain the three-hit combo tracked in
 * QT_Next. It also maps face buttons to super, pickup, attacks and menus, and spawns a pause
 * object for the current platform on Start. BasicMenu and WeaponMenu call AltEndTurn, spawn the
 * menu and cursor objects, take control away and zoom the camera, using static state on PC_HUD and
 * BattleCameraController.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour
{
	/// <summary>
	/// Each AnimMove cue is handled once and reset to 0, so a step does not repeat on the next
	/// call. FlipState picks the sign: false moves toward +x and true toward -x. The animation
	/// checks are separate ifs, but only one can match, because CurrentAnimation holds a single
	/// string.
	/// </summary>
	private void AnimationMovement()
	{
		// Cue 1 hides the renderer and cue 2 shows it again, so alternating cues make the sprite
		// blink.
		if (CurrentAnimation == "Death")
		{
			if (AnimMove == 1)
			{
				base.gameObject.GetComponent<Renderer>().enabled = false;
				AnimMove = 0;
			}
			if (AnimMove == 2)
			{
				base.gameObject.GetComponent<Renderer>().enabled = true;
				AnimMove = 0;
			}
		}
		// Cues 1 to 3 step 0.1 forward while rising 0.3, staying level, then dropping 0.3. Cues 4
		// and 5 only lower or raise y by 0.1, the same for both facings. For example, cue 1 facing
		// right from x 5, y 2 ends at x 5.1, y 2.3.
		if (CurrentAnimation == "JamDestroyer")
		{
			if (AnimMove == 1)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 0.1f, base.transform.position.y + 0.3f, base.transform.position.y);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 0.1f, base.transform.position.y + 0.3f, base.transform.position.y);
				}
				AnimMove = 0;
			}
			if (AnimMove == 2)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 0.1f, base.transform.position.y, base.transform.position.y);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 0.1f, base.transform.position.y, base.transform.position.y);
				}
				AnimMove = 0;
			}
			if (AnimMove == 3)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 0.1f, base.transform.position.y - 0.3f, base.transform.position.y);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 0.1f, base.transform.position.y - 0.3f, base.transform.position.y);
				}
				AnimMove = 0;
			}
			if (AnimMove == 4)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y - 0.1f, base.transform.position.y);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y - 0.1f, base.transform.position.y);
				}
				AnimMove = 0;
			}
			if (AnimMove == 5)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y + 0.1f, base.transform.position.y);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y + 0.1f, base.transform.position.y);
				}
				AnimMove = 0;
			}
		}
		// Cue 1 steps 8 forward and cue 2 jumps 16 forward. For the same FlipState value, cue 3
		// moves 8 in the opposite direction to cues 1 and 2.
		if (CurrentAnimation == "SwitchBack")
		{
			if (AnimMove == 1)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 8f, base.transform.position.y, base.transform.position.y - 1f);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 8f, base.transform.position.y, base.transform.position.y - 1f);
				}
				AnimMove = 0;
			}
			if (AnimMove == 2)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 16f, base.transform.position.y, base.transform.position.y - 1f);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 16f, base.transform.position.y, base.transform.position.y - 1f);
				}
				// After the 16-unit jump the character is flipped, and each of the four icons gets
				// Flipper set to 1.
				Flip();
				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;
				AnimMove = 0;
				// Runs once per cue 2, because AnimMove is cleared just before.
				AnalyticsPush("Grapple1");
			}
			if (AnimMove == 3)
			{
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 8f, base.transform.position.y, base.transform.position.y - 1f);
				}
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 8f, base.transform.position.y, base.transform.position.y - 1f);
				}
				AnimMove = 0;
			}
		}
		// AnimMove is not reset here, so while it stays 1 the character keeps sliding on every
		// call. Each call moves it fixedDeltaTime units, for example 0.02 with a 0.02 step.
		if (CurrentAnimation == "SuaveSweep")
		{
			if (AnimMove == 1 && !FlipState)
			{
				base.transform.Translate(Vector2.right * 1f * Time.fixedDeltaTime);
			}
			if (AnimMove == 1 && FlipState)
			{
				base.transform.Translate(-Vector2.right * 1f * Time.fixedDeltaTime);
			}
		}
		// Cues 1, 2 and 3 move 10, 20 and 8 units in the facing direction. After each step
		// PC_HUD.PlayerX is updated, so readers of that static field see the new x at once.
		if (CurrentAnimation == "Roll")
		{
			if (AnimMove == 1)
			{
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 10f, base.transform.position.y, base.transform.position.y);
				}
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 10f, base.transform.position.y, base.transform.position.y);
				}
				PC_HUD.PlayerX = base.transform.position.x;
				AnimMove = 0;
			}
			if (AnimMove == 2)
			{
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 20f, base.transform.position.y, base.transform.position.y);
				}
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 20f, base.transform.position.y, base.transform.position.y);
				}
				PC_HUD.PlayerX = base.transform.position.x;
				AnimMove = 0;
			}
			if (AnimMove == 3)
			{
				if (FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x - 8f, base.transform.position.y, base.transform.position.y);
				}
				if (!FlipState)
				{
					base.transform.position = new Vector3(base.transform.position.x + 8f, base.transform.position.y, base.transform.position.y);
				}
				PC_HUD.PlayerX = base.transform.position.x;
				AnimMove = 0;
			}
		}
		// Any animation other than Super exits here, because the Super cues are the last block.
		if (!(CurrentAnimation == "Super"))
		{
			return;
		}
		// Cue 1 steps 4 forward, cue 2 moves 8 forward and 10 up, and cue 3 moves 4 forward and 10
		// down. Over the full move that is a net 16 units forward at the starting height.
		if (AnimMove == 1)
		{
			if (!FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x + 4f, base.transform.position.y, base.transform.position.y - 1f);
				AnimMove = 0;
			}
			else if (FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x - 4f, base.transform.position.y, base.transform.position.y - 1f);
				AnimMove = 0;
			}
		}
		if (AnimMove == 2)
		{
			if (!FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x + 8f, base.transform.position.y + 10f, base.transform.position.y - 1f);
				AnimMove = 0;
			}
			else if (FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x - 8f, base.transform.position.y + 10f, base.transform.position.y - 1f);
				AnimMove = 0;
			}
		}
		if (AnimMove == 3)
		{
			if (!FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x + 4f, base.transform.position.y - 10f, base.transform.position.y - 1f);
				AnimMove = 0;
			}
			else if (FlipState)
			{
				base.transform.position = new Vector3(base.transform.position.x - 4f, base.transform.position.y - 10f, base.transform.position.y - 1f);
				AnimMove = 0;
			}
		}
	}

	/// <summary>
	/// Finished animations are handled before input is read, so a move that just ended is already
	/// back to idle when this call's button presses are checked. AnimationEnd == 1 signals
	/// completion and is reset to 0 once handled.
	/// </summary>
	private void QT()
	{
		// Once control is back and the camera is at ZoomState 0, both menu-open flags are cleared.
		if (PC_HUD.Controller && BattleCameraController.ZoomState == 0)
		{
			PC_HUD.OpenMenu = false;
			MenuBase.MenuExist = false;
		}
		// On completion the pickup returns to idle, clears OnItem and PickedUp, and moves the
		// scripted scene from state 800 to 801. While the animation is still playing, WalkCycle is
		// kept off on every call.
		if (CurrentAnimation == "PickUp")
		{
			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				OnItem = false;
				PC_HUD.PickedUp = false;
				if (PC_HUD.SceneState == 800)
				{
					PC_HUD.SceneState = 801;
				}
			}
			else
			{
				WalkCycle = false;
			}
		}
		// Every weapon attack and the knife throw end the same way: back to idle with QT_Next
		// cleared, so a new attack can start.
		if (CurrentAnimation == "Weapon_KnifeAttack" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		if (CurrentAnimation == "Weapon_BatonAttack" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		if (CurrentAnimation == "Weapon_PipeAttack" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		if (CurrentAnimation == "Weapon_TwoXFourAttack" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		if (CurrentAnimation == "Weapon_ChainAttack" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		if (CurrentAnimation == "Weapon_KnifeThrow" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}
		// Combo chain: pressing during QT1 raises QT_Next from 1 to 2, so QT2 starts and QT_Next
		// becomes 3. Pressing during QT2 sets 4, which starts QT3. Without a press QT_Next stays
		// at 1 or 3, and the move ends in idle. HitSomething is reset before each follow-up hit.
		if (CurrentAnimation == "QT1" && AnimationEnd == 1)
		{
			if (QT_Next <= 1)
			{
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				QT_Next = 0;
			}
			if (QT_Next == 2)
			{
				QT_Next = 3;
				PC_HUD.HitSomething = false;
				SetAnimation("QT2", 16);
				AnimationEnd = 0;
			}
		}
		if (CurrentAnimation == "QT2" && AnimationEnd == 1)
		{
			if (QT_Next <= 3)
			{
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				QT_Next = 0;
			}
			if (QT_Next == 4)
			{
				QT_Next = 4;
				PC_HUD.HitSomething = false;
				SetAnimation("QT3", 17);
				AnimationEnd = 0;
			}
		}
		if (CurrentAnimation == "QT3" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
			PC_HUD.HitSomething = false;
		}
		// Ending the super clears SuperActive and resets SuperSoundController as well as
		// HitSomething.
		if (CurrentAnimation == "Super" && AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			PC_HUD.HitSomething = false;
			PC_HUD.SuperActive = false;
			PC_HUD.SuperSoundController = 0;
		}
		// The buttons are checked as an else-if chain, so in one call BT4 wins over BT1, and BT1
		// wins over BT2.
		if (PC_Ctrl.Face_BT4)
		{
			// The Walking alternative is overridden by the later Idle test, so the super starts
			// only from Idle. It also needs at least 20 super points, SuperLock above 0, no
			// weapon, and no freeze or cutscene. The facing and position are stored as the
			// aggressor's.
			if (QT_Next == 0 && (CurrentAnimation == "Walking" || CurrentAnimation == "Idle") && PC_HUD.SuperPoints >= 20 && !MCursor.QTFrozen && !CutsceneIABase.IAB && CurrentAnimation == "Idle" && Game_State.SuperLock > 0 && MyWeapon == "None")
			{
				SetAnimation("Super", 222);
				WalkCycle = false;
				PC_HUD.SuperActive = true;
				PC_HUD.AggressorFlip = FlipState;
				PC_HUD.AggressorPosition = base.transform.position;
			}
		}
		else if (PC_Ctrl.Face_BT1)
		{
			if (QT_Next == 0)
			{
				if (CurrentAnimation == "Walking" || CurrentAnimation == "Idle")
				{
					// Standing on an item with empty hands makes BT1 a pickup instead of an
					// attack. In scene Tutorial3 the pickup is allowed only while
					// PC_HUD.PlayerFlip is false.
					if (OnItem && !CutsceneIABase.IAB && !PC_HUD.PickupFrozen && MyWeapon == "None")
					{
						if (PC_HUD.SceneId == "Tutorial3" && !PC_HUD.PlayerFlip)
						{
							SetAnimation("PickUp", 24);
							WalkCycle = false;
						}
						else if (PC_HUD.SceneId != "Tutorial3")
						{
							SetAnimation("PickUp", 24);
							WalkCycle = false;
						}
					}
					else if (PC_HUD.Turn > 0 && !MCursor.QTFrozen && !CutsceneIABase.IAB && CurrentAnimation == "Idle" && MyWeapon != "None")
					{
						// QT_Next 1 blocks starting another attack until the move ends. The knife
						// uses animation id 150 and the other weapons use 151.
						QT_Next = 1;
						if (MyWeapon == "Knife")
						{
							SetAnimation("Weapon_KnifeAttack", 150);
							WalkCycle = false;
						}
						if (MyWeapon == "Chain")
						{
							SetAnimation("Weapon_ChainAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "Pipe")
						{
							SetAnimation("Weapon_PipeAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "Baton")
						{
							SetAnimation("Weapon_BatonAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "TwoXFour")
						{
							SetAnimation("Weapon_TwoXFourAttack", 151);
							WalkCycle = false;
						}
					}
					else if (PC_HUD.Turn > 0 && !MCursor.QTFrozen && !CutsceneIABase.IAB && CurrentAnimation == "Walking" && MyWeapon != "None")
					{
						// This is the same armed attack as the Idle branch, started from Walking.
						QT_Next = 1;
						if (MyWeapon == "Knife")
						{
							SetAnimation("Weapon_KnifeAttack", 150);
							WalkCycle = false;
						}
						if (MyWeapon == "Chain")
						{
							SetAnimation("Weapon_ChainAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "Pipe")
						{
							SetAnimation("Weapon_PipeAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "Baton")
						{
							SetAnimation("Weapon_BatonAttack", 151);
							WalkCycle = false;
						}
						if (MyWeapon == "TwoXFour")
						{
							SetAnimation("Weapon_TwoXFourAttack", 151);
							WalkCycle = false;
						}
					}
					else if (!OnItem && PC_HUD.Turn > 0 && !MCursor.QTFrozen && !CutsceneIABase.IAB && CurrentAnimation == "Idle")
					{
						// An unarmed press starts the combo with QT1 and QT_Next 1.
						QT_Next = 1;
						SetAnimation("QT1", 15);
						WalkCycle = false;
					}
					else if (!OnItem && PC_HUD.Turn > 0 && !MCursor.QTFrozen && !CutsceneIABase.IAB && CurrentAnimation == "Walking")
					{
						QT_Next = 1;
						SetAnimation("QT1", 15);
						WalkCycle = false;
					}
				}
			}
			else if (QT_Next == 1 && PC_HUD.Turn > 0 && !CutsceneIABase.IAB)
			{
				// A second press during QT1 queues QT2, which starts when QT1 reports its end.
				QT_Next = 2;
			}
			else if (QT_Next == 3 && PC_HUD.Turn > 0 && !CutsceneIABase.IAB)
			{
				// A press during QT2 queues QT3 in the same way.
				QT_Next = 4;
			}
		}
		else if (PC_Ctrl.Face_BT2 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !BattleCameraController.Zooming && !PC_HUD.SuperActive)
		{
			// Menus open only in the Movement phase, with no zoom in progress and no active super.
			// An armed player gets the weapon menu and everyone else the basic one, which is also
			// blocked during the Super animation. Both menus switch BattlePhase to PMenu.
			if (MyWeapon != "None" && !MCursor.OP_Menu_Frozen && PC_HUD.Fall == 0 && hurt == 0 && QT_Next == 0 && PC_HUD.Turn > 0 && !PC_HUD.OpenMenu && PC_HUD.GlobalController && !CutsceneIABase.IAB && !MenuBase.MenuExist)
			{
				WeaponMenu();
				PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
			}
			else if (!MCursor.OP_Menu_Frozen && PC_HUD.Fall == 0 && hurt == 0 && QT_Next == 0 && PC_HUD.Turn > 0 && !PC_HUD.OpenMenu && PC_HUD.GlobalController && !CutsceneIABase.IAB && !MenuBase.MenuExist && CurrentAnimation != "Super")
			{
				BasicMenu();
				PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
			}
		}
		// The pause object is picked from PC_Ctrl.CurrentPlatform; a platform string not listed
		// here spawns nothing.
		if (PC_Ctrl.Start_BT && !BattleCameraController.Zooming && PC_HUD.Controller && PC_HUD.GlobalController && !TutorialBase.PauseOff && !PC_HUD.ActivePlayer && !PC_HUD.SuperActive)
		{
			if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
			{
				Object.Instantiate(DemoPause, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
			{
				Object.Instantiate(DemoPause2, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
			{
				Object.Instantiate(DemoPauseXBX, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
			{
				Object.Instantiate(DemoPauseXBX2, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
			{
				Object.Instantiate(DemoPausePSX, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
			{
				Object.Instantiate(DemoPausePSX2, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
			{
				Object.Instantiate(DemoPausePCK, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
			{
				Object.Instantiate(DemoPausePCK2, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
			{
				Object.Instantiate(DemoPauseGEN, Vector2.zero, base.transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
			{
				Object.Instantiate(DemoPauseGEN2, Vector2.zero, base.transform.rotation);
			}
		}
		// Back in Idle, any leftover combo state is cleared, so the next press starts a fresh
		// chain.
		if (CurrentAnimation == "Idle" && QT_Next > 0)
		{
			QT_Next = 0;
		}
	}

	/// <summary>
	/// Opens the basic battle menu at the world origin and sets ArmorFrames. It requests ZoomState
	/// 1 with pixel size 3, following the player, and sets Controller false so movement input stops
	/// while the menu is up.
	/// </summary>
	private void BasicMenu()
	{
		AltEndTurn();
		Object.Instantiate(MenuBaseObj, Vector2.zero, base.transform.rotation);
		Object.Instantiate(MenuCursorObj, Vector2.zero, base.transform.rotation);
		PC_HUD.ArmorFrames = true;
		// The grapple target is reset to id 0 and distance 200 before the menu opens.
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 200f;
		BattleCameraController.ZoomState = 1;
		if (PC_HUD.ComboHits < 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		if (PC_HUD.ComboHits >= 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		PC_HUD.Controller = false;
		WalkCycle = false;
		PC_HUD.OpenMenu = true;
		// Zeroing the rigidbody velocity stops Bruce from sliding while Controller is false.
		Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
		// Tutorial1 scripting moves forward when the menu opens: state 150 goes to 151 and state
		// 185 goes to 190.
		if (PC_HUD.SceneState == 150 && PC_HUD.SceneId == "Tutorial1")
		{
			PC_HUD.SceneState = 151;
		}
		if (PC_HUD.SceneId == "Tutorial1" && PC_HUD.SceneState == 185)
		{
			PC_HUD.SceneState = 190;
		}
		// The facing and position are recorded as the aggressor's, as the super does.
		PC_HUD.AggressorFlip = FlipState;
		PC_HUD.AggressorPosition = base.transform.position;
	}

	/// <summary>
	/// Performs the same steps as BasicMenu but spawns the weapon menu objects and does not record
	/// the aggressor facing or position.
	/// </summary>
	private void WeaponMenu()
	{
		AltEndTurn();
		PC_HUD.GP_Follow = "Player";
		Object.Instantiate(WepMenuBaseObj, Vector2.zero, base.transform.rotation);
		Object.Instantiate(WepMenuCursorObj, Vector2.zero, base.transform.rotation);
		PC_HUD.ArmorFrames = true;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 200f;
		BattleCameraController.ZoomState = 1;
		if (PC_HUD.ComboHits < 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		if (PC_HUD.ComboHits >= 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		PC_HUD.Controller = false;
		WalkCycle = false;
		PC_HUD.OpenMenu = true;
		// The velocity is zeroed here for the same reason as in BasicMenu, because Controller has
		// just been set to false.
		Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
		if (PC_HUD.SceneState == 150 && PC_HUD.SceneId == "Tutorial1")
		{
			PC_HUD.SceneState = 151;
		}
		if (PC_HUD.SceneId == "Tutorial1" && PC_HUD.SceneState == 185)
		{
			PC_HUD.SceneState = 190;
		}
	}
}
