/*
 * A Unity component that runs a battle menu cursor, keeping its state in static properties that
 * other scripts read and write: cursor row, page and tab, per-input freeze flags, and boolean
 * flags named after moves and items. Start clears the cursor, the slots and several battle
 * globals, and steps some scene and first-item states forward when the menu opens. Each frame,
 * Update runs the current player's check, then removes the menu during a cutscene or once
 * MenuBase.MenuExist is false. It then handles the cancel, confirm and select buttons, and uses
 * the shoulder and direction inputs to move between tabs, rows and pages. SPCancel closes the menu
 * and puts the battle back into its movement phase.
 */
using UnityEngine;

public partial class MCursor : MonoBehaviour
{
	public Texture2D[] Images;
	public AudioClip Select;
	public AudioClip NoSelect;
	public AudioClip DeSelect;

	private float NativeWidth = 640;
	private float NativeHeight = 360;

	/// <summary>
	/// Confirm in Update needs Slot1 above 0, and Start sets all four slots to 0, so a newly opened
	/// menu cannot confirm until something sets Slot1.
	/// </summary>
	public static int Slot1
	{
		get;
		set;
	}

	public static int Slot2
	{
		get;
		set;
	}

	public static int Slot3
	{
		get;
		set;
	}

	public static int Slot4
	{
		get;
		set;
	}

	/// <summary>
	/// Start sets this true, and each path in Update and SPCancel that closes the menu sets it back
	/// to false.
	/// </summary>
	public static bool MeaningOfLife
	{
		get;
		set;
	}

	public static bool ChangePV
	{
		get;
		set;
	}

	public static bool PvGo
	{
		get;
		set;
	}

	/// <summary>
	/// The ...Frozen flags each block one input in Update: CancelFrozen blocks Cancel,
	/// ConfirmFrozen blocks confirm, ChoiceFrozen blocks PlayerSelect, ArrowFrozen blocks all four
	/// directions and both shoulders, and TabsFrozen blocks the shoulders.
	/// </summary>
	public static bool CancelFrozen
	{
		get;
		set;
	}

	public static bool CancelOutFrozen
	{
		get;
		set;
	}

	public static bool ConfirmFrozen
	{
		get;
		set;
	}

	public static bool ChoiceFrozen
	{
		get;
		set;
	}

	public static bool ArrowFrozen
	{
		get;
		set;
	}

	public static bool TextFrozen
	{
		get;
		set;
	}

	public static bool TurnFrozen
	{
		get;
		set;
	}

	public static bool TurnGenFrozen
	{
		get;
		set;
	}

	public static bool FPFrozen
	{
		get;
		set;
	}

	public static bool MenuFrozen
	{
		get;
		set;
	}

	public static bool QTFrozen
	{
		get;
		set;
	}

	public static bool TabsFrozen
	{
		get;
		set;
	}

	public static bool GreyText
	{
		get;
		set;
	}

	public static bool OP_Menu_Frozen
	{
		get;
		set;
	}

	/// <summary>
	/// The cursor row, which the up and down handlers keep within 0..2, wrapping around at either
	/// end.
	/// </summary>
	public static int MPosition
	{
		get;
		set;
	}

	public static int MPage
	{
		get;
		set;
	}

	/// <summary>
	/// The tab index, which the shoulder handlers keep within 0..2; moving right also needs
	/// Game_State.TabState to be at least the new tab number.
	/// </summary>
	public static int MTab
	{
		get;
		set;
	}

	public static int MAct
	{
		get;
		set;
	}

	public static int MCond
	{
		get;
		set;
	}

	public static int ComboNum1
	{
		get;
		set;
	}

	public static int ComboNum2
	{
		get;
		set;
	}

	public static int ComboNum3
	{
		get;
		set;
	}

	/// <summary>
	/// Start, confirm and every navigation input set this to 0, so a code set for one cursor spot
	/// never lasts past a move.
	/// </summary>
	public static int PV_Code
	{
		get;
		set;
	}

	public static int Cooldowns
	{
		get;
		set;
	}

	public static int StrikeCount
	{
		get;
		set;
	}

	/// <summary>
	/// LeftTrue and RightTrue let the cursor turn to the previous or next page. Only the R1 tab
	/// switch clears them here.
	/// </summary>
	public static bool LeftTrue
	{
		get;
		set;
	}

	public static bool RightTrue
	{
		get;
		set;
	}

	public static bool LeftTab
	{
		get;
		set;
	}

	public static bool RightTab
	{
		get;
		set;
	}

	public static bool GlobalGrab
	{
		get;
		set;
	}

	public static bool GlobalBack
	{
		get;
		set;
	}

	public static bool GlobalBodySlam
	{
		get;
		set;
	}

	public static bool GlobalInBack
	{
		get;
		set;
	}

