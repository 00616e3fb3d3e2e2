/*
 * Assigns an MCursor state to each filled slot of the strike and grapple lists, working on the
 * parallel lists StrikesName/StrikesState and GrapplesName/GrapplesState that this part of
 * MenuBuilder shares with the rest of the class. ViabilityResetBruceStrikes walks StrikesName by
 * position. The first two slots get fixed punch states. Later slots get a state only when their
 * entry equals the [1] element of one of the MenuDatabase BR arrays, and each array is checked
 * only within its own fixed range of indices. ViabilityResetBruceGrapples sets the first three
 * grapple slots by position alone. Both methods write the state lists in place and never resize
 * them.
 */
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour {
    /// <summary>
    /// Usado para verificar se um Strike é viável
    /// </summary>
    private void ViabilityResetBruceStrikes() {
        // With an empty StrikesName every guard in the method fails and nothing is written. Each
        // guard tests only the name list's Count. StrikesState must therefore already hold an
        // entry at every index that gets written, which is at least min(StrikesName.Count, 19)
        // entries, since 18 is the highest index touched.
        if (StrikesName.Count > 0) {
            // Slots 0 and 1 are set by position, without comparing their names. Whatever entry
            // sits there gets BrucePunchL or BrucePunchR. No later block touches index 0 or 1, so
            // when these slots exist their values always stand after the call.
            StrikesState[0] = MCursor.BrucePunchL;
        }

        // With exactly one name, only slot 0 is set here and every later guard fails, so the rest
        // of the method does nothing.
        if (StrikesName.Count > 1) {
            StrikesState[1] = MCursor.BrucePunchR;
        }

        //Punch3
        if (StrikesName.Count > 2) {
            // From here on, each block compares one slot's entry with == against the [1] element
            // of one MenuDatabase array and writes a state only on a match. A slot that matches
            // nothing keeps the value it held before the call, because the method never clears a
            // slot. This first group covers indices 2 through 9.
            if (StrikesName[2] == MenuDatabase.BR4[1])
                StrikesState[2] = MCursor.SolarPlexusPunch;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            // Count is tested before StrikesName[k] is read. A list of 4 names runs this block but
            // skips the Punch5 to Punch10 blocks of this group, since Count > 4 is already false.
            if (StrikesName[3] == MenuDatabase.BR4[1])
                StrikesState[3] = MCursor.SolarPlexusPunch;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR4[1])
                StrikesState[4] = MCursor.SolarPlexusPunch;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR4[1])
                StrikesState[5] = MCursor.SolarPlexusPunch;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            // The guard is Count > 6, so this block needs at least 7 names to reach index 6.
            if (StrikesName[6] == MenuDatabase.BR4[1])
                StrikesState[6] = MCursor.SolarPlexusPunch;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR4[1])
                StrikesState[7] = MCursor.SolarPlexusPunch;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR4[1])
                StrikesState[8] = MCursor.SolarPlexusPunch;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            // Index 9 is the last slot checked against MenuDatabase.BR4[1]. A matching name at
            // index 10 or later never gets SolarPlexusPunch from this method.
            if (StrikesName[9] == MenuDatabase.BR4[1])
                StrikesState[9] = MCursor.SolarPlexusPunch;
        }

        //Cotovelada
        //Punch3
        if (StrikesName.Count > 2) {
            // Blocks run in source order, and each one can overwrite the slot it tests. If a
            // slot's name equals the [1] element of more than one array, the last matching block
            // in the method decides the state. When those elements are all distinct, at most one
            // block writes each slot from index 2 up.
            if (StrikesName[2] == MenuDatabase.BR6[1])
                StrikesState[2] = MCursor.Cotovelada;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR6[1])
                StrikesState[3] = MCursor.Cotovelada;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR6[1])
                StrikesState[4] = MCursor.Cotovelada;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR6[1])
                StrikesState[5] = MCursor.Cotovelada;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR6[1])
                StrikesState[6] = MCursor.Cotovelada;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            // Like the other first-phase groups, this one is bounded at index 9, so a name equal
            // to MenuDatabase.BR6[1] beyond that slot is ignored.
            if (StrikesName[7] == MenuDatabase.BR6[1])
                StrikesState[7] = MCursor.Cotovelada;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR6[1])
                StrikesState[8] = MCursor.Cotovelada;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR6[1])
                StrikesState[9] = MCursor.Cotovelada;
        }

        //LowKick
        //Punch3
        if (StrikesName.Count > 2) {
            // Worked example, assuming the arrays' [1] elements are distinct: StrikesName has 4
            // entries, index 2 equals MenuDatabase.BR3[1] and index 3 equals MenuDatabase.BR4[1].
            // The SolarPlexusPunch group sets StrikesState[3], this block sets StrikesState[2] to
            // JkDLowKick, and no later block matches either slot. The final states are
            // BrucePunchL, BrucePunchR, JkDLowKick, SolarPlexusPunch.
            if (StrikesName[2] == MenuDatabase.BR3[1])
                StrikesState[2] = MCursor.JkDLowKick;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR3[1])
                StrikesState[3] = MCursor.JkDLowKick;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR3[1])
                StrikesState[4] = MCursor.JkDLowKick;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR3[1])
                StrikesState[5] = MCursor.JkDLowKick;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR3[1])
                StrikesState[6] = MCursor.JkDLowKick;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR3[1])
                StrikesState[7] = MCursor.JkDLowKick;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // Index 8 is reached only when StrikesName has at least 9 entries.
            if (StrikesName[8] == MenuDatabase.BR3[1])
                StrikesState[8] = MCursor.JkDLowKick;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR3[1])
                StrikesState[9] = MCursor.JkDLowKick;
        }

        //HighPricedKick
        //Punch3
        if (StrikesName.Count > 2) {
            // Same pattern for MenuDatabase.BR7[1] over indices 2 to 9. The groups run in the
            // order BR4, BR6, BR3, BR7, BR5, BR8, BR9, not in numeric order. The order matters
            // only for the last-match rule, when two [1] elements are equal.
            if (StrikesName[2] == MenuDatabase.BR7[1])
                StrikesState[2] = MCursor.HighPricedKick;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR7[1])
                StrikesState[3] = MCursor.HighPricedKick;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR7[1])
                StrikesState[4] = MCursor.HighPricedKick;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR7[1])
                StrikesState[5] = MCursor.HighPricedKick;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR7[1])
                StrikesState[6] = MCursor.HighPricedKick;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR7[1])
                StrikesState[7] = MCursor.HighPricedKick;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // With 9 names this block is the last one in the group that runs; the index 9 check
            // below needs a tenth name.
            if (StrikesName[8] == MenuDatabase.BR7[1])
                StrikesState[8] = MCursor.HighPricedKick;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR7[1])
                StrikesState[9] = MCursor.HighPricedKick;
        }

        //TallyKick
        //Punch3
        if (StrikesName.Count > 2) {
            // TallyKick is assigned when a slot from index 2 to 9 equals MenuDatabase.BR5[1].
            // Slots outside that range never receive it.
            if (StrikesName[2] == MenuDatabase.BR5[1])
                StrikesState[2] = MCursor.TallyKick;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR5[1])
                StrikesState[3] = MCursor.TallyKick;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR5[1])
                StrikesState[4] = MCursor.TallyKick;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR5[1])
                StrikesState[5] = MCursor.TallyKick;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR5[1])
                StrikesState[6] = MCursor.TallyKick;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR5[1])
                StrikesState[7] = MCursor.TallyKick;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // A name at index 8 matching MenuDatabase.BR5[1] sets TallyKick here. It is replaced
            // only if a later block's array has the same [1] element.
            if (StrikesName[8] == MenuDatabase.BR5[1])
                StrikesState[8] = MCursor.TallyKick;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR5[1])
                StrikesState[9] = MCursor.TallyKick;
        }

        //SpinningTripKick
        //Punch3
        if (StrikesName.Count > 2) {
            // SpinningTripKick uses MenuDatabase.BR8[1] over the same 2 to 9 range as the groups
            // above.
            if (StrikesName[2] == MenuDatabase.BR8[1])
                StrikesState[2] = MCursor.SpinningTripKick;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR8[1])
                StrikesState[3] = MCursor.SpinningTripKick;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR8[1])
                StrikesState[4] = MCursor.SpinningTripKick;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR8[1])
                StrikesState[5] = MCursor.SpinningTripKick;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR8[1])
                StrikesState[6] = MCursor.SpinningTripKick;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR8[1])
                StrikesState[7] = MCursor.SpinningTripKick;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // This check reads StrikesName[8] and is skipped for lists of 8 or fewer names.
            if (StrikesName[8] == MenuDatabase.BR8[1])
                StrikesState[8] = MCursor.SpinningTripKick;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR8[1])
                StrikesState[9] = MCursor.SpinningTripKick;
        }

        //SuaveSweep
        //Punch3
        if (StrikesName.Count > 2) {
            // SuaveSweep uses MenuDatabase.BR9[1], again limited to indices 2 to 9.
            if (StrikesName[2] == MenuDatabase.BR9[1])
                StrikesState[2] = MCursor.SuaveSweep;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR9[1])
                StrikesState[3] = MCursor.SuaveSweep;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR9[1])
                StrikesState[4] = MCursor.SuaveSweep;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR9[1])
                StrikesState[5] = MCursor.SuaveSweep;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR9[1])
                StrikesState[6] = MCursor.SuaveSweep;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR9[1])
                StrikesState[7] = MCursor.SuaveSweep;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // Index 8 is the second-to-last slot this array is checked in.
            if (StrikesName[8] == MenuDatabase.BR9[1])
                StrikesState[8] = MCursor.SuaveSweep;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR9[1])
                StrikesState[9] = MCursor.SuaveSweep;
        }

        //BRF_LEG_Combo1
        //Punch3
        if (StrikesName.Count > 2) {
            // MenuDatabase.BR14[1] is the last array checked over indices 2 to 9. Every later
            // group uses a different starting index.
            if (StrikesName[2] == MenuDatabase.BR14[1])
                StrikesState[2] = MCursor.BrCombo1;
        }
        //Punch4
        if (StrikesName.Count > 3) {
            if (StrikesName[3] == MenuDatabase.BR14[1])
                StrikesState[3] = MCursor.BrCombo1;
        }
        //Punch5
        if (StrikesName.Count > 4) {
            if (StrikesName[4] == MenuDatabase.BR14[1])
                StrikesState[4] = MCursor.BrCombo1;
        }
        //Punch6
        if (StrikesName.Count > 5) {
            if (StrikesName[5] == MenuDatabase.BR14[1])
                StrikesState[5] = MCursor.BrCombo1;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR14[1])
                StrikesState[6] = MCursor.BrCombo1;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR14[1])
                StrikesState[7] = MCursor.BrCombo1;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            // A match here needs at least 9 names; a list of exactly 9 gets no check at index 9.
            if (StrikesName[8] == MenuDatabase.BR14[1])
                StrikesState[8] = MCursor.BrCombo1;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR14[1])
                StrikesState[9] = MCursor.BrCombo1;
        }

        //BRF_LEG_Combo2
        //Punch6
        if (StrikesName.Count > 5) {
            // The remaining groups start at index 5 instead of 2 and run up to index 15. A name
            // equal to MenuDatabase.BR15[1] in slots 2 to 4 gets no BrCombo2 state and keeps
            // whatever it held before the call, unless an earlier group's array matched it.
            if (StrikesName[5] == MenuDatabase.BR15[1])
                StrikesState[5] = MCursor.BrCombo2;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR15[1])
                StrikesState[6] = MCursor.BrCombo2;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR15[1])
                StrikesState[7] = MCursor.BrCombo2;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR15[1])
                StrikesState[8] = MCursor.BrCombo2;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR15[1])
                StrikesState[9] = MCursor.BrCombo2;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            // Indices 10 to 15 are reachable only through these later groups. With 11 names this
            // block runs, while every first-phase check already stopped at index 9.
            if (StrikesName[10] == MenuDatabase.BR15[1])
                StrikesState[10] = MCursor.BrCombo2;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            if (StrikesName[11] == MenuDatabase.BR15[1])
                StrikesState[11] = MCursor.BrCombo2;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR15[1])
                StrikesState[12] = MCursor.BrCombo2;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR15[1])
                StrikesState[13] = MCursor.BrCombo2;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR15[1])
                StrikesState[14] = MCursor.BrCombo2;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            // Index 15 is the upper end for the BR15 to BR20 groups. Entries at index 16 and above
            // are left to the DragonBolt group or are not written at all.
            if (StrikesName[15] == MenuDatabase.BR15[1])
                StrikesState[15] = MCursor.BrCombo2;
        }

        //BRF_LEG_Combo3
        //Punch6
        if (StrikesName.Count > 5) {
            // BrCombo3 follows the same 5 to 15 range with MenuDatabase.BR16[1]. A list shorter
            // than 6 names skips the whole group.
            if (StrikesName[5] == MenuDatabase.BR16[1])
                StrikesState[5] = MCursor.BrCombo3;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR16[1])
                StrikesState[6] = MCursor.BrCombo3;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR16[1])
                StrikesState[7] = MCursor.BrCombo3;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR16[1])
                StrikesState[8] = MCursor.BrCombo3;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR16[1])
                StrikesState[9] = MCursor.BrCombo3;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            // Index 10 is reachable only with at least 11 names. For this array that is the first
            // slot past the first-phase range.
            if (StrikesName[10] == MenuDatabase.BR16[1])
                StrikesState[10] = MCursor.BrCombo3;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            if (StrikesName[11] == MenuDatabase.BR16[1])
                StrikesState[11] = MCursor.BrCombo3;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR16[1])
                StrikesState[12] = MCursor.BrCombo3;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR16[1])
                StrikesState[13] = MCursor.BrCombo3;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR16[1])
                StrikesState[14] = MCursor.BrCombo3;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR16[1])
                StrikesState[15] = MCursor.BrCombo3;
        }

        //BRF_LEG_Combo4
        //Punch6
        if (StrikesName.Count > 5) {
            // BrCombo4 is matched with MenuDatabase.BR17[1] on indices 5 to 15.
            if (StrikesName[5] == MenuDatabase.BR17[1])
                StrikesState[5] = MCursor.BrCombo4;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR17[1])
                StrikesState[6] = MCursor.BrCombo4;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR17[1])
                StrikesState[7] = MCursor.BrCombo4;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR17[1])
                StrikesState[8] = MCursor.BrCombo4;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR17[1])
                StrikesState[9] = MCursor.BrCombo4;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            if (StrikesName[10] == MenuDatabase.BR17[1])
                StrikesState[10] = MCursor.BrCombo4;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            // This block runs only for lists of 12 or more names.
            if (StrikesName[11] == MenuDatabase.BR17[1])
                StrikesState[11] = MCursor.BrCombo4;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR17[1])
                StrikesState[12] = MCursor.BrCombo4;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR17[1])
                StrikesState[13] = MCursor.BrCombo4;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR17[1])
                StrikesState[14] = MCursor.BrCombo4;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR17[1])
                StrikesState[15] = MCursor.BrCombo4;
        }

        //BRF_LEG_Combo5
        //Punch6
        if (StrikesName.Count > 5) {
            // BrCombo5 is matched with MenuDatabase.BR18[1] on indices 5 to 15.
            if (StrikesName[5] == MenuDatabase.BR18[1])
                StrikesState[5] = MCursor.BrCombo5;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR18[1])
                StrikesState[6] = MCursor.BrCombo5;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR18[1])
                StrikesState[7] = MCursor.BrCombo5;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR18[1])
                StrikesState[8] = MCursor.BrCombo5;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR18[1])
                StrikesState[9] = MCursor.BrCombo5;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            if (StrikesName[10] == MenuDatabase.BR18[1])
                StrikesState[10] = MCursor.BrCombo5;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            // Worked example: with 12 names and index 11 equal to MenuDatabase.BR18[1], this block
            // writes StrikesState[11] = BrCombo5. That value stands unless the BR19, BR20 or BR13
            // [1] element is equal to it, since those groups run after this one.
            if (StrikesName[11] == MenuDatabase.BR18[1])
                StrikesState[11] = MCursor.BrCombo5;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR18[1])
                StrikesState[12] = MCursor.BrCombo5;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR18[1])
                StrikesState[13] = MCursor.BrCombo5;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR18[1])
                StrikesState[14] = MCursor.BrCombo5;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR18[1])
                StrikesState[15] = MCursor.BrCombo5;
        }

        //BRF_LEG_Combo6
        //Punch6
        if (StrikesName.Count > 5) {
            // BrCombo6 is matched with MenuDatabase.BR19[1] on indices 5 to 15.
            if (StrikesName[5] == MenuDatabase.BR19[1])
                StrikesState[5] = MCursor.BrCombo6;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR19[1])
                StrikesState[6] = MCursor.BrCombo6;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR19[1])
                StrikesState[7] = MCursor.BrCombo6;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR19[1])
                StrikesState[8] = MCursor.BrCombo6;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR19[1])
                StrikesState[9] = MCursor.BrCombo6;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            if (StrikesName[10] == MenuDatabase.BR19[1])
                StrikesState[10] = MCursor.BrCombo6;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            // Reading StrikesName[11] requires Count > 11; below that, this and all later BR19
            // checks are skipped.
            if (StrikesName[11] == MenuDatabase.BR19[1])
                StrikesState[11] = MCursor.BrCombo6;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR19[1])
                StrikesState[12] = MCursor.BrCombo6;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR19[1])
                StrikesState[13] = MCursor.BrCombo6;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR19[1])
                StrikesState[14] = MCursor.BrCombo6;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR19[1])
                StrikesState[15] = MCursor.BrCombo6;
        }

        //BRF_LEG_Combo7
        //Punch6
        if (StrikesName.Count > 5) {
            // BR20 is the last of the six groups that share the 5 to 15 range.
            if (StrikesName[5] == MenuDatabase.BR20[1])
                StrikesState[5] = MCursor.BrCombo7;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR20[1])
                StrikesState[6] = MCursor.BrCombo7;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR20[1])
                StrikesState[7] = MCursor.BrCombo7;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR20[1])
                StrikesState[8] = MCursor.BrCombo7;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR20[1])
                StrikesState[9] = MCursor.BrCombo7;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            if (StrikesName[10] == MenuDatabase.BR20[1])
                StrikesState[10] = MCursor.BrCombo7;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            // With exactly 12 names, index 11 is the highest slot this group can test.
            if (StrikesName[11] == MenuDatabase.BR20[1])
                StrikesState[11] = MCursor.BrCombo7;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR20[1])
                StrikesState[12] = MCursor.BrCombo7;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR20[1])
                StrikesState[13] = MCursor.BrCombo7;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR20[1])
                StrikesState[14] = MCursor.BrCombo7;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR20[1])
                StrikesState[15] = MCursor.BrCombo7;
        }
        //DragonBolt
        //Punch6
        if (StrikesName.Count > 5) {
            // DragonBolt runs last, so it wins any equal-name clash with an earlier array, and its
            // upper end is index 18, the highest of any group. Example: with 19 names and index 18
            // equal to MenuDatabase.BR13[1], only this group can assign that slot.
            if (StrikesName[5] == MenuDatabase.BR13[1])
                StrikesState[5] = MCursor.DragonBolt;
        }
        //Punch7
        if (StrikesName.Count > 6) {
            if (StrikesName[6] == MenuDatabase.BR13[1])
                StrikesState[6] = MCursor.DragonBolt;
        }
        //Punch8
        if (StrikesName.Count > 7) {
            if (StrikesName[7] == MenuDatabase.BR13[1])
                StrikesState[7] = MCursor.DragonBolt;
        }
        //Punch9
        if (StrikesName.Count > 8) {
            if (StrikesName[8] == MenuDatabase.BR13[1])
                StrikesState[8] = MCursor.DragonBolt;
        }
        //Punch10
        if (StrikesName.Count > 9) {
            if (StrikesName[9] == MenuDatabase.BR13[1])
                StrikesState[9] = MCursor.DragonBolt;
        }
        //Punch11
        if (StrikesName.Count > 10) {
            if (StrikesName[10] == MenuDatabase.BR13[1])
                StrikesState[10] = MCursor.DragonBolt;
        }
        //Punch12
        if (StrikesName.Count > 11) {
            if (StrikesName[11] == MenuDatabase.BR13[1])
                StrikesState[11] = MCursor.DragonBolt;
        }
        //Punch13
        if (StrikesName.Count > 12) {
            if (StrikesName[12] == MenuDatabase.BR13[1])
                StrikesState[12] = MCursor.DragonBolt;
        }
        //Punch14
        if (StrikesName.Count > 13) {
            if (StrikesName[13] == MenuDatabase.BR13[1])
                StrikesState[13] = MCursor.DragonBolt;
        }
        //Punch15
        if (StrikesName.Count > 14) {
            if (StrikesName[14] == MenuDatabase.BR13[1])
                StrikesState[14] = MCursor.DragonBolt;
        }
        //Punch16
        if (StrikesName.Count > 15) {
            if (StrikesName[15] == MenuDatabase.BR13[1])
                StrikesState[15] = MCursor.DragonBolt;
        }
        //Punch17
        if (StrikesName.Count > 16) {
            // Indices 16 to 18 are written only by this group. A match at index 16 requires at
            // least 17 names.
            if (StrikesName[16] == MenuDatabase.BR13[1])
                StrikesState[16] = MCursor.DragonBolt;
        }
        //Punch18
        if (StrikesName.Count > 17) {
            if (StrikesName[17] == MenuDatabase.BR13[1])
                StrikesState[17] = MCursor.DragonBolt;
        }
        //Punch19
        if (StrikesName.Count > 18) {
            // Index 18 is the highest slot the method ever writes. Entries at index 19 or beyond
            // are never compared, and their StrikesState entries are left as they were.
            if (StrikesName[18] == MenuDatabase.BR13[1])
                StrikesState[18] = MCursor.DragonBolt;
        }
    }

    /// <summary>
    /// Usado para verificar se um Grapple é viável
    /// </summary>
    private void ViabilityResetBruceGrapples() {
        // Unlike the strike reset, no grapple entry is compared with MenuDatabase. Each of the
        // first three slots gets a fixed state by position alone. GrapplesState must hold an entry
        // at each index written, which is at least min(GrapplesName.Count, 3) entries.
        if (GrapplesName.Count > 0) {
            GrapplesState[0] = MCursor.BruceGrab;
        }
        // With exactly two names, only slots 0 and 1 are set; the third state needs a list of at
        // least three.
        if (GrapplesName.Count > 1) {
            GrapplesState[1] = MCursor.Switcheroo;
        }
        // Slots at index 3 or beyond are never written here, so they keep their previous
        // GrapplesState values. An empty GrapplesName leaves the whole list untouched.
        if (GrapplesName.Count > 2) {
            GrapplesState[2] = MCursor.JamDestroyer;
        }
    }
}
