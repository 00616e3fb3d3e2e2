/*
 * Works out which page arrows the menu cursor shows, moves the turn timers on, moves used items
 * from stock into a hold, and draws the selection arrow. Pages reads MTab, MPage and the id lists
 * from MenuBuilder to set LeftTrue and RightTrue. Turner shifts the turn timer slots reached
 * through PC_HUD and sets TurnReady plus one Global flag. ItemUsed moves one unit of an item from
 * the PC_HUD count to the BT_Spawn hold count. OnGUI draws the arrow at the row given by
 * MPosition.
 */
using System;
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;

public partial class MCursor : MonoBehaviour
{
    /// <summary>
    /// Pages hold three entries, so page n shows indices 3n to 3n+2. The right arrow depends on
    /// index 3(n+1), the first entry of the next page, existing and being above zero. The left
    /// arrow is off only on page 0.
    /// </summary>
    void Pages()
    {
        // MTab 0 reads MenuBuilder.StrikesID, which is paged up to page 9 (indices 27 to 29).
        if (MTab == 0)
        {
            // Page 0 has no left arrow. Right turns on only when a fourth entry (index 3) is
            // present and positive.
            if (MPage == 0 && MenuBuilder.StrikesID.Count > 3 && MenuBuilder.StrikesID[3] > 0)
            {
                LeftTrue = false;
                RightTrue = true;
            }
            else if (MPage == 1)
            {
                LeftTrue = true;

                // Count is tested first so that the short-circuit && never reads StrikesID[6] past
                // the end of the list.
                if (MenuBuilder.StrikesID.Count > 6 && MenuBuilder.StrikesID[6] > 0)
                {
                    RightTrue = true;
                }

                // With six or fewer entries, page 1 is the last page that holds anything, so the
                // right arrow is cleared.
                if (MenuBuilder.StrikesID.Count <= 6)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 2)
            {
                LeftTrue = true;

                // Example: with StrikesID holding 10 entries and StrikesID[9] = 5, RightTrue
                // becomes true. With 9 entries, the Count test below clears it instead.
                if (MenuBuilder.StrikesID.Count > 9 && MenuBuilder.StrikesID[9] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 9)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 3)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 12 && MenuBuilder.StrikesID[12] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 12)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 4)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 15 && MenuBuilder.StrikesID[15] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 15)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 5)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 18 && MenuBuilder.StrikesID[18] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 18)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 6)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 21 && MenuBuilder.StrikesID[21] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 21)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 7)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 24 && MenuBuilder.StrikesID[24] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 24)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 8)
            {
                LeftTrue = true;

                if (MenuBuilder.StrikesID.Count > 27 && MenuBuilder.StrikesID[27] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.StrikesID.Count <= 27)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 9)
            {
                // Page 9 is the last strikes page, so right is forced off whatever the list holds.
                LeftTrue = true;
                RightTrue = false;
            }
        }

        // Grapples follow the same three-per-page rule but stop at page 4 (indices 12 to 14).
        if (MTab == 1)
        {
            // A grapple list with three or fewer entries clears both arrows on page 0.
            if (MPage == 0 && MenuBuilder.GrapplesID.Count <= 3)
            {
                LeftTrue = false;
                RightTrue = false;
            }

            // This chain is separate from the test above, so both are checked on page 0. Their
            // Count conditions exclude each other, so at most one of them matches.
            if (MPage == 0 && MenuBuilder.GrapplesID.Count > 3 && MenuBuilder.GrapplesID[3] > 0)
            {
                LeftTrue = false;
                RightTrue = true;
            }
            else if (MPage == 1)
            {
                LeftTrue = true;

                if (MenuBuilder.GrapplesID.Count > 6 && MenuBuilder.GrapplesID[6] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.GrapplesID.Count <= 6)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 2)
            {
                LeftTrue = true;

                if (MenuBuilder.GrapplesID.Count > 9 && MenuBuilder.GrapplesID[9] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.GrapplesID.Count <= 9)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 3)
            {
                LeftTrue = true;

                if (MenuBuilder.GrapplesID.Count > 12 && MenuBuilder.GrapplesID[12] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.GrapplesID.Count <= 12)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 4)
            {
                // Page 4 is the last grapples page, so right is forced off.
                LeftTrue = true;
                RightTrue = false;
            }
        }

        if (MTab == 2)
        {
            // Items (MenuBuilder.ItemsID) use the same layout as grapples, ending at page 4, but
            // have no separate short-list case for page 0.
            if (MPage == 0 && MenuBuilder.ItemsID.Count > 3 && MenuBuilder.ItemsID[3] > 0)
            {
                LeftTrue = false;
                RightTrue = true;
            }
            else if (MPage == 1)
            {
                LeftTrue = true;

                if (MenuBuilder.ItemsID.Count > 6 && MenuBuilder.ItemsID[6] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.ItemsID.Count <= 6)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 2)
            {
                LeftTrue = true;

                if (MenuBuilder.ItemsID.Count > 9 && MenuBuilder.ItemsID[9] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.ItemsID.Count <= 9)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 3)
            {
                LeftTrue = true;

                if (MenuBuilder.ItemsID.Count > 12 && MenuBuilder.ItemsID[12] > 0)
                {
                    RightTrue = true;
                }

                if (MenuBuilder.ItemsID.Count <= 12)
                {
                    RightTrue = false;
                }
            }
            else if (MPage == 4)
            {
                // Page 4 is the last items page, so right is forced off.
                LeftTrue = true;
                RightTrue = false;
            }
        }
    }

    /// <summary>
    /// First the turn timers are shifted and PC_HUD.Turn counts down; then TurnReady and the flags
    /// are set by Type. The flag part runs even when Slot4 is above zero or Type is 6, and both of
    /// those leave the timers alone.
    /// </summary>
    void Turner(int Type)
    {
        // While Slot4 is positive, the timer slots are not shifted and Turn does not change.
        if (Slot4 > 0)
        {

        }
        else if (PC_HUD.Turn == 3 && Type != 6)
        {
            // From Turn 3, only slot 1 is reset to 60, 60 and 0; slots 2 and 3 are left as they
            // are.
            PC_HUD.TurnAlarm1 = 60;
            PC_HUD.TurnBase1 = 60;
            PC_HUD.Time1 = 0f;

            PC_HUD.Turn = 2;
        }
        else if (PC_HUD.Turn == 2 && Type != 6)
        {
            // Slot 1's values move to slot 2 before slot 1 is reset, so the earlier timer is kept
            // one place down.
            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
            PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;

            PC_HUD.TurnAlarm1 = 60;
            PC_HUD.TurnBase1 = 60;
            PC_HUD.Time1 = 0f;

            PC_HUD.Turn = 1;
        }
        else if (PC_HUD.Turn == 1 && Type != 6)
        {
            // Slot 3 is copied from slot 2 before slot 2 is overwritten by slot 1; the other order
            // would put slot 1's values into slot 3. Example: slots holding A, B and C end as
            // fresh, A and B, and Turn becomes 0.
            PC_HUD.TurnAlarm3 = PC_HUD.TurnAlarm2;
            PC_HUD.TurnBase3 = PC_HUD.TurnBase2;
            PC_HUD.Time3 = PC_HUD.Time2;

            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
            PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;

            PC_HUD.TurnAlarm1 = 60;
            PC_HUD.TurnBase1 = 60;
            PC_HUD.Time1 = 0f;

            PC_HUD.Turn = 0;
        }
        else if (PC_HUD.Turn <= 0 && Type != 6)
        {

        }

        // At Turn 0 or below nothing shifts. Type 6 skips every shift branch, so it never changes
        // Turn.
        if (Type == 1)
        {
            TurnReady = true;
        }

        if (Type == 2)
        {
            //Grab Action
            TurnReady = false;
            GlobalGrab = true;
            MenuBuilder.Rebuild = true;
        }

        if (Type == 3)
        {
            // Types 3 and 5 both set GlobalBack and differ only in whether TurnReady ends true.
            TurnReady = false;
            GlobalBack = true;
        }

        if (Type == 4)
        {
            //BodySlam
            TurnReady = true;
            GlobalBodySlam = true;
        }

        if (Type == 5)
        {
            TurnReady = true;
            GlobalBack = true;
        }

        if (Type == 6)
        {
            //SuperMove
            TurnReady = true;
            // SuperPoints drop straight to 0, however many were held.
            PC_HUD.SuperPoints = 0;
            GlobalSuper = true;
        }
    }

    /// <summary>
    /// Name is compared with the first element of each MenuDatabase item array, using ordinal
    /// string ==. Every test runs, so an unmatched name changes nothing, and two arrays sharing a
    /// first element would both be updated. Example: with MApple 3 and Apple_Hold 0, using the
    /// apple leaves 2 and 1.
    /// </summary>
    void ItemUsed(string Name)
    {
        if (Name == MenuDatabase.Apple[0]) { PC_HUD.MApple = PC_HUD.MApple - 1; BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold + 1; }
        if (Name == MenuDatabase.Orange[0]) { PC_HUD.MOrange = PC_HUD.MOrange - 1; BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold + 1; }
        if (Name == MenuDatabase.HotDog[0]) { PC_HUD.MHotDog = PC_HUD.MHotDog - 1; BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold + 1; }
        if (Name == MenuDatabase.ChickenSm[0]) { PC_HUD.MChickenSm = PC_HUD.MChickenSm - 1; BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold + 1; }
        if (Name == MenuDatabase.BBQRibs[0]) { PC_HUD.MBBQRibs = PC_HUD.MBBQRibs - 1; BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold + 1; }
        if (Name == MenuDatabase.MixedGreens[0]) { PC_HUD.MMixedGreens = PC_HUD.MMixedGreens - 1; BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold + 1; }
        if (Name == MenuDatabase.ChickenMd[0]) { PC_HUD.MChickenMd = PC_HUD.MChickenMd - 1; BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold + 1; }
        if (Name == MenuDatabase.ChickenLg[0]) { PC_HUD.MChickenLg = PC_HUD.MChickenLg - 1; BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold + 1; }
        if (Name == MenuDatabase.FPColaSm[0]) { PC_HUD.MFPColaSm = PC_HUD.MFPColaSm - 1; BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold + 1; }
        if (Name == MenuDatabase.FPColaMd[0]) { PC_HUD.MFPColaMd = PC_HUD.MFPColaMd - 1; BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold + 1; }
        if (Name == MenuDatabase.FPColaLg[0]) { PC_HUD.MFPColaLg = PC_HUD.MFPColaLg - 1; BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold + 1; }
        if (Name == MenuDatabase.StickyBandage[0]) { PC_HUD.MStickyBandage = PC_HUD.MStickyBandage - 1; BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold + 1; }
        if (Name == MenuDatabase.FirstAidSm[0]) { PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm - 1; BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold + 1; }
        if (Name == MenuDatabase.FirstAidLg[0]) { PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg - 1; BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold + 1; }
        if (Name == MenuDatabase.AntidoteX[0]) { PC_HUD.MAntidoteX = PC_HUD.MAntidoteX - 1; BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold + 1; }
        if (Name == MenuDatabase.EyeDrops[0]) { PC_HUD.MEyeDrops = PC_HUD.MEyeDrops - 1; BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold + 1; }
        if (Name == MenuDatabase.RKOEnergy[0]) { PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy - 1; BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold + 1; }
        if (Name == MenuDatabase.TripleShot[0]) { PC_HUD.MTripleShot = PC_HUD.MTripleShot - 1; BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold + 1; }
        if (Name == MenuDatabase.Ragingsky[0]) { PC_HUD.MRagingsky = PC_HUD.MRagingsky - 1; BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold + 1; }
        if (Name == MenuDatabase.ChickenLgx[0]) { PC_HUD.MChickenLgx = PC_HUD.MChickenLgx - 1; BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold + 1; }
        if (Name == MenuDatabase.ChickenMdx[0]) { PC_HUD.MChickenMdx = PC_HUD.MChickenMdx - 1; BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold + 1; }
        if (Name == MenuDatabase.Tofudog[0]) { PC_HUD.MTofudog = PC_HUD.MTofudog - 1; BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold + 1; }
        if (Name == MenuDatabase.Chocolatebar[0]) { PC_HUD.MChocolatebar = PC_HUD.MChocolatebar - 1; BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold + 1; }
        if (Name == MenuDatabase.Accusense[0]) { PC_HUD.MAccusense = PC_HUD.MAccusense - 1; BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold + 1; }
        if (Name == MenuDatabase.Defenderade[0]) { PC_HUD.MDefenderade = PC_HUD.MDefenderade - 1; BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold + 1; }
        if (Name == MenuDatabase.Speeddemon[0]) { PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon - 1; BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold + 1; }
    }

    void OnGUI()
    {
        float Pass1 = Screen.width / NativeWidth;
        float Pass2 = Screen.height / NativeHeight;
        // The same factor Pass2, screen height over NativeHeight, scales both axes, so the
        // coordinates below are in native units. Example: a screen twice NativeHeight gives Pass2
        // = 2, and the arrow at (35, 113) draws at (70, 226), 16 by 28 pixels.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Pass2, Pass2, 1));



        // MPosition 0, 1 and 2 put the arrow at y 113, 136 and 159, rows 23 units apart. Other
        // values, or ArrowFrozen being true, draw no arrow.
        if (MPosition == 0 && !ArrowFrozen)
        {
            GUI.DrawTexture(new Rect(35, 113, 8, 14), Images[0]);
        }

        if (MPosition == 1 && !ArrowFrozen)
        {
            GUI.DrawTexture(new Rect(35, 136, 8, 14), Images[0]);
        }

        if (MPosition == 2 && !ArrowFrozen)
        {
            GUI.DrawTexture(new Rect(35, 159, 8, 14), Images[0]);
        }
    }
}