	public static bool GlobalSuper
	{
		get;
		set;
	}

	public static bool TurnReady
	{
		get;
		set;
	}

	/// <summary>
	/// Blocks only the two shoulder tab switches; the arrow inputs ignore it.
	/// </summary>
	public static bool MFreeze
	{
		get;
		set;
	}

	public static bool Condition
	{
		get;
		set;
	}


	//Lisa
	//Lisa
	//Lisa
	public static bool BoxingJabL
	{
		get;
		set;
	}

	public static bool BoxingJabR
	{
		get;
		set;
	}

	public static bool Chinshot
	{
		get;
		set;
	}

	public static bool LegKick
	{
		get;
		set;
	}

	public static bool BoxingUppercut
	{
		get;
		set;
	}

	public static bool DashingStraight
	{
		get;
		set;
	}

	public static bool CookedBodyShots
	{
		get;
		set;
	}

	public static bool MiddleKick
	{
		get;
		set;
	}

	public static bool LCombo1
	{
		get;
		set;
	}

	public static bool LCombo2
	{
		get;
		set;
	}

	public static bool LCombo3
	{
		get;
		set;
	}

	public static bool LCombo4
	{
		get;
		set;
	}

	public static bool LCombo5
	{
		get;
		set;
	}

	public static bool GlacialUpper
	{
		get;
		set;
	}

	public static bool LisaGrab
	{
		get;
		set;
	}

	public static bool KnucklePunch
	{
		get;
		set;
	}

	public static bool AbdomenDestroyers
	{
		get;
		set;
	}

	public static bool SkullCrusher
	{
		get;
		set;
	}

	public static bool JudoThrow
	{
		get;
		set;
	}

	public static bool Mount
	{
		get;
		set;
	}

	public static bool GroundPound
	{
		get;
		set;
	}

	public static bool LSwitchBack
	{
		get;
		set;
	}

	// Brad
	// Brad
	// Brad
	public static bool HeelPunchL
	{
		get;
		set;
	}

	public static bool HeelPunchR
	{
		get;
		set;
	}

	public static bool Elbow
	{
		get;
		set;
	}

	public static bool GutPunch
	{
		get;
		set;
	}

	public static bool Uppercut
	{
		get;
		set;
	}

	public static bool ToeKick
	{
		get;
		set;
	}

	public static bool BCombo1
	{
		get;
		set;
	}

	public static bool BCombo2
	{
		get;
		set;
	}

	public static bool BlazingLariat
	{
		get;
		set;
	}

	public static bool BradGrab
	{
		get;
		set;
	}

	public static bool SwitchToBack
	{
		get;
		set;
	}

	public static bool BodySlam
	{
		get;
		set;
	}

	public static bool GrabPunch
	{
		get;
		set;
	}

	public static bool GrabHeadbutt
	{
		get;
		set;
	}

	public static bool PileDriver
	{
		get;
		set;
	}

	public static bool MexicanBradPlex
	{
		get;
		set;
	}

	public static bool BrainBuster
	{
		get;
		set;
	}
	public static bool BrucePunchL
	{
		get;
		set;
	}

	public static bool BrucePunchR
	{
		get;
		set;
	}

	public static bool SolarPlexusPunch
	{
		get;
		set;
	}

	public static bool JkDLowKick
	{
		get;
		set;
	}

	public static bool HighPricedKick
	{
		get;
		set;
	}

	public static bool TallyKick
	{
		get;
		set;
	}

	public static bool SpinningTripKick
	{
		get;
		set;
	}

	public static bool SuaveSweep
	{
		get;
		set;
	}

	public static bool Cotovelada
	{
		get;
		set;
	}

	public static bool BrCombo1
	{
		get;
		set;
	}

	public static bool BrCombo2
	{
		get;
		set;
	}

	public static bool BrCombo3
	{
		get;
		set;
	}

	public static bool BrCombo4
	{
		get;
		set;
	}

	public static bool BrCombo5
	{
		get;
		set;
	}

	public static bool BrCombo6
	{
		get;
		set;
	}

	public static bool BrCombo7
	{
		get;
		set;
	}

	public static bool DragonBolt
	{
		get;
		set;
	}

	public static bool BruceGrab
	{
		get;
		set;
	}

	public static bool Switcheroo
	{
		get;
		set;
	}

	public static bool JamDestroyer
	{
		get;
		set;
	}

	/// <summary>
	/// Start, Update and SPCancel neither read nor write these item-named flags, nor the move-named
	/// flags above.
	/// </summary>
	public static bool Apple
	{
		get;
		set;
	}

	public static bool Orange
	{
		get;
		set;
	}

	public static bool HotDog
	{
		get;
		set;
	}

	public static bool ChickenSm
	{
		get;
		set;
	}

	public static bool BBQRibs
	{
		get;
		set;
	}

