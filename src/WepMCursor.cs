/*
 * Runs the in-battle weapon sub-menu for the active character. It is a three-row cursor (free
 * basic attack, the equipped weapon's fight-point skill, and a knife-only 40-point action) that
 * queues one choice into MCursor.Slot1 and then confirms or undoes it. Each frame, Update first
 * derives the skill's cost, its name and whether throwing is allowed from PC_HUD.PCWeapon, then
 * sends button presses to Cancel, the confirm block or PlayerSelect and moves MPosition.
 * PlayerSelect spends fight points and, through Turner2, pushes an entry onto PC_HUD's three
 * turn-timer slots; Cancel refunds the points and pops that entry, so the two must stay mirror
 * images. State is shared only through static properties here and on MCursor, PC_HUD and the
 * character classes, and each path that destroys the menu object also sets MeaningOfLife false.
 */
using UnityEngine;

public class WepMCursor : MonoBehaviour 
{
	
	/// <summary>
	/// Images[0] is the row arrow drawn at MPosition and Images[1] is drawn every frame at a fixed
	/// rect, so the array needs at least two entries or OnGUI throws on indexing.
	/// </summary>
	public Texture2D [] Images;
	/// <summary>
	/// Reference resolution for the OnGUI rects below; they are laid out in this 640x360 space and
	/// scaled at draw time.
	/// </summary>
	private float NativeWidth = 640f;
	private float NativeHeight = 360f;
	/// <summary>
	/// Select plays on an accepted choice, NoSelect on a rejected one and DeSelect when Cancel
	/// clears a slot; all play at the world origin at Game_State.SF_Vol.
	/// </summary>
	public AudioClip Select;
	public AudioClip NoSelect;
	public AudioClip DeSelect;
	
	/// <summary>
	/// True from Start until the menu is destroyed; each Destroy path in this class sets it false.
	/// </summary>
	public static bool MeaningOfLife {get; set;}
	public static bool ChangePV {get; set;}
	public static bool PvGo {get; set;}
	public static bool CanThrow {get; set;}
	/// <summary>
	/// Of these flags, this class reads its own CancelFrozen, ConfirmFrozen, ChoiceFrozen and
	/// ArrowFrozen to block input, while the tutorial unlock in Update writes MCursor's
	/// counterparts.
	/// </summary>
	public static bool CancelFrozen {get; set;}
	public static bool CancelOutFrozen {get; set;}
	public static bool ConfirmFrozen {get; set;}
	public static bool ChoiceFrozen {get; set;}
	public static bool ArrowFrozen {get; set;}
	public static bool TextFrozen {get; set;}
	public static bool TurnFrozen {get; set;}
	public static bool TurnGenFrozen {get; set;}
	public static bool FPFrozen {get; set;}
	public static bool MenuFrozen {get; set;}
	public static bool QTFrozen {get; set;}
	public static bool TabsFrozen {get; set;}
	public static bool GreyText {get; set;}
	public static bool OP_Menu_Frozen {get; set;}
	
	/// <summary>
	/// Cursor row, kept in 0..2 by the arrow handlers: 0 queues the basic attack, 1 the weapon
	/// skill, 2 the knife-only action.
	/// </summary>
	public static int MPosition {get; set;}
	/// <summary>
	/// Recomputed from the equipped weapon every frame; PlayerSelect charges MFP_Cost and Cancel
	/// refunds the same value, so both use the current weapon's cost.
	/// </summary>
	public static int MFP_Cost {get; set;}
	public static int ThisMFP_Cost {get; set;}
	
	public static string MFP_Name {get; set;}
	
	public static int MAct {get; set;}
	/// <summary>
	/// MCond records which check rejected a choice: 3 when Turn is 0 or less, 11 when Slot1 is
	/// already taken, 1 when fight points fall short, 10 when throwing is not allowed.
	/// </summary>
	public static int MCond {get; set;}
	public static int PV_Code {get; set;}
	public static int Cooldowns {get; set;}
	public static int StrikeCount {get; set;}
	
