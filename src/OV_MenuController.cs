/*
 * Runs a five-tab in-game menu for party, items, attacks, enemies and options, and keeps most of
 * its navigation state in static properties that any other script can read or set. Start builds
 * the list of offered window sizes from Screen.resolutions. It keeps only sizes that are whole
 * multiples of 640x360 and no larger than Game_State.BaseX and BaseY. Each frame, Update reads
 * PC_Ctrl's button flags to switch tabs, move PositionState and S_PositionState, turn attack pages
 * and apply option changes. OnGUI then draws the tab strip, portraits and pointer on a 640x360
 * layout, and also handles confirm presses for items, attacks and enemies. Picking an item and
 * then a party member calls ItemUse, which raises that member's HP in OV_Controller, lowers the
 * PC_HUD stock and spawns a heal popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Holds one menu instance's inspector references (textures, clips, heal prefab) and its resolution
/// lists. Tab, cursor, tier and lock state sit in static properties instead, so they outlive the
/// instance and keep their values when a new menu instance starts.
/// </summary>
public class OV_MenuController : MonoBehaviour
{
    /// <summary>
    /// Read by fixed slot as listed in the comment below. OnGUI reads slots 0 to 39, so the
    /// inspector array must hold at least 40 textures in that order, or drawing throws an index
    /// error on the first missing slot.
    /// </summary>
    public Texture2D[] Images;
    /*
    [0] = Main Menu5
    [1] = Main Menu4
    [2] = Main Menu3
    [3] = Main Menu2
    [4] = Main Menu1
    [5] = Control Options (NSW)
    [6] = Control Options 2 (NSW)
    [7] = Lisa_Select
    [8] = Lisa_Select_0HP
    [9] = Lisa_NoSelect
    [10] = Brad_Select
    [11] = Brad_Select_0HP
    [12] = Brad_NoSelect
    [13] = Bruce_Select
    [14] = Bruce_Select_0HP
    [15] = Bruce_NoSelect
    [16] = Attack_NoSelect
    [17] = Attack_NoSelect_NoChange
    [18] = Attack_Select_NoChange
    [19] = Cursor
    [20] = Control_A
    [21] = Control_B
    [22] = Control_C
    [23] = Control_D
    [24] = Control_E
    [25] = Control_F
    [26] = Control_G
    [27] = Control_H
    [28] = Control_I
    [29] = Control_J
    [30] = Control_K
    [31] = Control_L
    [32] = Control_M
    [33] = Control_N
    [34] = Control_O
    [35] = Control_P
    [36] = Control_Q
    [37] = Control_R
    [38] = Control_Tab_Bottom
    [39] = Control_TabUp
    */

    public static bool ChangedSomething;
    /// <summary>
    /// When true, Update skips both shoulder buttons and every per-tab input block. The tab wrap
    /// and the C_State mapping still run. The Save row on the options tab sets it, and Start and an
    /// accepted item pick in OnGUI clear it.
    /// </summary>
    public bool TotalLock;

    /// <summary>
    /// Reference width of the layout that every OnGUI rectangle is written in. It matches the
    /// literal 640 that Start uses when it filters widths.
    /// </summary>
    float NativeWidth = 640;
    /// <summary>
    /// OnGUI scales both axes by Screen.height divided by this value. On a screen 1080 pixels high
    /// the factor is 3, so the tab strip written at x 102 lands at pixel 306 and keeps its
    /// proportions.
    /// </summary>
    float NativeHeight = 360;

    /// <summary>
    /// Logged every frame by Update next to its rounded value. Nothing in this class assigns it, so
    /// the logged value is whatever the inspector or another script puts here.
    /// </summary>
    public float m_division;
    /// <summary>
    /// Logged the same way as m_division.
    /// </summary>
    public float m_division2;

    public float m_div;
    public float m_div2;

    /// <summary>
    /// Selected tab, held in 0..4 by the wrap in Update: 0 party, 1 items, 2 attacks, 3 enemies and
    /// 4 options, going by the C_State each maps to and the OnGUI sections. The shoulder buttons
    /// never leave it at 3, so the enemies tab is only shown when another script sets this value.
    /// </summary>
    public static int TabState { get; set; }
    /// <summary>
    /// Cursor index inside the current tab and tier, and its range depends on the screen. Update
    /// wraps it to 0..13 for items, 0..2 for party members, 0..9 per attack page, 0..17 for enemies
    /// and 0..9 for option rows.
    /// </summary>
    public static int PositionState { get; set; }
    /// <summary>
    /// Sub-choice inside the highlighted options row. On row 0 it indexes RezX/RezY, on row 1 it is
    /// fullscreen or windowed, on row 2 it is layout 1 or 2, on rows 3 and 4 it is a volume preset,
    /// and on row 5 it is HP display off or on. Update re-seeds it from the live setting whenever
    /// the row changes.
    /// </summary>
    public static int S_PositionState { get; set; }
    /// <summary>
    /// Item ID chosen on the items list in tier 0. It is held while a party member is chosen in
    /// tier 1, where OnGUI passes it to ItemUse with the member's slot.
    /// </summary>
    public static int TempItem { get; set; }
    /// <summary>
    /// Depth inside the tab. Tier 0 is the tab's main list and tier 1 is the nested choice: the
    /// target member for items, the attack list for attacks, or the detail view for enemies. Any
    /// shoulder tab change resets it to 0.
    /// </summary>
    public static int MTier { get; set; }
    /// <summary>
    /// Attack page, 0..6, with ten attacks per page. The highlighted attack is AttacksName[MPage *
    /// 10 + PositionState], so page 2, slot 3 reads entry 23. Tab changes reset it to 0.
    /// </summary>
    public static int MPage { get; set; }

    /// <summary>
    /// Name of the highlighted item or attack, written by OnGUI from OV_MenuBuilder's lists. It is
    /// set to empty when the pointer sits on a slot that has no entry.
    /// </summary>
    public static string C_String { get; set; }
    /// <summary>
    /// Panel mode string, recomputed every frame in Update from TabState and MTier. OnGUI draws
    /// party portraits only while it is "Players".
    /// </summary>
    public static string C_State { get; set; }
    /// <summary>
    /// Name string of the highlighted party member, written when PositionState is 0, 1 or 2. Any
    /// other value leaves the previous name in place.
    /// </summary>
    public static string C_Player { get; set; }
    /// <summary>
    /// Active character copied from PC_HUD.Player in Start. Tab changes and item picks use it to
    /// start the party cursor on that character's slot, while the OnGUI portraits read
    /// PC_HUD.Player directly.
    /// </summary>
    public static string M_Player { get; set; }

    /// <summary>
    /// True while the cursor is choosing a party member. OnGUI then highlights the portrait under
    /// PositionState and draws the pointer beside it, instead of highlighting the active character.
    /// Update sets it on the items target tier and the attacks picker, and Start clears it.
    /// </summary>
    public static bool P_Select { get; set; }

    /// <summary>
    /// When true, both shoulder buttons are blocked. Nested tiers set it every frame. Backing out
    /// of the items or attacks tier 1 clears it, and so does an accepted item pick. Start clears it
    /// unless the tutorial is at "State1".
    /// </summary>
    public static bool TabsLocked { get; set; }
    /// <summary>
    /// Read only as a gate on confirm presses in OnGUI for items and attacks; this class never sets
    /// it.
    /// </summary>
    public static bool SelectionLocked { get; set; }
    /// <summary>
    /// When set, it suppresses the cancel handling that closes the menu or leaves tier 1 on tabs 0
    /// to 3. The options tab's cancel handling does not test it.
    /// </summary>
    public static bool CancelLocked { get; set; }
    public static bool ExitLocked { get; set; }
    /// <summary>
    /// Reset to false in Start and on every shoulder tab change.
    /// </summary>
    public static bool SwitchingTypes { get; set; }

    /// <summary>
    /// Set to true by a cancel press at the top tier of tabs 0 to 3, or by a cancel on the options
    /// tab that is not ending a remap. Nothing in this class sets it back to false.
    /// </summary>
    public static bool KillMenu { get; set; }

    public int CurrentResolution { get; set; }
    /// <summary>
    /// Display labels "W x H" for the 640x360 base and for every entry of Screen.resolutions. The
    /// filtering loops in Start do not touch this list, so after Start its indices no longer line
    /// up with RezX and RezY.
    /// </summary>
    public List<string> Rez = new List<string>();
	/// <summary>
	/// Widths of the offered window sizes, kept index-paired with RezY: every removal in Start
	/// removes the same index from both lists. On the resolution row, Update indexes both lists
	/// with S_PositionState.
	/// </summary>
	public List<float> RezX = new List<float>();
	public List<float> RezY = new List<float>();
	/// <summary>
	/// Distinct copies made at the end of Start. Of the three, only the count of DisRezX is used in
	/// this class, as Game_State.ResolutionCap.
	/// </summary>
	public List<string> DisRez = new List<string>();
	public List<float> DisRezX = new List<float>();
	public List<float> DisRezY = new List<float>();

    /// <summary>
    /// Width and height under the resolution cursor, cast from the float lists to int. They are
    /// refreshed every frame while the resolution row is highlighted, whether or not confirm is
    /// pressed.
    /// </summary>
    public int HoldingX { get; set; }
    public int HoldingY { get; set; }

    /// <summary>
    /// UseItem plays when a heal succeeds. NoUse plays when an item cannot be used or the member's
    /// HP equals its cap. Every clip is played at the origin with Game_State.SF_Vol.
    /// </summary>
    public AudioClip UseItem;
    public AudioClip NoUse;
    /// <summary>
    /// Preview sound for option changes. On the sound-effect row it plays at the newly chosen
    /// volume instead of SF_Vol, so the player hears the new level.
    /// </summary>
    public AudioClip SFXTest;

    /// <summary>
    /// Prefab spawned for each successful heal. ItemUse expects a HealBase_OV component on it or on
    /// a child, and parents each copy to this object.
    /// </summary>
    public GameObject Heal;

    // Use this for initialization
    void Start()
    {
        // Puts navigation back on the first tab, first slot and the party panel each time the
        // component starts. MTier, MPage, S_PositionState, SelectionLocked and CancelLocked are
        // static and are not reset here, so they keep whatever an earlier menu instance left.
        TabState = 0;
        PositionState = 0;
        C_State = "Players";
        C_String = "";
        P_Select = false;
        C_Player = "";
        // Taken once per start. Update and OnGUI read M_Player, not PC_HUD.Player, when placing
        // the party cursor.
        M_Player = PC_HUD.Player;
        SwitchingTypes = false;
        TotalLock = false;

        // At tutorial step "State1" the tabs keep whatever lock state they had; at any other step
        // Start unlocks them.
        if (OV_Menu_Tutorial.TutState != "State1")
            TabsLocked = false;

        // Screen.resolutions lists the sizes the display reports, and it can list one size more
        // than once, for example at several refresh rates. The pair de-duplication below removes
        // those repeats.
        Resolution[] resolutions = Screen.resolutions;

        // The 640x360 base goes in first, so it is offered even when the display does not report
        // it, as long as it passes the BaseX/BaseY caps below.
        Rez.Add("640 x 360");
        RezX.Add(640);
        RezY.Add(360);

        foreach (Resolution resolution in resolutions)
        {
            // Labels are built before any filtering and never pruned, which is why Rez ends up
            // longer than RezX when any size is dropped.
            Rez.Add(resolution.width.ToString() + " x " + resolution.height.ToString());
            RezX.Add(resolution.width);
            RezY.Add(resolution.height);
        }

        // Keeps only widths that are whole multiples of 640, using float division: 1920 / 640 = 3
        // stays, and 1366 / 640 = 2.134 is removed along with its height. After a removal, i--
        // makes the loop test index i again, because it now holds the next entry.
        for (int i = 0; i < RezX.Count; i++)
        {
            var test = RezX[i] / 640;
            if (test != Mathf.Round(test))
            {
                RezX.RemoveAt(i);
                RezY.RemoveAt(i);
                i--;
            }
        }

        // Heights are filtered against multiples of 360. Each removal also drops the matching
        // width, so RezX and RezY stay paired.
        for (int i = 0; i < RezY.Count; i++)
        {
            // For example, 1080 / 360 = 3 keeps the pair, while 768 / 360 = 2.13 removes it, so
            // 1280x768 goes even though its width passed the previous loop.
            var test = RezY[i] / 360;
            if (test != Mathf.Round(test))
            {
                RezX.RemoveAt(i);
                RezY.RemoveAt(i);
                i--;
            }
        }

        // Drops sizes wider than Game_State.BaseX; with BaseX at 1920, a 2560-wide entry is
        // removed here. The same i-- re-check applies.
        for (int i = 0; i < RezX.Count; i++)
        {
            var x = RezX[i];
            if (x > Game_State.BaseX)
            {
                RezX.RemoveAt(i);
                RezY.RemoveAt(i);
                i--;
            }
        }

        // Drops sizes taller than Game_State.BaseY, so every size left fits both caps and both
        // multiple tests.
        for (int i = 0; i < RezY.Count; i++)
        {
            var y = RezY[i];
            if (y > Game_State.BaseY)
            {
                RezX.RemoveAt(i);
                RezY.RemoveAt(i);
                i--;
            }
        }

        // Remove repeated width/height pairs so each size is offered once.
        for (int i = RezX.Count - 1; i > 0; i--)
        {
            for (int j = 0; j < i; j++)
            {
                // Only identical width and height pairs count as repeats, so 1280x720 and
                // 1280x1080 both survive.
                if (RezX[j] == RezX[i] && RezY[j] == RezY[i])
                {
                    RezX.RemoveAt(i);
                    RezY.RemoveAt(i);
                    break;
                }
            }
        }

        // Distinct keeps first-occurrence order. DisRezX counts distinct widths, so two kept sizes
        // that share a width, such as 1280x720 and 1280x1080, count once there.
        DisRez = Rez.Distinct().ToList();
        DisRezX = RezX.Distinct().ToList();
        DisRezY = RezY.Distinct().ToList();

        // ResolutionCap bounds S_PositionState on the resolution row in Update. DisRezX is drawn
        // from RezX, so the cap never exceeds RezX.Count, and RezX[S_PositionState] stays in range
        // once the wrap checks in Update have run.
        Game_State.ResolutionCap = DisRezX.Count;
    }

    /// <summary>
    /// Runs once per frame in a fixed order: debug logs, shoulder tab switching, TabState wrap,
    /// C_State mapping, and then the input block for the current tab. The later steps read the
    /// TabState and MTier left by the earlier ones in the same frame. Unity runs Update before
    /// OnGUI, so OnGUI sees these results in the same frame.
    /// </summary>
    void Update()
    {
        // Prints both division fields and their rounded values every frame. The output feeds
        // nothing else in the class.
        Debug.Log("Div1: " + m_division + " Div1Comp: " + Mathf.Round(m_division));
        Debug.Log("Div2: " + m_division2 + " Div2Comp: " + Mathf.Round(m_division2));

        Debug.Log("Screen.currentResolution.width: " + Screen.currentResolution.width + " Screen.currentResolution.height: " + Screen.currentResolution.height);

        // The current resolution fields are ints, so this is integer division: a 1366-wide display
        // logs RezCompX 2.
        Debug.Log("RezCompX: " + (Screen.currentResolution.width / 640) + " RezCompY: " + (Screen.currentResolution.height / 360));

        // The whole shoulder-button section is skipped while TotalLock is set.
        if (!TotalLock)
        {
            // L1 steps one tab left. It is also refused during tutorial step "State3", which R1
            // does not check. A tab change resets the tier, attack page, cursor and
            // SwitchingTypes, so the new tab opens at its top.
            if (PC_Ctrl.Shoulder_L1 && !TabsLocked && OV_Menu_Tutorial.TutState != "State3")
            {
                TabState--;
                MTier = 0;
                MPage = 0;
                PositionState = 0;
                SwitchingTypes = false;

                //TABCONTROL
                {
                    // Tab 3 is stepped over: going left from 4 lands on 3 and is pushed on to 2
                    // here.
                    if (TabState == 3)
                    {
                        TabState = 2;
                    }

                    // Entering the attacks tab starts the cursor on the active character's slot,
                    // chosen from M_Player as 0, 1 or 2. A name that matches none of the three
                    // leaves it at 0.
                    if (TabState == 2)
                    {
                        if (M_Player == "Lisa")
                            PositionState = 0;
                        if (M_Player == "Brad")
                            PositionState = 1;
                        if (M_Player == "Bruce")
                            PositionState = 2;
                    }

                    // Entering options seeds the resolution sub-cursor from the held width, for
                    // example HoldingResX 1280 gives 1280 / 640 - 1 = 1. Going left from tab 0
                    // gives -1 at this point, and the wrap to 4 happens only further down, so that
                    // path skips this seeding.
                    if (TabState == 4 && PositionState == 0)
                    {
                        S_PositionState = Game_State.HoldingResX / 640 - 1;
                    }
                }
            }

            // R1 mirrors L1 one tab to the right and, unlike L1, is not blocked at tutorial step
            // "State3".
            if (PC_Ctrl.Shoulder_R1 && !TabsLocked)
            {
                TabState++;
                MTier = 0;
                MPage = 0;
                PositionState = 0;
                SwitchingTypes = false;

                //TABCONTROL
                {
                    // Going right from 2 lands on 3 and is pushed on to 4, so tab 3 is skipped in
                    // this direction too.
                    if (TabState == 3)
                    {
                        TabState = 4;
                    }

                    // Same active-character start as on the L1 path, reached here when moving
                    // right from tab 1.
                    if (TabState == 2)
                    {
                        if (M_Player == "Lisa")
                            PositionState = 0;
                        if (M_Player == "Brad")
                            PositionState = 1;
                        if (M_Player == "Bruce")
                            PositionState = 2;
                    }

                    // Reached when moving right from tab 2. Moving right from tab 4 gives 5, which
                    // the wrap below turns into 0 without any seeding.
                    if (TabState == 4 && PositionState == 0)
                    {
                        S_PositionState = Game_State.HoldingResX / 640 - 1;
                    }
                }
            }
        }

        // Keeps TabState in 0..4. This runs even under TotalLock, so an out-of-range value set
        // elsewhere is corrected in the same frame, before anything reads it.
        if (TabState > 4) { TabState = 0; }
        if (TabState < 0) { TabState = 4; }

        // Maps the tab and tier to the panel mode that OnGUI draws. Tier values other than 0 and 1
        // change nothing.
        if (MTier == 0)
        {
            if (TabState == 0)
            {
                C_State = "Players";
            }
            if (TabState == 1)
            {
                C_State = "Items";
            }
            if (TabState == 2)
            {
                C_State = "Players";
            }
            // At tier 0 the enemies tab leaves C_State as it was. OnGUI's enemy-list code does not
            // read C_State.
            if (TabState == 3)
            {

            }
            if (TabState == 4)
            {
                C_State = "Options";
            }
        }

        // At tier 1 the items tab switches to the party panel so a target can be chosen, attacks
        // shows "Attacks", and enemies shows "Enemies2".
        if (MTier == 1)
        {
            if (TabState == 0)
            {
                C_State = "Players";
            }
            if (TabState == 1)
            {
                C_State = "Players";
            }
            if (TabState == 2)
            {
                C_State = "Attacks";
            }
            if (TabState == 3)
            {
                C_State = "Enemies2";
            }
            if (TabState == 4)
            {
                C_State = "Options";
            }
        }

        // The per-tab input is also skipped entirely while TotalLock is set.
        if (!TotalLock)
        {
            // A cancel press on tab 0 asks for the menu to close. That needs
            // OV_Controller.MenuOpen set and CancelLocked clear.
            if (TabState == 0 && PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 0 && !CancelLocked)
            {
                KillMenu = true;
            }

            // Items tab. Tier 0 moves over the item grid here, while the confirm that picks an
            // item is handled in OnGUI.
            if (TabState == 1)
            {
                if (MTier == 0)
                {
                    // Up and down move the pointer by one slot.
                    if (PC_Ctrl.M_Up)
                    {
                        PositionState--;
                    }

                    if (PC_Ctrl.M_Down)
                    {
                        PositionState++;
                    }

                    // Left and right jump by 7, the length of one column, so slot 2 moves to slot
                    // 9 in the second column and back.
                    if (PC_Ctrl.M_Left)
                    {
                        PositionState -= 7;
                    }

                    if (PC_Ctrl.M_Right)
                    {
                        PositionState += 7;
                    }

                    // The wrap covers the whole 0..13 range, not each column: 10 + 7 = 17 becomes
                    // 0, and 3 - 7 = -4 becomes 13.
                    if (PositionState > 13)
                    {
                        PositionState = 0;
                    }

                    if (PositionState < 0)
                    {
                        PositionState = 13;
                    }

                    // A cancel press at the item list closes the menu, under the same MenuOpen and
                    // CancelLocked conditions as tab 0.
                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 0 && !CancelLocked)
                    {
                        KillMenu = true;
                    }
                }

                else if (MTier == 1)
                {
                    // Target picker after an item was chosen. Both flags are forced on every frame
                    // in this tier, which keeps the party highlight showing and the tabs locked.
                    P_Select = true;
                    TabsLocked = true;

                    // Up moves one slot and then skips slots whose character is absent in
                    // Game_State. The skip checks run once each, in the order 0, 1, 2, so a skip
                    // that lands on a slot already checked is not tested again, and the value can
                    // leave 0..2 until the wrap below.
                    if (PC_Ctrl.M_Up)
                    {
                        PositionState--;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState--;
                        }
                    }

                    // Down steps the same way; for example, from 0 with the slot-1 character
                    // absent, 1 becomes 2.
                    if (PC_Ctrl.M_Down)
                    {
                        PositionState++;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState++;
                        }
                    }

                    // Going past the last slot restarts at 0 and skips absent characters upward.
                    // If all three are absent the value ends at 3, and it stays out of range until
                    // the next input.
                    if (PositionState > 2)
                    {
                        PositionState = 0;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState++;
                        }
                    }

                    // Going below 0 restarts at slot 2 and checks in reverse order, 2 then 1 then
                    // 0, moving down past absent characters. With none present it ends at -1.
                    if (PositionState < 0)
                    {
                        PositionState = 2;
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState--;
                        }
                    }

                    // Publishes the highlighted member's name. Out-of-range values leave C_Player
                    // unchanged.
                    if (PositionState == 0)
                    {
                        C_Player = "Lisa";
                    }
                    if (PositionState == 1)
                    {
                        C_Player = "Brad";
                    }
                    if (PositionState == 2)
                    {
                        C_Player = "Bruce";
                    }

                    // A cancel press returns to the item list and unlocks the tabs. PositionState
                    // keeps the member index, so the item pointer reappears on slot 0, 1 or 2.
                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 1 && !CancelLocked)
                    {
                        MTier = 0;
                        TabsLocked = false;
                    }
                }
            }

            // Attacks tab: tier 0 picks the character and tier 1 browses that character's attack
            // pages.
            if (TabState == 2)
            {
                if (MTier == 0)
                {
                    // Here the party picker is the top tier, so P_Select is set without locking
                    // the tabs.
                    P_Select = true;

                    // Same skip-absent stepping as in the item target picker, with the same single
                    // pass over the checks.
                    if (PC_Ctrl.M_Up)
                    {
                        PositionState--;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState--;
                        }
                    }

                    if (PC_Ctrl.M_Down)
                    {
                        PositionState++;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState++;
                        }
                    }

                    // Same wrap as the item picker: restart at 0 and skip absent members upward.
                    if (PositionState > 2)
                    {
                        PositionState = 0;
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState++;
                        }
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState++;
                        }
                    }

                    // Restart at slot 2 and skip absent members downward, checking in reverse
                    // order.
                    if (PositionState < 0)
                    {
                        PositionState = 2;
                        if (!Game_State.Bruce && PositionState == 2)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Brad && PositionState == 1)
                        {
                            PositionState--;
                        }
                        if (!Game_State.Lisa && PositionState == 0)
                        {
                            PositionState--;
                        }
                    }

                    // The highlighted member's name is published for other scripts to read while
                    // choosing whose attacks to open.
                    if (PositionState == 0)
                    {
                        C_Player = "Lisa";
                    }
                    if (PositionState == 1)
                    {
                        C_Player = "Brad";
                    }
                    if (PositionState == 2)
                    {
                        C_Player = "Bruce";
                    }

                    // A cancel press at this top tier closes the menu.
                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 0 && !CancelLocked)
                    {
                        KillMenu = true;
                    }
                }

                // Attack list. The tabs stay locked while it is open. Up and down move one slot,
                // and left and right jump 5, which switches between the two five-row columns.
                if (MTier == 1)
                {
                    TabsLocked = true;

                    if (PC_Ctrl.M_Up)
                    {
                        PositionState--;
                    }

                    if (PC_Ctrl.M_Down)
                    {
                        PositionState++;
                    }

                    if (PC_Ctrl.M_Left)
                    {
                        PositionState -= 5;
                    }

                    if (PC_Ctrl.M_Right)
                    {
                        PositionState += 5;
                    }

                    // Going past slot 9 moves to the next page when the list has more entries than
                    // the current page reaches, and otherwise returns to page 0. With 23 attacks,
                    // slot 9 on page 0 goes down to page 1 slot 0, page 1 moves on to page 2, and
                    // page 2 wraps back to page 0. Pressing right from slot 7 also lands here as
                    // 12.
                    if (PositionState > 9)
                    {
                        if (MPage == 0)
                        {
                            // The two tests on each page cover exclusive ranges, so exactly one of
                            // them runs.
                            if (OV_MenuBuilder.AttacksName.Count <= 10)
                            {
                                PositionState = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 10)
                            {
                                PositionState = 0;
                                MPage = 1;
                            }
                        }

                        else if (MPage == 1)
                        {
                            // On page 1 the threshold is 20: more than 20 entries opens page 2.
                            if (OV_MenuBuilder.AttacksName.Count <= 20)
                            {
                                PositionState = 0;
                                MPage = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 20)
                            {
                                PositionState = 0;
                                MPage = 2;
                            }
                        }

                        else if (MPage == 2)
                        {
                            if (OV_MenuBuilder.AttacksName.Count <= 30)
                            {
                                PositionState = 0;
                                MPage = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 30)
                            {
                                PositionState = 0;
                                MPage = 3;
                            }
                        }

                        else if (MPage == 3)
                        {
                            if (OV_MenuBuilder.AttacksName.Count <= 40)
                            {
                                PositionState = 0;
                                MPage = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 40)
                            {
                                PositionState = 0;
                                MPage = 4;
                            }
                        }

                        else if (MPage == 4)
                        {
                            if (OV_MenuBuilder.AttacksName.Count <= 50)
                            {
                                PositionState = 0;
                                MPage = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 50)
                            {
                                PositionState = 0;
                                MPage = 5;
                            }
                        }

                        else if (MPage == 5)
                        {
                            if (OV_MenuBuilder.AttacksName.Count <= 60)
                            {
                                PositionState = 0;
                                MPage = 0;
                            }

                            if (OV_MenuBuilder.AttacksName.Count > 60)
                            {
                                PositionState = 0;
                                MPage = 6;
                            }
                        }

                        else if (MPage == 6)
                        {
                            // Page 6 is the last page handled, so at most 70 attacks can be shown,
                            // and going forward from here always wraps to page 0.
                            PositionState = 0;
                            MPage = 0;
                        }
                    }

                    // Going before slot 0 moves to slot 9 of the previous page; from page 0 it
                    // moves to slot 9 of the last page the list reaches. With 23 attacks that is
                    // page 2, whose slot 9 is entry 29, past the end, so C_String shows empty
                    // there.
                    if (PositionState < 0)
                    {
                        if (MPage == 0)
                        {
                            // The tests run from the largest threshold down, so the first match is
                            // the highest page that holds an entry.
                            if (OV_MenuBuilder.AttacksName.Count > 60)
                            {
                                PositionState = 9;
                                MPage = 6;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count > 50)
                            {
                                PositionState = 9;
                                MPage = 5;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count > 40)
                            {
                                PositionState = 9;
                                MPage = 4;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count > 30)
                            {
                                PositionState = 9;
                                MPage = 3;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count > 20)
                            {
                                PositionState = 9;
                                MPage = 2;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count > 10)
                            {
                                PositionState = 9;
                                MPage = 1;
                            }

                            else if (OV_MenuBuilder.AttacksName.Count <= 10)
                            {
                                PositionState = 9;
                            }
                        }

                        else if (MPage == 1)
                        {
                            // Stepping back from a later page needs no count check, because an
                            // earlier page always exists.
                            PositionState = 9;
                            MPage = 0;
                        }

                        else if (MPage == 2)
                        {
                            PositionState = 9;
                            MPage = 1;
                        }

                        else if (MPage == 3)
                        {
                            PositionState = 9;
                            MPage = 2;
                        }

                        else if (MPage == 4)
                        {
                            PositionState = 9;
                            MPage = 3;
                        }

                        else if (MPage == 5)
                        {
                            PositionState = 9;
                            MPage = 4;
                        }

                        else if (MPage == 6)
                        {
                            PositionState = 9;
                            MPage = 5;
                        }
                    }

                    // A cancel press returns to the character picker and unlocks the tabs. MPage
                    // keeps its value, so reopening the list returns to the same page.
                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 1 && !CancelLocked)
                    {
                        MTier = 0;
                        TabsLocked = false;
                    }
                }
            }

            // Enemies tab: an 18-slot list in two columns of nine.
            if (TabState == 3)
            {
                if (MTier == 0)
                {
                    if (PC_Ctrl.M_Up)
                    {
                        PositionState--;
                    }

                    if (PC_Ctrl.M_Down)
                    {
                        PositionState++;
                    }

                    // Left and right jump one column, 9 slots.
                    if (PC_Ctrl.M_Left)
                    {
                        PositionState -= 9;
                    }

                    if (PC_Ctrl.M_Right)
                    {
                        PositionState += 9;
                    }

                    // The wrap covers the whole 0..17 range, so 12 + 9 = 21 becomes 0 and 4 - 9 =
                    // -5 becomes 17.
                    if (PositionState > 17)
                    {
                        PositionState = 0;
                    }

                    if (PositionState < 0)
                    {
                        PositionState = 17;
                    }

                    // A cancel press at the enemy list closes the menu.
                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 0 && !CancelLocked)
                    {
                        KillMenu = true;
                    }
                }

                // Detail tier. The tabs are locked every frame, and a cancel press returns to the
                // list.
                if (MTier == 1)
                {
                    TabsLocked = true;

                    if (PC_Ctrl.Face_BT3 && OV_Controller.MenuOpen && MTier == 1 && !CancelLocked)
                    {
                        MTier = 0;
                    }
                }
            }

            // Options tab. Its cancel handling does not test CancelLocked or MenuOpen.
            if (TabState == 4)
            {
                // While PC_Ctrl.ChangedMap is set, a cancel press only clears that flag. The menu
                // closes on a later cancel press, after the flag is clear.
                if (PC_Ctrl.Face_BT3 && PC_Ctrl.ChangedMap == true)
                {
                    PC_Ctrl.ChangedMap = false;
                }

                else if (PC_Ctrl.Face_BT3 && PC_Ctrl.ChangedMap == false)
                {
                    KillMenu = true;
                }

                // Row 0, window size. Left and right move through RezX/RezY without wrapping,
                // staying inside 0..ResolutionCap-1.
                if (PositionState == 0)
                {
                    if (PC_Ctrl.M_Left)
                    {
                        if (S_PositionState > 0)
                        {
                            S_PositionState -= 1;
                        }
                    }

                    if (PC_Ctrl.M_Right)
                    {
                        if (S_PositionState < Game_State.ResolutionCap - 1)
                        {
                            S_PositionState += 1;
                        }
                    }

                    // These wraps catch values set elsewhere, such as the HoldingResX / 640 - 1
                    // seed: HoldingResX 3840 gives 5, which becomes 0 when the cap is 3.
                    if (S_PositionState >= Game_State.ResolutionCap)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = Game_State.ResolutionCap - 1;
                    }

                    // The size under the cursor is copied to Game_State every frame the row is
                    // highlighted, not only on confirm. The fullscreen row applies these same
                    // CurrentResolutionStringX/Y values.
                    HoldingX = (int)RezX[S_PositionState];
                    HoldingY = (int)RezY[S_PositionState];

                    // This label uses an upper-case X, unlike the "W x H" labels stored in Rez.
                    Game_State.CurrentResolutionString = RezX[S_PositionState] + " X " + RezY[S_PositionState];

                    Game_State.CurrentResolutionStringX = HoldingX;
                    Game_State.CurrentResolutionStringY = HoldingY;

                    // Confirm applies the size while passing through the current fullscreen flag,
                    // then stores it in HoldingResX/Y, which later seeds this row's cursor.
                    if (PC_Ctrl.Face_BT1)
                    {
                        if (Screen.fullScreen == true)
                        {
                            Screen.SetResolution(Game_State.CurrentResolutionStringX, Game_State.CurrentResolutionStringY, true);
                        }

                        if (Screen.fullScreen == false)
                        {
                            Screen.SetResolution(Game_State.CurrentResolutionStringX, Game_State.CurrentResolutionStringY, false);
                        }

                        Game_State.HoldingResX = Game_State.CurrentResolutionStringX;
                        Game_State.HoldingResY = Game_State.CurrentResolutionStringY;
                    }
                }

                // Row 1, display mode: sub-slot 0 is fullscreen and 1 is windowed, and left or
                // right wraps between the two. Confirm reapplies the size held in
                // CurrentResolutionStringX/Y with the chosen mode.
                if (PositionState == 1)
                {
                    if (PC_Ctrl.M_Left)
                    {
                        S_PositionState--;
                    }
                    if (PC_Ctrl.M_Right)
                    {
                        S_PositionState++;
                    }
                    if (S_PositionState > 1)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = 1;
                    }

                    // ChangedSomething is what lets the old-save row act.
                    if (S_PositionState == 0 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Screen.SetResolution(Game_State.CurrentResolutionStringX, Game_State.CurrentResolutionStringY, true);
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    }
                    if (S_PositionState == 1 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Screen.SetResolution(Game_State.CurrentResolutionStringX, Game_State.CurrentResolutionStringY, false);
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    }
                }

                // Row 2, control layout 1 or 2. Confirm raises PC_Ctrl.ReMapGo and rewrites
                // CurrentPlatform to "CT_<code>_1" or "CT_<code>_2" for whichever platform code it
                // contains.
                if (PositionState == 2)
                {
                    if (PC_Ctrl.M_Left)
                    {
                        S_PositionState--;
                    }
                    if (PC_Ctrl.M_Right)
                    {
                        S_PositionState++;
                    }
                    if (S_PositionState > 1)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = 1;
                    }

                    if (S_PositionState == 0 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        PC_Ctrl.ReMapGo = true;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);

                        // Each test runs on the already-updated string. Every new value contains
                        // its own code and no other, so only one test matches, and a string with
                        // none of the five codes is left unchanged.
                        if (PC_Ctrl.CurrentPlatform.Contains("NSW")) { PC_Ctrl.CurrentPlatform = "CT_NSW_1"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("XBX")) { PC_Ctrl.CurrentPlatform = "CT_XBX_1"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("PSX")) { PC_Ctrl.CurrentPlatform = "CT_PSX_1"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("PCK")) { PC_Ctrl.CurrentPlatform = "CT_PCK_1"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("GEN")) { PC_Ctrl.CurrentPlatform = "CT_GEN_1"; }
                    }
                    if (S_PositionState == 1 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        PC_Ctrl.ReMapGo = true;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);

                        if (PC_Ctrl.CurrentPlatform.Contains("NSW")) { PC_Ctrl.CurrentPlatform = "CT_NSW_2"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("XBX")) { PC_Ctrl.CurrentPlatform = "CT_XBX_2"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("PSX")) { PC_Ctrl.CurrentPlatform = "CT_PSX_2"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("PCK")) { PC_Ctrl.CurrentPlatform = "CT_PCK_2"; }
                        if (PC_Ctrl.CurrentPlatform.Contains("GEN")) { PC_Ctrl.CurrentPlatform = "CT_GEN_2"; }
                    }
                }

                // Row 3, sound-effect volume, with presets 0.6, 0.3, 0.2 and 0 for sub-slots 0 to
                // 3. Confirm is tested before this frame's left or right move, so it acts on the
                // sub-slot that was shown.
                if (PositionState == 3)
                {
                    if (S_PositionState == 0 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.SF_Vol = .6f;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), .6f);
                    }
                    if (S_PositionState == 1 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.SF_Vol = .3f;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), .3f);
                    }
                    if (S_PositionState == 2 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.SF_Vol = .2f;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), .2f);
                    }
                    if (S_PositionState == 3 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.SF_Vol = 0f;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), 0f);
                    }

                    // Sub-slot moves wrap across 0..3 in both directions: 3 + 1 becomes 0 and 0 -
                    // 1 becomes 3.
                    if (PC_Ctrl.M_Left)
                    {
                        S_PositionState--;
                    }
                    if (PC_Ctrl.M_Right)
                    {
                        S_PositionState++;
                    }
                    if (S_PositionState > 3)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = 3;
                    }
                }

                // Row 4, music volume, with presets 0.5, 0.25, 0.1 and 0. No preview sound is
                // played.
                if (PositionState == 4)
                {
                    if (S_PositionState == 0 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.MS_Vol = .5f;
                    }
                    if (S_PositionState == 1 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.MS_Vol = .25f;
                    }
                    if (S_PositionState == 2 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.MS_Vol = .1f;
                    }
                    if (S_PositionState == 3 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.MS_Vol = 0f;
                    }

                    if (PC_Ctrl.M_Left)
                    {
                        S_PositionState--;
                    }
                    if (PC_Ctrl.M_Right)
                    {
                        S_PositionState++;
                    }
                    if (S_PositionState > 3)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = 3;
                    }
                }

                // Row 5, HP number display: sub-slot 0 sets Game_State.HPValOn to false and
                // sub-slot 1 sets it to true.
                if (PositionState == 5)
                {
                    if (PC_Ctrl.M_Left)
                    {
                        S_PositionState--;
                    }
                    if (PC_Ctrl.M_Right)
                    {
                        S_PositionState++;
                    }
                    if (S_PositionState > 1)
                    {
                        S_PositionState = 0;
                    }
                    if (S_PositionState < 0)
                    {
                        S_PositionState = 1;
                    }

                    if (S_PositionState == 0 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.HPValOn = false;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    }

                    if (S_PositionState == 1 && PC_Ctrl.Face_BT1)
                    {
                        ChangedSomething = true;
                        Game_State.HPValOn = true;
                        AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    }
                }

                // Row 6 saves through OV_Controller.Saver2 only when some option changed since the
                // last save. With nothing changed, the press does nothing.
                if (PositionState == 6 && PC_Ctrl.Face_BT1 == true && ChangedSomething) //Old Save
                {
                    OV_Controller.Saver2 = true;
                    ChangedSomething = false;
                }

                // Row 7 quits the application. Application.Quit is ignored when running in the
                // editor.
                if (PositionState == 7 && PC_Ctrl.Face_BT1) //Exit
                {
                    S_PositionState = 0;

                    Application.Quit();
                }

                // Row 8 raises both save flags and sets TotalLock, which freezes this tab's input
                // and the tab switching until TotalLock is cleared.
                if (PositionState == 8 && PC_Ctrl.Face_BT1) //Save
                {
                    OV_Controller.Saver3 = true;
                    OV_Controller.EXT_Saving = true;
                    ChangedSomething = false;
                    TotalLock = true;
                }

                // Row 9 loads the intro scene by name. The scene must be in the build's scene list
                // for the load to succeed.
                if (PositionState == 9 && PC_Ctrl.Face_BT1) //Restart
                {
                    Application.LoadLevel("04_Intro");
                }

                // After moving up a row, S_PositionState is seeded from the current value of the
                // row arrived on, so that row's sub-cursor starts on the active setting.
                if (PC_Ctrl.M_Up)
                {
                    PositionState--;

                    // The resolution seed is derived from the held width: 1920 gives 1920 / 640 -
                    // 1 = 2.
                    if (PositionState == 0)
                    {
                        S_PositionState = (Game_State.HoldingResX / 640) - 1;
                    }

                    if (PositionState == 1)
                    {
                        // Fullscreen maps to sub-slot 0 and windowed to 1, matching row 1's
                        // confirm handling.
                        if (Screen.fullScreen)
                        {
                            S_PositionState = 0;
                        }

                        if (!Screen.fullScreen)
                        {
                            S_PositionState = 1;
                        }
                    }

                    if (PositionState == 2)
                    {
                        // The layout suffix "_1" or "_2" in CurrentPlatform picks sub-slot 0 or 1.
                        // If neither appears, the previous S_PositionState is kept.
                        if (PC_Ctrl.CurrentPlatform.Contains("_1"))
                        {
                            S_PositionState = 0;
                        }

                        if (PC_Ctrl.CurrentPlatform.Contains("_2"))
                        {
                            S_PositionState = 1;
                        }
                    }

                    if (PositionState == 3)
                    {
                        // Exact float comparison works because this class sets the volume only
                        // from these same literals. A volume set to any other value elsewhere
                        // matches none of them and keeps the previous sub-slot.
                        if (Game_State.SF_Vol == .6f)
                        {
                            S_PositionState = 0;
                        }
                        if (Game_State.SF_Vol == .3f)
                        {
                            S_PositionState = 1;
                        }
                        if (Game_State.SF_Vol == .2f)
                        {
                            S_PositionState = 2;
                        }
                        if (Game_State.SF_Vol == 0f)
                        {
                            S_PositionState = 3;
                        }
                    }

                    // Music presets are matched the same way: 0.5, 0.25, 0.1 and 0 map to
                    // sub-slots 0 to 3.
                    if (PositionState == 4)
                    {
                        if (Game_State.MS_Vol == .5f)
                        {
                            S_PositionState = 0;
                        }
                        if (Game_State.MS_Vol == .25f)
                        {
                            S_PositionState = 1;
                        }
                        if (Game_State.MS_Vol == .1f)
                        {
                            S_PositionState = 2;
                        }
                        if (Game_State.MS_Vol == 0f)
                        {
                            S_PositionState = 3;
                        }
                    }

                    // HP display off maps to sub-slot 0 and on maps to 1, matching row 5's confirm
                    // handling.
                    if (PositionState == 5)
                    {
                        if (Game_State.HPValOn == false)
                        {
                            S_PositionState = 0;
                        }

                        if (Game_State.HPValOn == true)
                        {
                            S_PositionState = 1;
                        }
                    }
                }

                // Moving down seeds the row arrived on the same way, including the resolution seed
                // for row 0.
                if (PC_Ctrl.M_Down)
                {
                    PositionState++;

                    if (PositionState == 0)
                    {
                        S_PositionState = (Game_State.HoldingResX / 640) - 1;
                    }

                    if (PositionState == 1)
                    {
                        if (Screen.fullScreen)
                        {
                            S_PositionState = 0;
                        }

                        if (!Screen.fullScreen)
                        {
                            S_PositionState = 1;
                        }
                    }

                    if (PositionState == 2)
                    {
                        if (PC_Ctrl.CurrentPlatform.Contains("_1"))
                        {
                            S_PositionState = 0;
                        }

                        if (PC_Ctrl.CurrentPlatform.Contains("_2"))
                        {
                            S_PositionState = 1;
                        }
                    }

                    if (PositionState == 3)
                    {
                        if (Game_State.SF_Vol == .6f)
                        {
                            S_PositionState = 0;
                        }
                        if (Game_State.SF_Vol == .3f)
                        {
                            S_PositionState = 1;
                        }
                        if (Game_State.SF_Vol == .2f)
                        {
                            S_PositionState = 2;
                        }
                        if (Game_State.SF_Vol == 0f)
                        {
                            S_PositionState = 3;
                        }
                    }

                    if (PositionState == 4)
                    {
                        if (Game_State.MS_Vol == .5f)
                        {
                            S_PositionState = 0;
                        }
                        if (Game_State.MS_Vol == .25f)
                        {
                            S_PositionState = 1;
                        }
                        if (Game_State.MS_Vol == .1f)
                        {
                            S_PositionState = 2;
                        }
                        if (Game_State.MS_Vol == 0f)
                        {
                            S_PositionState = 3;
                        }
                    }

                    if (PositionState == 5)
                    {
                        if (Game_State.HPValOn == false)
                        {
                            S_PositionState = 0;
                        }

                        if (Game_State.HPValOn == true)
                        {
                            S_PositionState = 1;
                        }
                    }
                }

                // Going past row 9 wraps to row 0 and seeds the resolution sub-cursor, so
                // HoldingResX 1280 gives sub-slot 1.
                if (PositionState > 9)
                {
                    PositionState = 0;
                    S_PositionState = (Game_State.HoldingResX / 640) - 1;
                }

                // Going up from row 0 wraps to row 9, which has no sub-choices, so no seeding is
                // needed.
                if (PositionState < 0)
                {
                    PositionState = 9;
                }
            }
        }
    }

    /// <summary>
    /// Draws the menu in 640x360 layout units and also accepts confirm presses for items, attacks
    /// and enemies. Unity can call OnGUI several times in one frame, once per GUI event. After a
    /// confirm is accepted, clearing PC_Ctrl.Face_BT1 or changing MTier stops later calls in the
    /// same frame from acting on the same press.
    /// </summary>
    void OnGUI()
    {
        float rx = Screen.width / NativeWidth;
        float ry = Screen.height / NativeHeight;
        // Both axes scale by the height ratio, so layout units stay square and the 640-wide layout
        // fills the screen width only at 16:9. On a 1280x720 screen the factor is 2.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));

        // Tab strip: one full-width header texture per tab, taken from Images slots 4 down to 0 as
        // TabState goes from 0 to 4.
        if (TabState == 0)
        {
            GUI.DrawTexture(new Rect(102, 47, 434, 26), Images[4]);
        }

        if (TabState == 1)
        {
            GUI.DrawTexture(new Rect(102, 47, 434, 26), Images[3]);
        }

        if (TabState == 2)
        {
            GUI.DrawTexture(new Rect(102, 47, 434, 26), Images[2]);
        }

        if (TabState == 3)
        {
            GUI.DrawTexture(new Rect(102, 47, 434, 26), Images[1]);
        }

        if (TabState == 4)
        {
            GUI.DrawTexture(new Rect(102, 47, 434, 26), Images[0]);
        }

        // At tutorial step "State3", a button glyph chosen by the platform code in CurrentPlatform
        // is drawn above the tab strip.
        if (OV_Menu_Tutorial.TutState == "State3")
        {
            if (PC_Ctrl.CurrentPlatform.Contains("NSW")) { GUI.DrawTexture(new Rect(276, 5, 48, 48), Images[20]); } //A
            if (PC_Ctrl.CurrentPlatform.Contains("PSX")) { GUI.DrawTexture(new Rect(276, 5, 48, 48), Images[35]); } //Cross
            if (PC_Ctrl.CurrentPlatform.Contains("XBX")) { GUI.DrawTexture(new Rect(276, 5, 48, 48), Images[32]); } //A
            if (PC_Ctrl.CurrentPlatform.Contains("PCK")) { GUI.DrawTexture(new Rect(276, 5, 48, 48), Images[29]); } //J
            if (PC_Ctrl.CurrentPlatform.Contains("GEN")) { GUI.DrawTexture(new Rect(276, 5, 48, 48), Images[20]); } //A
        }

        // Steps "State6" and "State7" show a glyph chosen by the full platform-and-layout string.
        // A CurrentPlatform other than the ten listed shows nothing.
        if (OV_Menu_Tutorial.TutState == "State6")
        {
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C

            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[36]); } //Circle
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[37]); } //Square

            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[33]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[34]); } //X

            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[30]); } //K
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[31]); } //L

            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C
        }

        // Same glyph choice as "State6", so the prompt stays the same while the tutorial moves
        // from State6 to State7.
        if (OV_Menu_Tutorial.TutState == "State7")
        {
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C

            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[36]); } //Circle
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[37]); } //Square

            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[33]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[34]); } //X

            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[30]); } //K
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[31]); } //L

            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C
        }

        // Step "State8" shows the other glyph of each layout pair, swapped compared with State6
        // and State7.
        if (OV_Menu_Tutorial.TutState == "State8")
        {
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B

            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[37]); } //Square
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[36]); } //Circle

            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[34]); } //X
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[33]); } //B

            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[31]); } //L
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[30]); } //K

            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[22]); } //C
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2") { GUI.DrawTexture(new Rect(150, 5, 48, 48), Images[21]); } //B
        }

        // Portrait for slot 0, with branches tried in order and the first match drawn. An absent
        // character draws nothing. During party selection, the slot under PositionState gets the
        // selected portrait plus the pointer and the other slots the unselected one. Otherwise the
        // slot matching PC_HUD.Player is highlighted.
        if (C_State == "Players" && Game_State.Lisa == false)
        {

        }
        else if (C_State == "Players" && PositionState == 0 && P_Select)
        {
            // The pointer sits 18 units left of the portrait and is vertically centred on it: 88 +
            // 18 = 106.
            GUI.DrawTexture(new Rect(94, 88, 50, 50), Images[7]);
            GUI.DrawTexture(new Rect(76, 106, 8, 14), Images[19]);
        }
        else if (C_State == "Players" && PositionState != 0 && P_Select)
        {
            GUI.DrawTexture(new Rect(94, 88, 50, 50), Images[9]);
        }
        else if (C_State == "Players" && PC_HUD.Player == "Lisa" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 88, 50, 50), Images[7]);
        }
        else if (C_State == "Players" && PC_HUD.Player != "Lisa" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 88, 50, 50), Images[9]);
        }
        else if (C_State == "Players" && OV_Controller.Lisa_HP <= 0)
        {
            GUI.DrawTexture(new Rect(94, 88, 50, 50), Images[8]);
        }

        // Slot 1 follows the same branch order, drawn 56 units lower at y 144.
        if (C_State == "Players" && Game_State.Brad == false)
        {

        }
        else if (C_State == "Players" && PositionState == 1 && P_Select)
        {
            GUI.DrawTexture(new Rect(94, 144, 50, 50), Images[10]);
            GUI.DrawTexture(new Rect(76, 162, 8, 14), Images[19]);
        }
        else if (C_State == "Players" && PositionState != 1 && P_Select)
        {
            GUI.DrawTexture(new Rect(94, 144, 50, 50), Images[12]);
        }
        else if (C_State == "Players" && PC_HUD.Player == "Brad" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 144, 50, 50), Images[10]);
        }
        else if (C_State == "Players" && PC_HUD.Player != "Brad" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 144, 50, 50), Images[12]);
        }
        else if (C_State == "Players" && OV_Controller.Brad_HP <= 0)
        {
            GUI.DrawTexture(new Rect(94, 144, 50, 50), Images[11]);
        }

        // Slot 2, another 56 units down at y 200, with the same rules.
        if (C_State == "Players" && Game_State.Bruce == false)
        {

        }
        else if (C_State == "Players" && PositionState == 2 && P_Select)
        {
            GUI.DrawTexture(new Rect(94, 200, 50, 50), Images[13]);
            GUI.DrawTexture(new Rect(76, 218, 8, 14), Images[19]);
        }
        else if (C_State == "Players" && PositionState != 2 && P_Select)
        {
            GUI.DrawTexture(new Rect(94, 200, 50, 50), Images[15]);
        }
        else if (C_State == "Players" && PC_HUD.Player == "Bruce" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 200, 50, 50), Images[13]);
        }
        else if (C_State == "Players" && PC_HUD.Player != "Bruce" && !P_Select)
        {
            GUI.DrawTexture(new Rect(94, 200, 50, 50), Images[15]);
        }
        else if (C_State == "Players" && OV_Controller.Bruce_HP <= 0)
        {
            GUI.DrawTexture(new Rect(94, 200, 50, 50), Images[14]);
        }

        if (TabState == 0)
        {

        }

        //Items (Outdated)
        if (TabState == 1)
        {
            // Item list tier. Each slot draws the pointer, puts its item name in C_String, and on
            // confirm opens the target picker. Slots 0 to 6 form the left column at x 74 and slots
            // 7 to 13 the right column at x 324, 22 units apart starting at y 150.
            if (MTier == 0)
            {
                // Slot 0. Confirm needs an item in the slot, SelectionLocked clear and
                // ItemsUseIn[0] true; if any of these fails the press is ignored.
                if (PositionState == 0)
                {
                    GUI.DrawTexture(new Rect(74, 150, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 0)
                    {
                        // ItemsID.Count also guards the ItemsName and ItemsUseIn indexes, so those
                        // lists must be at least as long as ItemsID.
                        C_String = OV_MenuBuilder.ItemsName[0];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 0 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[0])
                        {
                            // Stores the item, switches to the target tier and starts the cursor
                            // on the active character. Face_BT1 is cleared so that neither the
                            // tier-1 branch in a later OnGUI call this frame nor Update uses the
                            // item with this same press.
                            TempItem = OV_MenuBuilder.ItemsID[0];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								// If the tutorial is at "State6" it moves on to "State7". The next
								// test then sees "State7" and passes either way, so the tabs and
								// TotalLock are cleared on every accepted pick.
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 1)
                {
                    // Slot 1, one row down at y 172, with the same checks against index 1.
                    GUI.DrawTexture(new Rect(74, 172, 8, 14), Images[19]);

                    if (OV_MenuBuilder.ItemsID.Count > 1)
                    {
                        C_String = OV_MenuBuilder.ItemsName[1];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 1 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[1])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[1];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 2)
                {
                    // Slot 2 at y 194; Count > 2 guards ItemsName[2], ItemsUseIn[2] and
                    // ItemsID[2].
                    GUI.DrawTexture(new Rect(74, 194, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 2)
                    {
                        C_String = OV_MenuBuilder.ItemsName[2];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 2 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[2])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[2];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 3)
                {
                    // Slot 3 at y 216, checked against index 3.
                    GUI.DrawTexture(new Rect(74, 216, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 3)
                    {
                        C_String = OV_MenuBuilder.ItemsName[3];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 3 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[3])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[3];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 4)
                {
                    // Slot 4 at y 238, checked against index 4.
                    GUI.DrawTexture(new Rect(74, 238, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 4)
                    {
                        C_String = OV_MenuBuilder.ItemsName[4];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 4 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[4])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[4];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 5)
                {
                    // Slot 5 at y 260, checked against index 5.
                    GUI.DrawTexture(new Rect(74, 260, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 5)
                    {
                        C_String = OV_MenuBuilder.ItemsName[5];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 5 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[5])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[5];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 6)
                {
                    // Slot 6 at y 282, the last row of the left column.
                    GUI.DrawTexture(new Rect(74, 282, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 6)
                    {
                        C_String = OV_MenuBuilder.ItemsName[6];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 6 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[6])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[6];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 7)
                {
                    // Slot 7 starts the right column at x 324, back at y 150; pressing right from
                    // slot 0 lands here.
                    GUI.DrawTexture(new Rect(324, 150, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 7)
                    {
                        C_String = OV_MenuBuilder.ItemsName[7];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 7 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[7])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[7];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 8)
                {
                    // Slot 8 at x 324, y 172, reached from slot 1 by pressing right.
                    GUI.DrawTexture(new Rect(324, 172, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 8)
                    {
                        C_String = OV_MenuBuilder.ItemsName[8];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 8 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[8])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[8];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 9)
                {
                    // Slot 9 at x 324, y 194.
                    GUI.DrawTexture(new Rect(324, 194, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 9)
                    {
                        C_String = OV_MenuBuilder.ItemsName[9];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 9 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[9])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[9];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 10)
                {
                    // Slot 10 at x 324, y 216.
                    GUI.DrawTexture(new Rect(324, 216, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 10)
                    {
                        C_String = OV_MenuBuilder.ItemsName[10];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 10 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[10])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[10];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 11)
                {
                    // Slot 11 at x 324, y 238.
                    GUI.DrawTexture(new Rect(324, 238, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 11)
                    {
                        C_String = OV_MenuBuilder.ItemsName[11];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 11 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[11])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[11];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 12)
                {
                    // Slot 12 at x 324, y 260.
                    GUI.DrawTexture(new Rect(324, 260, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 12)
                    {
                        C_String = OV_MenuBuilder.ItemsName[12];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 12 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[12])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[12];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
                //--
                if (PositionState == 13)
                {
                    // Slot 13 at x 324, y 282, the last slot; going down from here wraps to slot 0
                    // in Update.
                    GUI.DrawTexture(new Rect(324, 282, 8, 14), Images[19]);
                    if (OV_MenuBuilder.ItemsID.Count > 13)
                    {
                        C_String = OV_MenuBuilder.ItemsName[13];
                    }
                    else
                    {
                        C_String = "";
                    }

                    if (PC_Ctrl.Face_BT1 == true)
                    {
                        if (OV_MenuBuilder.ItemsID.Count > 13 && !SelectionLocked && OV_MenuBuilder.ItemsUseIn[13])
                        {
                            TempItem = OV_MenuBuilder.ItemsID[13];
                            MTier = 1;
                            C_State = "Players";
                            PC_Ctrl.Face_BT1 = false;
                            if (M_Player == "Lisa")
                                PositionState = 0;
                            if (M_Player == "Brad")
                                PositionState = 1;
                            if (M_Player == "Bruce")
                                PositionState = 2;

                            //TUT_DONE
							{
								if (OV_Menu_Tutorial.TutState == "State6")
                                {
                                    OV_Menu_Tutorial.TutState = "State7";
                                }

                                if (OV_Menu_Tutorial.TutState != "State6")
								{
                                    TabsLocked = false;
                                    TotalLock = false;
                                }
                            }
                        }
                    }
                }
            }
            else if (MTier == 1)
            {
                // Target tier. Confirm uses TempItem on the member under PositionState, 0, 1 or 2;
                // other values do nothing. Face_BT1 is cleared after every attempt, successful or
                // not, so one press uses at most one item.
                if (PositionState == 0)
                {
                    // The pointer for this tier is drawn by the portrait code above, not here.
                    if (!SelectionLocked && PC_Ctrl.Face_BT1)
                    {
                        ItemUse(TempItem, 0);
                        PC_Ctrl.Face_BT1 = false;
                    }
                }

                if (PositionState == 1)
                {
                    if (!SelectionLocked && PC_Ctrl.Face_BT1)
                    {
                        ItemUse(TempItem, 1);
                        PC_Ctrl.Face_BT1 = false;
                    }
                }

                if (PositionState == 2)
                {
                    if (!SelectionLocked && PC_Ctrl.Face_BT1)
                    {
                        ItemUse(TempItem, 2);
                        PC_Ctrl.Face_BT1 = false;
                    }
                }
            }
        }

        //Attacks
        if (TabState == 2)
        {
            // Attacks character picker. Confirm on a present character opens that character's
            // attack list and sets OV_MenuBuilder.ResetMenu. MPage is not touched here, and it is
            // 0 after any tab change.
            if (MTier == 0)
            {
                if (PositionState == 0)
                {
                    if (!SelectionLocked && PC_Ctrl.Face_BT1 && Game_State.Lisa)
                    {
                        MTier = 1;
                        OV_MenuBuilder.ResetMenu = true;
                    }
                }

                if (PositionState == 1)
                {
                    if (!SelectionLocked && PC_Ctrl.Face_BT1 && Game_State.Brad)
                    {
                        MTier = 1;
                        OV_MenuBuilder.ResetMenu = true;
                    }
                }

                if (PositionState == 2)
                {
                    if (!SelectionLocked && PC_Ctrl.Face_BT1 && Game_State.Bruce)
                    {
                        MTier = 1;
                        OV_MenuBuilder.ResetMenu = true;
                    }
                }
            }

            // Attack list. Slots 0 to 4 sit at x 74 and slots 5 to 9 at x 340, 22 units apart
            // starting at y 188. The entry shown is AttacksName[MPage * 10 + PositionState], and
            // C_String is empty past the end of the list.
            if (MTier == 1)
            {
                if (MPage == 0)
                {
                    if (PositionState == 0)
                    {
                        // Page 0, slot 0 shows the first attack in the list.
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 0)
                        {
                            C_String = OV_MenuBuilder.AttacksName[0];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 1)
                        {
                            C_String = OV_MenuBuilder.AttacksName[1];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 2)
                        {
                            C_String = OV_MenuBuilder.AttacksName[2];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 3)
                        {
                            C_String = OV_MenuBuilder.AttacksName[3];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 4)
                        {
                            C_String = OV_MenuBuilder.AttacksName[4];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        // Slot 5 starts the right column on the page, so page 0 slot 5 is entry 5.
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 5)
                        {
                            C_String = OV_MenuBuilder.AttacksName[5];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 6)
                        {
                            C_String = OV_MenuBuilder.AttacksName[6];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 7)
                        {
                            C_String = OV_MenuBuilder.AttacksName[7];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 8)
                        {
                            C_String = OV_MenuBuilder.AttacksName[8];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 9)
                        {
                            C_String = OV_MenuBuilder.AttacksName[9];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 1 covers entries 10 to 19, so slot 0 reads AttacksName[10].
                if (MPage == 1)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 10)
                        {
                            C_String = OV_MenuBuilder.AttacksName[10];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 11)
                        {
                            C_String = OV_MenuBuilder.AttacksName[11];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 12)
                        {
                            C_String = OV_MenuBuilder.AttacksName[12];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 13)
                        {
                            C_String = OV_MenuBuilder.AttacksName[13];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 14)
                        {
                            C_String = OV_MenuBuilder.AttacksName[14];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 15)
                        {
                            C_String = OV_MenuBuilder.AttacksName[15];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 16)
                        {
                            C_String = OV_MenuBuilder.AttacksName[16];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 17)
                        {
                            C_String = OV_MenuBuilder.AttacksName[17];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 18)
                        {
                            C_String = OV_MenuBuilder.AttacksName[18];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 19)
                        {
                            C_String = OV_MenuBuilder.AttacksName[19];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 2 covers entries 20 to 29.
                if (MPage == 2)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 20)
                        {
                            C_String = OV_MenuBuilder.AttacksName[20];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 21)
                        {
                            C_String = OV_MenuBuilder.AttacksName[21];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 22)
                        {
                            C_String = OV_MenuBuilder.AttacksName[22];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 23)
                        {
                            C_String = OV_MenuBuilder.AttacksName[23];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 24)
                        {
                            C_String = OV_MenuBuilder.AttacksName[24];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 25)
                        {
                            C_String = OV_MenuBuilder.AttacksName[25];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 26)
                        {
                            C_String = OV_MenuBuilder.AttacksName[26];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 27)
                        {
                            C_String = OV_MenuBuilder.AttacksName[27];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 28)
                        {
                            C_String = OV_MenuBuilder.AttacksName[28];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 29)
                        {
                            C_String = OV_MenuBuilder.AttacksName[29];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 3 covers entries 30 to 39.
                if (MPage == 3)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 30)
                        {
                            C_String = OV_MenuBuilder.AttacksName[30];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 31)
                        {
                            C_String = OV_MenuBuilder.AttacksName[31];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 32)
                        {
                            C_String = OV_MenuBuilder.AttacksName[32];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 33)
                        {
                            C_String = OV_MenuBuilder.AttacksName[33];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 34)
                        {
                            C_String = OV_MenuBuilder.AttacksName[34];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 35)
                        {
                            C_String = OV_MenuBuilder.AttacksName[35];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 36)
                        {
                            C_String = OV_MenuBuilder.AttacksName[36];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 37)
                        {
                            C_String = OV_MenuBuilder.AttacksName[37];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 38)
                        {
                            C_String = OV_MenuBuilder.AttacksName[38];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 39)
                        {
                            C_String = OV_MenuBuilder.AttacksName[39];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 4 covers entries 40 to 49.
                if (MPage == 4)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 40)
                        {
                            C_String = OV_MenuBuilder.AttacksName[40];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 41)
                        {
                            C_String = OV_MenuBuilder.AttacksName[41];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 42)
                        {
                            C_String = OV_MenuBuilder.AttacksName[42];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 43)
                        {
                            C_String = OV_MenuBuilder.AttacksName[43];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 44)
                        {
                            C_String = OV_MenuBuilder.AttacksName[44];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 45)
                        {
                            C_String = OV_MenuBuilder.AttacksName[45];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 46)
                        {
                            C_String = OV_MenuBuilder.AttacksName[46];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 47)
                        {
                            C_String = OV_MenuBuilder.AttacksName[47];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 48)
                        {
                            C_String = OV_MenuBuilder.AttacksName[48];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 49)
                        {
                            C_String = OV_MenuBuilder.AttacksName[49];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 5 covers entries 50 to 59.
                if (MPage == 5)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 50)
                        {
                            C_String = OV_MenuBuilder.AttacksName[50];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 51)
                        {
                            C_String = OV_MenuBuilder.AttacksName[51];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 52)
                        {
                            C_String = OV_MenuBuilder.AttacksName[52];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 53)
                        {
                            C_String = OV_MenuBuilder.AttacksName[53];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 54)
                        {
                            C_String = OV_MenuBuilder.AttacksName[54];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 55)
                        {
                            C_String = OV_MenuBuilder.AttacksName[55];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 56)
                        {
                            C_String = OV_MenuBuilder.AttacksName[56];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 57)
                        {
                            C_String = OV_MenuBuilder.AttacksName[57];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 58)
                        {
                            C_String = OV_MenuBuilder.AttacksName[58];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 59)
                        {
                            C_String = OV_MenuBuilder.AttacksName[59];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Page 6 covers entries 60 to 69, the last indexes this list can show.
                if (MPage == 6)
                {
                    if (PositionState == 0)
                    {
                        GUI.DrawTexture(new Rect(74, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 60)
                        {
                            C_String = OV_MenuBuilder.AttacksName[60];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 1)
                    {
                        GUI.DrawTexture(new Rect(74, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 61)
                        {
                            C_String = OV_MenuBuilder.AttacksName[61];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 2)
                    {
                        GUI.DrawTexture(new Rect(74, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 62)
                        {
                            C_String = OV_MenuBuilder.AttacksName[62];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 3)
                    {
                        GUI.DrawTexture(new Rect(74, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 63)
                        {
                            C_String = OV_MenuBuilder.AttacksName[63];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 4)
                    {
                        GUI.DrawTexture(new Rect(74, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 64)
                        {
                            C_String = OV_MenuBuilder.AttacksName[64];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 5)
                    {
                        GUI.DrawTexture(new Rect(340, 188, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 65)
                        {
                            C_String = OV_MenuBuilder.AttacksName[65];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 6)
                    {
                        GUI.DrawTexture(new Rect(340, 210, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 66)
                        {
                            C_String = OV_MenuBuilder.AttacksName[66];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 7)
                    {
                        GUI.DrawTexture(new Rect(340, 232, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 67)
                        {
                            C_String = OV_MenuBuilder.AttacksName[67];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 8)
                    {
                        GUI.DrawTexture(new Rect(340, 254, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 68)
                        {
                            C_String = OV_MenuBuilder.AttacksName[68];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }

                    if (PositionState == 9)
                    {
                        GUI.DrawTexture(new Rect(340, 276, 8, 14), Images[19]);

                        if (OV_MenuBuilder.AttacksName.Count > 69)
                        {
                            C_String = OV_MenuBuilder.AttacksName[69];
                        }
                        else
                        {
                            C_String = "";
                        }
                    }
                }

                // Locks the tabs on every GUI call while the attack list is open. Update's cancel
                // sets MTier to 0 before OnGUI runs, so this line no longer runs after backing
                // out.
                TabsLocked = true;
            }
        }

        //Enemies
        if (TabState == 3 && MTier == 0)
        {
            // Enemy list pointer. Slots 0 to 8 sit at x 74 and slots 9 to 17 at x 324, 25 units
            // apart starting at y 70.
            if (PositionState == 0)
            {
                GUI.DrawTexture(new Rect(74, 70, 8, 14), Images[19]);

                // Only slot 0 accepts confirm, and only when OV_MenuBuilder has at least one enemy
                // name. It opens the detail tier at position 0 and clears the press.
                if (PC_Ctrl.Face_BT1 && OV_MenuBuilder.EnemyName.Count > 0)
                {
                    MTier = 1;
                    C_State = "Enemies2";
                    PositionState = 0;
                    PC_Ctrl.Face_BT1 = false;
                }
            }

            if (PositionState == 1)
            {
                GUI.DrawTexture(new Rect(74, 95, 8, 14), Images[19]);
            }

            if (PositionState == 2)
            {
                GUI.DrawTexture(new Rect(74, 120, 8, 14), Images[19]);
            }

            if (PositionState == 3)
            {
                GUI.DrawTexture(new Rect(74, 145, 8, 14), Images[19]);
            }

            if (PositionState == 4)
            {
                GUI.DrawTexture(new Rect(74, 170, 8, 14), Images[19]);
            }

            if (PositionState == 5)
            {
                GUI.DrawTexture(new Rect(74, 195, 8, 14), Images[19]);
            }

            if (PositionState == 6)
            {
                GUI.DrawTexture(new Rect(74, 220, 8, 14), Images[19]);
            }

            if (PositionState == 7)
            {
                GUI.DrawTexture(new Rect(74, 245, 8, 14), Images[19]);
            }

            if (PositionState == 8)
            {
                GUI.DrawTexture(new Rect(74, 270, 8, 14), Images[19]);
            }

            if (PositionState == 9)
            {
                GUI.DrawTexture(new Rect(324, 70, 8, 14), Images[19]);
            }

            if (PositionState == 10)
            {
                GUI.DrawTexture(new Rect(324, 95, 8, 14), Images[19]);
            }

            if (PositionState == 11)
            {
                GUI.DrawTexture(new Rect(324, 120, 8, 14), Images[19]);
            }

            if (PositionState == 12)
            {
                GUI.DrawTexture(new Rect(324, 145, 8, 14), Images[19]);
            }

            if (PositionState == 13)
            {
                GUI.DrawTexture(new Rect(324, 170, 8, 14), Images[19]);
            }

            if (PositionState == 14)
            {
                GUI.DrawTexture(new Rect(324, 195, 8, 14), Images[19]);
            }

            if (PositionState == 15)
            {
                GUI.DrawTexture(new Rect(324, 220, 8, 14), Images[19]);
            }

            if (PositionState == 16)
            {
                GUI.DrawTexture(new Rect(324, 245, 8, 14), Images[19]);
            }

            if (PositionState == 17)
            {
                GUI.DrawTexture(new Rect(324, 270, 8, 14), Images[19]);
            }
        }

        //Options
        if (TabState == 4)
        {
            // Options pointer. Rows 0 to 7 stack from y 142 down to 296, with uneven 21 to 23 unit
            // gaps.
            if (PositionState == 0)
            {
                GUI.DrawTexture(new Rect(74, 142, 8, 14), Images[19]);
            }

            if (PositionState == 0)
            {
                GUI.DrawTexture(new Rect(74, 142, 8, 14), Images[19]);
            }

            if (PositionState == 1)
            {
                GUI.DrawTexture(new Rect(74, 164, 8, 14), Images[19]);
            }

            if (PositionState == 2)
            {
                GUI.DrawTexture(new Rect(74, 185, 8, 14), Images[19]);
            }

            if (PositionState == 3)
            {
                GUI.DrawTexture(new Rect(74, 208, 8, 14), Images[19]);
            }

            if (PositionState == 4)
            {
                GUI.DrawTexture(new Rect(74, 230, 8, 14), Images[19]);
            }

            if (PositionState == 5)
            {
                GUI.DrawTexture(new Rect(74, 252, 8, 14), Images[19]);
            }

            if (PositionState == 6)
            {
                GUI.DrawTexture(new Rect(74, 274, 8, 14), Images[19]);
            }

            if (PositionState == 7)
            {
                GUI.DrawTexture(new Rect(74, 296, 8, 14), Images[19]);
            }

            // Rows 8 and 9 reuse the y positions of rows 0 and 1. The page arrow below switches at
            // row 8.
            if (PositionState == 8)
            {
                GUI.DrawTexture(new Rect(74, 142, 8, 14), Images[19]);
            }

            if (PositionState == 9)
            {
                GUI.DrawTexture(new Rect(74, 164, 8, 14), Images[19]);
            }

            //Options
            if (PositionState < 8)
            {
                GUI.DrawTexture(new Rect(486, 296, 80, 14), Images[38]);
            }

            if (PositionState > 7)
            {
                GUI.DrawTexture(new Rect(486, 144, 80, 14), Images[39]);
            }
        }

        // Shoulder-button glyphs on either side of the tab strip, chosen by the platform code in
        // CurrentPlatform.
        if (PC_Ctrl.CurrentPlatform.Contains("NSW")) //KOOPA
        {
            GUI.DrawTexture(new Rect(61, 45, 42, 28), Images[5]);
            GUI.DrawTexture(new Rect(537, 45, 42, 28), Images[6]);
        }

        if (PC_Ctrl.CurrentPlatform.Contains("PSX")) //SONY
        {
            GUI.DrawTexture(new Rect(61, 45, 42, 28), Images[23]);
            GUI.DrawTexture(new Rect(537, 45, 42, 28), Images[24]);
        }

        if (PC_Ctrl.CurrentPlatform.Contains("PCK")) //PAC-MAN
        {
            GUI.DrawTexture(new Rect(61, 45, 42, 28), Images[25]);
            GUI.DrawTexture(new Rect(537, 45, 42, 28), Images[26]);
        }

        if (PC_Ctrl.CurrentPlatform.Contains("XBX")) //MICROSOFT
        {
            GUI.DrawTexture(new Rect(61, 45, 42, 28), Images[27]);
            GUI.DrawTexture(new Rect(537, 45, 42, 28), Images[28]);
        }

        // The "GEN" code uses the same shoulder textures, slots 5 and 6, as "NSW".
        if (PC_Ctrl.CurrentPlatform.Contains("GEN")) //KOOPA
        {
            GUI.DrawTexture(new Rect(61, 45, 42, 28), Images[5]);
            GUI.DrawTexture(new Rect(537, 45, 42, 28), Images[6]);
        }
    }

    /// <summary>
    /// Applies item ItemID to party slot PlayerID, 0, 1 or 2. Healing items add entry [2] of their
    /// MenuDatabase array to that member's HP, lower the PC_HUD stock, play UseItem and spawn a
    /// heal popup, but only while the member's HP differs from its cap. IDs 208 to 211 and 214 to
    /// 217 only play NoUse, and unlisted IDs do nothing.
    /// </summary>
    void ItemUse(int ItemID, int PlayerID)
    {
        // ID 200 reads MenuDatabase.Apple and lowers PC_HUD.MApple.
        if (ItemID == 200) //APPLE
        {
            if (PlayerID == 0)
            {
                // The test is inequality with the cap, and the sum is not clamped here. If entry
                // [2] parses to 25, a member at 90 of 100 ends at 115.
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    // Clearing the press stops later OnGUI calls this frame from using a second
                    // item. ResetMenu is set before the HP change.
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    // float.Parse uses the current culture and throws FormatException if entry [2]
                    // is not a number. In that case HP and stock stay unchanged, but the press is
                    // already cleared and ResetMenu is already set.
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.Apple[2]);
                    PC_HUD.MApple--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        // The popup is instantiated at (-150, 328, 0) and parented to this object.
                        // The HealBase_OV on it or on a child receives the amount and the member
                        // name.
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.Apple[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            // Slot 1 repeats the same steps against Brad_HP and Brad_HP_Cap.
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.Apple[2]);
                    PC_HUD.MApple--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.Apple[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            // Slot 2 puts the HP test in the condition, so the else below pairs with it. That else
            // plays NoUse whenever this test fails, also for slots 0 and 1, unless ResetMenu is
            // already true. A successful use for slot 0 or 1 sets ResetMenu first and so
            // suppresses the sound.
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.Apple[2]);
                PC_HUD.MApple--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.Apple[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                // This is also the only path that plays NoUse for a healing item used on a member
                // whose HP equals the cap.
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 201 follows the same flow with MenuDatabase.Orange and PC_HUD.MOrange.
        if (ItemID == 201) //ORANGE
        {
            if (PlayerID == 0)
            {
                // Slot 0 is refused only when Lisa_HP exactly equals Lisa_HP_Cap.
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.Orange[2]);
                    PC_HUD.MOrange--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.Orange[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.Orange[2]);
                    PC_HUD.MOrange--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.Orange[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            // The slot-2 test and its else work as they do for ID 200.
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.Orange[2]);
                PC_HUD.MOrange--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.Orange[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 202 uses MenuDatabase.HotDog and PC_HUD.MHotDog in the same flow.
        if (ItemID == 202) //HOT DOG
        {
            if (PlayerID == 0)
            {
                // The popup gets the same parsed amount that is added to HP, so the number shown
                // matches the heal even when the result passes the cap.
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.HotDog[2]);
                    PC_HUD.MHotDog--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.HotDog[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.HotDog[2]);
                    PC_HUD.MHotDog--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.HotDog[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            // As with the earlier IDs, this else-paired test decides whether NoUse plays for all
            // three slots.
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.HotDog[2]);
                PC_HUD.MHotDog--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.HotDog[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 203 uses MenuDatabase.ChickenSm and PC_HUD.MChickenSm.
        if (ItemID == 203) //CHICKEN NUGGET
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.ChickenSm[2]);
                    PC_HUD.MChickenSm--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            // Slot 1 checks Brad_HP against Brad_HP_Cap before taking any stock.
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.ChickenSm[2]);
                    PC_HUD.MChickenSm--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.ChickenSm[2]);
                PC_HUD.MChickenSm--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 204 uses MenuDatabase.BBQRibs and PC_HUD.MBBQRibs.
        if (ItemID == 204) //BBQ RIBS
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.BBQRibs[2]);
                    PC_HUD.MBBQRibs--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            // The stock is lowered only after the HP check passes, so a refused use costs nothing.
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.BBQRibs[2]);
                    PC_HUD.MBBQRibs--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.BBQRibs[2]);
                PC_HUD.MBBQRibs--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 205 uses MenuDatabase.MixedGreens and PC_HUD.MMixedGreens.
        if (ItemID == 205) //FLAX & ROMAIN GREENS
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.MixedGreens[2]);
                    PC_HUD.MMixedGreens--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.MixedGreens[2]);
                    PC_HUD.MMixedGreens--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            // Slot 2 follows the same flow; a refusal in any slot falls through to the NoUse else
            // below.
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.MixedGreens[2]);
                PC_HUD.MMixedGreens--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 206 uses MenuDatabase.ChickenMd and PC_HUD.MChickenMd.
        if (ItemID == 206) //NUGGET MCMEAL
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.ChickenMd[2]);
                    PC_HUD.MChickenMd--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.ChickenMd[2]);
                    PC_HUD.MChickenMd--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.ChickenMd[2]);
                PC_HUD.MChickenMd--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 207 uses MenuDatabase.ChickenLg and PC_HUD.MChickenLg.
        if (ItemID == 207) //NUGGETS (PARTY PACK)
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.ChickenLg[2]);
                    PC_HUD.MChickenLg--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.ChickenLg[2]);
                    PC_HUD.MChickenLg--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.ChickenLg[2]);
                PC_HUD.MChickenLg--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // IDs 208 to 211 cannot be used from this menu and only play NoUse. Their stock is
        // untouched, and OnGUI clears the press after the call.
        if (ItemID == 208) //CAPE
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 209) //DEVIL EARS
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 210) //CHEF HAT
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 211) //PIRATE HAT
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        // ID 212 uses MenuDatabase.FirstAidSm and PC_HUD.MFirstAidSm in the same healing flow.
        if (ItemID == 212) //FIRST AID KIT (SMALL)
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.FirstAidSm[2]);
                    PC_HUD.MFirstAidSm--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.FirstAidSm[2]);
                    PC_HUD.MFirstAidSm--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.FirstAidSm[2]);
                PC_HUD.MFirstAidSm--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // ID 213 uses MenuDatabase.FirstAidLg and PC_HUD.MFirstAidLg in the same healing flow.
        if (ItemID == 213) //FIRST AID KIT (LARGE)
        {
            if (PlayerID == 0)
            {
                if (OV_Controller.Lisa_HP != OV_Controller.Lisa_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Lisa_HP += float.Parse(MenuDatabase.FirstAidLg[2]);
                    PC_HUD.MFirstAidLg--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
                        healScript.Player = "Lisa";
                    }
                }
            }
            if (PlayerID == 1)
            {
                if (OV_Controller.Brad_HP != OV_Controller.Brad_HP_Cap)
                {
                    PC_Ctrl.Face_BT1 = false;
                    OV_MenuBuilder.ResetMenu = true;
                    OV_Controller.Brad_HP += float.Parse(MenuDatabase.FirstAidLg[2]);
                    PC_HUD.MFirstAidLg--;
                    AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                    // Display HP Value //
                    {
                        var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                        spawnedHeal.transform.parent = transform;
                        var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                        healScript.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
                        healScript.Player = "Brad";
                    }
                }
            }
            if (PlayerID == 2 && OV_Controller.Bruce_HP != OV_Controller.Bruce_HP_Cap)
            {
                PC_Ctrl.Face_BT1 = false;
                OV_MenuBuilder.ResetMenu = true;
                OV_Controller.Bruce_HP += float.Parse(MenuDatabase.FirstAidLg[2]);
                PC_HUD.MFirstAidLg--;
                AudioSource.PlayClipAtPoint(UseItem, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Display HP Value //
                {
                    var spawnedHeal = Instantiate(Heal, new Vector3(-150f, 328f, 0f), Quaternion.identity);
                    spawnedHeal.transform.parent = transform;
                    var healScript = spawnedHeal.GetComponentInChildren<HealBase_OV>();
                    healScript.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
                    healScript.Player = "Bruce";
                }
            }
            else if (!OV_MenuBuilder.ResetMenu)
            {
                AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
            }
        }

        // IDs 214 to 217, like 208 to 211, only play NoUse and change no state.
        if (ItemID == 214) //4D GLASSES
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 215) //JERSEY
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 216) //WORK HELMET
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        if (ItemID == 217) //DISCO SHOE
        {
            AudioSource.PlayClipAtPoint(NoUse, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }
    }
}