	public static bool MixedGreens
	{
		get;
		set;
	}

	public static bool ChickenMd
	{
		get;
		set;
	}

	public static bool ChickenLg
	{
		get;
		set;
	}

	public static bool FPColaSm
	{
		get;
		set;
	}

	public static bool FPColaMd
	{
		get;
		set;
	}

	public static bool FPColaLg
	{
		get;
		set;
	}

	public static bool StickyBandage
	{
		get;
		set;
	}

	public static bool FirstAidSm
	{
		get;
		set;
	}

	public static bool FirstAidLg
	{
		get;
		set;
	}

	public static bool AntidoteX
	{
		get;
		set;
	}

	public static bool EyeDrops
	{
		get;
		set;
	}

	public static bool RKOEnergy
	{
		get;
		set;
	}

	public static bool TripleShot
	{
		get;
		set;
	}

	public static bool Ragingsky
	{
		get;
		set;
	}

	public static bool ChickenLgx
	{
		get;
		set;
	}

	public static bool ChickenMdx
	{
		get;
		set;
	}

	public static bool Tofudog
	{
		get;
		set;
	}

	public static bool Chocolatebar
	{
		get;
		set;
	}

	public static bool Accusense
	{
		get;
		set;
	}

	public static bool Defenderade
	{
		get;
		set;
	}

	public static bool Speeddemon
	{
		get;
		set;
	}


