/*
 * Decides, for each of Brad's moves, whether it may be used right now. For each move it writes one
 * bool flag. When MAct equals that move's number and PC_HUD.Player is "Brad", a move that fails a
 * check also gets a numeric code in MCond. Each move has its own if/else-if chain, and the first
 * test that matches decides both the flag and the code. The tests cover: the fight-point cost
 * (parsed from element 4 of a MenuDatabase row), whether the move sits in the latest filled slot,
 * turn zero, the Global state flags, and, for the uppercut, a cooldown counter on Brad_PC. MCond
 * and Cooldowns are only ever assigned in blocking branches, so a move that passes leaves whatever
 * value an earlier call stored.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MCursor : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. All input comes from static state on PC_HUD,
    /// MenuDatabase and Brad_PC, plus this instance's Slot and Global fields. All output goes to
    /// fields. Each block compares MAct against a different number (1 to 14, 100, 101, 500), so in
    /// one call at most one block can assign MCond. The blocks read none of the flags the others
    /// write, so their order only matters for which MCond write happens last.
    /// </summary>
    private void BradViable()
    {
        // Cost comes first, so a move that is both unaffordable and blocked for another reason
        // reports code 1. B1[4] is a string turned into a float. float.Parse throws a
        // FormatException for non-numeric text and follows the current culture's decimal
        // separator, so the table data must match it. Example: cost "15" with FightPoints 12 makes
        // HeelPunchL false, and with MAct 1 and player "Brad" sets MCond 1.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B1[4]))
        {
            HeelPunchL = false;
            // The flag is cleared for every player, but the reason code is stored only when the
            // acting character is "Brad" and MAct is 1, this block's move number. Every later
            // block repeats this guard with its own number.
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 1 && Slot2 == 0)
        {
            // Reached when move 1 is in Slot1 and Slot2 is still 0, so it is the latest entry.
            // With Slot1 = 1 and Slot2 = 4 this test does not match and the chain moves on. Code 9
            // is shared with the Slot2/Slot3 test that follows.
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 1 && Slot3 == 0)
        {
            // Same rule one slot later: move 1 in Slot2 with Slot3 empty. A move stored in Slot1
            // with Slot2 also filled is not blocked by either test.
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn 0 blocks with code 2. It is tested after cost and slots, so on turn 0 an
            // unaffordable move still reports 1, and a move that is the latest slot entry reports
            // 9.
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            // The global states are tested in the fixed order BodySlam, Grab, Super, giving codes
            // 10, 3 and 17. If more than one is set, only the first one's code is stored.
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            HeelPunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B1[4]))
        {
            // Reaching this branch means the first test found FightPoints not below the cost, so
            // for a numeric cost this comparison holds. The flag becomes true and MCond is not
            // touched.
            HeelPunchL = true;
        }
        else if (Slot1 > 0 && Slot1 != 1 && Slot2 == 0)
        {
            HeelPunchL = true;
        }
        else if (Slot2 > 0 && Slot2 != 1 && Slot3 == 0)
        {
            HeelPunchL = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            HeelPunchL = true;
        }
        else if (GlobalBodySlam == false)
        {
            HeelPunchL = true;
        }
        else if (GlobalGrab == false)
        {
            HeelPunchL = true;
        }
        else if (GlobalSuper == false)
        {
            HeelPunchL = true;
        }

        // Same chain as the block above, with the cost taken from B2[4] and the move number 2 used
        // in the slot tests and the MAct guard. The result goes to HeelPunchR.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B2[4]))
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (Slot1 == 2 && Slot2 == 0)
        {
            // Example: Slot1 = 2 and Slot2 = 0 gives false here with code 9. Slot1 = 1 and Slot2 =
            // 0 fails this test, and that move is judged only by its own block above.
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 2 && Slot3 == 0)
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            HeelPunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B2[4]))
        {
            HeelPunchR = true;
        }
        else if (Slot1 > 0 && Slot1 != 2 && Slot2 == 0)
        {
            HeelPunchR = true;
        }
        else if (Slot2 > 0 && Slot2 != 2 && Slot3 == 0)
        {
            HeelPunchR = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            HeelPunchR = true;
        }
        else if (GlobalBodySlam == false)
        {
            HeelPunchR = true;
        }
        else if (GlobalGrab == false)
        {
            HeelPunchR = true;
        }
        else if (GlobalSuper == false)
        {
            HeelPunchR = true;
        }

        // Move 3, costed by B3[4]. The test order matches moves 1 and 2, so the codes are 1, 9, 9,
        // 2, 10, 3, 17 in that order.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B3[4]))
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (Slot1 == 3 && Slot2 == 0)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 3 && Slot3 == 0)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                // Code 2 for turn 0. As in every block, the flag is cleared even when MAct names a
                // different move, so the flag reflects turn 0 for every move at once.
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            Elbow = false;
            if (MAct == 3 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B3[4]))
        {
            Elbow = true;
        }
        else if (Slot1 > 0 && Slot1 != 3 && Slot2 == 0)
        {
            Elbow = true;
        }
        else if (Slot2 > 0 && Slot2 != 3 && Slot3 == 0)
        {
            Elbow = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            Elbow = true;
        }
        else if (GlobalBodySlam == false)
        {
            Elbow = true;
        }
        else if (GlobalGrab == false)
        {
            Elbow = true;
        }
        else if (GlobalSuper == false)
        {
            Elbow = true;
        }


        // Move 4 follows the same order of tests, costed by B4[4]. No code is written unless MAct
        // is 4.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B4[4]))
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (Slot1 == 4 && Slot2 == 0)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 4 && Slot3 == 0)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            GutPunch = false;
            if (MAct == 4 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B4[4]))
        {
            GutPunch = true;
        }
        else if (Slot1 > 0 && Slot1 != 4 && Slot2 == 0)
        {
            GutPunch = true;
        }
        else if (Slot2 > 0 && Slot2 != 4 && Slot3 == 0)
        {
            GutPunch = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            GutPunch = true;
        }
        else if (GlobalBodySlam == false)
        {
            GutPunch = true;
        }
        else if (GlobalGrab == false)
        {
            GutPunch = true;
        }
        else if (GlobalSuper == false)
        {
            GutPunch = true;
        }

        // Move 5, costed by B5[4]. Its allowing branches include an extra fixed fight-point test
        // further down.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B5[4]))
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (Slot1 == 5 && Slot2 == 0)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 5 && Slot3 == 0)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            ToeKick = false;
            if (MAct == 5 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B5[4]))
        {
            ToeKick = true;
        }
        else if (PC_HUD.FightPoints >= 20)
        {
            // A literal threshold of 20 fight points is compared here, after the table cost
            // comparison above. Unlike the table cost, it does not come from MenuDatabase.
            ToeKick = true;
        }
        else if (Slot1 > 0 && Slot1 != 5 && Slot2 == 0)
        {
            ToeKick = true;
        }
        else if (Slot2 > 0 && Slot2 != 5 && Slot3 == 0)
        {
            ToeKick = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            ToeKick = true;
        }
        else if (GlobalBodySlam == false)
        {
            ToeKick = true;
        }
        else if (GlobalGrab == false)
        {
            ToeKick = true;
        }
        else if (GlobalSuper == false)
        {
            ToeKick = true;
        }

        // Move 6 adds a cooldown test after the global states. The cooldown is read from
        // Brad_PC.BradUpperCutTurns, not from this class.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B6[4]))
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (Slot1 == 6 && Slot2 == 0)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 6 && Slot3 == 0)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (Brad_PC.BradUpperCutTurns > 0)
        {
            // The cooldown is tested after every other blocker, so code 5 only appears when cost,
            // slots, turn and globals all pass. A positive turn count keeps the flag false even
            // with plenty of fight points.
            Uppercut = false;
            if (MAct == 6 && PC_HUD.Player == "Brad")
            {
                // Copies the remaining turn count before setting the code: for example, 2 turns
                // left gives Cooldowns 2 and MCond 5. This is the only assignment to Cooldowns in
                // the method, and it happens only when MAct is 6 for Brad.
                Cooldowns = Brad_PC.BradUpperCutTurns;
                MCond = 5;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B6[4]))
        {
            // The cooldown branch sits before this one, so this point is only reached once
            // BradUpperCutTurns is not above zero and the cost test passed.
            Uppercut = true;
        }
        else if (Slot1 > 0 && Slot1 != 6 && Slot2 == 0)
        {
            Uppercut = true;
        }
        else if (Slot2 > 0 && Slot2 != 6 && Slot3 == 0)
        {
            Uppercut = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            Uppercut = true;
        }
        else if (GlobalBodySlam == false)
        {
            Uppercut = true;
        }
        else if (GlobalGrab == false)
        {
            Uppercut = true;
        }
        else if (GlobalSuper == false)
        {
            Uppercut = true;
        }
        else if (Brad_PC.BradUpperCutTurns == 0)
        {
            Uppercut = true;
        }

        // Move 7 has extra tests: a two-entry slot check and a GlobalBack check. Its global-state
        // codes also differ from the strikes above.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B7[4]))
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 7 && Slot2 == 0)
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 7 && Slot3 == 0)
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
        {
            // Blocks with code 14 when exactly two slots are filled. Example: slots 3, 4, 0 give
            // 14. Slots 3, 7, 0 were already caught two branches earlier with code 9. This test
            // comes before the turn check, so two filled slots on turn 0 report 14, not 2.
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 14;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            // Here an active body slam reports code 1, not 10. An active grab and an active super
            // both report 10, where the strikes use 3 and 17.
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }
        }
        else if (GlobalGrab)
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalSuper)
        {
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalBack)
        {
            // GlobalBack blocks this move with code 6. It is tested only after the other global
            // states, so a grab plus back state reports 10.
            BradGrab = false;
            if (MAct == 7 && PC_HUD.Player == "Brad")
            {
                MCond = 6;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B7[4]))
        {
            // The flag ends true with MCond unchanged once cost, slots, turn and all four global
            // states pass.
            BradGrab = true;
        }
        else if (Slot1 > 0 && Slot1 != 7 && Slot2 == 0)
        {
            BradGrab = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BradGrab = true;
        }
        else if (GlobalBodySlam == false)
        {
            BradGrab = true;
        }
        else if (GlobalGrab == false)
        {
            BradGrab = true;
        }
        else if (GlobalSuper == false)
        {
            BradGrab = true;
        }
        else if (GlobalBack == false)
        {
            BradGrab = true;
        }

        // Uses <= instead of <, so fight points exactly equal to the cost also block the move.
        // With cost 10, FightPoints 10 gives false and code 1, while 10.5 passes. The matching
        // allowing test below uses > for the same reason.
        if (PC_HUD.FightPoints <= float.Parse(MenuDatabase.B8[4]))
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 8 && Slot2 == 0)
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 8 && Slot3 == 0)
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            // The grab test is inverted here: this move needs GlobalGrab true, and no grab blocks
            // it with code 3. Moves 1 to 7 are blocked by an active grab instead.
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // An active back state blocks with code 6. It is checked after the grab requirement,
            // so with no grab the code is 3 even when back is set.
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 6;
            }
        }
        else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
        {
            // The two-filled-slots test (code 14) comes after the turn and global checks here,
            // unlike move 7. With slots 3, 4, 0 on turn 0 this block reports 2.
            SwitchToBack = false;
            if (MAct == 8 && PC_HUD.Player == "Brad")
            {
                MCond = 14;
            }
        }
        else if (PC_HUD.FightPoints > float.Parse(MenuDatabase.B8[4]))
        {
            // Mirrors the <= above: only strictly more fight points than the cost reach this
            // allowing branch.
            SwitchToBack = true;
        }
        else if (Slot1 > 0 && Slot1 != 8 && Slot2 == 0)
        {
            SwitchToBack = true;
        }
        else if (Slot2 > 0 && Slot2 != 8 && Slot3 == 0)
        {
            SwitchToBack = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            SwitchToBack = true;
        }
        else if (GlobalBodySlam == false)
        {
            SwitchToBack = true;
        }
        else if (GlobalGrab == true)
        {
            SwitchToBack = true;
        }
        else if (GlobalSuper == false)
        {
            SwitchToBack = true;
        }
        else if (GlobalBack == false)
        {
            SwitchToBack = true;
        }

        // Move 9 also needs an active grab, but its chain has no GlobalBack test. It can therefore
        // pass whether or not the back state is set.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B9[4]))
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 9 && Slot2 == 0)
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 9 && Slot3 == 0)
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            // Code 3 when there is no grab. Together with the GlobalBodySlam and GlobalSuper tests
            // around it, this move passes only while grabbing and with neither of those states
            // active.
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            GrabPunch = false;
            if (MAct == 9 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B9[4]))
        {
            GrabPunch = true;
        }
        else if (Slot1 > 0 && Slot1 != 9 && Slot2 == 0)
        {
            GrabPunch = true;
        }
        else if (Slot2 > 0 && Slot2 != 9 && Slot3 == 0)
        {
            GrabPunch = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            GrabPunch = true;
        }
        else if (GlobalBodySlam == false)
        {
            GrabPunch = true;
        }
        else if (GlobalGrab == true)
        {
            GrabPunch = true;
        }
        else if (GlobalSuper == false)
        {
            GrabPunch = true;
        }

        // Move 10 uses the same tests and codes as move 9, costed by B10[4]. It has no back-state
        // test either.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B10[4]))
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 10 && Slot2 == 0)
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 10 && Slot3 == 0)
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            // Blocked with code 3 outside a grab. With a grab active but GlobalSuper set, the code
            // is 17.
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            GrabHeadbutt = false;
            if (MAct == 10 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B10[4]))
        {
            GrabHeadbutt = true;
        }
        else if (Slot1 > 0 && Slot1 != 10 && Slot2 == 0)
        {
            GrabHeadbutt = true;
        }
        else if (Slot2 > 0 && Slot2 != 10 && Slot3 == 0)
        {
            GrabHeadbutt = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            GrabHeadbutt = true;
        }
        else if (GlobalBodySlam == false)
        {
            GrabHeadbutt = true;
        }
        else if (GlobalGrab == true)
        {
            GrabHeadbutt = true;
        }
        else if (GlobalSuper == false)
        {
            GrabHeadbutt = true;
        }

        // Move 11 needs an active grab and the back state off. When the back state is on, the code
        // is 6.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B11[4]))
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 11 && Slot2 == 0)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 11 && Slot3 == 0)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // Example: grab active, back set, enough points and turn above 0 gives false with code
            // 6. With grab active and back clear, the flag becomes true.
            BodySlam = false;
            if (MAct == 11 && PC_HUD.Player == "Brad")
            {
                MCond = 6;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B11[4]))
        {
            BodySlam = true;
        }
        else if (Slot1 > 0 && Slot1 != 11 && Slot2 == 0)
        {
            BodySlam = true;
        }
        else if (Slot2 > 0 && Slot2 != 11 && Slot3 == 0)
        {
            BodySlam = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BodySlam = true;
        }
        else if (GlobalBodySlam == false)
        {
            BodySlam = true;
        }
        else if (GlobalGrab == false)
        {
            BodySlam = true;
        }
        else if (GlobalSuper == false)
        {
            BodySlam = true;
        }

        // Move 12 follows the same rules as move 11, costed by B12[4]: grab required, back state
        // blocks with code 6.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B12[4]))
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 12 && Slot2 == 0)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 12 && Slot3 == 0)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            BrainBuster = false;
            if (MAct == 12 && PC_HUD.Player == "Brad")
            {
                MCond = 6;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B12[4]))
        {
            BrainBuster = true;
        }
        else if (Slot1 > 0 && Slot1 != 12 && Slot2 == 0)
        {
            BrainBuster = true;
        }
        else if (Slot2 > 0 && Slot2 != 12 && Slot3 == 0)
        {
            BrainBuster = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrainBuster = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrainBuster = true;
        }
        else if (GlobalGrab == true)
        {
            BrainBuster = true;
        }
        else if (GlobalSuper == false)
        {
            BrainBuster = true;
        }
        else if (GlobalBack == false)
        {
            BrainBuster = true;
        }

        // Move 13 follows the same rules as moves 11 and 12, costed by B13[4].
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B13[4]))
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 13 && Slot2 == 0)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 13 && Slot3 == 0)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // Code 6 once every earlier test has passed and the back state is set. Without a grab,
            // code 3 is reported first.
            PileDriver = false;
            if (MAct == 13 && PC_HUD.Player == "Brad")
            {
                MCond = 6;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B13[4]))
        {
            PileDriver = true;
        }
        else if (Slot1 > 0 && Slot1 != 13 && Slot2 == 0)
        {
            PileDriver = true;
        }
        else if (Slot2 > 0 && Slot2 != 13 && Slot3 == 0)
        {
            PileDriver = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            PileDriver = true;
        }
        else if (GlobalBodySlam == false)
        {
            PileDriver = true;
        }
        else if (GlobalGrab == true)
        {
            PileDriver = true;
        }
        else if (GlobalSuper == false)
        {
            PileDriver = true;
        }
        else if (GlobalBack == false)
        {
            PileDriver = true;
        }

        // Move 14 needs both an active grab and the back state. Its back test is the reverse of
        // moves 11 to 13.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B14[4]))
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 14 && Slot2 == 0)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 14 && Slot3 == 0)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab == false)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack == false)
        {
            // The back state being off blocks with code 7, a code used only by this move. Example:
            // grab active, back clear, enough points gives false with MCond 7.
            MexicanBradPlex = false;
            if (MAct == 14 && PC_HUD.Player == "Brad")
            {
                MCond = 7;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B14[4]))
        {
            // Reached only when a grab and the back state are both active, no body slam or super
            // is active, and the cost test passed.
            MexicanBradPlex = true;
        }
        else if (Slot1 > 0 && Slot1 != 14 && Slot2 == 0)
        {
            MexicanBradPlex = true;
        }
        else if (Slot2 > 0 && Slot2 != 14 && Slot3 == 0)
        {
            MexicanBradPlex = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            MexicanBradPlex = true;
        }
        else if (GlobalBodySlam == false)
        {
            MexicanBradPlex = true;
        }
        else if (GlobalGrab == true)
        {
            MexicanBradPlex = true;
        }
        else if (GlobalSuper == false)
        {
            MexicanBradPlex = true;
        }
        else if (GlobalBack == true)
        {
            MexicanBradPlex = true;
        }

        // The first combo uses row B16 for its cost and the move number 100 in its slot tests and
        // MAct guard. B15 is not read anywhere in this method.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B16[4]))
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 100 && Slot2 == 0)
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 100 && Slot3 == 0)
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            // Like the strikes, an active grab blocks the combo with code 3, and any of the three
            // global states sets the flag false.
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            BCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // The back state clears the flag without writing MCond. Selecting this combo while in
            // back state therefore leaves MCond at whatever it held before.
            BCombo1 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B16[4]))
        {
            // The flag becomes true only with no body slam, grab, super or back state, turn above
            // 0, and enough fight points.
            BCombo1 = true;
        }
        else if (Slot1 > 0 && Slot1 != 100 && Slot2 == 0)
        {
            BCombo1 = true;
        }
        else if (Slot2 > 0 && Slot2 != 100 && Slot3 == 0)
        {
            BCombo1 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BCombo1 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BCombo1 = true;
        }
        else if (GlobalGrab == false)
        {
            BCombo1 = true;
        }
        else if (GlobalSuper == false)
        {
            BCombo1 = true;
        }
        else if (GlobalBack == false)
        {
            BCombo1 = true;
        }

        // The second combo uses row B17 and move number 101, with the same tests and codes as the
        // first combo.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.B17[4]))
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 1;
            }

        }
        else if (Slot1 == 101 && Slot2 == 0)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (Slot2 == 101 && Slot3 == 0)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 2;
            }
        }
        else if (GlobalBodySlam)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            BCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // As with the first combo, the back state blocks without storing a code.
            BCombo2 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.B17[4]))
        {
            BCombo2 = true;
        }
        else if (Slot1 > 0 && Slot1 != 101 && Slot2 == 0)
        {
            BCombo2 = true;
        }
        else if (Slot2 > 0 && Slot2 != 101 && Slot3 == 0)
        {
            BCombo2 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BCombo2 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BCombo2 = true;
        }
        else if (GlobalGrab == false)
        {
            BCombo2 = true;
        }
        else if (GlobalSuper == false)
        {
            BCombo2 = true;
        }
        else if (GlobalBack == false)
        {
            BCombo2 = true;
        }

        // Costed in SuperPoints against a literal 20 rather than a MenuDatabase entry. Below 20
        // gives code 4, and this chain has no turn test. Example: SuperPoints 19 with MAct 500 for
        // Brad gives false and MCond 4.
        if (PC_HUD.SuperPoints < 20)
        {
            BlazingLariat = false;
            if(MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 4;
            }
        }
        else if (Slot4 > 0)
        {
            // Any non-zero fourth slot clears the flag with no code. This move is the only one
            // here that reads Slot4.
            BlazingLariat = false;
        }

        else if (Slot1 == 500 || Slot2 == 500 || Slot3 == 500)
        {
            // If move 500 already sits in any of the first three slots, the flag is cleared with
            // no code, whichever slot holds it.
            BlazingLariat = false;
        }

        else if (Slot1 == 500 && Slot2 == 0)
        {
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }

        }
        else if (Slot2 == 500 && Slot3 == 0)
        {
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }

        else if (Slot3 == 500 && Slot4 == 0)
        {
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 9;
            }
        }

        else if (GlobalBodySlam)
        {
            // The same global-state codes as the strikes: 10 for body slam, 3 for grab, 17 for
            // super. They are tested only after the point and slot tests.
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 10;
            }
        }
        else if (GlobalGrab)
        {
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 3;
            }
        }
        else if (GlobalSuper)
        {
            BlazingLariat = false;
            if (MAct == 500 && PC_HUD.Player == "Brad")
            {
                MCond = 17;
            }
        }
        else if (GlobalBack)
        {
            // The back state blocks silently, the same as for the combos.
            BlazingLariat = false;
        }
        else if(PC_HUD.SuperPoints >= 20)
        {
            // Reaching here means SuperPoints is at least 20 and no slot or global test blocked
            // the move, so the flag ends true and MCond is left as it was.
            BlazingLariat = true;
        }
        else if (GlobalBodySlam == false)
        {
            BlazingLariat = true;
        }
        else if (GlobalGrab == false)
        {
            BlazingLariat = true;
        }
        else if (GlobalSuper == false)
        {
            BlazingLariat = true;
        }
        else if (GlobalBack == false)
        {
            BlazingLariat = true;
        }


    }


}
