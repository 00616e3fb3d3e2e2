/*
 * Runs the player character's moves, timed by its animations. AnimationMovement reads the current
 * animation name and the AnimMove step value, then applies the matching position jump, visibility
 * toggle or grapple frame. Most steps reset AnimMove to 0 so they fire once. QT handles finished
 * animations and face-button input: it returns ended moves to idle, chains the three-hit QT combo
 * through the QT_Next counter, and starts supers, pickups and weapon attacks. It also opens menus
 * or the pause screen. BasicMenu and WeaponMenu freeze the player and set shared PC_HUD and camera
 * state before spawning their menu objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Lisa_PC : MonoBehaviour {

	/// <summary>
	/// Each block matches one animation name, so only one block runs per call. Inside a block, each
	/// step that resets AnimMove to 0 stops any later step check in that block from matching on the
	/// same call.
	/// </summary>
	void AnimationMovement()
	{

		// AnimMove 1 hides the sprite renderer and 2 shows it again; MidKickPV below uses the same
		// pair.
		if(CurrentAnimation == "Death")
		{
			if(AnimMove == 1)
			{
				gameObject.GetComponent<Renderer> ().enabled = false;
				AnimMove = 0;
			}
			if(AnimMove == 2)
			{
				gameObject.GetComponent<Renderer> ().enabled = true;
				AnimMove = 0;
			}
		}

		// MidKick, Grab and AbDestroyers each teleport the character forward by a fixed amount (5,
		// 4 and 10 units) in the facing direction, where FlipState false means +x.
		if(CurrentAnimation == "MidKick")
		{
			if(AnimMove == 1)
			{
				if(FlipState == false)
				{
					transform.position = new Vector3 (transform.position.x + 5f, transform.position.y, transform.position.y - 1);
				}
				if(FlipState == true)
				{
					transform.position = new Vector3 (transform.position.x - 5f, transform.position.y, transform.position.y - 1);
				} 
				AnimMove = 0;
			}
		}

		if(CurrentAnimation == "MidKickPV")
		{
			if(AnimMove == 1)
			{
				gameObject.GetComponent<Renderer> ().enabled = false;
				AnimMove = 0;
			}
			if(AnimMove == 2)
			{
				gameObject.GetComponent<Renderer> ().enabled = true;
				AnimMove = 0;
			}
		}
		if(CurrentAnimation == "Grab")
		{
			if(AnimMove == 1)
			{
				if(FlipState == false)
				{
					transform.position = new Vector3 (transform.position.x + 4f, transform.position.y, transform.position.y - 1);
				}
				if(FlipState == true)
				{
					transform.position = new Vector3 (transform.position.x - 4f, transform.position.y, transform.position.y - 1);
				} 
				AnimMove = 0;
			}
		}

		if(CurrentAnimation == "AbDestroyers")
		{
			if(AnimMove == 1)
			{
				if(FlipState == false)
				{
					transform.position = new Vector3 (transform.position.x + 10f, transform.position.y, transform.position.y - 1);
				}
				if(FlipState == true)
				{
					transform.position = new Vector3 (transform.position.x - 10f, transform.position.y, transform.position.y - 1);
				} 
				AnimMove = 0;
			}
		}
		// Step 1 jumps 16 units forward, turns the character and sets Flipper on all four icons,
		// then reports the move to analytics.
		if(CurrentAnimation == "SwitchBack")
		{
			if(AnimMove == 1)
			{
				if(FlipState == false)
				{
					transform.position = new Vector3 (transform.position.x + 16f, transform.position.y, transform.position.y - 1);
				}
				if(FlipState == true)
				{
					transform.position = new Vector3 (transform.position.x - 16f, transform.position.y, transform.position.y - 1);
				} 
				Flip();
				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;
				AnimMove = 0;
				AnalyticsPush("Grapple5");
			}
			// Step 2 moves 12 units, using the facing read after the turn made in step 1.
			if(AnimMove == 2)
			{
				if(FlipState == false)
				{
					transform.position = new Vector3 (transform.position.x - 12f, transform.position.y, transform.position.y - 1);
				}
				if(FlipState == true)
				{
					transform.position = new Vector3 (transform.position.x + 12f, transform.position.y, transform.position.y - 1);
				} 
				AnimMove = 0;
			}
		}	

		// AnimMove is not reset here, so the character slides on every call while the step stays
		// at 1. With a fixed step of 0.02 s that is 20 × 0.02 = 0.4 units per call.
		if(CurrentAnimation == "DashingStraight")
		{
			if(AnimMove == 1)
			{
				if(FlipState == false)
				{
					transform.Translate(Vector2.right * 20 * Time.fixedDeltaTime);
				}
				if(FlipState == true)
				{
					transform.Translate(-Vector2.right * 20 * Time.fixedDeltaTime);
				} 
			}
		}	
		// The moves are in world space. With FlipState false, step 1 gives (+5, +10), and steps 3
		// and 4 each give (−5, −5). After all three the net move is (−5, 0): back on the starting
		// height, 5 units opposite the first hop.
		if(CurrentAnimation == "SkullCrusher")
		{
			if(AnimMove == 1)
			{
				if(FlipState == true)
				{
					transform.Translate(-5, 10, 0, Space.World);
				}
				if(FlipState == false)
				{
					transform.Translate(5, 10, 0, Space.World);
				}
				AnimMove = 0;
			}
			if(AnimMove == 3)
			{
				if(FlipState == true)
				{
					transform.Translate(5, -5, 0, Space.World);
				}
				if(FlipState == false)
				{
					transform.Translate(-5, -5, 0, Space.World);
				}
				AnimMove = 0;
			}
			if(AnimMove == 4)
			{
				if(FlipState == true)
				{
					transform.Translate(5, -5, 0, Space.World);
				}
				if(FlipState == false)
				{
					transform.Translate(-5, -5, 0, Space.World);
				}
				AnimMove = 0;
			}
		}	

		// Each step keeps the grapple flagged active with the same Gpid and advances the prototype
		// grapple's MyFrame from 1 to 3. Step 4 only sets the frame.
		if(CurrentAnimation == "HipToss")
		{
			if(AnimMove == 1)
			{
				PC_HUD.GrappleActive = 1;
				PC_HUD.Gpid = 101;
				AnimMove = 0;
			}
			if(AnimMove == 2)
			{
				GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 1;
				AnimMove = 0;
				PC_HUD.GrappleActive = 1;
				PC_HUD.GrappleActive = 1;
				PC_HUD.Gpid = 101;
			}
			if(AnimMove == 3)
			{
				GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 2;
				AnimMove = 0;
				PC_HUD.GrappleActive = 1;
				PC_HUD.Gpid = 101;
			}
			if(AnimMove == 4)
			{
				GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 3;
				AnimMove = 0;
			}
		}	

		// The three steps move 10, 20 and 8 units in the facing direction, 38 in total if all
		// fire. PlayerX is refreshed after each step so the HUD sees the new x.
		if(CurrentAnimation == "Roll")
		{
			if(AnimMove == 1)
			{
				if(FlipState == true)
				{
					transform.position = new Vector3(transform.position.x -10, transform.position.y, transform.position.y );
				}
				if(FlipState == false)
				{
					transform.position = new Vector3(transform.position.x + 10, transform.position.y, transform.position.y );
				}
				PC_HUD.PlayerX = transform.position.x;
				AnimMove = 0;
			}
			if(AnimMove == 2)
			{
				if(FlipState == true)
				{
					transform.position = new Vector3(transform.position.x -20, transform.position.y, transform.position.y );
				}
				if(FlipState == false)
				{
					transform.position = new Vector3(transform.position.x + 20, transform.position.y, transform.position.y );
				}
				PC_HUD.PlayerX = transform.position.x;
				AnimMove = 0;
			}
			if(AnimMove == 3)
			{
				if(FlipState == true)
				{
					transform.position = new Vector3(transform.position.x -8, transform.position.y, transform.position.y );
				}
				if(FlipState == false)
				{
					transform.position = new Vector3(transform.position.x + 8, transform.position.y, transform.position.y );
				}
				PC_HUD.PlayerX = transform.position.x;
				AnimMove = 0;
			}
		}	
	}

	/// <summary>
	/// QT first resolves any animation whose AnimationEnd flag is 1, then reads one face button.
	/// Buttons are taken in priority order BT4, then BT1, then BT2, and only one of them per call.
	/// Start is checked separately.
	/// </summary>
	void QT()
	{
		// Once control is back and the camera has zoomed out, the menu flags set by BasicMenu and
		// WeaponMenu are cleared. This lets BT2 open a menu again.
		if(PC_HUD.Controller == true && BattleCameraController.ZoomState == 0 && PC_HUD.SceneId != "Tutorial3")
		{
			PC_HUD.OpenMenu = false;
			MenuBase.MenuExist = false;

		}
		// A finished pickup returns to idle with the current weapon and clears the on-item flags.
		// In scene state 800 it advances the scripted sequence to 801.
		if(CurrentAnimation == "PickUp")
		{
			if(AnimationEnd == 1)
			{
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				OnItem = false;
				PC_HUD.PickedUp = false;
				if(PC_HUD.SceneState == 800)
				{
					PC_HUD.SceneState = 801;
				}
			}
			else
			{
				// Walking stays off for the whole pickup animation, not just its first frame.
				WalkCycle = false;
			}
		}	
		if(CurrentAnimation == "Weapon_KnifeAttack")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}	
		if(CurrentAnimation == "Weapon_BatonAttack")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}	
		if(CurrentAnimation == "Weapon_PipeAttack")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}	
		if(CurrentAnimation == "Weapon_TwoXFourAttack")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}	
		if(CurrentAnimation == "Weapon_ChainAttack")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}	
		if(CurrentAnimation == "Weapon_KnifeThrow")
		if(AnimationEnd == 1)
		{
			
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
		}		

		// Combo chaining: a QT_Next of 0 or 1 at the end of QT1 means no follow-up press, so the
		// character goes idle. A value of 2 means BT1 was pressed during QT1.
		if(CurrentAnimation == "QT1")
		{
			if(AnimationEnd == 1)
			{
				if(QT_Next <= 1)
				{
					SetIdle(MyWeapon);
					AnimationEnd = 0;
					QT_Next = 0;
				}
				// QT_Next becomes 3, so the next BT1 press during QT2 can raise it to 4.
				// HitSomething is cleared so the new hit can register.
				if(QT_Next == 2)
				{
					QT_Next = 3;
					PC_HUD.HitSomething = false;
					SetAnimation("QT2", 16);
					AnimationEnd = 0;
				}
			}
		}	

		// Same rule one stage later: 4 at the end of QT2 starts QT3, and anything lower goes idle.
		if(CurrentAnimation == "QT2")
		{
			if(AnimationEnd == 1)
			{
				if(QT_Next <= 3)
				{
					SetIdle(MyWeapon);
					AnimationEnd = 0;
					QT_Next = 0;
				}
				if(QT_Next == 4)
				{
					QT_Next = 4;
					PC_HUD.HitSomething = false;
					SetAnimation("QT3", 17);
					AnimationEnd = 0;
				}
			}
		}	

		if(CurrentAnimation == "QT3")
		if(AnimationEnd == 1)
		{
			
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			QT_Next = 0;
			PC_HUD.HitSomething = false;
		}	

		// Ending the super clears its HUD flags and the sound controller so a later super starts
		// fresh.
		if(CurrentAnimation == "Super")
		if(AnimationEnd == 1)
		{
			SetIdle(MyWeapon);
			AnimationEnd = 0;
			PC_HUD.HitSomething = false;
			PC_HUD.SuperActive = false;
			PC_HUD.SuperSoundController = 0;
		}	





		// The outer test admits Walking, but the inner test requires Idle, so a super starts only
		// from idle. It also needs at least 20 super points, SuperLock above 0 and no weapon.
		if(PC_Ctrl.Face_BT4 == true)
		{
			if(QT_Next == 0)
			{
				if((CurrentAnimation == "Walking")||(CurrentAnimation == "Idle"))
				{
					// The attacker's facing and position are stored in PC_HUD for use while the
					// super plays.
					if((PC_HUD.SuperPoints >= 20)&&(MCursor.QTFrozen == false)&&(CutsceneIABase.IAB == false)&&(CurrentAnimation == "Idle")&&(Game_State.SuperLock > 0)&&(MyWeapon == "None"))
					{
						SetAnimation("Super", 222);
						WalkCycle = false;
						PC_HUD.SuperActive = true;
						PC_HUD.AggressorFlip = FlipState;
						PC_HUD.AggressorPosition = transform.position;

					}
				}
			}
		}
		else
		if(PC_Ctrl.Face_BT1 == true)
		{
				// New actions start only when no combo press is pending. Otherwise the press is
				// buffered into QT_Next below.
				if(QT_Next == 0)
				{
					if((CurrentAnimation == "Walking")||(CurrentAnimation == "Idle"))
					{
						// Picking up needs an item underfoot and empty hands. If pickup is frozen,
						// the unarmed QT1 branches also fail, because they require OnItem false,
						// so the press does nothing.
						if((OnItem == true)&&(CutsceneIABase.IAB == false)&&(PC_HUD.PickupFrozen == false)&&(MyWeapon == "None"))
						{
							// In Tutorial3 the pickup is allowed only while PlayerFlip is false.
							if((PC_HUD.SceneId == "Tutorial3")&&(PC_HUD.PlayerFlip == false))
							{
									SetAnimation("PickUp", 24);
									WalkCycle = false;
							}
							else
							if(PC_HUD.SceneId != "Tutorial3")
							{
								SetAnimation("PickUp", 24);
								WalkCycle = false;
							}
						}
						else
						if((PC_HUD.Turn > 0)&&(MCursor.QTFrozen == false)&&(CutsceneIABase.IAB == false)&&(CurrentAnimation == "Idle")&&(MyWeapon != "None"))
						{
								// The idle and walking weapon branches are identical. QT_Next is
								// set to 1, but a weapon attack's end always resets it to 0, so
								// weapon attacks never chain.
								QT_Next = 1;
								if(MyWeapon == "Knife")
								{
									SetAnimation("Weapon_KnifeAttack", 150);
									WalkCycle = false;
								}
								if(MyWeapon == "Chain")
								{
									SetAnimation("Weapon_ChainAttack", 151);
									WalkCycle = false;
								}
								if(MyWeapon == "Pipe")
								{
									SetAnimation("Weapon_PipeAttack", 151);
									WalkCycle = false;
								}
								if(MyWeapon == "Baton")
								{
									SetAnimation("Weapon_BatonAttack", 151);
									WalkCycle = false;
								}
								if(MyWeapon == "TwoXFour")
								{
									SetAnimation("Weapon_TwoXFourAttack", 151);
									WalkCycle = false;
								}
						}
						else
						if((PC_HUD.Turn > 0)&&(MCursor.QTFrozen == false)&&(CutsceneIABase.IAB == false)&&(CurrentAnimation == "Walking")&&(MyWeapon != "None"))
						{
							QT_Next = 1;
							if(MyWeapon == "Knife")
							{
								SetAnimation("Weapon_KnifeAttack", 150);
								WalkCycle = false;
							}
							if(MyWeapon == "Chain")
							{
								SetAnimation("Weapon_ChainAttack", 151);
								WalkCycle = false;
							}
							if(MyWeapon == "Pipe")
							{
								SetAnimation("Weapon_PipeAttack", 151);
								WalkCycle = false;
							}
							if(MyWeapon == "Baton")
							{
								SetAnimation("Weapon_BatonAttack", 151);
								WalkCycle = false;
							}
							if(MyWeapon == "TwoXFour")
							{
								SetAnimation("Weapon_TwoXFourAttack", 151);
								WalkCycle = false;
							}
						}
						else
						if((OnItem == false)&&(PC_HUD.Turn > 0)&&(MCursor.QTFrozen == false)&&(CutsceneIABase.IAB == false)&&(CurrentAnimation == "Idle"))
						{
							// Starting the unarmed combo sets QT_Next to 1. Trace: press, QT1
							// plays (1); press (2); QT1 ends, QT2 plays (3); press (4); QT2 ends,
							// QT3 plays; QT3 ends (0).
							QT_Next = 1;
							SetAnimation("QT1", 15);
							WalkCycle = false;
						}
						else
						if((OnItem == false)&&(PC_HUD.Turn > 0)&&(MCursor.QTFrozen == false)&&(CutsceneIABase.IAB == false)&&(CurrentAnimation == "Walking"))
						{
							QT_Next = 1;
							SetAnimation("QT1", 15);
							WalkCycle = false;
						}
					}
				}
				else
				if((QT_Next == 1)&&(PC_HUD.Turn > 0)&&(CutsceneIABase.IAB == false))
				{
					// This buffers the second hit. The QT1 end handling acts on it, not this line.
					QT_Next = 2;
				}
				else
				if((QT_Next == 3)&&(PC_HUD.Turn > 0)&&(CutsceneIABase.IAB == false))
				{
					// This buffers the third hit for the QT2 end handling.
					QT_Next = 4;
				}
		}
		else
		if(PC_Ctrl.Face_BT2 == true)
		{
			// Menus open only in the Movement phase while the camera is not zooming. An armed
			// character gets the weapon menu and an unarmed one the basic menu.
			if((PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)&&(BattleCameraController.Zooming == false))
			{
				// Both branches switch the battle phase to PMenu. This is one reason the Movement
				// check above keeps a second press from opening another menu.
				if((MyWeapon != "None")&&(MCursor.OP_Menu_Frozen == false)&&(PC_HUD.Fall == 0)&&(hurt == 0)&&(QT_Next == 0)&&(PC_HUD.Turn > 0)&&(PC_HUD.OpenMenu == false)
					&&(PC_HUD.GlobalController == true)&&(CutsceneIABase.IAB == false)&&(MenuBase.MenuExist == false)&&(PC_HUD.SuperActive == false))
				{
					WeaponMenu();
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
				}
				else
				 if((MCursor.OP_Menu_Frozen == false)&&(PC_HUD.Fall == 0)&&(hurt == 0)&&(QT_Next == 0)&&(PC_HUD.Turn > 0)&&(PC_HUD.OpenMenu == false)
				   &&(PC_HUD.GlobalController == true)&&(CutsceneIABase.IAB == false)&&(MenuBase.MenuExist == false)&&(CurrentAnimation != "Super"))
				 {
							BasicMenu();
							PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
				 }
			}

		}

		// The pause object is chosen by exact match on the platform string. An unmatched platform
		// spawns nothing.
		if(PC_Ctrl.Start_BT == true)
		{
			if(BattleCameraController.Zooming == false)
			{
				if(PC_HUD.Controller == true)
				{
					if((PC_HUD.GlobalController == true)&&(TutorialBase.PauseOff == false)&&(PC_HUD.ActivePlayer == false)
						&&(PC_HUD.SuperActive == false))
					{
						if(PC_Ctrl.CurrentPlatform == "CT_NSW_1")
						{
							Instantiate(DemoPause, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_NSW_2")
						{
							Instantiate(DemoPause2, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_XBX_1")
						{
							Instantiate(DemoPauseXBX, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_XBX_2")
						{
							Instantiate(DemoPauseXBX2, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_PSX_1")
						{
							Instantiate(DemoPausePSX, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_PSX_2")
						{
							Instantiate(DemoPausePSX2, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_PCK_1")
						{
							Instantiate(DemoPausePCK, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_PCK_2")
						{
							Instantiate(DemoPausePCK2, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_GEN_1")
						{
							Instantiate(DemoPauseGEN, new Vector2(0f, 0f), transform.rotation);
						}
						if(PC_Ctrl.CurrentPlatform == "CT_GEN_2")
						{
							Instantiate(DemoPauseGEN2, new Vector2(0f, 0f), transform.rotation);
						}
					}
				}
			}	
		}
		// A combo press left over while idle is dropped. Otherwise a QT_Next above 0 would block
		// BT1 from starting anything and BT2 from opening a menu.
		if(CurrentAnimation == "Idle")
		if(QT_Next > 0)
		{
			QT_Next = 0;
		}
	}

	/// <summary>
	/// AltEndTurn runs first, then the menu base and cursor spawn at the origin. The
	/// nearest-grapple ID and distance are reset to 0 and 200.
	/// </summary>
	void BasicMenu()
	{
		AltEndTurn();
		Instantiate(MenuBaseObj, new Vector2(0f,0f), transform.rotation);
		Instantiate(MenuCursorObj, new Vector2(0f,0f), transform.rotation);
		PC_HUD.ArmorFrames = true;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 200f;
		BattleCameraController.ZoomState = 1;
		// Both combo-count branches set the same pixel size and follow target, so the outcome does
		// not depend on ComboHits.
		if(PC_HUD.ComboHits < 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		if(PC_HUD.ComboHits >= 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		// Disabling the controller and zeroing the body's velocity keeps the character from moving
		// or sliding while the menu is open.
		PC_HUD.Controller = false;
		WalkCycle = false;
		PC_HUD.OpenMenu = true;
		Lisa.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
		// In Tutorial1 this advances the scripted steps: 150 becomes 151 and 185 becomes 190.
		if(PC_HUD.SceneState == 150)
		if(PC_HUD.SceneId == "Tutorial1")
		{
			PC_HUD.SceneState = 151;
		}
		if(PC_HUD.SceneId == "Tutorial1")
		if(PC_HUD.SceneState == 185)
		{
			PC_HUD.SceneState = 190;
		}
		PC_HUD.AggressorFlip = FlipState;
		PC_HUD.AggressorPosition = transform.position;
	}

	/// <summary>
	/// Same sequence as BasicMenu but spawns the weapon menu objects, and it does not store the
	/// attacker's facing or position.
	/// </summary>
	void WeaponMenu()
	{
		AltEndTurn();
		PC_HUD.GP_Follow = "Player";
		Instantiate(WepMenuBaseObj, new Vector2(0f,0f), transform.rotation);
		Instantiate(WepMenuCursorObj, new Vector2(0f,0f), transform.rotation);
		PC_HUD.ArmorFrames = true;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 200f;
		BattleCameraController.ZoomState = 1;
		if(PC_HUD.ComboHits < 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		if(PC_HUD.ComboHits >= 2)
		{
			BattleCameraController.nextPixelSize = 3f;
			PC_HUD.GP_Follow = "Player";
		}
		PC_HUD.Controller = false;
		WalkCycle = false;
		PC_HUD.OpenMenu = true;
		Lisa.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
		if(PC_HUD.SceneState == 150)
			if(PC_HUD.SceneId == "Tutorial1")
			{
				PC_HUD.SceneState = 151;
			}
		if(PC_HUD.SceneId == "Tutorial1")
			if(PC_HUD.SceneState == 185)
			{
				PC_HUD.SceneState = 190;
			}
	}
}