	/// <summary>
	/// Static properties keep their values after a menu object is destroyed, so each new menu
	/// resets the shared position and battle flags here before its first Update.
	/// </summary>
	void Start()
	{
		MPosition = 0;
		MPage = 0;
		MTab = 0;
		PV_Code = 0;
		TurnReady = false;
		PC_HUD.GlobalController = false;
		PC_HUD.ProGrapple = false;
		PC_HUD.NovGrapple = false;
		PC_HUD.MissSomething = false;
		PC_HUD.Gpid = 0;
		PC_HUD.GrappleActive = 0;
		GlobalBack = false;
		GlobalBodySlam = false;
		GlobalGrab = false;
		GlobalSuper = false;
		MeaningOfLife = true;
		GlobalInBack = false;
		ChangePV = false;
		PvGo = true;
		Condition = false;
		StrikeCount = 0;

		Slot1 = 0;
		Slot2 = 0;
		Slot3 = 0;
		Slot4 = 0;

		// Moves FirstItem from 3 to 4 and asks for the dialog to be cleared; a later menu sees 4
		// and skips this step.
		if (Game_State.FirstItem == 3)
		{
			Game_State.FirstItem = 4;
			PC_HUD.ClearDialog = true;
		}

		PC_HUD.CanFall = false;
		PC_HUD.Invincible = false;
		// Each of these three scene states steps to the next value when a menu starts; any other
		// value is left as it is.
		if (PC_HUD.SceneState == 14)
			PC_HUD.SceneState = 15;

		if (PC_HUD.SceneState == 40)
			PC_HUD.SceneState = 41;

		if (PC_HUD.SceneState == 51)
			PC_HUD.SceneState = 52;
	}
	void Update()
	{
		// The player name must match exactly; any other name runs no viability check.
		if (PC_HUD.Player == "Lisa")
		{
			LisaViable ();
		}

		else if (PC_HUD.Player == "Brad")
		{
			BradViable ();
		}

		else if (PC_HUD.Player == "Bruce")
		{
			BruceViable ();
		}

		// Unity destroys the object at the end of the frame, so the rest of Update still runs
		// during this frame after either Destroy call.
		if (CutsceneIABase.IAB)
		{
			Destroy(gameObject);

			PC_HUD.ArmorFrames = false;
			MenuBase.MenuExist = false;
			MeaningOfLife = false;
			PV_Code = 0;
		}

		if (!MenuBase.MenuExist)
		{
			Destroy(gameObject);
		}

		ItemViable();

		Pages ();

		// Runs only once: setting BattleTimeline to 1 stops the zero check from passing again. It
		// also waits until the camera has finished zooming.
		if (BattleSpawner.BattleTimeline == 0 && !BattleCameraController.Zooming)
		{
			SPCancel ();
			BattleSpawner.BattleTimeline = 1;
		}
		if (PC_Ctrl.Face_BT3 && !CancelFrozen)
		{
			Cancel();
		}

		// Confirm needs a filled first slot and TurnReady. It sets MenuAttack on the matching
		// player's class and closes the menu.
		if ((PC_Ctrl.Face_BT2)&&(Slot1 > 0 && TurnReady) && !ConfirmFrozen)
		{
			// As in Start, these three scene states each step forward by one, here when a confirm
			// happens.
			if (PC_HUD.SceneState == 25)
				PC_HUD.SceneState = 26;

			if (PC_HUD.SceneState == 45)
				PC_HUD.SceneState = 46;

			if (PC_HUD.SceneState == 62)
				PC_HUD.SceneState = 63;
				
			PV_Code = 0;

			if (PC_HUD.Player == "Lisa")
			{
				Lisa_PC.MenuAttack = 1;
			}

			else if (PC_HUD.Player == "Brad")
			{
				Brad_PC.MenuAttack = 1;
			}

			else if (PC_HUD.Player == "Bruce")
			{
				Bruce_PC.MenuAttack = 1;
			}

			Destroy (gameObject);

			MenuBase.MenuExist = false;
			MeaningOfLife = false;
			PC_HUD.OpenMenu = false;

			// When FirstItem is 8, confirming also clears the dialog and lifts six of the input
			// freezes.
			if (Game_State.FirstItem == 8)
			{
				PC_HUD.ClearDialog = true;
				ArrowFrozen = false;
				CancelFrozen = false;
				CancelOutFrozen = false;
				ChoiceFrozen = false;
				ConfirmFrozen = false;
				TabsFrozen = false;
			}
		}

		if (PC_Ctrl.Face_BT1 && !ChoiceFrozen)
		{
			PlayerSelect();
		}

		// Example: with TabState 1 and MTab 0, R1 moves to tab 1; pressing it again on tab 1 does
		// nothing, because moving to tab 2 needs TabState 2. The flag resets below run even when
		// the tab does not change.
		if ((PC_Ctrl.Shoulder_R1)&&(Game_State.Level >= 0) && !MFreeze && !ArrowFrozen && !TabsFrozen)
		{
			if (Game_State.TabState >= 1 && MTab == 0)
			{
				MTab++;
				MPage = 0;
				MPosition = 0;
				LeftTrue = false;
				RightTrue = false;
				PC_HUD.SuperSpot = 0;
			}
			else if (Game_State.TabState >= 2 && MTab == 1)
			{
				MTab++;
				MPage = 0;
				MPosition = 0;
				LeftTrue = false;
				RightTrue = false;
				PC_HUD.SuperSpot = 0;
			}
			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
		}

		if ((PC_Ctrl.Shoulder_L1)&&(Game_State.Level >= 0) && !MFreeze && !ArrowFrozen && !TabsFrozen)
		{
			if (MTab > 0)
			{
				MTab--;
				MPage = 0;
				MPosition = 0;
				PC_HUD.SuperSpot = 0;
			}

			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
		}

		// These flags are set again from MTab every frame: on tab 0 only RightTab is true, on tab
		// 1 both are true, and on tab 2 only LeftTab is true.
		if (MTab < 2)
		{
			RightTab = true;
		}
		if (MTab == 2)
		{
			RightTab = false;
		}
		if (MTab > 0)
		{
			LeftTab = true;
		}
		if (MTab == 0)
		{
			LeftTab = false;
		}

		// Example: down from row 2 goes to row 0 and adds one to MPage if RightTrue is set; from
		// row 0 or 1 it just moves down one row.
		if ((PC_Ctrl.M_Down)&&!ArrowFrozen)
		{
			if (MPosition <= 1)
			{
				MPosition++;
			}
			else if (MPosition == 2)
			{
				MPosition = 0;

				if (RightTrue)
				{
					MPage++;
				}
			}
			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}

		// Example: up from row 0 goes to row 2 and takes one from MPage if LeftTrue is set; from
		// row 1 or 2 it just moves up one row.
		if ((PC_Ctrl.M_Up)&&!ArrowFrozen)
		{
			if (MPosition >= 1)
			{
				MPosition--;
			}
			else if (MPosition == 0)
			{
				MPosition = 2;

				if (LeftTrue)
				{
					MPage--;
				}
			}
			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}

		// Left and right change pages only when Game_State.Level is above 0, which is stricter
		// than the shoulders' 0-or-above test. They still reset the code and flags when the page
		// does not change.
		if ((PC_Ctrl.M_Left)&&!ArrowFrozen)
		{
			if ((Game_State.Level > 0)&&LeftTrue)
			{
				MPage--;
			}
			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}

		if ((PC_Ctrl.M_Right)&&!ArrowFrozen)
		{
			if ((Game_State.Level > 0)&&RightTrue)
			{
				MPage++;
			}
			PV_Code = 0;
			ChangePV = true;
			PvGo = true;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}
	}

	/// <summary>
	/// Gives control back to the player (Controller and GlobalController), marks the menu closed,
	/// destroys it and sets BattlePhase to Movement.
	/// </summary>
	void SPCancel ()
	{
		PC_HUD.Controller = true;
		PC_HUD.GlobalController = true;
		MenuBase.MenuExist = false;
		PC_HUD.OpenMenu = false;
		PC_HUD.ArmorFrames = false;
		Destroy(gameObject);
		MeaningOfLife = false;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
	}
}
