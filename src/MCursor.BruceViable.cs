/*
 * Recomputes one availability flag for each of Bruce's actions: the basic strikes, the kicks, the
 * grab moves, seven combos and the Dragon Bolt super. Each flag depends on fight or super points,
 * the action slots Slot1 to Slot4, PC_HUD.Turn and the global BodySlam, Grab, Super and Back
 * flags. Every action has its own if/else-if chain in which the first blocking test that matches
 * sets the flag false and stops the chain, so the order of tests decides which reason is reported.
 * When MAct equals that action's number and PC_HUD.Player is "Bruce", the blocking branch also
 * stores a code in MCond, and the High Priced Kick chain can also copy Bruce_PC.HPTurns into
 * Cooldowns. This method only ever writes MCond and never clears it, so a call that finds the MAct
 * action available leaves the earlier MCond in place.
 */
using UnityEngine;

public partial class MCursor : MonoBehaviour
{ 
    // Population function that checks to see if each action for the player is viable.
    void BruceViable()
    // Jab
    {
        // The Jab is action 1, its cost is read from BR1[4], and its result goes into BrucePunchL.
        // float.Parse reads the cost text in the current culture on every call and throws if the
        // text is not a number, which stops the method before any later flag is updated. Example:
        // FightPoints 3 against a cost of "5" makes 3 < 5 true, so the jab is blocked here
        // whatever the slots or turn hold.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR1[4]))
        {
            BrucePunchL = false;
            // MCond is written only when MAct is this chain's action number and the active player
            // is Bruce, while the flag above is set for any MAct. Each chain compares MAct with a
            // different number, so on a given call at most one chain can write MCond. Code 1 goes
            // with the fight-point shortfall.
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;
            }
        }