	public static bool GlobalChoice {get; set;}
	/// <summary>
	/// TurnReady is set by Turner or Turner2 when a choice is taken and gates the confirm button;
	/// GlobalChoice is set alongside it.
	/// </summary>
	public static bool TurnReady {get; set;}
	public static bool MFreeze {get; set;}
	/// <summary>
	/// Raised together with MCond on a rejected choice and cleared by Cancel and by any arrow move.
	/// </summary>
	public static bool Condition {get; set;}
	
	
	/// <summary>
	/// Resets cursor, queued slots and battle flags each time the menu spawns, so a new menu starts
	/// with empty MCursor slots.
	/// </summary>
	void Start () 
	{
		MPosition = 0;
		PV_Code = 0;
		
		TurnReady = false;
		PC_HUD.GlobalController = false;
		PC_HUD.ProGrapple = false;
		PC_HUD.NovGrapple = false;
		PC_HUD.MissSomething = false;
		
		MeaningOfLife = true;
		GlobalChoice = false;
		
		ChangePV = false;
		PvGo = true;
		Condition = false;
		StrikeCount = 0;
		
		MCursor.Slot1 = 0;
		MCursor.Slot2 = 0;
		MCursor.Slot3 = 0;
		
		
		// Tutorial step: reaching this menu with FirstItem 3 advances it to 4 and clears the
		// dialog, so it fires only once.
		if(Game_State.FirstItem == 3)
		{
			Game_State.FirstItem = 4;
			PC_HUD.ClearDialog = true;
		}
		
	}
	
