/*
 * Runs the cursor of a three-row battle command menu with up to two pages. Start resets shared
 * battle flags. Each Update first works out in Pages which pages are reachable. On the confirm
 * input it tests the option under the cursor against PC_HUD and Game_State, and on success it
 * writes the action into static flags, plays Select and destroys itself. Arrow input then moves
 * MPosition and MPage, and OnGUI draws the pointer.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class DMCursor : MonoBehaviour {
	/// <summary>
	/// Static, so the value outlives this object. It turns true when the block option is taken, and
	/// Start clears it for the next menu.
	/// </summary>
	public static bool Blocking {
		get;
		set;
	}
	public static bool Parrying {
		get;
		set;
	}
	public Texture2D[] Images;
	/// <summary>
	/// Reference size of the GUI layout, which OnGUI scales to the real screen.
	/// </summary>
	private float NativeWidth = 640;
	private float NativeHeight = 360;
	public AudioClip Select;
	public AudioClip NoSelect;
	/// <summary>
	/// Row under the cursor, kept between 0 and 2 by the up and down handling in Update.
	/// </summary>
	public static int MPosition {
		get;
		set;
	}
	public static int MPage {
		get;
		set;
	}
	/// <summary>
	/// Pages sets this and RightTrue every frame: they say whether the previous or next page may be
	/// entered.
	/// </summary>
	public static bool LeftTrue {
		get;
		set;
	}
	public static bool RightTrue {
		get;
		set;
	}
	public static bool AttackerAttacking {
		get;
		set;
	}
	public static bool MeaningOfLife {
		get;
		set;
	}
	public static bool DoNotFrozen {
		get;
		set;
	}
	public static bool BlockTurnFrozen {
		get;
		set;
	}
	public static bool CounterFrozen {
		get;
		set;
	}
	/// <summary>
	/// Set when this press took an option, which keeps the refusal sound from playing.
	/// </summary>
	public bool Choice {
		get;
		set;
	}
	public static int MAct {
		get;
		set;
	}
	public static int MCond {
		get;
		set;
	}
	// Use this for initialization
	void Start () {
		Choice = false;
		MPosition = 0;
		MPage = 0;
		Blocking = false;
		AttackerAttacking = false;
		PC_HUD.EmergencyAlarm = 0;
		// Decremented once per menu opening. A counter sets it to 2, and counters need it at 0, so
		// the option returns on the second menu after: 2, then 1, then 0.
		PC_HUD.GlobalCounterCool--;
		PC_HUD.SuperSpot = 0;
		PC_HUD.CanFall = false;
		BattleCameraController.ZoomState = 1;
		MeaningOfLife = true;
		
		// Opening the menu advances scene state 31 to 32 and 68 to 69; other states are left
		// alone.
		if (PC_HUD.SceneState == 31)
		{
			PC_HUD.SceneState = 32;
		}
		
		if (PC_HUD.SceneState == 68)
		{
			PC_HUD.SceneState = 69;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Runs before input, so LeftTrue and RightTrue match the current page when the arrows are
		// read below.
		Pages();
		
		// Destroy takes effect only at the end of the frame, so the rest of this Update, and the
		// flags set after each Destroy below, still run.
		if (!MenuBase.MenuExist) {
			Destroy (gameObject);
		}
		
		if (PC_Ctrl.Face_BT1)
		{
			// On page 0, row 0 attacks, row 1 blocks or turns, and row 2 counters or supers. The
			// test PlayerFlip == AggressorFlip picks between each pair.
			if (MPage == 0) {
				if (MPosition == 0 && !DoNotFrozen) {
					AttackerAttacking = true;
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
					Destroy (gameObject);
					MeaningOfLife = false;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					Choice = true;
					
					if (PC_HUD.SceneState == 15)
					{
						PC_HUD.ClearDialog = true;
						PC_HUD.SceneState = 16;
					}
					
					if (PC_HUD.SceneState == 32)
					{
						PC_HUD.ClearDialog = true;
					}
					
					if (PC_HUD.SceneState == 35 && PC_HUD.SceneId == "Tutorial2")
					{
						PC_HUD.ClearDialog = true;
					}
				}
				
				// Block costs TurnFP, so FightPoints 10 with TurnFP 4 leaves 6. If FightPoints is
				// below TurnFP the option is refused.
				if (MPosition == 1 && PC_HUD.FightPoints >= PC_HUD.TurnFP && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && !BlockTurnFrozen && PC_HUD.PCWeapon == "None") {
					Blocking = true;
					AttackerAttacking = true;
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
					Destroy (gameObject);
					MeaningOfLife = false;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					Choice = true;
					PC_HUD.FightPoints -= PC_HUD.TurnFP;
				}
				
				// When the player does not face the aggressor's way, the same row spends TurnFP to
				// set PC_HUD.Flipper. It is refused in scene Tutorial2.
				if (MPosition == 1 && PC_HUD.FightPoints >= PC_HUD.TurnFP && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && !BlockTurnFrozen && PC_HUD.SceneId != "Tutorial2") {
					AttackerAttacking = true;
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
					Destroy (gameObject);
					MeaningOfLife = false;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					Choice = true;
					PC_HUD.FightPoints -= PC_HUD.TurnFP;
					PC_HUD.Flipper = true;
					if(PC_HUD.SceneState == 13)
					{
						PC_HUD.SceneState = 14;
						PC_HUD.ClearDialog = true;
					}
				}
				
				// Counter needs at least one turn, Counter enabled, a cooldown of 0 and no weapon.
				// Each character branch also needs its own turn count at 0 or below, spends a turn
				// through Turner and sets the cooldown to 2.
				if (MPosition == 2 && PC_HUD.Turn > 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && !CounterFrozen && Game_State.Counter && PC_HUD.GlobalCounterCool == 0 && PC_HUD.PCWeapon == "None") {
					if (PC_HUD.Player == "Lisa" && Lisa_PC.UpperCutTurns <= 0)
					{
						Turner();
						
						MCursor.Slot1 = 7;
						Lisa_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						PC_HUD.GlobalCounterCool = 2;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Brad" && Brad_PC.BradUpperCutTurns <= 0)
					{
						Turner();
						
						MCursor.Slot1 = 6;
						Brad_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						PC_HUD.GlobalCounterCool = 2;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Bruce" && Bruce_PC.HPTurns <= 0)
					{
						Turner();
						
						MCursor.Slot1 = 6;
						Bruce_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						PC_HUD.GlobalCounterCool = 2;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
				}
				
				// The super is offered here only when the player does not face the aggressor's
				// way; otherwise it sits on page 1, row 0. Both need 20 SuperPoints and write 500
				// to Slot1.
				if (MPosition == 2 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None" && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip) {
					if (PC_HUD.Player == "Lisa") {
						MCursor.Slot1 = 500;
						Lisa_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Brad") {
						MCursor.Slot1 = 500;
						Brad_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Bruce") {
						MCursor.Slot1 = 500;
						Bruce_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
				}
			}
			
			// Page 1 is reachable only through Pages, which needs SuperLock above 0 and the player
			// facing the aggressor's way.
			if (MPage == 1) {
				if (MPosition == 0 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None" && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip) {
					if (PC_HUD.Player == "Lisa") {
						MCursor.Slot1 = 500;
						Lisa_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Brad") {
						MCursor.Slot1 = 500;
						Brad_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Bruce") {
						MCursor.Slot1 = 500;
						Bruce_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
				}
				
				// Needs Turn of 2 or more and RollLock at 1. Calling Turner twice spends two
				// turns, so Turn 3 drops to 1.
				if (MPosition == 1 && PC_HUD.PCWeapon == "None" && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && PC_HUD.Turn >= 2 && Game_State.RollLock == 1) {
					if (PC_HUD.Player == "Lisa") {
						Turner();
						Turner();
						
						MCursor.Slot1 = 88;
						Lisa_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Brad") {
						Turner();
						Turner();
						
						MCursor.Slot1 = 88;
						Brad_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					
					if (PC_HUD.Player == "Bruce") {
						Turner();
						Turner();
						
						MCursor.Slot1 = 88;
						Bruce_PC.MenuAttack = 1;
						PC_HUD.Controller = true;
						PC_HUD.CounterGo = true;
						Destroy (gameObject);
						MeaningOfLife = false;
						MenuBase.MenuExist = false;
						PC_HUD.OpenMenu = false;
						Choice = true;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
						MCursor.PV_Code = 0;
					}
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
				}
				
				// Parry costs three times TurnFP: with TurnFP 4 it needs and spends 12
				// FightPoints. It also needs ParryLock at 1.
				if (MPosition == 2 && PC_HUD.FightPoints >= PC_HUD.TurnFP * 3 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && !BlockTurnFrozen && PC_HUD.PCWeapon == "None" && Game_State.ParryLock == 1) {
					Parrying = true;
					AttackerAttacking = true;
					AudioSource.PlayClipAtPoint(Select, new Vector3 (0, 0, 0), Game_State.SF_Vol);
					Destroy (gameObject);
					MeaningOfLife = false;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					Choice = true;
					PC_HUD.FightPoints -= PC_HUD.TurnFP * 3;
				}
			}
			else if (Choice == false && !MCursor.ChoiceFrozen) {
				AudioSource.PlayClipAtPoint(NoSelect, new Vector3 (0, 0, 0), Game_State.SF_Vol);
			}
		}
		
		// Up wraps row 0 to row 2 and steps back a page when LeftTrue allows it, so the cursor
		// lands on that page's last row.
		if (PC_Ctrl.M_Up && !MCursor.ArrowFrozen) {
			if (MPosition >= 1) {
				MPosition--;
			}
			else if (MPosition == 0) {
				MPosition = 2;
                
				if (LeftTrue) {
					MPage--;
				}
			}
		}
		
		// Down wraps row 2 to row 0 and steps forward a page when RightTrue allows it.
		if (PC_Ctrl.M_Down && !MCursor.ArrowFrozen) {
			if (MPosition <= 1) {
				MPosition++;
			}
			else if (MPosition == 2) {
				MPosition = 0;
				
				if (RightTrue) {
					MPage++;
				}
			}			
		}
		
		if (PC_Ctrl.M_Left && LeftTrue) {
			MPage--;
		}
		
		if (PC_Ctrl.M_Right && RightTrue) {
			MPage++;
		}
	}
	
	/// <summary>
	/// Scales the 640 by 360 layout by the height ratio on both axes. On a 1280 by 720 screen ry is
	/// 2, so row 0's pointer at (35, 113) is drawn at (70, 226).
	/// </summary>
	void OnGUI () {
		float rx = Screen.width / NativeWidth;
		float ry = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3 (ry, ry, 1));
		
		// Rows sit 23 layout units apart, at y 113, 136 and 159. The pointer is hidden while
		// MCursor.ArrowFrozen is set.
		if (MPosition == 0 && !MCursor.ArrowFrozen) {
			GUI.DrawTexture (new Rect (35, 113, 8, 14), Images [0]);
		}
		
		if (MPosition == 1 && !MCursor.ArrowFrozen) {
			GUI.DrawTexture (new Rect (35, 136, 8, 14), Images [0]);
		}
		
		if (MPosition == 2 && !MCursor.ArrowFrozen) {
			GUI.DrawTexture (new Rect (35, 159, 8, 14), Images [0]);
		}		
	}
	
	/// <summary>
	/// Spends one turn. At Turn 3 it only refills slot 1 with 240, 240 and 0; at 2 it first copies
	/// slot 1 into slot 2; at 1 it also copies slot 2 into slot 3. Other Turn values change
	/// nothing.
	/// </summary>
	void Turner() {
		if (PC_HUD.Turn == 3)
		{
			PC_HUD.TurnAlarm1 = 240;
			PC_HUD.TurnBase1 = 240;
			PC_HUD.Time1 = 0;
			PC_HUD.Turn = 2;
		}
		else if (PC_HUD.Turn == 2)
		{
			PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
			PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
			PC_HUD.Time2 = PC_HUD.Time1;
			PC_HUD.TurnAlarm1 = 240;
			PC_HUD.TurnBase1 = 240;
			PC_HUD.Time1 = 0;
			PC_HUD.Turn = 1;
		}
		else if (PC_HUD.Turn == 1)
		{
			PC_HUD.TurnAlarm3 = PC_HUD.TurnAlarm2;
			PC_HUD.TurnBase3 = PC_HUD.TurnBase2;
			PC_HUD.Time3 = PC_HUD.Time2;
			PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
			PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
			PC_HUD.Time2 = PC_HUD.Time1;
			PC_HUD.TurnAlarm1 = 240;
			PC_HUD.TurnBase1 = 240;
			PC_HUD.Time1 = 0;
			PC_HUD.Turn = 0;
		}
	}
	
	/// <summary>
	/// RightTrue is set only on page 0 with SuperLock above 0 and matching facing, and LeftTrue
	/// only on page 1, which keeps MPage at 0 or 1.
	/// </summary>
	void Pages () {
		if (MPage == 0 && Game_State.SuperLock > 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip) {
			LeftTrue = false;
			RightTrue = true;
		}
		
		if (MPage == 0 && Game_State.SuperLock > 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip) {
			LeftTrue = false;
			RightTrue = false;
		}
		
		if (MPage == 0 && Game_State.SuperLock <= 0) {
			LeftTrue = false;
			RightTrue = false;
		}
		
		else if (MPage == 1) {
			LeftTrue = true;
			RightTrue = false;
		}
	}
}
