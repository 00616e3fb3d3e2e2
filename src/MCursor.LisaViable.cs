/*
 * Recomputes one availability flag per move of the "Lisa" character (punches, kicks, throws, five
 * combos and one super-point move) from shared battle state: PC_HUD turn, points and player, the
 * MenuDatabase rows, the Slot fields, the Global flags and MFreeze. Each move has its own
 * if/else-if chain, and the first matching test wins: blocking tests come first and clear the
 * flag, and later tests set it. When a block clears a flag while MAct equals that move's code and
 * PC_HUD.Player is "Lisa", it also stores a reason code in MCond. The two cooldown moves also copy
 * their remaining turns into Cooldowns. Each block listens to a different MAct code, so at most
 * one block writes MCond per call, and an allowed move leaves MCond as it was.
 */
using UnityEngine;

public partial class MCursor : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing; its results are the move flags, MCond and Cooldowns,
	/// so callers read those fields afterwards. It only reads the turn, points, slots and Global
	/// flags and never writes them, so calling it again with unchanged state gives the same flags.
	/// The chains run top to bottom, and an exception in any float.Parse stops all later moves from
	/// being updated.
	/// </summary>
	private void LisaViable()
	{
		// Turn zero is tested before points or slots, so on that turn every point-cost move is off
		// and the only reason it can report is 2, whatever else is true. GlacialUpper further down
		// does not test Turn, so on turn zero it can still report 4 through its own super-point
		// test.
		if (PC_HUD.Turn == 0)
		{
			BoxingJabL = false;
			// The reason code is written only when the cursor's current action is this move (code
			// 1 here) and the HUD's active player is "Lisa". Otherwise the flag still changes but
			// MCond is left alone, so a selection of another move or another character's turn
			// keeps its own reason code.
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L1[4]))
		{
			// Reached on a nonzero turn when the fight points are below the threshold parsed from
			// the fifth entry of MenuDatabase.L1. For example, FightPoints 2 against an entry of
			// "3" gives 2 < 3, so the jab is off and MCond becomes 1. float.Parse follows the
			// current culture and throws on null or unparsable text.
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 1 && Slot2 == 0)
		{
			// This blocks a move that is the last filled slot. With Slot1 = 1 and Slot2 = 0, the
			// left jab was just queued and cannot follow itself, so MCond becomes 9. With Slot1 =
			// 1 and Slot2 = 5, this test fails because Slot2 is not empty, and the next test
			// checks Slot2 instead.
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 1 && Slot3 == 0)
		{
			// This is the same rule one slot later. With Slot1 = 3, Slot2 = 1 and Slot3 = 0, the
			// jab sits in the last filled slot and is blocked with reason 9. Once Slot3 holds
			// anything, neither repeat test matches, so a third queued move no longer blocks the
			// jab here.
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			// The three Global flags are tested in a fixed order: body slam (reason 10), grab
			// (reason 3), then super (reason 17). If several are set at once, the first one wins.
			// For example, GlobalBodySlam and GlobalGrab both true give MCond 10 and never 3.
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			BoxingJabL = false;
			if (MAct == 1 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (MFreeze)
		{
			// MFreeze clears the flag but stores no reason code, so MCond keeps whatever value an
			// earlier call or block left in it.
			BoxingJabL = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L1[4]))
		{
			// This branch is reached only after every blocking test above has failed for this
			// move, and it turns the left jab on.
			BoxingJabL = true;
		}
		else if (Slot1 > 0 && Slot1 != 1 && Slot2 == 0)
		{
			BoxingJabL = true;
		}
		else if (Slot2 > 0 && Slot2 != 1 && Slot3 == 0)
		{
			BoxingJabL = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			BoxingJabL = true;
		}
		else if (!GlobalBodySlam)
		{
			BoxingJabL = true;
		}
		else if (!GlobalGrab)
		{
			BoxingJabL = true;
		}
		else if (!GlobalSuper)
		{
			BoxingJabL = true;
		}
		else if (!MFreeze)
		{
			BoxingJabL = true;
		}
		// The right jab follows the same order as the left jab, using action code 2, slot value 2
		// and the threshold in the fifth entry of MenuDatabase.L2.
		if (PC_HUD.Turn == 0)
		{
			// Turn zero blocks the right jab first, with reason 2 when it is the selected action.
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L2[4]))
		{
			// Too few fight points for the L2 threshold gives reason 1, tested before the slot
			// repeat rule. A jab that is both too expensive and just queued therefore reports 1,
			// not 9.
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 2 && Slot2 == 0)
		{
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 2 && Slot3 == 0)
		{
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			BoxingJabR = false;
			if (MAct == 2 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (MFreeze)
		{
			// MFreeze clears the right jab without a reason code, as it does for the left jab.
			BoxingJabR = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L2[4]))
		{
			BoxingJabR = true;
		}
		else if (Slot1 > 0 && Slot1 != 2 && Slot2 == 0)
		{
			BoxingJabR = true;
		}
		else if (Slot2 > 0 && Slot2 != 2 && Slot3 == 0)
		{
			BoxingJabR = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			BoxingJabR = true;
		}
		else if (!GlobalBodySlam)
		{
			BoxingJabR = true;
		}
		else if (!GlobalGrab)
		{
			BoxingJabR = true;
		}
		else if (!GlobalSuper)
		{
			BoxingJabR = true;
		}
		else if (!MFreeze)
		{
			BoxingJabR = true;
		}
		// Chinshot uses action code 3, slot value 3 and the threshold in MenuDatabase.L3, and runs
		// the same test order as the jabs.
		if (PC_HUD.Turn == 0)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L3[4]))
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 3 && Slot2 == 0)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 3 && Slot3 == 0)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			Chinshot = false;
			if (MAct == 3 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (MFreeze)
		{
			// MFreeze clears Chinshot without writing MCond.
			Chinshot = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L3[4]))
		{
			Chinshot = true;
		}
		else if (Slot1 > 0 && Slot1 != 3 && Slot2 == 0)
		{
			Chinshot = true;
		}
		else if (Slot2 > 0 && Slot2 != 3 && Slot3 == 0)
		{
			Chinshot = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			Chinshot = true;
		}
		else if (!GlobalBodySlam)
		{
			Chinshot = true;
		}
		else if (!GlobalGrab)
		{
			Chinshot = true;
		}
		else if (!GlobalSuper)
		{
			Chinshot = true;
		}
		else if (!MFreeze)
		{
			Chinshot = true;
		}
		// LegKick uses action code 4, slot value 4 and the threshold in MenuDatabase.L4.
		if (PC_HUD.Turn == 0)
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L4[4]))
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 4 && Slot2 == 0)
		{
			// A leg kick in the last filled of the first two slots blocks another leg kick, with
			// reason 9 when it is the selected action.
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 4 && Slot3 == 0)
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LegKick = false;
			if (MAct == 4 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L4[4]))
		{
			LegKick = true;
		}
		else if (Slot1 > 0 && Slot1 != 4 && Slot2 == 0)
		{
			LegKick = true;
		}
		else if (Slot2 > 0 && Slot2 != 4 && Slot3 == 0)
		{
			LegKick = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LegKick = true;
		}
		else if (!GlobalBodySlam)
		{
			LegKick = true;
		}
		else if (!GlobalGrab)
		{
			LegKick = true;
		}
		else if (!GlobalSuper)
		{
			LegKick = true;
		}
		// MiddleKick uses action code 5, slot value 5 and the threshold in MenuDatabase.L5.
		if (PC_HUD.Turn == 0)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L5[4]))
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 5 && Slot2 == 0)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 5 && Slot3 == 0)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			MiddleKick = false;
			if (MAct == 5 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L5[4]))
		{
			MiddleKick = true;
		}
		else if (Slot1 > 0 && Slot1 != 5 && Slot2 == 0)
		{
			MiddleKick = true;
		}
		else if (Slot2 > 0 && Slot2 != 5 && Slot3 == 0)
		{
			MiddleKick = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			MiddleKick = true;
		}
		else if (!GlobalBodySlam)
		{
			MiddleKick = true;
		}
		else if (!GlobalGrab)
		{
			MiddleKick = true;
		}
		else if (!GlobalSuper)
		{
			MiddleKick = true;
		}
		// DashingStraight uses action code 6 and slot value 6, but its threshold comes from
		// MenuDatabase.L8. From here on, the list number does not always match the action code, so
		// check the pairing in each chain before changing a threshold.
		if (PC_HUD.Turn == 0)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L8[4]))
		{
			// With fight points below the L8 threshold, reason 1 is stored when the straight is
			// the selected action.
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 6 && Slot2 == 0)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 6 && Slot3 == 0)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (Lisa_PC.StraightTurns > 0)
		{
			// This adds a cooldown after the Global tests. While Lisa_PC.StraightTurns is above
			// zero the straight is off. If it is selected, that count is copied into Cooldowns and
			// the reason becomes 5; for example, StraightTurns 2 gives Cooldowns 2 and MCond 5.
			// When a Global flag matched earlier, that reason is reported instead and Cooldowns is
			// not touched.
			DashingStraight = false;
			if (MAct == 6 && PC_HUD.Player == "Lisa")
			{
				Cooldowns = Lisa_PC.StraightTurns;
				MCond = 5;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L8[4]))
		{
			DashingStraight = true;
		}
		else if (Slot1 > 0 && Slot1 != 14 && Slot2 == 0)
		{
			DashingStraight = true;
		}
		else if (Slot2 > 0 && Slot2 != 14 && Slot3 == 0)
		{
			DashingStraight = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			DashingStraight = true;
		}
		else if (!GlobalBodySlam)
		{
			DashingStraight = true;
		}
		else if (!GlobalGrab)
		{
			DashingStraight = true;
		}
		else if (!GlobalSuper)
		{
			DashingStraight = true;
		}
		else if (Lisa_PC.StraightTurns == 0)
		{
			DashingStraight = true;
		}
		// BoxingUppercut uses action code 7, slot value 7 and the threshold in MenuDatabase.L7.
		if (PC_HUD.Turn == 0)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L7[4]))
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 7 && Slot2 == 0)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 7 && Slot3 == 0)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (Lisa_PC.UpperCutTurns > 0)
		{
			// This is the same cooldown pattern using Lisa_PC.UpperCutTurns. Because Cooldowns is
			// shared with the straight, it holds the turns of whichever cooldown move was last
			// selected while blocked.
			BoxingUppercut = false;
			if (MAct == 7 && PC_HUD.Player == "Lisa")
			{
				Cooldowns = Lisa_PC.UpperCutTurns;
				MCond = 5;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L7[4]))
		{
			BoxingUppercut = true;
		}
		else if (Slot1 > 0 && Slot1 != 7 && Slot2 == 0)
		{
			BoxingUppercut = true;
		}
		else if (Slot2 > 0 && Slot2 != 7 && Slot3 == 0)
		{
			BoxingUppercut = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			BoxingUppercut = true;
		}
		else if (!GlobalBodySlam)
		{
			BoxingUppercut = true;
		}
		else if (!GlobalGrab)
		{
			BoxingUppercut = true;
		}
		else if (!GlobalSuper)
		{
			BoxingUppercut = true;
		}
		else if (Lisa_PC.UpperCutTurns == 0)
		{
			BoxingUppercut = true;
		}
		// CookedBodyShots uses action code 8, slot value 8 and the threshold in MenuDatabase.L6.
		// It also tests GlobalBack after the other Global flags.
		if (PC_HUD.Turn == 0)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L6[4]))
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 8 && Slot2 == 0)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 8 && Slot3 == 0)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack reports reason 3, the same code as GlobalGrab, so MCond alone cannot tell
			// which of the two flags blocked the move.
			CookedBodyShots = false;
			if (MAct == 8 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L6[4]))
		{
			CookedBodyShots = true;
		}
		else if (Slot1 > 0 && Slot1 != 8 && Slot2 == 0)
		{
			CookedBodyShots = true;
		}
		else if (Slot2 > 0 && Slot2 != 8 && Slot3 == 0)
		{
			CookedBodyShots = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			CookedBodyShots = true;
		}
		else if (!GlobalBodySlam)
		{
			CookedBodyShots = true;
		}
		else if (!GlobalGrab)
		{
			CookedBodyShots = true;
		}
		else if (!GlobalSuper)
		{
			CookedBodyShots = true;
		}
		else if (!GlobalBack)
		{
			CookedBodyShots = true;
		}
		// LisaGrab uses action code 9, slot value 9 and the threshold in MenuDatabase.L9. It has
		// one extra slot rule, tested right after the repeat rules.
		if (PC_HUD.Turn == 0)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L9[4]))
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 9 && Slot2 == 0)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 9 && Slot3 == 0)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
		{
			// This blocks the grab whenever exactly two slots are filled: with Slot1 = 4, Slot2 =
			// 7 and Slot3 = 0, it is off with reason 14. It is tested after the repeat rules, so
			// Slot1 = 4, Slot2 = 9 and Slot3 = 0 gives 9 instead. With one slot filled or three
			// filled, this test does not match.
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 14;
			}
		}
		else if (GlobalBodySlam)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack blocks the grab with reason 3, as it does for the body shots.
			LisaGrab = false;
			if (MAct == 9 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L9[4]))
		{
			LisaGrab = true;
		}
		else if (Slot1 > 0 && Slot1 != 9 && Slot2 == 0)
		{
			LisaGrab = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LisaGrab = true;
		}
		else if (!GlobalBodySlam)
		{
			LisaGrab = true;
		}
		else if (!GlobalGrab)
		{
			LisaGrab = true;
		}
		else if (!GlobalSuper)
		{
			LisaGrab = true;
		}
		else if (!GlobalBack)
		{
			LisaGrab = true;
		}
		// KnucklePunch uses action code 10, slot value 10 and the threshold in MenuDatabase.L11.
		if (PC_HUD.Turn == 0)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L11[4]))
		{
			// Too few fight points for the L11 threshold gives reason 1 when the punch is
			// selected.
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 10 && Slot2 == 0)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 10 && Slot3 == 0)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (!GlobalGrab)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			KnucklePunch = false;
			if (MAct == 10 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L11[4]))
		{
			KnucklePunch = true;
		}
		else if (Slot1 > 0 && Slot1 != 10 && Slot2 == 0)
		{
			KnucklePunch = true;
		}
		else if (Slot2 > 0 && Slot2 != 10 && Slot3 == 0)
		{
			KnucklePunch = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			KnucklePunch = true;
		}
		else if (!GlobalBodySlam)
		{
			KnucklePunch = true;
		}
		else if (GlobalGrab)
		{
			KnucklePunch = true;
		}
		else if (!GlobalSuper)
		{
			KnucklePunch = true;
		}
		// AbdomenDestroyers uses action code 11, slot value 11 and the threshold in
		// MenuDatabase.L12.
		if (PC_HUD.Turn == 0)
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L12[4]))
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 11 && Slot2 == 0)
		{
			// A move that is the last of the first two filled slots cannot be repeated; reason 9.
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 11 && Slot3 == 0)
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (!GlobalGrab)
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			AbdomenDestroyers = false;
			if (MAct == 11 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L12[4]))
		{
			AbdomenDestroyers = true;
		}
		else if (Slot1 > 0 && Slot1 != 11 && Slot2 == 0)
		{
			AbdomenDestroyers = true;
		}
		else if (Slot2 > 0 && Slot2 != 11 && Slot3 == 0)
		{
			AbdomenDestroyers = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			AbdomenDestroyers = true;
		}
		else if (!GlobalBodySlam)
		{
			AbdomenDestroyers = true;
		}
		else if (GlobalGrab)
		{
			AbdomenDestroyers = true;
		}
		else if (!GlobalSuper)
		{
			AbdomenDestroyers = true;
		}
		// SkullCrusher uses action code 12, slot value 12 and the threshold in MenuDatabase.L13.
		if (PC_HUD.Turn == 0)
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L13[4]))
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 12 && Slot2 == 0)
		{
			// A SkullCrusher that was just queued blocks another one, with reason 9 when it is the
			// selected action.
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 12 && Slot3 == 0)
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (!GlobalGrab)
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			SkullCrusher = false;
			if (MAct == 12 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L13[4]))
		{
			SkullCrusher = true;
		}
		else if (Slot1 > 0 && Slot1 != 9 && Slot2 == 0)
		{
			SkullCrusher = true;
		}
		else if (Slot2 > 0 && Slot2 != 9 && Slot3 == 0)
		{
			SkullCrusher = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			SkullCrusher = true;
		}
		else if (!GlobalBodySlam)
		{
			SkullCrusher = true;
		}
		else if (GlobalGrab)
		{
			SkullCrusher = true;
		}
		else if (!GlobalSuper)
		{
			SkullCrusher = true;
		}
		// LSwitchBack uses action code 13, slot value 13 and the threshold in MenuDatabase.L10.
		// Like the grab, it cannot be chosen when exactly two slots are filled.
		if (PC_HUD.Turn == 0)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L10[4]))
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 13 && Slot2 == 0)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 13 && Slot3 == 0)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
		{
			// With the first two slots filled and the third empty, the switch-back is off with
			// reason 14. A repeat of the switch-back itself is caught first and reports 9.
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 14;
			}
		}
		else if (GlobalBodySlam)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (!GlobalGrab)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LSwitchBack = false;
			if (MAct == 13 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L10[4]))
		{
			LSwitchBack = true;
		}
		else if (Slot1 > 0 && Slot1 != 13 && Slot2 == 0)
		{
			LSwitchBack = true;
		}
		else if (Slot2 > 0 && Slot2 != 13 && Slot3 == 0)
		{
			LSwitchBack = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LSwitchBack = true;
		}
		else if (!GlobalBodySlam)
		{
			LSwitchBack = true;
		}
		else if (GlobalGrab)
		{
			LSwitchBack = true;
		}
		else if (!GlobalSuper)
		{
			LSwitchBack = true;
		}
		else if (!GlobalBack)
		{
			LSwitchBack = true;
		}
		// JudoThrow uses action code 14, slot value 14 and the threshold in MenuDatabase.L14.
		if (PC_HUD.Turn == 0)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L14[4]))
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 14 && Slot2 == 0)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 14 && Slot3 == 0)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (!GlobalGrab)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack blocks the throw and reports reason 3, so it shares its code with
			// GlobalGrab here too.
			JudoThrow = false;
			if (MAct == 14 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L14[4]))
		{
			JudoThrow = true;
		}
		else if (Slot1 > 0 && Slot1 != 14 && Slot2 == 0)
		{
			JudoThrow = true;
		}
		else if (Slot2 > 0 && Slot2 != 14 && Slot3 == 0)
		{
			JudoThrow = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			JudoThrow = true;
		}
		else if (!GlobalBodySlam)
		{
			JudoThrow = true;
		}
		else if (GlobalGrab)
		{
			JudoThrow = true;
		}
		else if (GlobalSuper)
		{
			JudoThrow = true;
		}
		else if (!GlobalBack)
		{
			JudoThrow = true;
		}
		// The five combos use action and slot codes 100 to 104 and take their thresholds in order
		// from MenuDatabase.L16 to L20. Apart from that, they follow the punch chains.
		if (PC_HUD.Turn == 0)
		{
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L16[4]))
		{
			// Too few fight points for the L16 threshold gives reason 1 when the combo is
			// selected.
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 100 && Slot2 == 0)
		{
			// A combo cannot follow itself: with Slot1 = 100 and Slot2 = 0, it is off with reason
			// 9.
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 100 && Slot3 == 0)
		{
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LCombo1 = false;
			if (MAct == 100 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// For combos, GlobalBack clears the flag but stores no reason code, unlike the body
			// shots and throws where it reports 3.
			LCombo1 = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L16[4]))
		{
			LCombo1 = true;
		}
		else if (Slot1 > 0 && Slot1 != 100 && Slot2 == 0)
		{
			LCombo1 = true;
		}
		else if (Slot2 > 0 && Slot2 != 100 && Slot3 == 0)
		{
			LCombo1 = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LCombo1 = true;
		}
		else if (!GlobalBodySlam)
		{
			LCombo1 = true;
		}
		else if (!GlobalGrab)
		{
			LCombo1 = true;
		}
		else if (!GlobalSuper)
		{
			LCombo1 = true;
		}
		else if (!GlobalBack)
		{
			LCombo1 = true;
		}
		// The second combo uses code 101 and the threshold in MenuDatabase.L17.
		if (PC_HUD.Turn == 0)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L17[4]))
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 101 && Slot2 == 0)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 101 && Slot3 == 0)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LCombo2 = false;
			if (MAct == 101 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack clears the second combo without a reason code.
			LCombo2 = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L17[4]))
		{
			LCombo2 = true;
		}
		else if (Slot1 > 0 && Slot1 != 101 && Slot2 == 0)
		{
			LCombo2 = true;
		}
		else if (Slot2 > 0 && Slot2 != 101 && Slot3 == 0)
		{
			LCombo2 = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LCombo2 = true;
		}
		else if (!GlobalBodySlam)
		{
			LCombo2 = true;
		}
		else if (!GlobalGrab)
		{
			LCombo2 = true;
		}
		else if (!GlobalSuper)
		{
			LCombo2 = true;
		}
		else if (!GlobalBack)
		{
			LCombo2 = true;
		}
		// The third combo uses code 102 and the threshold in MenuDatabase.L18.
		if (PC_HUD.Turn == 0)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L18[4]))
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 102 && Slot2 == 0)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 102 && Slot3 == 0)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LCombo3 = false;
			if (MAct == 102 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack clears the third combo without a reason code.
			LCombo3 = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L18[4]))
		{
			LCombo3 = true;
		}
		else if (Slot1 > 0 && Slot1 != 102 && Slot2 == 0)
		{
			LCombo3 = true;
		}
		else if (Slot2 > 0 && Slot2 != 102 && Slot3 == 0)
		{
			LCombo3 = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LCombo3 = true;
		}
		else if (!GlobalBodySlam)
		{
			LCombo3 = true;
		}
		else if (!GlobalGrab)
		{
			LCombo3 = true;
		}
		else if (!GlobalSuper)
		{
			LCombo3 = true;
		}
		else if (!GlobalBack)
		{
			LCombo3 = true;
		}
		// The fourth combo uses code 103 and the threshold in MenuDatabase.L19.
		if (PC_HUD.Turn == 0)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L19[4]))
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 103 && Slot2 == 0)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 103 && Slot3 == 0)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LCombo4 = false;
			if (MAct == 103 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack clears the fourth combo without a reason code.
			LCombo4 = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L19[4]))
		{
			LCombo4 = true;
		}
		else if (Slot1 > 0 && Slot1 != 103 && Slot2 == 0)
		{
			LCombo4 = true;
		}
		else if (Slot2 > 0 && Slot2 != 103 && Slot3 == 0)
		{
			LCombo4 = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LCombo4 = true;
		}
		else if (!GlobalBodySlam)
		{
			LCombo4 = true;
		}
		else if (!GlobalGrab)
		{
			LCombo4 = true;
		}
		else if (!GlobalSuper)
		{
			LCombo4 = true;
		}
		else if (!GlobalBack)
		{
			LCombo4 = true;
		}
		// The fifth combo uses code 104 and the threshold in MenuDatabase.L20.
		if (PC_HUD.Turn == 0)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 2;
			}
		}
		else if (PC_HUD.FightPoints < float.Parse(MenuDatabase.L20[4]))
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 1;
			}
		}
		else if (Slot1 == 104 && Slot2 == 0)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 104 && Slot3 == 0)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			LCombo5 = false;
			if (MAct == 104 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack clears the fifth combo without a reason code.
			LCombo5 = false;
		}
		else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.L20[4]))
		{
			LCombo5 = true;
		}
		else if (Slot1 > 0 && Slot1 != 104 && Slot2 == 0)
		{
			LCombo5 = true;
		}
		else if (Slot2 > 0 && Slot2 != 104 && Slot3 == 0)
		{
			LCombo5 = true;
		}
		else if (PC_HUD.Turn > 0)
		{
			LCombo5 = true;
		}
		else if (!GlobalBodySlam)
		{
			LCombo5 = true;
		}
		else if (!GlobalGrab)
		{
			LCombo5 = true;
		}
		else if (!GlobalSuper)
		{
			LCombo5 = true;
		}
		else if (!GlobalBack)
		{
			LCombo5 = true;
		}
		// GlacialUpper is gated by PC_HUD.SuperPoints against a fixed 20, not by fight points or
		// the turn. For example, SuperPoints 19 turns it off with reason 4 when action 500 is
		// selected, while 20 passes on to the slot tests.
		if (PC_HUD.SuperPoints < 20)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 4;
			}
		}
		else if (Slot4 > 0)
		{
			// Any nonzero value in Slot4 turns the move off with no reason code, so it is only
			// offered while the fourth slot is empty.
			GlacialUpper = false;
		}
		else if (Slot1 == 500 || Slot2 == 500 || Slot3 == 500)
		{
			// Unlike the other moves, this one is off if it already sits in any of the first three
			// slots, not just the last filled one. For example, Slot1 = 500 and Slot2 = 3 still
			// block it. No reason code is written here.
			GlacialUpper = false;
		}
		else if (Slot1 == 500 && Slot2 == 0)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot2 == 500 && Slot3 == 0)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (Slot3 == 500 && Slot4 == 0)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 9;
			}
		}
		else if (GlobalBodySlam)
		{
			// The Global flags are tested in the usual order, reporting 10 for body slam, 3 for
			// grab and 17 for super when action 500 is selected.
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 10;
			}
		}
		else if (GlobalGrab)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 3;
			}
		}
		else if (GlobalSuper)
		{
			GlacialUpper = false;
			if (MAct == 500 && PC_HUD.Player == "Lisa")
			{
				MCond = 17;
			}
		}
		else if (GlobalBack)
		{
			// GlobalBack clears the move without a reason code, as it does for the combos.
			GlacialUpper = false;
		}
		else if (PC_HUD.SuperPoints >= 20)
		{
			// With at least 20 super points, an empty Slot4, the move not already queued and no
			// Global flag set, the move is turned on.
			GlacialUpper = true;
		}
		else if (!GlobalBodySlam)
		{
			GlacialUpper = true;
		}
		else if (!GlobalGrab)
		{
			GlacialUpper = true;
		}
		else if (!GlobalSuper)
		{
			GlacialUpper = true;
		}
		else if (!GlobalBack)
		{
			GlacialUpper = true;
		}
	}
}