	/// <summary>
	/// Weapon data is refreshed before any button handler, so a skill chosen or refunded in the
	/// same frame already uses the current weapon's cost.
	/// </summary>
	void Update () 
	{
	
		//--DELETE MENU--//
		if(CutsceneIABase.IAB == true)
		{
			// Destroy takes effect at the end of the frame, so the rest of Update still runs this
			// frame after this block.
			GameObject.Destroy(this.gameObject);
			MenuBase.MenuExist = false;
			MeaningOfLife = false;
			PV_Code = 0;
		}
		//--DELETE MENU--//
		
		
		
		if ( PC_HUD.PCWeapon == "Knife" )
		{
			// Together with the next check this makes CanThrow exactly "weapon is Knife",
			// re-evaluated every frame.
			CanThrow = true;
		}
		
		if ( PC_HUD.PCWeapon != "Knife" )
		{
			CanThrow = false;
		}
		
		
		// Cost table: Knife 35, Baton 40, Pipe, Chain and TwoXFour 50. A weapon not listed leaves
		// MFP_Cost and MFP_Name at their last assigned values, since nothing here resets them.
		if(PC_HUD.PCWeapon == "Knife")
		{
			MFP_Cost = 35;
			MFP_Name = "STAB";
		}
		
		if(PC_HUD.PCWeapon == "Baton")
		{
			MFP_Cost = 40;
			MFP_Name = "BLUDGEON";
		}
		
		if(PC_HUD.PCWeapon == "Pipe")
		{
			MFP_Cost = 50;
			MFP_Name = "CLOBBER";
		}
		
		if(PC_HUD.PCWeapon == "Chain")
		{
			MFP_Cost = 50;
			MFP_Name = "THRASH";
		}
		
		if(PC_HUD.PCWeapon == "TwoXFour")
		{
			MFP_Cost = 50;
			MFP_Name = "CLOBBER";
		}
		
		// Copied after the table so it equals the cost just chosen for this frame.
		ThisMFP_Cost = MFP_Cost;
			
		// When the timeline is still 0 and the camera has stopped zooming, the menu closes itself
		// back to Movement and the timeline moves to 1, so this does not repeat unless
		// BattleTimeline returns to 0.
		if(BattleSpawner.BattleTimeline == 0 && BattleCameraController.Zooming == false)
		{
			SPCancel();
			BattleSpawner.BattleTimeline = 1;
		}
			
		if(PC_Ctrl.Face_BT3 == true && CancelFrozen == false)
		{
			Cancel();
		}
		
		// Confirm needs a queued choice in Slot1 and TurnReady; only Slot1 is checked because
		// PlayerSelect writes no other slot.
		if(PC_Ctrl.Face_BT2 == true && MCursor.Slot1 > 0 && TurnReady == true && ConfirmFrozen == false)
		{
			PV_Code = 0;
			
			// Hands the attack to the active character by setting its MenuAttack to 1; a Player
			// name other than these three sets nothing but still closes the menu.
			if(PC_HUD.Player == "Lisa")
			{
				Lisa_PC.MenuAttack = 1;
			}
			
			else if(PC_HUD.Player == "Brad")
			{
				Brad_PC.MenuAttack = 1;
			}
			
			else if(PC_HUD.Player == "Bruce")
			{
				Bruce_PC.MenuAttack = 1;
			}
			
			GameObject.Destroy(this.gameObject);
			MenuBase.MenuExist = false;
			MeaningOfLife = false;
				
			PC_HUD.OpenMenu = false;
			PV_Code = 0;
			
			//--TUTORIAL CHARGED//
			if(PC_HUD.SceneState == 125 && PC_HUD.SceneId == "Tutorial1")
			{
				PC_HUD.ClearDialog = true;
			}
			
			// At tutorial step FirstItem 8, confirming also clears the dialog and lifts MCursor's
			// input freezes.
			if(Game_State.FirstItem == 8)
			{
				PC_HUD.ClearDialog = true;
				MCursor.ArrowFrozen = false;
				MCursor.CancelFrozen = false;
				MCursor.CancelOutFrozen = false;
				MCursor.ChoiceFrozen = false;
				MCursor.ConfirmFrozen = false;
				MCursor.TabsFrozen = false;
			}
			//--TUTORIAL CHARGED//
		}
		
		if(PC_Ctrl.Face_BT1 == true && ChoiceFrozen == false)
		{
			PlayerSelect();
		}
		
		// Down stops at row 2 and up at row 0, e.g. a down press on row 2 leaves it at 2. Either
		// press also resets MCursor's PV state and clears any rejection message, even when the row
		// did not change.
		if(PC_Ctrl.M_Down == true && ArrowFrozen == false)
		{
			if(MPosition <= 1)
			{
				MPosition ++;
			}
			
			MCursor.PV_Code = 0;
			MCursor.ChangePV = true;
			MCursor.PvGo = true;
			MCursor.Condition = false;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}
		
		if(PC_Ctrl.M_Up == true && ArrowFrozen == false)
		{
			if(MPosition >= 1)
			{
				MPosition --;
			}
			
			MCursor.PV_Code = 0;
			MCursor.ChangePV = true;
			MCursor.PvGo = true;
			MCursor.Condition = false;
			Condition = false;
			PC_HUD.SuperSpot = 0;
		}
	}
	
	/// <summary>
	/// Closes the menu and returns control in the Movement phase without touching slots, fight
	/// points or turn timers.
	/// </summary>
	void SPCancel()
	{
		PC_HUD.Controller = true;
		
		PC_HUD.GlobalController = true;
		MenuBase.MenuExist = false;
		PC_HUD.OpenMenu = false;
		
		PC_HUD.ArmorFrames = false;
		GameObject.Destroy(this.gameObject);
		MeaningOfLife = false;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
	}
	
