/*
 * Rebuilds the state entries of two move lists from the names they currently hold. Each slot's
 * name is compared with element 1 of various MenuDatabase entries. On a match, the paired MCursor
 * value is written into the parallel state list at the same index. Three methods follow this
 * pattern, one each for the Lisa strikes, the Lisa grapples and the Brad strikes, and they work
 * only on the enclosing MenuBuilder's name and state collections. Leading slots are filled by
 * position, later slots only on a name match, and a slot with no match keeps whatever state it
 * held before. Checks run in a fixed order, so when several entries share a name the last
 * assignment wins.
 */
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour
{
    /// <summary>
    /// Assigns StrikesState entries from StrikesName entries. Slots 0 to 2 get fixed values
    /// whenever the name list is long enough. Slots 3 to 15 are matched against element 1 of eleven
    /// MenuDatabase entries, each over its own index range. Every test checks StrikesName.Count
    /// before indexing, so a short or empty name list only limits which slots are written.
    /// StrikesState itself is indexed with no bound check and must have a slot at each index that
    /// gets written.
    /// </summary>
    private void ViabilityResetLisaStrikes()
    {
        // Set before any slot is touched, and set to the full name count rather than the number of
        // slots matched below. With five names it becomes 5 even if slots 3 and 4 match nothing.
        StrikeCounter = StrikesName.Count;

        // Slots 0, 1 and 2 are written by position alone, with no name comparison, so whatever
        // name sits there they receive BoxingJabL, BoxingJabR and Chinshot. With Count 2 only the
        // first two are written; with Count 0 no slot in the method is written at all.
        if (StrikesName.Count > 0)
        {
            StrikesState[0] = (MCursor.BoxingJabL);
        }
        if (StrikesName.Count > 1)
        {
            StrikesState[1] = (MCursor.BoxingJabR);
        }
        if (StrikesName.Count > 2)
        {
            StrikesState[2] = (MCursor.Chinshot);
        }
        // Slots 3 to 9 whose name equals element 1 of MenuDatabase.L4 become LegKick. The &&
        // short-circuits, so StrikesName[n] is read only after Count > n has passed; for Count 4
        // only the slot 3 test can succeed here. Slots 10 and above are never tested against L4.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L4[1])
        {
            StrikesState[3] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L4[1])
        {
            StrikesState[4] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L4[1])
        {
            StrikesState[5] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L4[1])
        {
            StrikesState[6] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L4[1])
        {
            StrikesState[7] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L4[1])
        {
            StrikesState[8] = (MCursor.LegKick);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L4[1])
        {
            StrikesState[9] = (MCursor.LegKick);
        }
        // MiddleKick covers the same slots 3 to 9 as the block above. Because this block runs
        // afterwards, a slot whose name equals both L4[1] and L5[1] ends as MiddleKick; the order
        // of these blocks is the tie-breaker.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L5[1])
        {
            StrikesState[3] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L5[1])
        {
            StrikesState[4] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L5[1])
        {
            StrikesState[5] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L5[1])
        {
            StrikesState[6] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L5[1])
        {
            StrikesState[7] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L5[1])
        {
            StrikesState[8] = (MCursor.MiddleKick);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L5[1])
        {
            StrikesState[9] = (MCursor.MiddleKick);
        }
        // DashingStraight for slots 3 to 9 whose name equals L8[1]. The blocks are not in L-number
        // order (L8 comes before L7 and L6), and reordering them changes which value wins whenever
        // two entries share a name.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L8[1])
        {
            StrikesState[3] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L8[1])
        {
            StrikesState[4] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L8[1])
        {
            StrikesState[5] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L8[1])
        {
            StrikesState[6] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L8[1])
        {
            StrikesState[7] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L8[1])
        {
            StrikesState[8] = (MCursor.DashingStraight);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L8[1])
        {
            StrikesState[9] = (MCursor.DashingStraight);
        }
        // BoxingUppercut for slots 3 to 9 matching L7[1]. Like every block in this method, it
        // writes only on a match and leaves a non-matching slot's earlier value in place.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L7[1])
        {
            StrikesState[3] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L7[1])
        {
            StrikesState[4] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L7[1])
        {
            StrikesState[5] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L7[1])
        {
            StrikesState[6] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L7[1])
        {
            StrikesState[7] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L7[1])
        {
            StrikesState[8] = (MCursor.BoxingUppercut);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L7[1])
        {
            StrikesState[9] = (MCursor.BoxingUppercut);
        }
        // CookedBodyShots for slots 3 to 9 matching L6[1]. Example: with Count 6 and
        // StrikesName[5] equal to L6[1], StrikesState[5] is set, and the tests for indices 6 to 9
        // fail on the Count check before any read.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L6[1])
        {
            StrikesState[3] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L6[1])
        {
            StrikesState[4] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L6[1])
        {
            StrikesState[5] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L6[1])
        {
            StrikesState[6] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L6[1])
        {
            StrikesState[7] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L6[1])
        {
            StrikesState[8] = (MCursor.CookedBodyShots);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L6[1])
        {
            StrikesState[9] = (MCursor.CookedBodyShots);
        }
        // LCombo1 for slots 3 to 9 matching L16[1]; this is the last block limited to that range.
        // After it, slots 3 to 7 can only be overwritten by the L15 block at the end.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L16[1])
        {
            StrikesState[3] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L16[1])
        {
            StrikesState[4] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L16[1])
        {
            StrikesState[5] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L16[1])
        {
            StrikesState[6] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L16[1])
        {
            StrikesState[7] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L16[1])
        {
            StrikesState[8] = (MCursor.LCombo1);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L16[1])
        {
            StrikesState[9] = (MCursor.LCombo1);
        }
        // LCombo2 uses a different window, slots 8 to 15, so this block ignores a name equal to
        // L17[1] at index 3 to 7. Example: with Count 10 and StrikesName[9] equal to L17[1],
        // StrikesState[9] is written; the same name at index 4 is not written by this block.
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L17[1])
        {
            StrikesState[8] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L17[1])
        {
            StrikesState[9] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.L17[1])
        {
            StrikesState[10] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.L17[1])
        {
            StrikesState[11] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.L17[1])
        {
            StrikesState[12] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.L17[1])
        {
            StrikesState[13] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.L17[1])
        {
            StrikesState[14] = (MCursor.LCombo2);
        }
        if (StrikesName.Count > 15 && StrikesName[15] == MenuDatabase.L17[1])
        {
            StrikesState[15] = (MCursor.LCombo2);
        }
        // LCombo3 for slots 8 to 15 matching L18[1]. It uses the same window as L17, and it
        // replaces an LCombo1 or LCombo2 written earlier to slot 8 or 9 only if the names
        // coincide.
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L18[1])
        {
            StrikesState[8] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L18[1])
        {
            StrikesState[9] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.L18[1])
        {
            StrikesState[10] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.L18[1])
        {
            StrikesState[11] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.L18[1])
        {
            StrikesState[12] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.L18[1])
        {
            StrikesState[13] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.L18[1])
        {
            StrikesState[14] = (MCursor.LCombo3);
        }
        if (StrikesName.Count > 15 && StrikesName[15] == MenuDatabase.L18[1])
        {
            StrikesState[15] = (MCursor.LCombo3);
        }
        // LCombo4 for slots 8 to 15 matching L19[1]. Indices 10 to 15 are reachable only by the
        // four 8-to-15 blocks and the L15 block, so for a list of at least 11 names those slots
        // depend on this group alone.
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L19[1])
        {
            StrikesState[8] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L19[1])
        {
            StrikesState[9] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.L19[1])
        {
            StrikesState[10] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.L19[1])
        {
            StrikesState[11] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.L19[1])
        {
            StrikesState[12] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.L19[1])
        {
            StrikesState[13] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.L19[1])
        {
            StrikesState[14] = (MCursor.LCombo4);
        }
        if (StrikesName.Count > 15 && StrikesName[15] == MenuDatabase.L19[1])
        {
            StrikesState[15] = (MCursor.LCombo4);
        }
        // LCombo5 for slots 8 to 15 matching L20[1]. No block in this method tests an index above
        // 15, so with a longer name list StrikesState[16] and later are never written here.
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L20[1])
        {
            StrikesState[8] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L20[1])
        {
            StrikesState[9] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.L20[1])
        {
            StrikesState[10] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.L20[1])
        {
            StrikesState[11] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.L20[1])
        {
            StrikesState[12] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.L20[1])
        {
            StrikesState[13] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.L20[1])
        {
            StrikesState[14] = (MCursor.LCombo5);
        }
        if (StrikesName.Count > 15 && StrikesName[15] == MenuDatabase.L20[1])
        {
            StrikesState[15] = (MCursor.LCombo5);
        }
        // GlacialUpper has the widest window, slots 3 to 15, and runs last, so a slot whose name
        // equals L15[1] ends as GlacialUpper whatever an earlier block assigned. Example: take
        // Count 5 and distinct compared names, with StrikesName[3] equal to L5[1] and
        // StrikesName[4] equal to L15[1]. Slots 0 to 4 end as BoxingJabL, BoxingJabR, Chinshot,
        // MiddleKick and GlacialUpper, with StrikeCounter at 5.
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.L15[1])
        {
            StrikesState[3] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.L15[1])
        {
            StrikesState[4] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.L15[1])
        {
            StrikesState[5] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.L15[1])
        {
            StrikesState[6] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.L15[1])
        {
            StrikesState[7] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.L15[1])
        {
            StrikesState[8] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.L15[1])
        {
            StrikesState[9] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.L15[1])
        {
            StrikesState[10] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.L15[1])
        {
            StrikesState[11] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.L15[1])
        {
            StrikesState[12] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.L15[1])
        {
            StrikesState[13] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.L15[1])
        {
            StrikesState[14] = (MCursor.GlacialUpper);
        }
        if (StrikesName.Count > 15 && StrikesName[15] == MenuDatabase.L15[1])
        {
            StrikesState[15] = (MCursor.GlacialUpper);
        }
    }

    /// <summary>
    /// Same pattern for GrapplesState: slot 0 is fixed, and slots 1 to 8 are matched against
    /// element 1 of five MenuDatabase entries, L10 to L14, in ascending order, so a later entry
    /// wins on equal names. Unlike ViabilityResetLisaStrikes, this method sets no counter.
    /// GrapplesName.Count guards each read of GrapplesName, while GrapplesState is indexed
    /// directly.
    /// </summary>
    private void ViabilityResetLisaGrapples()
    {
        // Slot 0 becomes LisaGrab whenever at least one grapple name exists, whatever that name
        // is. An empty list leaves every slot untouched.
        if (GrapplesName.Count > 0)
        {
            GrapplesState[0] = (MCursor.LisaGrab);
        }
        // LSwitchBack for slots 1 to 8 whose name equals L10[1]. Index 9 and above are never
        // tested in this method.
        if (GrapplesName.Count > 1 && GrapplesName[1] == MenuDatabase.L10[1])
        {
            GrapplesState[1] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 2 && GrapplesName[2] == MenuDatabase.L10[1])
        {
            GrapplesState[2] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 3 && GrapplesName[3] == MenuDatabase.L10[1])
        {
            GrapplesState[3] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 4 && GrapplesName[4] == MenuDatabase.L10[1])
        {
            GrapplesState[4] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 5 && GrapplesName[5] == MenuDatabase.L10[1])
        {
            GrapplesState[5] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 6 && GrapplesName[6] == MenuDatabase.L10[1])
        {
            GrapplesState[6] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 7 && GrapplesName[7] == MenuDatabase.L10[1])
        {
            GrapplesState[7] = (MCursor.LSwitchBack);
        }
        if (GrapplesName.Count > 8 && GrapplesName[8] == MenuDatabase.L10[1])
        {
            GrapplesState[8] = (MCursor.LSwitchBack);
        }
        // KnucklePunch for slots 1 to 8 matching L11[1]. Example: with Count 3 and GrapplesName[2]
        // equal to L11[1], GrapplesState[2] is set, and the tests for index 3 upward stop at the
        // Count check.
        if (GrapplesName.Count > 1 && GrapplesName[1] == MenuDatabase.L11[1])
        {
            GrapplesState[1] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 2 && GrapplesName[2] == MenuDatabase.L11[1])
        {
            GrapplesState[2] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 3 && GrapplesName[3] == MenuDatabase.L11[1])
        {
            GrapplesState[3] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 4 && GrapplesName[4] == MenuDatabase.L11[1])
        {
            GrapplesState[4] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 5 && GrapplesName[5] == MenuDatabase.L11[1])
        {
            GrapplesState[5] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 6 && GrapplesName[6] == MenuDatabase.L11[1])
        {
            GrapplesState[6] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 7 && GrapplesName[7] == MenuDatabase.L11[1])
        {
            GrapplesState[7] = (MCursor.KnucklePunch);
        }
        if (GrapplesName.Count > 8 && GrapplesName[8] == MenuDatabase.L11[1])
        {
            GrapplesState[8] = (MCursor.KnucklePunch);
        }
        // AbdomenDestroyers for slots 1 to 8 matching L12[1]. It replaces an LSwitchBack or
        // KnucklePunch written just above only when those entries share the same name.
        if (GrapplesName.Count > 1 && GrapplesName[1] == MenuDatabase.L12[1])
        {
            GrapplesState[1] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 2 && GrapplesName[2] == MenuDatabase.L12[1])
        {
            GrapplesState[2] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 3 && GrapplesName[3] == MenuDatabase.L12[1])
        {
            GrapplesState[3] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 4 && GrapplesName[4] == MenuDatabase.L12[1])
        {
            GrapplesState[4] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 5 && GrapplesName[5] == MenuDatabase.L12[1])
        {
            GrapplesState[5] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 6 && GrapplesName[6] == MenuDatabase.L12[1])
        {
            GrapplesState[6] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 7 && GrapplesName[7] == MenuDatabase.L12[1])
        {
            GrapplesState[7] = (MCursor.AbdomenDestroyers);
        }
        if (GrapplesName.Count > 8 && GrapplesName[8] == MenuDatabase.L12[1])
        {
            GrapplesState[8] = (MCursor.AbdomenDestroyers);
        }
        // SkullCrusher for slots 1 to 8 matching L13[1]. A slot that matches none of L10 to L14
        // keeps the state it had before the call.
        if (GrapplesName.Count > 1 && GrapplesName[1] == MenuDatabase.L13[1])
        {
            GrapplesState[1] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 2 && GrapplesName[2] == MenuDatabase.L13[1])
        {
            GrapplesState[2] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 3 && GrapplesName[3] == MenuDatabase.L13[1])
        {
            GrapplesState[3] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 4 && GrapplesName[4] == MenuDatabase.L13[1])
        {
            GrapplesState[4] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 5 && GrapplesName[5] == MenuDatabase.L13[1])
        {
            GrapplesState[5] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 6 && GrapplesName[6] == MenuDatabase.L13[1])
        {
            GrapplesState[6] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 7 && GrapplesName[7] == MenuDatabase.L13[1])
        {
            GrapplesState[7] = (MCursor.SkullCrusher);
        }
        if (GrapplesName.Count > 8 && GrapplesName[8] == MenuDatabase.L13[1])
        {
            GrapplesState[8] = (MCursor.SkullCrusher);
        }
        // JudoThrow runs last, so it takes precedence for any slot 1 to 8 whose name equals
        // L14[1].
        if (GrapplesName.Count > 1 && GrapplesName[1] == MenuDatabase.L14[1])
        {
            GrapplesState[1] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 2 && GrapplesName[2] == MenuDatabase.L14[1])
        {
            GrapplesState[2] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 3 && GrapplesName[3] == MenuDatabase.L14[1])
        {
            GrapplesState[3] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 4 && GrapplesName[4] == MenuDatabase.L14[1])
        {
            GrapplesState[4] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 5 && GrapplesName[5] == MenuDatabase.L14[1])
        {
            GrapplesState[5] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 6 && GrapplesName[6] == MenuDatabase.L14[1])
        {
            GrapplesState[6] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 7 && GrapplesName[7] == MenuDatabase.L14[1])
        {
            GrapplesState[7] = (MCursor.JudoThrow);
        }
        if (GrapplesName.Count > 8 && GrapplesName[8] == MenuDatabase.L14[1])
        {
            GrapplesState[8] = (MCursor.JudoThrow);
        }
    }

    /// <summary>
    /// Strike reset for the Brad list. Slots 0 and 1 are fixed, and from index 2 onward names are
    /// matched against element 1 of seven MenuDatabase entries (B3 to B6, B16, B17, B15), the last
    /// two over wider windows. It does not assign StrikeCounter, so that value stays as it was
    /// before the call.
    /// </summary>
    private void ViabilityResetBradStrikes()
    {
        // Only two slots are set by position here, HeelPunchL and HeelPunchR. Slot 2 is decided by
        // name matching, whereas ViabilityResetLisaStrikes fixes slot 2 as well.
        if (StrikesName.Count > 0)
        {
            StrikesState[0] = (MCursor.HeelPunchL);
        }
        if (StrikesName.Count > 1)
        {
            StrikesState[1] = (MCursor.HeelPunchR);
        }
        // Elbow for slots 2 to 9 whose name equals B3[1]. The && keeps StrikesName[n] from being
        // read unless Count exceeds n.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B3[1])
        {
            StrikesState[2] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B3[1])
        {
            StrikesState[3] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B3[1])
        {
            StrikesState[4] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B3[1])
        {
            StrikesState[5] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B3[1])
        {
            StrikesState[6] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B3[1])
        {
            StrikesState[7] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B3[1])
        {
            StrikesState[8] = (MCursor.Elbow);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B3[1])
        {
            StrikesState[9] = (MCursor.Elbow);
        }
        // GutPunch for slots 2 to 9 matching B4[1]. It runs after the B3 block, so a name equal to
        // both resolves to GutPunch.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B4[1])
        {
            StrikesState[2] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B4[1])
        {
            StrikesState[3] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B4[1])
        {
            StrikesState[4] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B4[1])
        {
            StrikesState[5] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B4[1])
        {
            StrikesState[6] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B4[1])
        {
            StrikesState[7] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B4[1])
        {
            StrikesState[8] = (MCursor.GutPunch);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B4[1])
        {
            StrikesState[9] = (MCursor.GutPunch);
        }

        // ToeKick for slots 2 to 9 matching B5[1]. Example: with Count 3 and StrikesName[2] equal
        // to B5[1], the first three slots become HeelPunchL, HeelPunchR and ToeKick, provided no
        // later entry shares that name.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B5[1])
        {
            StrikesState[2] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B5[1])
        {
            StrikesState[3] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B5[1])
        {
            StrikesState[4] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B5[1])
        {
            StrikesState[5] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B5[1])
        {
            StrikesState[6] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B5[1])
        {
            StrikesState[7] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B5[1])
        {
            StrikesState[8] = (MCursor.ToeKick);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B5[1])
        {
            StrikesState[9] = (MCursor.ToeKick);
        }

        // Uppercut for slots 2 to 9 matching B6[1]. A slot with no match anywhere in this method
        // keeps its previous state.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B6[1])
        {
            StrikesState[2] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B6[1])
        {
            StrikesState[3] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B6[1])
        {
            StrikesState[4] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B6[1])
        {
            StrikesState[5] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B6[1])
        {
            StrikesState[6] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B6[1])
        {
            StrikesState[7] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B6[1])
        {
            StrikesState[8] = (MCursor.Uppercut);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B6[1])
        {
            StrikesState[9] = (MCursor.Uppercut);
        }

        // BCombo1 for slots 2 to 9 matching B16[1]; this is the last block in this method that
        // stops at index 9.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B16[1])
        {
            StrikesState[2] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B16[1])
        {
            StrikesState[3] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B16[1])
        {
            StrikesState[4] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B16[1])
        {
            StrikesState[5] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B16[1])
        {
            StrikesState[6] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B16[1])
        {
            StrikesState[7] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B16[1])
        {
            StrikesState[8] = (MCursor.BCombo1);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B16[1])
        {
            StrikesState[9] = (MCursor.BCombo1);
        }

        // BCombo2 reaches two slots further, 2 to 11. A B17 name at index 10 or 11 is still
        // matched, while names from B3 to B16 at those positions are not.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B17[1])
        {
            StrikesState[2] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B17[1])
        {
            StrikesState[3] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B17[1])
        {
            StrikesState[4] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B17[1])
        {
            StrikesState[5] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B17[1])
        {
            StrikesState[6] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B17[1])
        {
            StrikesState[7] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B17[1])
        {
            StrikesState[8] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B17[1])
        {
            StrikesState[9] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.B17[1])
        {
            StrikesState[10] = (MCursor.BCombo2);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.B17[1])
        {
            StrikesState[11] = (MCursor.BCombo2);
        }

        // BlazingLariat runs last with the widest window, slots 2 to 14, so it overrides any
        // earlier match on the same name. Slots 12 to 14 can be set only by this block, and index
        // 15 and above are never tested in this method.
        if (StrikesName.Count > 2 && StrikesName[2] == MenuDatabase.B15[1])
        {
            StrikesState[2] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 3 && StrikesName[3] == MenuDatabase.B15[1])
        {
            StrikesState[3] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 4 && StrikesName[4] == MenuDatabase.B15[1])
        {
            StrikesState[4] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 5 && StrikesName[5] == MenuDatabase.B15[1])
        {
            StrikesState[5] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 6 && StrikesName[6] == MenuDatabase.B15[1])
        {
            StrikesState[6] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 7 && StrikesName[7] == MenuDatabase.B15[1])
        {
            StrikesState[7] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 8 && StrikesName[8] == MenuDatabase.B15[1])
        {
            StrikesState[8] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 9 && StrikesName[9] == MenuDatabase.B15[1])
        {
            StrikesState[9] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 10 && StrikesName[10] == MenuDatabase.B15[1])
        {
            StrikesState[10] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 11 && StrikesName[11] == MenuDatabase.B15[1])
        {
            StrikesState[11] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 12 && StrikesName[12] == MenuDatabase.B15[1])
        {
            StrikesState[12] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 13 && StrikesName[13] == MenuDatabase.B15[1])
        {
            StrikesState[13] = (MCursor.BlazingLariat);
        }
        if (StrikesName.Count > 14 && StrikesName[14] == MenuDatabase.B15[1])
        {
            StrikesState[14] = (MCursor.BlazingLariat);
        }
    }
}
