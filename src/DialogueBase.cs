/*
 * Runs one on-screen dialogue box. Each Update turns a Face_BT1 press into PC_Ctrl.Next_Text while
 * battle-start, battle-end, blind or item-tutorial text is active. It steps the item tutorial
 * through Game_State.FirstItem values 5 to 7 by freezing and unfreezing MCursor inputs. Once Break
 * is true, it closes or advances the box depending on PC_HUD.CanClear. Nothing in this class sets
 * Break to true; PC_HUD.ClearDialog is the other way to close the box.
 */
using System;
using UnityEngine;

public class DialogueBase : MonoBehaviour
{
	public GameObject Item_TutEX;

	public bool Break { get; set; }

	private void Start()
	{
		this.Break = false;
		PC_HUD.ClearDialog = false;
		PC_HUD.TextOut = true;
	}

	private void Update()
	{
		// End-of-battle text accepts input only after BattleTimeline passes 2, and it locks player
		// control while it is up.
		if (PC_HUD.CurrentEndGet != string.Empty && BattleSpawner.BattleTimeline > 2)
		{
			this.BT_Press();
			PC_HUD.Controller = false;
			PC_HUD.CanClear = true;
		}
		if (PC_HUD.CurrentStartGet != string.Empty && BattleSpawner.BattleTimeline > 0)
		{
			this.BT_Press();
			PC_HUD.CanClear = true;
		}
		if (Game_State.FirstBlind == 2 && BattleSpawner.BattleTimeline > 0)
		{
			this.BT_Press();
			PC_HUD.CanClear = true;
		}
		if (Game_State.FirstItem == 2 && BattleSpawner.BattleTimeline > 0)
		{
			// This case leaves CanClear false, unlike the others, so the final else branch keeps
			// the box open and advances SceneState instead.
			this.BT_Press();
			PC_HUD.CanClear = false;
		}
		if (Game_State.FirstItem == 3)
		{
			PC_HUD.Controller = true;
		}
		if (Game_State.FirstItem == 4)
		{
			PC_HUD.Controller = true;
		}
		// At step 5 the tabs open, and switching to MTab 2 forces Next_Text and moves to step 6.
		// Step 6 waits for Slot1 to reach 203 in the same way.
		if (Game_State.FirstItem == 5)
		{
			MCursor.TabsFrozen = false;
			MCursor.ArrowFrozen = false;
			if (MCursor.MTab == 2)
			{
				PC_Ctrl.Next_Text = true;
				Game_State.FirstItem = 6;
			}
		}
		if (Game_State.FirstItem == 6)
		{
			MCursor.TabsFrozen = true;
			MCursor.ArrowFrozen = false;
			MCursor.ChoiceFrozen = false;
			if (MCursor.Slot1 == 203)
			{
				PC_Ctrl.Next_Text = true;
				Game_State.FirstItem = 7;
			}
		}
		// At step 7 only confirm stays unfrozen among these inputs.
		if (Game_State.FirstItem == 7)
		{
			MCursor.ArrowFrozen = true;
			MCursor.ChoiceFrozen = true;
			MCursor.ConfirmFrozen = false;
			MCursor.QTFrozen = true;
		}
		if (this.Break)
		{
			if (Game_State.FirstBlind == 2 && PC_HUD.CanClear)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				PC_HUD.Controller = true;
				PC_HUD.GlobalController = true;
				Game_State.FirstBlind = 3;
				PC_HUD.TextOut = false;
			}
			// Leaving step 2 gives back control, freezes most menu input, moves to step 3 and
			// spawns Item_TutEX at TutorialBase.Above. Destroy is deferred to the end of the
			// frame, so the spawn still happens.
			if (Game_State.FirstItem == 2)
			{
				PC_HUD.Controller = true;
				PC_HUD.GlobalController = true;
				PC_HUD.ActivePlayer = true;
				PC_HUD.Aactive1 = true;
				Game_State.FirstItem = 3;
				MCursor.ArrowFrozen = true;
				MCursor.CancelFrozen = true;
				MCursor.CancelOutFrozen = true;
				MCursor.ChoiceFrozen = true;
				MCursor.ConfirmFrozen = true;
				PC_HUD.Dactive1 = true;
				MCursor.TabsFrozen = true;
				MCursor.OP_Menu_Frozen = false;
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Instantiate<GameObject>(this.Item_TutEX, TutorialBase.Above, base.transform.rotation);
			}
			if (PC_HUD.CurrentEndGet != string.Empty && BattleSpawner.BattleTimeline > 2 && PC_HUD.EnemyCount <= 0 && PC_HUD.BattleEnd && PC_HUD.CanClear)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				PC_HUD.Controller = true;
				PC_HUD.CurrentEndGet = string.Empty;
				PC_HUD.TextOut = false;
			}
			// The blocks above are plain ifs, so this if/else chain is still evaluated in the same
			// frame after any of them has run.
			if (PC_HUD.CurrentStartGet != string.Empty && BattleSpawner.BattleTimeline > 0 && PC_HUD.CanClear)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				PC_HUD.Controller = true;
				PC_HUD.GlobalController = true;
				PC_HUD.CurrentStartGet = string.Empty;
				PC_HUD.TextOut = false;
			}
			else if (PC_HUD.CanClear)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				PC_HUD.SceneState++;
				PC_HUD.TextOut = false;
			}
			else if (!PC_HUD.CanClear)
			{
				PC_HUD.SceneState++;
				this.Break = false;
			}
		}
		else if (PC_HUD.ClearDialog)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.ClearDialog = false;
			PC_HUD.DialogId = 0;
			PC_HUD.TextOut = false;
		}
	}

	/// <summary>
	/// Next_Text follows Face_BT1 for this frame, except during item steps 5 to 7, where it is
	/// forced false. Those steps advance only through the menu conditions in Update.
	/// </summary>
	private void BT_Press()
	{
		if (PC_Ctrl.Face_BT1)
		{
			PC_Ctrl.Next_Text = true;
		}
		else
		{
			PC_Ctrl.Next_Text = false;
		}
		if (Game_State.FirstItem == 5)
		{
			PC_Ctrl.Next_Text = false;
		}
		if (Game_State.FirstItem == 6)
		{
			PC_Ctrl.Next_Text = false;
		}
		if (Game_State.FirstItem == 7)
		{
			PC_Ctrl.Next_Text = false;
		}
	}
}