	/// <summary>
	/// Undoes one step per press. A lone basic attack is cleared first; otherwise the newest filled
	/// slot is undone (Slot3, then Slot2, then Slot1) with its points and turn returned; with all
	/// slots empty and CancelOutFrozen false the menu closes. Rebuild is raised even on presses
	/// that change nothing.
	/// </summary>
	void Cancel ()
	{
		Condition = false;
		MenuBuilder.Rebuild = true;
		
		// The basic attack spent no turn, so undoing it only clears the slot.
		if(MCursor.Slot1 == 400 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && (PC_HUD.Player == "Lisa" || PC_HUD.Player == "Brad" || PC_HUD.Player == "Bruce"))
		{
			MCursor.Slot1 = 0;
			AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			return;
		}
		
	
		// The Lisa, Brad and Bruce blocks are identical, so a change to one must be made in all
		// three.
		if(PC_HUD.Player == "Lisa")
		{
			// Nothing is queued, so cancel leaves the menu the same way SPCancel does, unless the
			// tutorial has frozen this exit.
			if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.CancelOutFrozen == false) //Turner exiting code
			{
				
				PC_HUD.Controller = true;
				
				PC_HUD.GlobalController = true;
				MenuBase.MenuExist = false;
				PC_HUD.OpenMenu = false;
				
				PC_HUD.ArmorFrames= false;
				GameObject.Destroy(this.gameObject);
				MeaningOfLife = false;
				PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
				
			}
			
			else if(MCursor.Slot3 > 0)
			{
				// Slot value 300 refunds the flat 40 charged by row 2, and 301..310 refund the
				// current MFP_Cost, e.g. a Knife STAB at 302 refunds 35.
				if(MCursor.Slot3 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot3 >= 301 && MCursor.Slot3 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot3 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				// Reverses Turner2: the newest timer entry sits in slot 1, so popping moves
				// entries 2 and 3 down one, zeroes the top one and adds a free turn back. E.g.
				// Turn 1 after two picks: entry 2 moves into 1, entry 2 is zeroed, Turn becomes 2.
				// With Turn 3 no branch matches and only the slot and points change.
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot2 > 0)
			{
				if(MCursor.Slot2 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot2 >= 301 && MCursor.Slot2 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot2 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot1 > 0)
			{
				// Slot1 is the only slot PlayerSelect fills, so this branch is the one a normal
				// single choice reaches.
				if(MCursor.Slot1 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot1 >= 301 && MCursor.Slot1 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot1 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
		}
		
		// Same undo order and turn restore as the Lisa block above.
		if(PC_HUD.Player == "Brad")
		{
			if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.CancelOutFrozen == false) //Turner exiting code
			{
				
				PC_HUD.Controller = true;
				
				PC_HUD.GlobalController = true;
				MenuBase.MenuExist = false;
				PC_HUD.OpenMenu = false;
				
				PC_HUD.ArmorFrames= false;
				GameObject.Destroy(this.gameObject);
				MeaningOfLife = false;
				PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
				
			}
			
			else if(MCursor.Slot3 > 0)
			{
				if(MCursor.Slot3 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot3 >= 301 && MCursor.Slot3 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot3 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot2 > 0)
			{
				if(MCursor.Slot2 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot2 >= 301 && MCursor.Slot2 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot2 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot1 > 0)
			{
				if(MCursor.Slot1 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot1 >= 301 && MCursor.Slot1 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot1 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
		}
		
		// Same undo order and turn restore as the Lisa block above.
		if(PC_HUD.Player == "Bruce")
		{
			if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.CancelOutFrozen == false) //Turner exiting code
			{
				
				PC_HUD.Controller = true;
				
				PC_HUD.GlobalController = true;
				MenuBase.MenuExist = false;
				PC_HUD.OpenMenu = false;
				
				PC_HUD.ArmorFrames= false;
				GameObject.Destroy(this.gameObject);
				MeaningOfLife = false;
				PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
				
			}
			
			else if(MCursor.Slot3 > 0)
			{
				if(MCursor.Slot3 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot3 >= 301 && MCursor.Slot3 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot3 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot2 > 0)
			{
				if(MCursor.Slot2 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot2 >= 301 && MCursor.Slot2 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot2 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
			
			else if(MCursor.Slot1 > 0)
			{
				if(MCursor.Slot1 == 300)
				{
					PC_HUD.FightPoints += 40f;
				}
				
				if(MCursor.Slot1 >= 301 && MCursor.Slot1 <= 310)
				{
					PC_HUD.FightPoints += MFP_Cost;
				}
				
				MCursor.Slot1 = 0;
				AudioSource.PlayClipAtPoint(DeSelect, new Vector3(0,0,0), Game_State.SF_Vol);
				
				if(PC_HUD.Turn == 2)
				{
					PC_HUD.TurnAlarm1 = 0;
					PC_HUD.TurnBase1 = 0;
					PC_HUD.Time1 = 0;
				
					PC_HUD.Turn = 3;
				}
				
				else if(PC_HUD.Turn == 1)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = 0;
					PC_HUD.TurnBase2 = 0;
					PC_HUD.Time2 = 0;
				
					PC_HUD.Turn = 2;
				}
			
				else if(PC_HUD.Turn == 0)
				{
					PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
					PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
					PC_HUD.Time1 = PC_HUD.Time2;
				
					PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
					PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
					PC_HUD.Time2 = PC_HUD.Time3;
				
					PC_HUD.TurnAlarm3 = 0;
					PC_HUD.TurnBase3 = 0;
					PC_HUD.Time3 = 0;
				
					PC_HUD.Turn = 1;
				}
			}
		}
	}
	
	/// <summary>
	/// Validates the highlighted row, then either queues it into Slot1 with Select or plays
	/// NoSelect and sets Condition and MCond. Checks run in a fixed order, so with no turns left
	/// MCond is 3 even if Slot1 is also taken.
	/// </summary>
	void PlayerSelect ()
	{
		// Row 0 goes through Turner, so it spends no fight points and pushes no timer entry; value
		// 400 marks it for Cancel's early path.
		if(MPosition == 0 && PC_HUD.Turn > 0 && MCursor.Slot1 <= 0)
		{
			Turner(6);
				
			MCursor.Slot1 = 400;
			AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0), Game_State.SF_Vol);
		}
		
		else if(MPosition == 0 && PC_HUD.Turn <= 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 3;
		}
		
		else if(MPosition == 0 && MCursor.Slot1 != 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 11;
		}

		
		// E.g. Knife with 100 points and Turn 3: Turner2 makes Turn 2 with a new entry, points
		// drop to 65 and Slot1 becomes 302.
		if(MPosition == 1 && PC_HUD.Turn > 0 && MCursor.Slot1 <= 0 && PC_HUD.FightPoints >= MFP_Cost)
		{
			Turner2(6);
			
			PC_HUD.FightPoints -= MFP_Cost;
			
			// BLUDGEON shares code 301 with CLOBBER; an unlisted name charges the points but
			// leaves Slot1 at its old value.
			if(MFP_Name == "CLOBBER")
			{
				MCursor.Slot1 = 301;
			}
			
			if(MFP_Name == "STAB")
			{
				MCursor.Slot1 = 302;
			}
			
			if(MFP_Name == "THRASH")
			{
				MCursor.Slot1 = 303;
			}
			
			if(MFP_Name == "BLUDGEON")
			{
				MCursor.Slot1 = 301;
			}
			
			AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0), Game_State.SF_Vol);
		}
		
		else if(MPosition == 1 && PC_HUD.Turn <= 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 3;
		}
		
		else if(MPosition == 1 && MCursor.Slot1 != 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 11;
		}
		
		else if(MPosition == 1 && PC_HUD.FightPoints < MFP_Cost)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 1;
		}
		
		
		// Row 2 charges a flat 40 regardless of weapon and stores 300, which Cancel refunds as 40.
		if(MPosition == 2 && PC_HUD.Turn > 0 && MCursor.Slot1 <= 0 && CanThrow == true && PC_HUD.FightPoints >= 40f)
		{
			Turner2(6);
			
			MCursor.Slot1 = 300;
			PC_HUD.FightPoints -= 40f;
			
			AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0), Game_State.SF_Vol);
		}
		
		else if(MPosition == 2 && PC_HUD.Turn <= 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 3;
		}
		
		else if(MPosition == 2 && MCursor.Slot1 != 0)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 11;
		}
		
