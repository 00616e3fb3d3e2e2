/*
 * Shows text in a UILabel, each frame, for whichever menu entry the cursor is on. It reads the
 * cursor's state from static members of MCursor and the menu's lists from MenuBuilder. Update
 * picks one of two paths. PlayerDesc turns the cursor's tab, page and slot into an index in that
 * tab's lists and passes the entry's ID to DescFill, which writes the entry's text and sets
 * MCursor.PV_Code. PlayerBlank handles entries whose state flag is false: it stores the ID in
 * MCursor.MAct and lets Conditions write the message chosen by MCursor.MCond. These methods share
 * state only through those static members and the one label, so the label ends a frame with
 * whatever the last writer put in it.
 */
using UnityEngine;

/// <summary>
/// Must sit on a GameObject that also has a UILabel. Every method here fetches that component with
/// GetComponent and writes to its text.
/// </summary>
public class Descriptions : MonoBehaviour
{

    /// <summary>
    /// Static, so one value is shared by every instance of this class and can be read or set
    /// without a reference to any of them.
    /// </summary>
    public static string CString
    {
        get;
        set;
    }

    // Use this for initialization
    void Start()
    {


        // Start runs before the first Update. Clearing the label here when the arrow is already
        // frozen means no text from the scene setup shows in that first frame.
        UILabel label = GetComponent<UILabel>();

        if (MCursor.ArrowFrozen)
        {
            label.text = string.Empty;
        }

    }

    // Update is called once per frame
    void Update()
    {

        // Fetched again every frame rather than cached in a field. In this method it is used only
        // for the frozen-arrow clear at the end, because PlayerDesc and PlayerBlank fetch the same
        // component themselves.
        UILabel label = GetComponent<UILabel>();

        //This will get the description of each move and items for the Menu Builder
        if (!PC_HUD.GlobalController && !MCursor.ArrowFrozen)
        {
            // MCursor.Condition picks the path. False shows the hovered entry's description
            // through PlayerDesc, and true shows its unmet condition through PlayerBlank. No
            // method in this class writes MCursor.Condition, so exactly one of these two calls
            // runs in a frame that passes the outer test.
            if (!MCursor.Condition)
            {
                // For tab 0, 1 or 2, PlayerDesc either hands an entry to DescFill or empties the
                // label. For any other MTab value it changes nothing, and the label keeps the
                // previous frame's text.
                PlayerDesc();
            }

            if (MCursor.Condition)
            {
                // PlayerBlank writes only for an entry whose state flag is false. When the hovered
                // entry's flag is true, nothing on this path touches the label or PV_Code, so both
                // keep the values from an earlier frame.
                PlayerBlank();
            }
        }

        //Removes the MCursor ID on the RESET
        if (PC_HUD.GlobalController)
        {
            // Runs only in frames where the block above was skipped, because that block needs
            // GlobalController to be false. While GlobalController is set, the action code left by
            // the last hovered entry is reset to 0 every frame instead of persisting.
            MCursor.PV_Code = 0;
        }

        // Runs last in the frame. The description block above already skips frozen frames, so this
        // clear wipes text left from earlier frames, and the label stays empty for as long as the
        // arrow is frozen.
        if (MCursor.ArrowFrozen)
        {
            label.text = string.Empty;
        }

    }

    //Mostly displays the description
    void PlayerDesc()
    {

        // Used by the final else of each tab section below, which blanks the label when the cursor
        // is on a slot with no entry.
        UILabel label = GetComponent<UILabel>();

        //Strikes
        if (MCursor.MTab == 0)
        {

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 0) && (MCursor.MPage == 0))
            {
                // Every slot below follows one rule: list index = MPage × 3 + MPosition. Each page
                // therefore holds three entries, and the Left/Center/Right labels cycle every
                // three pages. The Count check on StrikesName guards the index, and StrikesID is
                // read at that same index, so the ID list must be at least as long as the name
                // list. Page 0, position 0 gives index 0, the first strike.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[0]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 1) && (MCursor.MPage == 0))
            {
                // Page 0, position 1 gives 0 × 3 + 1 = 1, so this slot needs at least two strike
                // names.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[1]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 2) && (MCursor.MPage == 0))
            {
                // Page 0, position 2 gives index 2, the last slot on the first page. An MPosition
                // above 2 matches no branch in any tab and falls to the else.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[2]);
            }

            //Top Center
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 3) && (MCursor.MPage == 1))
            {
                // Page 1 starts at index 3 (1 × 3 + 0), so the top slot of the second page shows
                // the fourth strike.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[3]);
            }