        else if (Slot1 == 1 && Slot2 == 0)
        {
            // The jab is in Slot1 while Slot2 is still empty, so it is the action in the last
            // filled slot, and an action equal to that one is rejected with code 9. Example: Slot1
            // = 1, Slot2 = 0 lands here and, with MAct 1, sets MCond to 9.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;
            }
        }

        else if (Slot2 == 1 && Slot3 == 0)
        {
            // The same rule applies one slot later, when Slot2 holds the jab and Slot3 is empty.
            // Slot3 is never compared with the action, so once three slots are filled neither slot
            // test blocks. Example: Slot1 = 2, Slot2 = 1, Slot3 = 0 blocks the jab, but Slot1 = 1,
            // Slot2 = 2, Slot3 = 0 does not, because Slot2 is then the last filled slot and holds
            // a different action.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;
            }
        }

        else if (PC_HUD.Turn == 0)
        {
            // A PC_HUD.Turn of zero blocks the jab with code 2. Because this test comes after the
            // cost and slot tests, a player who is short on points at turn zero is given code 1,
            // not 2.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;
            }
        }

        else if (GlobalBodySlam == true)
        {
            // The global flags are tested in a fixed order: BodySlam gives code 10, Grab gives 3
            // and Super gives 17. When several are set at once, the earliest one in that order
            // decides MCond.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;
            }
        }

        else if (GlobalGrab == true)
        {
            // GlobalGrab being set blocks the jab with code 3. The chains for Switcheroo and Jam
            // Destroyer test this flag the other way round.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }

        else if (GlobalSuper == true)
        {
            // GlobalSuper is the last blocking test for the jab. If it passes, none of the
            // blocking conditions held.
            BrucePunchL = false;
            if (MAct == 1 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR1[4]))
        {
            // This branch is reached only when the first cost test failed, so for any ordinary
            // parsed number the comparison holds and the jab is marked available. The cost text is
            // parsed a second time here.
            BrucePunchL = true;
        }
        else if (Slot1 > 0 && Slot1 != 1 && Slot2 == 0)
        {
            BrucePunchL = true;
        }

        else if (Slot2 > 0 && Slot2 != 1 && Slot3 == 0)
        {
            BrucePunchL = true;
        }

        else if (PC_HUD.Turn > 0)
        {
            BrucePunchL = true;
        }

        else if (GlobalBodySlam == false)
        {
            BrucePunchL = true;
        }

        else if (GlobalGrab == false)
        {
            BrucePunchL = true;
        }

        else if (GlobalSuper == false)
        {
            BrucePunchL = true;
        }

        // Straight
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR2[4]))
        {
            // The Straight is action 2, its cost is read from BR2[4], and its result goes into
            // BrucePunchR. It follows the jab chain test for test, with 2 in the MAct and slot
            // comparisons.
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }

        else if (Slot1 == 2 && Slot2 == 0)
        {
            // Example: Slot1 = 2, Slot2 = 0 blocks the straight with code 9. In the same call the
            // jab's slot tests are false, so the jab can still be marked available.
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (Slot2 == 2 && Slot3 == 0)
        {
            // The straight is in the last filled of the first two slots, for example Slot1 = 5,
            // Slot2 = 2, Slot3 = 0, which sets code 9 for MAct 2.
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }

        }

        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2, the same code every chain that has a turn test uses for this
            // case.
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }

        }

        else if (GlobalBodySlam == true)
        {
            // The order is BodySlam, then Grab, then Super, as in the jab chain. Example: with
            // both BodySlam and Super set, MAct 2 gets 10 and never 17.
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }

        else if (GlobalGrab == true)
        {
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }

        else if (GlobalSuper == true)
        {
            BrucePunchR = false;
            if (MAct == 2 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR2[4]))
        {
            // Enabling branch: if every blocking test above failed, the straight is marked
            // available.
            BrucePunchR = true;
        }

        else if (Slot1 > 0 && Slot1 != 2 && Slot2 == 0)
        {
            BrucePunchR = true;
        }

        else if (Slot2 > 0 && Slot2 != 2 && Slot3 == 0)
        {
            BrucePunchR = true;
        }

        else if (PC_HUD.Turn > 0)
        {
            BrucePunchR = true;
        }

        else if (GlobalBodySlam == false)
        {
            BrucePunchR = true;
        }

        else if (GlobalGrab == false)
        {
            BrucePunchR = true;
        }

        else if (GlobalSuper == false)
        {
            BrucePunchR = true;
        }

        // Solar Plexus Punch
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR4[4]))
        {
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                // This is a fight-point shortfall for MAct 3. Example: FightPoints 4.5 against a
                // cost of "6" sets MCond to 1.
                MCond = 1;

            }
        }

        else if (Slot1 == 3 && Slot2 == 0)
        {
            // Slot1 = 3 with Slot2 = 0 blocks the punch with code 9.
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (Slot2 == 3 && Slot3 == 0)
        {
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (PC_HUD.Turn == 0)
        {
            // Turn zero is tested only after cost and slots. Example: enough points, Slot1 = 0 and
            // Turn 0 give code 2.
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }

        else if (GlobalBodySlam == true)
        {
            // BodySlam, Grab and Super are checked in the shared order, giving codes 10, 3 and 17.
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }

        else if (GlobalGrab == true)
        {
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }

        else if (GlobalSuper == true)
        {
            SolarPlexusPunch = false;
            if (MAct == 3 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR4[4]))
        {
            // Once every blocking test has failed, SolarPlexusPunch becomes true.
            SolarPlexusPunch = true;
        }

        else if (Slot1 > 0 && Slot1 != 3 && Slot2 == 0)
        {
            SolarPlexusPunch = true;
        }

        else if (Slot2 > 0 && Slot2 != 3 && Slot3 == 0)
        {
            SolarPlexusPunch = true;
        }

        else if (PC_HUD.Turn > 0)
        {
            SolarPlexusPunch = true;
        }

        else if (GlobalBodySlam == false)
        {
            SolarPlexusPunch = true;
        }

        else if (GlobalGrab == false)
        {
            SolarPlexusPunch = true;
        }

        else if (GlobalSuper == false)
        {
            SolarPlexusPunch = true;
        }

        // Cotovelada
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR6[4]))
        {
            // Cotovelada is action 4 with its cost in BR6[4]. The chain has the same shape as the
            // jab chain.
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                // MAct 4 with too few fight points gives code 1.
                MCond = 1;

            }
        }

        else if (Slot1 == 4 && Slot2 == 0)
        {
            // Slot1 = 4 with Slot2 empty gives code 9 for MAct 4.
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (Slot2 == 4 && Slot3 == 0)
        {
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (PC_HUD.Turn == 0)
        {
            // Turn zero blocks with code 2.
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }

        else if (GlobalBodySlam == true)
        {
            // The global flags are tested in the shared order: BodySlam 10, Grab 3, Super 17.
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }

        else if (GlobalGrab == true)
        {
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }

        else if (GlobalSuper == true)
        {
            Cotovelada = false;
            if (MAct == 4 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR6[4]))
        {
            // Enabling branch, reached only after every blocking test failed.
            Cotovelada = true;
        }

        else if (Slot1 > 0 && Slot1 != 4 && Slot2 == 0)
        {
            Cotovelada = true;
        }

        else if (Slot2 > 0 && Slot2 != 4 && Slot3 == 0)
        {
            Cotovelada = true;
        }

        else if (PC_HUD.Turn > 0)
        {
            Cotovelada = true;
        }

        else if (GlobalBodySlam == false)
        {
            Cotovelada = true;
        }

        else if (GlobalGrab == false)
        {
            Cotovelada = true;
        }

        else if (GlobalSuper == false)
        {
            Cotovelada = true;
        }

        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR3[4]))
        {
            // JkDLowKick is action 5, but its cost comes from BR3[4], which again does not match
            // the action number.
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }

        else if (Slot1 == 5 && Slot2 == 0)
        {
            // Slot1 = 5 with Slot2 = 0, or Slot2 = 5 with Slot3 = 0, blocks the kick with code 9.
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (Slot2 == 5 && Slot3 == 0)
        {
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2 after the cost and slot tests have passed.
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }

        else if (GlobalBodySlam == true)
        {
            // The global flag checks are identical to the other strikes.
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }

        else if (GlobalGrab == true)
        {
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }

        else if (GlobalSuper == true)
        {
            JkDLowKick = false;
            if (MAct == 5 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR3[4]))
        {
            // The low kick becomes available once no blocking test matched.
            JkDLowKick = true;
        }

        else if (Slot1 > 0 && Slot1 != 5 && Slot2 == 0)
        {
            JkDLowKick = true;
        }

        else if (Slot2 > 0 && Slot2 != 5 && Slot3 == 0)
        {
            JkDLowKick = true;
        }

        else if (PC_HUD.Turn > 0)
        {
            JkDLowKick = true;
        }

        else if (GlobalBodySlam == false)
        {
            JkDLowKick = true;
        }

        else if (GlobalGrab == false)
        {
            JkDLowKick = true;
        }

        else if (GlobalSuper == false)
        {
            JkDLowKick = true;
        }

        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR7[4]))
        {
            // High Priced Kick is action 6 with its cost in BR7[4]. Its chain adds one test that
            // the other strikes lack, on Bruce_PC.HPTurns.
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 6 && Slot2 == 0)
        {
            // Code 9 for Slot1 = 6 with Slot2 = 0. The Slot2 test below follows the same rule.
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 6 && Slot3 == 0)
        {
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // Global flags block here before the HPTurns test is reached. Example: with
            // GlobalSuper set and HPTurns 3, MAct 6 gets 17, and Cooldowns is not updated.
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }

        //HP check
        else if (Bruce_PC.HPTurns > 0)
        {
            // A positive Bruce_PC.HPTurns blocks the kick, but this test comes after cost, slots,
            // turn and global flags, so it only decides the result when all of those pass. Zero or
            // a negative value lets the chain go on to the enabling branch.
            HighPricedKick = false;
            if (MAct == 6 && PC_HUD.Player == "Bruce")
            {
                // Cooldowns is copied from HPTurns before MCond is set to 5, so whenever this
                // chain sets code 5, Cooldowns holds the same turn count. Example: HPTurns 2 gives
                // Cooldowns 2 and MCond 5. No other path in this method writes Cooldowns.
                Cooldowns = Bruce_PC.HPTurns;
                MCond = 5;

            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR7[4]))
        {
            // The kick is marked available when cost, slots, turn, global flags and HPTurns all
            // pass.
            HighPricedKick = true;
        }
        else if (Slot1 > 0 && Slot1 != 6 && Slot2 == 0)
        {
            HighPricedKick = true;
        }
        else if (Slot2 > 0 && Slot2 != 6 && Slot3 == 0)
        {
            HighPricedKick = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            HighPricedKick = true;
        }
        else if (GlobalBodySlam == false)
        {
            HighPricedKick = true;
        }
        else if (GlobalGrab == false)
        {
            HighPricedKick = true;
        }
        else if (GlobalSuper == false)
        {
            HighPricedKick = true;
        }
        else if (Bruce_PC.HPTurns == 0)
        {
            HighPricedKick = true;
        }
        ////////////////////Tally
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR5[4]))
        {
            // Tally Kick is action 7 with its cost in BR5[4]. The chain has the standard shape
            // without the HPTurns test.
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 7 && Slot2 == 0)
        {
            // Slot1 = 7 with Slot2 empty gives code 9.
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 7 && Slot3 == 0)
        {
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam 10, Grab 3, Super 17, in that order.
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            TallyKick = false;
            if (MAct == 7 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR5[4]))
        {
            // Enabling branch for the Tally Kick.
            TallyKick = true;
        }
        else if (Slot1 > 0 && Slot1 != 7 && Slot2 == 0)
        {
            TallyKick = true;
        }
        else if (Slot2 > 0 && Slot2 != 7 && Slot3 == 0)
        {
            TallyKick = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            TallyKick = true;
        }
        else if (GlobalBodySlam == false)
        {
            TallyKick = true;
        }
        else if (GlobalGrab == false)
        {
            TallyKick = true;
        }
        else if (GlobalSuper == false)
        {
            TallyKick = true;
        }
        ///////////////////SPTripKick
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR8[4]))
        {
            // Spinning Trip Kick is action 8 with its cost in BR8[4], and it follows the standard
            // chain.
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 8 && Slot2 == 0)
        {
            // Code 9 applies when 8 sits in the last filled of the first two slots.
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 8 && Slot3 == 0)
        {
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero blocks with code 2.
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // Global flags are checked in the shared order.
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            SpinningTripKick = false;
            if (MAct == 8 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR8[4]))
        {
            // Marked available once nothing blocks it.
            SpinningTripKick = true;
        }
        else if (Slot1 > 0 && Slot1 != 8 && Slot2 == 0)
        {
            SpinningTripKick = true;
        }
        else if (Slot2 > 0 && Slot2 != 8 && Slot3 == 0)
        {
            SpinningTripKick = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            SpinningTripKick = true;
        }
        else if (GlobalBodySlam == false)
        {
            SpinningTripKick = true;
        }
        else if (GlobalGrab == false)
        {
            SpinningTripKick = true;
        }
        else if (GlobalSuper == false)
        {
            SpinningTripKick = true;
        }
        /////////////////////SuaveSweep
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR9[4]))
        {
            // Suave Sweep is action 9 with its cost in BR9[4], and it follows the standard chain.
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 9 && Slot2 == 0)
        {
            // Action 9 in Slot1 with Slot2 empty gives code 9, the action number and the code
            // happening to be equal here.
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 9 && Slot3 == 0)
        {
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam 10, Grab 3, Super 17.
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            SuaveSweep = false;
            if (MAct == 9 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR9[4]))
        {
            // The sweep is marked available when every blocking test failed.
            SuaveSweep = true;
        }
        else if (Slot1 > 0 && Slot1 != 9 && Slot2 == 0)
        {
            SuaveSweep = true;
        }
        else if (Slot2 > 0 && Slot2 != 9 && Slot3 == 0)
        {
            SuaveSweep = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            SuaveSweep = true;
        }
        else if (GlobalBodySlam == false)
        {
            SuaveSweep = true;
        }
        else if (GlobalGrab == false)
        {
            SuaveSweep = true;
        }
        else if (GlobalSuper == false)
        {
            SuaveSweep = true;
        }
        /////////////////BruceGrab
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR10[4]))
        {
            // The grab is action 10 with its cost in BR10[4]. Its chain adds a test for two filled
            // slots and a GlobalBack test to the standard ones.
            BruceGrab = false;

            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 10 && Slot2 == 0)
        {
            // The same-action slot tests come first. Example: Slot1 = 10, Slot2 = 0 gives code 9.
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 10 && Slot3 == 0)
        {
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }

        // TPC
        else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
        {
            // The grab is blocked with code 14 when Slot1 and Slot2 are both filled and Slot3 is
            // empty. The same-action tests come before it, so Slot1 = 3, Slot2 = 10, Slot3 = 0
            // reports 9, while Slot1 = 3, Slot2 = 4, Slot3 = 0 reports 14. This test also comes
            // before the turn test, so two filled slots at turn zero give 14 rather than 2.
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 14;
            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero is reached only if fewer than two slots are filled or Slot3 is also
            // filled.
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }

        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam, Grab and Super block in the shared order with codes 10, 3 and 17. A grab
            // is therefore refused with code 3 while GlobalGrab is already set.
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack is checked last, after the other three flags, and gives code 6.
            BruceGrab = false;
            if (MAct == 10 && PC_HUD.Player == "Bruce")
            {
                MCond = 6;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR10[4]))
        {
            // The grab is marked available once no blocking test matched.
            BruceGrab = true;
        }
        else if (Slot1 > 0 && Slot1 != 10 && Slot2 == 0)
        {
            BruceGrab = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BruceGrab = true;
        }
        else if (GlobalBodySlam == false)
        {
            BruceGrab = true;

        }

        else if (GlobalGrab == false)
        {
            BruceGrab = true;
        }
        else if (GlobalSuper == false)
        {
            BruceGrab = true;
        }
        else if (GlobalBack == false)
        {
            BruceGrab = true;

        }

        ///////////////////////Switcheroo
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR11[4]))
        {
            // Switcheroo is action 11 with its cost in BR11[4].
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 11 && Slot2 == 0)
        {
            // Slot1 = 11 with Slot2 = 0 gives code 9, and the Slot2 test below follows the same
            // rule.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 11 && Slot3 == 0)
        {
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Unlike the grab chain, the turn test here comes before the two-filled-slots test.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam set blocks with code 10, as in the other chains.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == false)
        {
            // This chain tests GlobalGrab the other way round from the strikes: Switcheroo is
            // blocked with code 3 when GlobalGrab is false, so it can only become available while
            // GlobalGrab is set. Example: with every other test passing and GlobalGrab false, MAct
            // 11 gets 3.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            // GlobalSuper set gives code 17.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack set gives code 6, the same code as in the grab chain.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 6;
            }
        }
        else if (Slot1 > 0 && Slot2 > 0 && Slot3 == 0)
        {
            // The two-filled-slots test with code 14 comes after the turn and flag tests here.
            // Example: with Turn 0 and Slot1 = 3, Slot2 = 4, Slot3 = 0, the grab reports 14 but
            // Switcheroo reports 2.
            Switcheroo = false;
            if (MAct == 11 && PC_HUD.Player == "Bruce")
            {
                MCond = 14;
            }
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR11[4]))
        {
            // Switcheroo is marked available after every blocking test failed, which includes
            // GlobalGrab being set.
            Switcheroo = true;

        }
        else if (Slot1 > 0 && Slot1 != 11 && Slot2 == 0)
        {
            Switcheroo = true;
        }
        else if (Slot2 > 0 && Slot2 != 11 && Slot3 == 0)
        {
            Switcheroo = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            Switcheroo = true;
        }
        else if (GlobalBodySlam == false)
        {
            Switcheroo = true;
        }
        else if (GlobalGrab == true)
        {
            Switcheroo = true;
        }
        else if (GlobalSuper == false)
        {
            Switcheroo = true;
        }
        else if (GlobalBack == false)
        {
            Switcheroo = true;
        }
        //////////////////JamDestroyer
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR12[4]))
        {
            // Jam Destroyer is action 12 with its cost in BR12[4]. Like Switcheroo, it is blocked
            // while GlobalGrab is false.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 12 && Slot2 == 0)
        {
            // Code 9 when action 12 is in the last filled of the first two slots.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 12 && Slot3 == 0)
        {
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam set gives code 10.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == false)
        {
            // GlobalGrab false gives code 3, the same inverted test as in Switcheroo.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            // GlobalSuper set gives code 17.
            JamDestroyer = false;
            if (MAct == 12 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack set blocks Jam Destroyer, but no MCond is written on this path, so with
            // MAct 12 the earlier MCond value stays. This chain has no two-filled-slots test.
            JamDestroyer = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR12[4]))
        {
            // Marked available when every blocking test failed, which here requires GlobalGrab to
            // be set.
            JamDestroyer = true;
        }
        else if (Slot1 > 0 && Slot1 != 12 && Slot2 == 0)
        {
            JamDestroyer = true;
        }
        else if (Slot2 > 0 && Slot2 != 12 && Slot3 == 0)
        {
            JamDestroyer = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            JamDestroyer = true;
        }
        else if (GlobalBodySlam == false)
        {
            JamDestroyer = true;
        }
        else if (GlobalGrab == true)
        {
            JamDestroyer = true;
        }
        else if (GlobalSuper == false)
        {
            JamDestroyer = true;
        }
        else if (GlobalBack == false)
        {
            JamDestroyer = true;
        }
        ////////////////////////////////BrCombo1
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR14[4]))
        {
            // Combo 1 is action 100 with its cost in BR14[4]. Each combo chain is the standard
            // chain plus a GlobalBack test that blocks without writing MCond.
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 100 && Slot2 == 0)
        {
            // Example: Slot1 = 100, Slot2 = 0 blocks the combo, and with MAct 100 it sets MCond to
            // 9.
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 100 && Slot3 == 0)
        {
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            // BodySlam 10, Grab 3, Super 17. GlobalGrab blocks combos when it is set, as it does
            // for the strikes.
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo1 = false;
            if (MAct == 100 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack set clears the flag only. MCond is left unchanged for MAct 100.
            BrCombo1 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR14[4]))
        {
            // Combo 1 becomes available once no blocking test matched.
            BrCombo1 = true;
        }
        else if (Slot1 > 0 && Slot1 != 100 && Slot2 == 0)
        {
            BrCombo1 = true;
        }
        else if (Slot2 > 0 && Slot2 != 100 && Slot3 == 0)
        {
            BrCombo1 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo1 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo1 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo1 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo1 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo1 = true;
        }
        ////////////////////////BrCombo2
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR15[4]))
        {
            // Combo 2 is action 101 with its cost in BR15[4], and it is built the same way as
            // combo 1.
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 101 && Slot2 == 0)
        {
            // Code 9 when 101 is in the last filled of the first two slots.
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 101 && Slot3 == 0)
        {
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            // Turn zero gives code 2.
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo2 = false;
            if (MAct == 101 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack blocks without writing MCond.
            BrCombo2 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR15[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo2 = true;
        }
        else if (Slot1 > 0 && Slot1 != 101 && Slot2 == 0)
        {
            BrCombo2 = true;
        }
        else if (Slot2 > 0 && Slot2 != 101 && Slot3 == 0)
        {
            BrCombo2 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo2 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo2 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo2 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo2 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo2 = true;
        }
        //////////////////////BrCombo3
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR16[4]))
        {
            // Combo 3 is action 102 with its cost in BR16[4].
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 102 && Slot2 == 0)
        {
            // Code 9 when 102 is in the last filled of the first two slots.
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 102 && Slot3 == 0)
        {
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo3 = false;
            if (MAct == 102 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack blocks without writing MCond.
            BrCombo3 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR16[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo3 = true;
        }
        else if (Slot1 > 0 && Slot1 != 102 && Slot2 == 0)
        {
            BrCombo3 = true;
        }
        else if (Slot2 > 0 && Slot2 != 102 && Slot3 == 0)
        {
            BrCombo3 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo3 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo3 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo3 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo3 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo3 = true;
        }//////////////////BrCombo4
        // Combo 4 is action 103 with its cost in BR17[4], and it has the same test order as the
        // other combos.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR17[4]))
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 103 && Slot2 == 0)
        {
            // Code 9 when 103 is in the last filled of the first two slots.
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 103 && Slot3 == 0)
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo4 = false;
            if (MAct == 103 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack blocks without writing MCond.
            BrCombo4 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR17[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo4 = true;
        }
        else if (Slot1 > 0 && Slot1 != 103 && Slot2 == 0)
        {
            BrCombo4 = true;
        }
        else if (Slot2 > 0 && Slot2 != 103 && Slot3 == 0)
        {
            BrCombo4 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo4 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo4 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo4 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo4 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo4 = true;
        }
        ////////////////////BrCombo5

        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR18[4]))
        {
            // Combo 5 is action 104 with its cost in BR18[4].
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 104 && Slot2 == 0)
        {
            // Code 9 when 104 is in the last filled of the first two slots.
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 104 && Slot3 == 0)
        {
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo5 = false;
            if (MAct == 104 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            BrCombo5 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR18[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo5 = true;
        }
        else if (Slot1 > 0 && Slot1 != 104 && Slot2 == 0)
        {
            BrCombo5 = true;
        }
        else if (Slot2 > 0 && Slot2 != 104 && Slot3 == 0)
        {
            BrCombo5 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo5 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo5 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo5 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo5 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo5 = true;
        }//////////////////BrCombo6
        // Combo 6 is action 105 with its cost in BR19[4].
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR19[4]))
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 105 && Slot2 == 0)
        {
            // Code 9 when 105 is in the last filled of the first two slots.
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 105 && Slot3 == 0)
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo6 = false;
            if (MAct == 105 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack blocks without writing MCond.
            BrCombo6 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR19[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo6 = true;
        }
        else if (Slot1 > 0 && Slot1 != 105 && Slot2 == 0)
        {
            BrCombo6 = true;
        }
        else if (Slot2 > 0 && Slot2 != 105 && Slot3 == 0)
        {
            BrCombo6 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo6 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo6 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo6 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo6 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo6 = true;
        }/////////////////BrCombo7
        // Combo 7 is action 106 with its cost in BR20[4]. It is the last chain that reads a cost
        // from MenuDatabase.
        if (PC_HUD.FightPoints < float.Parse(MenuDatabase.BR20[4]))
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 1;

            }
        }
        else if (Slot1 == 106 && Slot2 == 0)
        {
            // Code 9 when 106 is in the last filled of the first two slots.
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 106 && Slot3 == 0)
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (PC_HUD.Turn == 0)
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 2;

            }
        }
        else if (GlobalBodySlam == true)
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            BrCombo7 = false;
            if (MAct == 106 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack blocks without writing MCond.
            BrCombo7 = false;
        }
        else if (PC_HUD.FightPoints >= float.Parse(MenuDatabase.BR20[4]))
        {
            // Marked available after all blocking tests failed.
            BrCombo7 = true;
        }
        else if (Slot1 > 0 && Slot1 != 106 && Slot2 == 0)
        {
            BrCombo7 = true;
        }
        else if (Slot2 > 0 && Slot2 != 106 && Slot3 == 0)
        {
            BrCombo7 = true;
        }
        else if (PC_HUD.Turn > 0)
        {
            BrCombo7 = true;
        }
        else if (GlobalBodySlam == false)
        {
            BrCombo7 = true;
        }
        else if (GlobalGrab == false)
        {
            BrCombo7 = true;
        }
        else if (GlobalSuper == false)
        {
            BrCombo7 = true;
        }
        else if (GlobalBack == false)
        {
            BrCombo7 = true;
        }
        ////////////////Dragon Bolt
        if (PC_HUD.SuperPoints < 20)
        {
            // Dragon Bolt is action 500 and checks PC_HUD.SuperPoints against a fixed 20 instead
            // of a parsed fight-point cost, giving code 4 when short. Example: SuperPoints 19
            // blocks it, while 20 passes this test. This chain has no turn test.
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 4;

            }
        }
        else if (Slot4 > 0)
        {
            // Any non-zero Slot4 blocks Dragon Bolt without writing MCond.
            DragonBolt = false;
        }
        else if (Slot1 == 500 || Slot2 == 500 || Slot3 == 500)
        {
            // If 500 is already in any of the first three slots, the flag is cleared and MCond is
            // left alone.
            DragonBolt = false;
        }
        else if (Slot1 == 500 && Slot2 == 0)
        {
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot2 == 500 && Slot3 == 0)
        {
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;

            }
        }
        else if (Slot3 == 500 && Slot4 == 0)
        {
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 9;
            }
        }
        else if (GlobalBodySlam == true)
        {
            // The global flags block in the shared order: BodySlam 10, Grab 3, Super 17.
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 10;

            }
        }
        else if (GlobalGrab == true)
        {
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 3;

            }
        }
        else if (GlobalSuper == true)
        {
            DragonBolt = false;
            if (MAct == 500 && PC_HUD.Player == "Bruce")
            {
                MCond = 17;

            }
        }
        else if (GlobalBack == true)
        {
            // GlobalBack set blocks Dragon Bolt without writing MCond.
            DragonBolt = false;
        }
        else if (PC_HUD.SuperPoints >= 20)
        {
            // This branch is reached only after the super-point, slot and flag tests all failed,
            // and it marks Dragon Bolt available because SuperPoints is at least 20.
            DragonBolt = true;
        }

        else if (GlobalBodySlam == false)
        {
            DragonBolt = true;
        }
        else if (GlobalGrab == false)
        {
            DragonBolt = true;
        }
        else if (GlobalSuper == false)
        {
            DragonBolt = true;
        }
        else if (GlobalBack == false)
        {
            DragonBolt = true;
        }
    }
}