		else if(MPosition == 2 && CanThrow == false)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 10;
		}
		
		else if(MPosition == 2 && PC_HUD.FightPoints < 40f)
		{
			AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0), Game_State.SF_Vol);
			Condition = true;
			MCond = 1;
		}
	}
		
	
	/// <summary>
	/// Marks a choice ready without touching turn timers; only Type 6 does anything, and the one
	/// caller passes 6.
	/// </summary>
	void Turner(int Type)
	{
		if(Type == 6)
		{
			TurnReady = true;
			GlobalChoice = true;
		}
	}
	
	/// <summary>
	/// Pushes a new entry of 60 with time 0 into slot 1, shifting older entries up one, and takes a
	/// free turn: 3 to 2, 2 to 1, 1 to 0. At Turn 0 no timer changes but the ready flags are still
	/// set; PlayerSelect only calls it with Turn above 0.
	/// </summary>
	void Turner2(int Type)
	{
		if(PC_HUD.Turn == 3)
			{
				PC_HUD.TurnAlarm1 = 60;
				PC_HUD.TurnBase1 = 60;
				PC_HUD.Time1 = 0;
							
				PC_HUD.Turn = 2;
			}
				
			else if(PC_HUD.Turn == 2)
			{
				PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
				PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
				PC_HUD.Time2 = PC_HUD.Time1;
							
				PC_HUD.TurnAlarm1 = 60;
				PC_HUD.TurnBase1 = 60;
				PC_HUD.Time1 = 0;
							
				PC_HUD.Turn = 1;
			}
		
			else if(PC_HUD.Turn == 1)
			{
				PC_HUD.TurnAlarm3 = PC_HUD.TurnAlarm2;
				PC_HUD.TurnBase3 = PC_HUD.TurnBase2;
				PC_HUD.Time3 = PC_HUD.Time2;
							
				PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
				PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
				PC_HUD.Time2 = PC_HUD.Time1;
							
				PC_HUD.TurnAlarm1 = 60;
				PC_HUD.TurnBase1 = 60;
				PC_HUD.Time1 = 0;
							
				PC_HUD.Turn = 0;
			}
			
			if(Type == 6)
			{
				TurnReady = true;
				GlobalChoice = true;
			}
	}
	
	/// <summary>
	/// Both axes scale by the height ratio, so the 640x360 layout grows uniformly; e.g. at 1280x720
	/// the ratio is 2 and the row 0 arrow at (35,113) draws at (70,226).
	/// </summary>
	void OnGUI () 
	{
		var RatioW = Screen.width / NativeWidth;
		var RatioH = Screen.height / NativeHeight;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(RatioH, RatioH, 1));
		
		// Arrow rows sit 23 units apart, one per MPosition, and the arrow is hidden entirely while
		// ArrowFrozen is set.
		if(MPosition == 0 && ArrowFrozen == false)
		{
			GUI.DrawTexture(new Rect(35, 113, 8, 14), Images[0] as Texture);
		}
		
		if(MPosition == 1 && ArrowFrozen == false)
		{
			GUI.DrawTexture(new Rect(35, 136, 8, 14), Images[0] as Texture);
		}
		
		if(MPosition == 2 && ArrowFrozen == false)
		{
			GUI.DrawTexture(new Rect(35, 159, 8, 14), Images[0] as Texture);
		}
		
		// Drawn every frame at a fixed spot, unaffected by MPosition or ArrowFrozen.
		GUI.DrawTexture(new Rect(20, 72, 134, 28), Images[1] as Texture);
	}

	
	
}