            //Center Center
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 4) && (MCursor.MPage == 1))
            {
                // Index 4 = 1 × 3 + 1, so at least five strike names are needed.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[4]);
            }

            //Bottom Center
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 5) && (MCursor.MPage == 1))
            {
                // Index 5 = 1 × 3 + 2, which closes page 1.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[5]);
            }

            //Top Right
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 6) && (MCursor.MPage == 2))
            {
                // Index 6 = 2 × 3 + 0. The position labels end at Right on this page and restart
                // at Left on page 3, while the index keeps growing by three per page.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[6]);
            }

            //Center Right
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 7) && (MCursor.MPage == 2))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[7]);
            }

            //Bottom Right
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 8) && (MCursor.MPage == 2))
            {
                // Index 8 = 2 × 3 + 2, which completes the first full set of nine slots across
                // pages 0 to 2.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[8]);
            }

            //Top Left
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 9) && (MCursor.MPage == 3))
            {
                // Page 3 returns to the Left labels while the index continues: 3 × 3 + 0 = 9.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[9]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 10) && (MCursor.MPage == 3))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[10]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 11) && (MCursor.MPage == 3))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[11]);
            }

            //Top Center
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 12) && (MCursor.MPage == 4))
            {
                // Index 12 = 4 × 3 + 0, the first slot of page 4.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[12]);
            }

            //Center Center
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 13) && (MCursor.MPage == 4))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[13]);
            }

            //Bottom Center
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 14) && (MCursor.MPage == 4))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[14]);
            }

            //Top Right
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 15) && (MCursor.MPage == 5))
            {
                // Index 15 = 5 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[15]);
            }

            //Center Right
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 16) && (MCursor.MPage == 5))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[16]);
            }

            //Bottom Right
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 17) && (MCursor.MPage == 5))
            {
                // Index 17 = 5 × 3 + 2, which ends the sixth page.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[17]);
            }

            //Top Left
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 18) && (MCursor.MPage == 6))
            {
                // Index 18 = 6 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[18]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 19) && (MCursor.MPage == 6))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[19]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 20) && (MCursor.MPage == 6))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[20]);
            }

            //Top Center
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 21) && (MCursor.MPage == 7))
            {
                // Index 21 = 7 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[21]);
            }

            //Center Center
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 22) && (MCursor.MPage == 7))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[22]);
            }

            //Bottom Center
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 23) && (MCursor.MPage == 7))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[23]);
            }

            //Top Right
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 24) && (MCursor.MPage == 8))
            {
                // Index 24 = 8 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[24]);
            }

            //Center Right
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 25) && (MCursor.MPage == 8))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[25]);
            }

            //Bottom Right
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 26) && (MCursor.MPage == 8))
            {
                // Index 26 = 8 × 3 + 2.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[26]);
            }

            //Top Left
            else if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 27) && (MCursor.MPage == 9))
            {
                // Page 9, the last page checked for strikes, starts at index 27.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[27]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 28) && (MCursor.MPage == 9))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[28]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 29) && (MCursor.MPage == 9))
            {
                // The highest strike slot is index 29 = 9 × 3 + 2. Strikes span ten pages (30
                // slots), so any page above 9 falls to the else below and shows nothing.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.StrikesID[29]);
            }

            else
            {
                // Reached when the slot is past the end of StrikesName, the page is above 9, or
                // MPosition is outside 0–2. For example, page 2, position 1 with only 7 strikes
                // needs index 7, fails Count > 7, and blanks the label.
                label.text = string.Empty;
            }
        }

        //Grapples
        if (MCursor.MTab == 1)
        {
            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 0) && (MCursor.MPage == 0))
            {
                // Grapples use the same page × 3 + position index as strikes, bounded by
                // GrapplesName and read from GrapplesID. Only pages 0–3 are tested here, which is
                // twelve slots, indices 0–11.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[0]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 1) && (MCursor.MPage == 0))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[1]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 2) && (MCursor.MPage == 0))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[2]);
            }

            //Top Center
            else if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 3) && (MCursor.MPage == 1))
            {
                // Index 3 = 1 × 3 + 0, the top slot of the second grapple page.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[3]);
            }

            //Center Center
            else if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 4) && (MCursor.MPage == 1))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[4]);
            }

            //Bottom Center
            else if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 5) && (MCursor.MPage == 1))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[5]);
            }

            //Top Right
            else if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 6) && (MCursor.MPage == 2))
            {
                // Index 6 = 2 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[6]);
            }

            //Center Right
            else if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 7) && (MCursor.MPage == 2))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[7]);
            }

            //Bottom Right
            else if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 8) && (MCursor.MPage == 2))
            {
                // Index 8 = 2 × 3 + 2.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[8]);
            }

            //Top Left
            else if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 9) && (MCursor.MPage == 3))
            {
                // Page 3 starts the Left labels again at index 9.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[9]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 10) && (MCursor.MPage == 3))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[10]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 11) && (MCursor.MPage == 3))
            {
                // Index 11 = 3 × 3 + 2, the last grapple slot this method checks.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.GrapplesID[11]);
            }

            else
            {
                // Covers an empty grapple slot, a page above 3 or an MPosition outside 0–2. For
                // example, page 1, position 2 with five grapples needs index 5, fails Count > 5,
                // and clears the label.
                label.text = string.Empty;
            }
        }

        //Items
        if (MCursor.MTab == 2)
        {
            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 0) && (MCursor.MPage == 0))
            {
                // Items follow the same index rule over ItemsName and ItemsID, again for pages 0–3
                // only. MTab is 2 here, so DescFill takes its item branch for the ID.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[0]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 1) && (MCursor.MPage == 0))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[1]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 2) && (MCursor.MPage == 0))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[2]);
            }

            //Top Center
            else if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 3) && (MCursor.MPage == 1))
            {
                // Index 3 = 1 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[3]);
            }

            //Center Center
            else if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 4) && (MCursor.MPage == 1))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[4]);
            }

            //Bottom Center
            else if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 5) && (MCursor.MPage == 1))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[5]);
            }

            //Top Right
            else if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 6) && (MCursor.MPage == 2))
            {
                // Index 6 = 2 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[6]);
            }

            //Center Right
            else if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 7) && (MCursor.MPage == 2))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[7]);
            }

            //Bottom Right
            else if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 8) && (MCursor.MPage == 2))
            {
                // Index 8 = 2 × 3 + 2.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[8]);
            }

            //Top Left
            else if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 9) && (MCursor.MPage == 3))
            {
                // Index 9 = 3 × 3 + 0.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[9]);
            }

            //Center Left
            else if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 10) && (MCursor.MPage == 3))
            {
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[10]);
            }

            //Bottom Left
            else if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 11) && (MCursor.MPage == 3))
            {
                // Index 11 = 3 × 3 + 2, the last item slot tested in this method.
                DescFill(PC_HUD.Player, MCursor.MTab, MenuBuilder.ItemsID[11]);
            }
            else
            {
                // Clears the label for an empty item slot or a page outside 0–3.
                label.text = string.Empty;
            }
        }
    }

    //Does the same as above but shows the unmet condition instead of the description
    void PlayerBlank()
    {

        UILabel label = GetComponent<UILabel>();

        //Strikes
        if (MCursor.MTab == 0)
        {

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 0) && (MCursor.MPage == 0)
                && !MenuBuilder.StrikesState[0])
            {
                // Uses the same page × 3 + position index as PlayerDesc, with one more guard:
                // StrikesState at that index must be false, so StrikesState needs an entry for
                // each name. A matching branch zeroes PV_Code, so a disabled entry leaves the code
                // at 0 rather than a move's code. It then stores the entry's ID in MCursor.MAct
                // and lets Conditions pick the message. These are separate ifs, but each tests a
                // distinct position/page pair, so at most one matches.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[0];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 1) && (MCursor.MPage == 0)
                && !MenuBuilder.StrikesState[1])
            {
                // Index 1 = 0 × 3 + 1. MAct receives StrikesID[1] only while that strike's state
                // flag is false.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[1];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 2) && (MCursor.MPage == 0)
                && !MenuBuilder.StrikesState[2])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[2];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 3) && (MCursor.MPage == 1)
                && !MenuBuilder.StrikesState[3])
            {
                // Index 3 = 1 × 3 + 0, the first slot of page 1.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[3];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 4) && (MCursor.MPage == 1)
                && !MenuBuilder.StrikesState[4])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[4];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 5) && (MCursor.MPage == 1)
                && !MenuBuilder.StrikesState[5])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[5];
                Conditions();
            }

            //Top Right
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 6) && (MCursor.MPage == 2)
                && !MenuBuilder.StrikesState[6])
            {
                // Index 6 = 2 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[6];
                Conditions();
            }

            //Center Right
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 7) && (MCursor.MPage == 2)
                && !MenuBuilder.StrikesState[7])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[7];
                Conditions();
            }

            //Bottom Right
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 8) && (MCursor.MPage == 2)
                && !MenuBuilder.StrikesState[8])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[8];
                Conditions();
            }

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 9) && (MCursor.MPage == 3)
                && !MenuBuilder.StrikesState[9])
            {
                // Index 9 = 3 × 3 + 0. The Left labels restart on page 3 as in PlayerDesc.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[9];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 10) && (MCursor.MPage == 3)
                && !MenuBuilder.StrikesState[10])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[10];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 11) && (MCursor.MPage == 3)
                && !MenuBuilder.StrikesState[11])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[11];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 12) && (MCursor.MPage == 4)
                && !MenuBuilder.StrikesState[12])
            {
                // Index 12 = 4 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[12];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 13) && (MCursor.MPage == 4)
                && !MenuBuilder.StrikesState[13])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[13];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 14) && (MCursor.MPage == 4)
                && !MenuBuilder.StrikesState[14])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[14];
                Conditions();
            }

            //Top Right
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 15) && (MCursor.MPage == 5)
                && !MenuBuilder.StrikesState[15])
            {
                // Index 15 = 5 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[15];
                Conditions();
            }

            //Center Right
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 16) && (MCursor.MPage == 5)
                && !MenuBuilder.StrikesState[16])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[16];
                Conditions();
            }

            //Bottom Right
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 17) && (MCursor.MPage == 5)
                && !MenuBuilder.StrikesState[17])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[17];
                Conditions();
            }

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 18) && (MCursor.MPage == 6)
                && !MenuBuilder.StrikesState[18])
            {
                // Index 18 = 6 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[18];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 19) && (MCursor.MPage == 6)
                && !MenuBuilder.StrikesState[19])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[19];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 20) && (MCursor.MPage == 6)
                && !MenuBuilder.StrikesState[20])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[20];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 21) && (MCursor.MPage == 7)
                && !MenuBuilder.StrikesState[21])
            {
                // Index 21 = 7 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[21];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 22) && (MCursor.MPage == 7)
                && !MenuBuilder.StrikesState[22])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[22];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 23) && (MCursor.MPage == 7)
                && !MenuBuilder.StrikesState[23])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[23];
                Conditions();
            }

            //Top Right
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 24) && (MCursor.MPage == 8)
                && !MenuBuilder.StrikesState[24])
            {
                // Index 24 = 8 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[24];
                Conditions();
            }

            //Center Right
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 25) && (MCursor.MPage == 8)
                && !MenuBuilder.StrikesState[25])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[25];
                Conditions();
            }

            //Bottom Right
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 26) && (MCursor.MPage == 8)
                && !MenuBuilder.StrikesState[26])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[26];
                Conditions();
            }

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.StrikesName.Count > 27) && (MCursor.MPage == 9)
                && !MenuBuilder.StrikesState[27])
            {
                // Index 27 = 9 × 3 + 0, the first slot of the last strike page.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[27];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.StrikesName.Count > 28) && (MCursor.MPage == 9)
                && !MenuBuilder.StrikesState[28])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[28];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.StrikesName.Count > 29) && (MCursor.MPage == 9)
                && !MenuBuilder.StrikesState[29])
            {
                // Last strike slot, index 29. This method has no else, so a slot that fails every
                // test, such as an entry whose state is true or an index past the list end, leaves
                // the label and PV_Code as they were.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.StrikesID[29];
                Conditions();
            }
        }

        //Grapples
        if (MCursor.MTab == 1)
        {
            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 0) && (MCursor.MPage == 0)
                && !MenuBuilder.GrapplesState[0])
            {
                // Grapple slots here run through page 4, indices 0–14 (fifteen slots). Each is
                // also gated on GrapplesState at the same index, so that list must be at least as
                // long as GrapplesName.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[0];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 1) && (MCursor.MPage == 0)
                && !MenuBuilder.GrapplesState[1])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[1];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 2) && (MCursor.MPage == 0)
                && !MenuBuilder.GrapplesState[2])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[2];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 3) && (MCursor.MPage == 1)
                && !MenuBuilder.GrapplesState[3])
            {
                // Index 3 = 1 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[3];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 4) && (MCursor.MPage == 1)
                && !MenuBuilder.GrapplesState[4])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[4];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 5) && (MCursor.MPage == 1)
                && !MenuBuilder.GrapplesState[5])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[5];
                Conditions();
            }

            //Top Right
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 6) && (MCursor.MPage == 2)
                && !MenuBuilder.GrapplesState[6])
            {
                // Index 6 = 2 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[6];
                Conditions();
            }

            //Center Right
            if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 7) && (MCursor.MPage == 2)
                && !MenuBuilder.GrapplesState[7])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[7];
                Conditions();
            }

            //Bottom Right
            if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 8) && (MCursor.MPage == 2)
                && !MenuBuilder.GrapplesState[8])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[8];
                Conditions();
            }

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 9) && (MCursor.MPage == 3)
                && !MenuBuilder.GrapplesState[9])
            {
                // Index 9 = 3 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[9];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 10) && (MCursor.MPage == 3)
                && !MenuBuilder.GrapplesState[10])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[10];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 11) && (MCursor.MPage == 3)
                && !MenuBuilder.GrapplesState[11])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[11];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.GrapplesName.Count > 12) && (MCursor.MPage == 4)
                && !MenuBuilder.GrapplesState[12])
            {
                // Index 12 = 4 × 3 + 0, the first slot of page 4.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[12];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.GrapplesName.Count > 13) && (MCursor.MPage == 4)
                && !MenuBuilder.GrapplesState[13])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[13];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.GrapplesName.Count > 14) && (MCursor.MPage == 4)
                && !MenuBuilder.GrapplesState[14])
            {
                // Index 14 = 4 × 3 + 2, the last grapple slot checked.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.GrapplesID[14];
                Conditions();
            }
        }

        //Items
        if (MCursor.MTab == 2)
        {
            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 0) && (MCursor.MPage == 0)
                && !MenuBuilder.ItemsState[0])
            {
                // Items likewise cover pages 0–4, indices 0–14, each gated on ItemsState at the
                // same index as ItemsName and ItemsID.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[0];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 1) && (MCursor.MPage == 0)
                && !MenuBuilder.ItemsState[1])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[1];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 2) && (MCursor.MPage == 0)
                && !MenuBuilder.ItemsState[2])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[2];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 3) && (MCursor.MPage == 1)
                && !MenuBuilder.ItemsState[3])
            {
                // Index 3 = 1 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[3];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 4) && (MCursor.MPage == 1)
                && !MenuBuilder.ItemsState[4])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[4];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 5) && (MCursor.MPage == 1)
                && !MenuBuilder.ItemsState[5])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[5];
                Conditions();
            }

            //Top Right
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 6) && (MCursor.MPage == 2)
                && !MenuBuilder.ItemsState[6])
            {
                // Index 6 = 2 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[6];
                Conditions();
            }

            //Center Right
            if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 7) && (MCursor.MPage == 2)
                && !MenuBuilder.ItemsState[7])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[7];
                Conditions();
            }

            //Bottom Right
            if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 8) && (MCursor.MPage == 2)
                && !MenuBuilder.ItemsState[8])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[8];
                Conditions();
            }

            //Top Left
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 9) && (MCursor.MPage == 3)
                && !MenuBuilder.ItemsState[9])
            {
                // Index 9 = 3 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[9];
                Conditions();
            }

            //Center Left
            if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 10) && (MCursor.MPage == 3)
                && !MenuBuilder.ItemsState[10])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[10];
                Conditions();
            }

            //Bottom Left
            if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 11) && (MCursor.MPage == 3)
                && !MenuBuilder.ItemsState[11])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[11];
                Conditions();
            }

            //Top Center
            if ((MCursor.MPosition == 0) && (MenuBuilder.ItemsName.Count > 12) && (MCursor.MPage == 4)
                && !MenuBuilder.ItemsState[12])
            {
                // Index 12 = 4 × 3 + 0.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[12];
                Conditions();
            }

            //Center Center
            if ((MCursor.MPosition == 1) && (MenuBuilder.ItemsName.Count > 13) && (MCursor.MPage == 4)
                && !MenuBuilder.ItemsState[13])
            {
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[13];
                Conditions();
            }

            //Bottom Center
            if ((MCursor.MPosition == 2) && (MenuBuilder.ItemsName.Count > 14) && (MCursor.MPage == 4)
                && !MenuBuilder.ItemsState[14])
            {
                // Index 14 = 4 × 3 + 2, the last item slot checked.
                MCursor.PV_Code = 0;
                MCursor.MAct = MenuBuilder.ItemsID[14];
                Conditions();
            }
        }
    }

    //The real work, indicates each character and their move, there is a code for them
    void DescFill(string Player_Id, int Tab_Id, int Attack_Id)
    {
        // Player_Id is compared with == against three fixed strings, which is an exact,
        // case-sensitive match. Any other player, or an Attack_Id with no branch under the given
        // tab, leaves both the label and PV_Code untouched, so the text from an earlier frame
        // stays on screen. Each branch sets two things: PV_Code, an action code that several IDs
        // may share, and the label text from a MenuDatabase entry.
        UILabel label = GetComponent<UILabel>();


        //Lisa
        if (Player_Id == "Lisa")
        {
            //Strikes: Attack Id ---> Action code, Desc
            if (Tab_Id == 0)
            {
                // The first player's strike IDs 1–8 use their own number as PV_Code. Move text
                // comes from element 2 of the MenuDatabase entry.
                if (Attack_Id == 1)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.L1[2];
                }

                if (Attack_Id == 2)
                {
                    MCursor.PV_Code = 2;
                    label.text = MenuDatabase.L2[2];
                }

                if (Attack_Id == 3)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.L3[2];
                }

                if (Attack_Id == 4)
                {
                    MCursor.PV_Code = 4;
                    label.text = MenuDatabase.L4[2];
                }

                if (Attack_Id == 5)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.L5[2];
                }

                // ID 6 reads its text from L8, while ID 8 below reads L6, so the table suffix is
                // chosen per ID and not derived from it.
                if (Attack_Id == 6)
                {
                    MCursor.PV_Code = 6;
                    label.text = MenuDatabase.L8[2];
                }

                if (Attack_Id == 7)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.L7[2];
                }

                if (Attack_Id == 8)
                {
                    MCursor.PV_Code = 8;
                    label.text = MenuDatabase.L6[2];
                }

                // IDs from 100 up reuse a basic strike's PV_Code: 100 and 101 give 1, 102 and 103
                // give 3, and 104 gives 4. Several moves can therefore report the same action
                // code, and only the text tells them apart.
                if (Attack_Id == 100)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.L16[2];
                }

                if (Attack_Id == 101)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.L17[2];
                }

                if (Attack_Id == 102)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.L18[2];
                }

                if (Attack_Id == 103)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.L19[2];
                }

                if (Attack_Id == 104)
                {
                    MCursor.PV_Code = 4;
                    label.text = MenuDatabase.L20[2];
                }
                // ID 500 maps to PV_Code 222, outside the 1–8 range the other strikes in this
                // branch use.
                if (Attack_Id == 500)
                {
                    MCursor.PV_Code = 222;
                    label.text = MenuDatabase.L15[2];
                }
            }


            //Grapples: Attack Id ---> Action code, Desc
            if (Tab_Id == 1)
            {
                // Every grapple of this player reports PV_Code 9, whichever of IDs 9–14 is
                // hovered. The tables are reached in reverse for the middle IDs: 10 reads L13, 11
                // reads L12, 12 reads L11 and 13 reads L10.
                if (Attack_Id == 9)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L9[2];
                }
                if (Attack_Id == 10)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L13[2];
                }
                if (Attack_Id == 11)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L12[2];
                }
                if (Attack_Id == 12)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L11[2];
                }
                if (Attack_Id == 13)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L10[2];
                }
                if (Attack_Id == 14)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.L14[2];
                }
            }


            //Items: Attack Id ---> Action code, Desc
            if (Tab_Id == 2)
            {
                // Item IDs 200–225 all set PV_Code to 0 and read element 1 of their entry, not
                // element 2 as moves do. The same 26-entry item block is repeated under each of
                // the three player IDs with identical mappings, so an item that should show for
                // every player needs a branch in each copy.
                if (Attack_Id == 200)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Apple[1];
                }
                if (Attack_Id == 201)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Orange[1];
                }
                if (Attack_Id == 202)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.HotDog[1];
                }
                if (Attack_Id == 203)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenSm[1];
                }
                if (Attack_Id == 204)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.BBQRibs[1];
                }
                if (Attack_Id == 205)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.MixedGreens[1];
                }
                if (Attack_Id == 206)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMd[1];
                }
                if (Attack_Id == 207)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLg[1];
                }
                if (Attack_Id == 208)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaSm[1];
                }
                if (Attack_Id == 209)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaMd[1];
                }
                if (Attack_Id == 210)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaLg[1];
                }
                if (Attack_Id == 211)
                {
                    MCursor.PV_Code = 0;
                    // The ID-to-entry order continues one step per ID. Which entry an ID shows is
                    // fixed only by this listing, not by any rule in the entry names.
                    label.text = MenuDatabase.StickyBandage[1];
                }
                if (Attack_Id == 212)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidSm[1];
                }
                if (Attack_Id == 213)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidLg[1];
                }
                if (Attack_Id == 214)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.AntidoteX[1];
                }
                if (Attack_Id == 215)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.EyeDrops[1];
                }
                if (Attack_Id == 216)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.RKOEnergy[1];
                }
                if (Attack_Id == 217)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.TripleShot[1];
                }
                if (Attack_Id == 218)
                {
                    MCursor.PV_Code = 0;
                    // Like every item, this sets PV_Code to 0, so hovering an item clears any move
                    // code left from the previous entry.
                    label.text = MenuDatabase.Ragingsky[1];
                }
                if (Attack_Id == 219)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLgx[1];
                }
                if (Attack_Id == 220)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMdx[1];
                }
                if (Attack_Id == 221)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Tofudog[1];
                }
                if (Attack_Id == 222)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Chocolatebar[1];
                }
                if (Attack_Id == 223)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Accusense[1];
                }
                if (Attack_Id == 224)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Defenderade[1];
                }
                if (Attack_Id == 225)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Speeddemon[1];
                }
            }
        }

        //Brad
        if (Player_Id == "Brad")
        {
            //Strikes: Attack Id ---> Action code, Desc
            if (Tab_Id == 0)
            {
                // The second player's strikes are IDs 1–6, each mapped one-to-one to PV_Code and
                // to the B table of the same number. IDs 7 and 8 are grapples for this player, not
                // strikes.
                if (Attack_Id == 1)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.B1[2];
                }

                if (Attack_Id == 2)
                {
                    MCursor.PV_Code = 2;
                    label.text = MenuDatabase.B2[2];
                }

                if (Attack_Id == 3)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.B3[2];
                }

                if (Attack_Id == 4)
                {
                    MCursor.PV_Code = 4;
                    label.text = MenuDatabase.B4[2];
                }

                if (Attack_Id == 5)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.B5[2];
                }

                if (Attack_Id == 6)
                {
                    MCursor.PV_Code = 6;
                    label.text = MenuDatabase.B6[2];
                }

                // Extra strikes 100 and 101 both report PV_Code 1, and ID 500 below again reports
                // 222.
                if (Attack_Id == 100)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.B16[2];
                }

                if (Attack_Id == 101)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.B17[2];
                }

                if (Attack_Id == 500)
                {
                    MCursor.PV_Code = 222;
                    label.text = MenuDatabase.B15[2];
                }
            }


            //Grapples: Attack Id ---> Action code, Desc
            if (Tab_Id == 1)
            {
                // Grapple IDs 7–14 all report PV_Code 7 and read B7 through B14 in matching order.
                if (Attack_Id == 7)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B7[2];
                }
                if (Attack_Id == 8)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B8[2];
                }
                if (Attack_Id == 9)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B9[2];
                }
                if (Attack_Id == 10)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B10[2];
                }
                if (Attack_Id == 11)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B11[2];
                }
                if (Attack_Id == 12)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B12[2];
                }
                if (Attack_Id == 13)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B13[2];
                }
                if (Attack_Id == 14)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.B14[2];
                }
            }


            //Items: Attack Id ---> Action code, Desc
            if (Tab_Id == 2)
            {
                // Same item mapping as under the first player ID: PV_Code 0 and element 1 of each
                // entry.
                if (Attack_Id == 200)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Apple[1];
                }
                if (Attack_Id == 201)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Orange[1];
                }
                if (Attack_Id == 202)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.HotDog[1];
                }
                if (Attack_Id == 203)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenSm[1];
                }
                if (Attack_Id == 204)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.BBQRibs[1];
                }
                if (Attack_Id == 205)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.MixedGreens[1];
                }
                if (Attack_Id == 206)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMd[1];
                }
                if (Attack_Id == 207)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLg[1];
                }
                if (Attack_Id == 208)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaSm[1];
                }
                if (Attack_Id == 209)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaMd[1];
                }
                if (Attack_Id == 210)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaLg[1];
                }
                if (Attack_Id == 211)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.StickyBandage[1];
                }
                if (Attack_Id == 212)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidSm[1];
                }
                if (Attack_Id == 213)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidLg[1];
                }
                if (Attack_Id == 214)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.AntidoteX[1];
                }
                if (Attack_Id == 215)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.EyeDrops[1];
                }
                if (Attack_Id == 216)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.RKOEnergy[1];
                }
                if (Attack_Id == 217)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.TripleShot[1];
                }
                if (Attack_Id == 218)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Ragingsky[1];
                }
                if (Attack_Id == 219)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLgx[1];
                }
                if (Attack_Id == 220)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMdx[1];
                }
                if (Attack_Id == 221)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Tofudog[1];
                }
                if (Attack_Id == 222)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Chocolatebar[1];
                }
                if (Attack_Id == 223)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Accusense[1];
                }
                if (Attack_Id == 224)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Defenderade[1];
                }
                if (Attack_Id == 225)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Speeddemon[1];
                }
            }
        }

        //Bruce
        if (Player_Id == "Bruce")
        {
            //Strikes: Attack Id ---> Action code, Desc
            if (Tab_Id == 0)
            {
                // The third player's strikes 1–9 keep their number as PV_Code, but the BR table
                // order is mixed for IDs 3–7: 3 reads BR4, 4 reads BR6, 5 reads BR3, 6 reads BR7
                // and 7 reads BR5. IDs 1, 2, 8 and 9 read the table of the same number.
                if (Attack_Id == 1)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.BR1[2];
                }

                if (Attack_Id == 2)
                {
                    MCursor.PV_Code = 2;
                    label.text = MenuDatabase.BR2[2];
                }

                if (Attack_Id == 3)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.BR4[2];
                }

                if (Attack_Id == 4)
                {
                    MCursor.PV_Code = 4;
                    label.text = MenuDatabase.BR6[2];
                }

                if (Attack_Id == 5)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.BR3[2];
                }

                if (Attack_Id == 6)
                {
                    MCursor.PV_Code = 6;
                    label.text = MenuDatabase.BR7[2];
                }

                if (Attack_Id == 7)
                {
                    MCursor.PV_Code = 7;
                    label.text = MenuDatabase.BR5[2];
                }

                if (Attack_Id == 8)
                {
                    MCursor.PV_Code = 8;
                    label.text = MenuDatabase.BR8[2];
                }

                if (Attack_Id == 9)
                {
                    MCursor.PV_Code = 9;
                    label.text = MenuDatabase.BR9[2];
                }

                // Extras 100–106 reuse codes 1, 3 and 5: 100 gives 1; 101, 103 and 106 give 3;
                // 102, 104 and 105 give 5.
                if (Attack_Id == 100)
                {
                    MCursor.PV_Code = 1;
                    label.text = MenuDatabase.BR14[2];
                }

                if (Attack_Id == 101)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.BR15[2];
                }

                if (Attack_Id == 102)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.BR16[2];
                }

                if (Attack_Id == 103)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.BR17[2];
                }

                if (Attack_Id == 104)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.BR18[2];
                }

                if (Attack_Id == 105)
                {
                    MCursor.PV_Code = 5;
                    label.text = MenuDatabase.BR19[2];
                }

                if (Attack_Id == 106)
                {
                    MCursor.PV_Code = 3;
                    label.text = MenuDatabase.BR20[2];
                }
                // ID 500 gives PV_Code 222 and reads BR13, a number between the grapple tables
                // BR10–BR12 and the extras' BR14–BR20.
                if (Attack_Id == 500)
                {
                    MCursor.PV_Code = 222;
                    label.text = MenuDatabase.BR13[2];
                }
            }


            //Grapples: Attack Id ---> Action code, Desc
            if (Tab_Id == 1)
            {
                // Grapples 10–12 all report PV_Code 10 and read BR10–BR12 in order.
                if (Attack_Id == 10)
                {
                    MCursor.PV_Code = 10;
                    label.text = MenuDatabase.BR10[2];
                }
                if (Attack_Id == 11)
                {
                    MCursor.PV_Code = 10;
                    label.text = MenuDatabase.BR11[2];
                }
                if (Attack_Id == 12)
                {
                    MCursor.PV_Code = 10;
                    label.text = MenuDatabase.BR12[2];
                }
            }


            //Items: Attack Id ---> Action code, Desc
            if (Tab_Id == 2)
            {
                // Item IDs map exactly as under the other two player IDs: PV_Code 0 and element 1
                // of each entry.
                if (Attack_Id == 200)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Apple[1];
                }
                if (Attack_Id == 201)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Orange[1];
                }
                if (Attack_Id == 202)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.HotDog[1];
                }
                if (Attack_Id == 203)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenSm[1];
                }
                if (Attack_Id == 204)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.BBQRibs[1];
                }
                if (Attack_Id == 205)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.MixedGreens[1];
                }
                if (Attack_Id == 206)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMd[1];
                }
                if (Attack_Id == 207)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLg[1];
                }
                if (Attack_Id == 208)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaSm[1];
                }
                if (Attack_Id == 209)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaMd[1];
                }
                if (Attack_Id == 210)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FPColaLg[1];
                }
                if (Attack_Id == 211)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.StickyBandage[1];
                }
                if (Attack_Id == 212)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidSm[1];
                }
                if (Attack_Id == 213)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.FirstAidLg[1];
                }
                if (Attack_Id == 214)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.AntidoteX[1];
                }
                if (Attack_Id == 215)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.EyeDrops[1];
                }
                if (Attack_Id == 216)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.RKOEnergy[1];
                }
                if (Attack_Id == 217)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.TripleShot[1];
                }
                if (Attack_Id == 218)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Ragingsky[1];
                }
                if (Attack_Id == 219)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenLgx[1];
                }
                if (Attack_Id == 220)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.ChickenMdx[1];
                }
                if (Attack_Id == 221)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Tofudog[1];
                }
                if (Attack_Id == 222)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Chocolatebar[1];
                }
                if (Attack_Id == 223)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Accusense[1];
                }
                if (Attack_Id == 224)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Defenderade[1];
                }
                if (Attack_Id == 225)
                {
                    MCursor.PV_Code = 0;
                    label.text = MenuDatabase.Speeddemon[1];
                }
            }
        }
    }

    void Conditions()
    {
        // Called only from PlayerBlank, after it has zeroed PV_Code and set MAct. MCond is read
        // here without being changed. Values 1–17 each pick element 2 of one CO entry, and any
        // other value, including 0, leaves the label showing whatever it held before.
        UILabel label = GetComponent<UILabel>();

        // These are separate ifs on a single value, so at most one of them matches.
        if (MCursor.MCond == 1)
        {
            label.text = MenuDatabase.CO1[2];
        }

        if (MCursor.MCond == 2)
        {
            label.text = MenuDatabase.CO2[2];
        }

        if (MCursor.MCond == 3)
        {
            label.text = MenuDatabase.CO3[2];
        }

        if (MCursor.MCond == 4)
        {
            label.text = MenuDatabase.CO4[2];
        }

        if (MCursor.MCond == 5)
        {
            // Condition 5 is the only message with a placeholder. String.Replace swaps every
            // uppercase X in the text for MCursor.Cooldowns, not just the first, so with Cooldowns
            // at 3 each X becomes 3. Any other uppercase X in that message is replaced too.
            label.text = MenuDatabase.CO5[2];

            //Fills in the remaining cooldown count
            label.text = label.text.Replace("X", MCursor.Cooldowns.ToString());
        }

        // Plain messages from 6 onward are copied as they are, with no substitution.
        if (MCursor.MCond == 6)
        {
            label.text = MenuDatabase.CO6[2];
        }

        if (MCursor.MCond == 7)
        {
            label.text = MenuDatabase.CO7[2];
        }

        if (MCursor.MCond == 8)
        {
            label.text = MenuDatabase.CO8[2];
        }

        if (MCursor.MCond == 9)
        {
            label.text = MenuDatabase.CO9[2];
        }

        // Condition 10 reads CO10's element 2, following the same pattern as the others.
        if (MCursor.MCond == 10)
        {
            label.text = MenuDatabase.CO10[2];
        }

        if (MCursor.MCond == 11)
        {
            label.text = MenuDatabase.CO11[2];
        }

        if (MCursor.MCond == 12)
        {
            label.text = MenuDatabase.CO12[2];
        }

        if (MCursor.MCond == 13)
        {
            label.text = MenuDatabase.CO13[2];
        }

        if (MCursor.MCond == 14)
        {
            label.text = MenuDatabase.CO14[2];
        }

        if (MCursor.MCond == 15)
        {
            label.text = MenuDatabase.CO15[2];
        }

        if (MCursor.MCond == 16)
        {
            label.text = MenuDatabase.CO16[2];
        }

        if (MCursor.MCond == 17)
        {
            // Condition 17 is the highest value handled; anything above it leaves the label
            // unchanged.
            label.text = MenuDatabase.CO17[2];
        }
    }
}
