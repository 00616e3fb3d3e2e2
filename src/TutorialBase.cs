using UnityEngine;
using System.Linq;
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

/*
 *  Description: Tutorial Base manages the tutorial battle cutscene from start to finish when called
 */
public class TutorialBase : MonoBehaviour {

    // Prefab Object
    public GameObject Cutscene;
    /// <summary>
    /// DemoPause and DemoPause2 are spawned in Phase2 state 6, chosen by PC_Ctrl.CurrentPlatform.
    /// If neither platform name matches, nothing is spawned and the state still advances.
    /// </summary>
    public GameObject DemoPause;
    public GameObject DemoPause2;
    public GameObject TUGeneric;
    public GameObject GenericTop;
    public GameObject GenericBottom;

    // Positions
    public static Vector2 Below = new Vector2(0.0f,-0.3f);
    /// <summary>
    /// The dialog prefab is always spawned at Above. Below is kept as a second preset. Both are
    /// static, so a change to either affects every instance.
    /// </summary>
    public static Vector2 Above = new Vector2(0,0.1f);

    // Trackers And Cutscene
    public static bool ShowReady { get; set; }
    /// <summary>
    /// Static flags outlive this object. After Destroy, the next tutorial instance inherits
    /// whatever value was set here last.
    /// </summary>
    public static bool LilSumthin { get; set; }
    public static bool LilSumthinXtra { get; set; }
    public static bool PauseOff { get; set; }
    public static bool TutorialTrigger { get; set; }

    // Cutscene Prefab Holders
    public GameObject John;
    public GameObject Yang;
    public GameObject Yang2;
    public bool BackTutorial { get; set; }
    public int MoveCounter { get; set; }
    public float Tutorial_Alarm { get; set; }
    public bool Tutorial_Bool { get; set; }
    /// <summary>
    /// Phase2 only runs its main chain while this is "Phase1" (set by Phase1 state 24 and Phase2
    /// state 510), and its card section only while it is "Phase7". Any other value makes
    /// TutorialPhase2 do nothing.
    /// </summary>
    public static string TutorialState { get; set; }
    // Use this for initialization
    void Start () {
        // PC_HUD Sets
        PC_HUD.ActivePlayer = true;                             // Set Hook To Player Avatar
        // 1 marks one enemy on the board. The exit states set it to -1, and Phase3 state 17 sets
        // it to 0.
        PC_HUD.EnemyCount = 1;                                  // Set Enemy On Board Timer

        // Local Variable Sets
        Tutorial_Bool = false;
        Tutorial_Alarm = 0;
        PC_HUD.PlayerMoving = false;

        // Frozen variable Sets
        MCursor.MFreeze = true;
        MCursor.CancelFrozen = true;
        MCursor.ConfirmFrozen = true;
        MCursor.ChoiceFrozen = true;
        MCursor.ArrowFrozen = true;
        MCursor.GreyText = true;
        MCursor.TextFrozen = true;

        MCursor.TurnFrozen = true;
        MCursor.TurnGenFrozen = true;
        MCursor.FPFrozen = true;
        MCursor.MenuFrozen = true;
        MCursor.QTFrozen = true;
        // This is the only input left open at start. Phase1 state 0 closes it again once the first
        // dialog appears.
        MCursor.OP_Menu_Frozen = false;
    }
	
	// Update is called once per frame
	void Update () {
        // Runs every frame before the scene checks, so anything it sets is already in place when
        // the phase methods read PC_HUD.
        D_Groovy();

        Debug.Log("SceneState= " + PC_HUD.SceneState);
        Debug.Log("TutorialPortion= " + TutorialState);
        Debug.Log("PlayerActive= " + PC_HUD.ActivePlayer);

        // Calls menu so global controls are not on
        if (MenuBase.MenuExist == true)
        { PC_HUD.GlobalController = false; }



        //Scene Controls
        if (PC_HUD.SceneId == "Tutorial1")
        {
            // The three scene checks are separate ifs, not else-ifs. A phase that changes SceneId
            // mid-frame hands over within the same Update; Phase1 state 30 does this, so
            // TutorialPhase3 runs its state-0 step in that frame.
            TutorialPhase1();
        }

        //Scene Controls
        if (PC_HUD.SceneId == "Tutorial2")
        {
            TutorialPhase2();
        }

        //Scene Controls
        if (PC_HUD.SceneId == "Tutorial3")
        {
            TutorialPhase3();
        }
    }



    // Phase1 Controller Void
    void TutorialPhase1() {

        // First Time UserWindow
        PauseOff = true;

        // Cutscene State Completed
        if (PC_HUD.SceneState == -30)
        {

        }
        // Set To New Battle Render And Set UserWindow
        if (PC_HUD.SceneState == 0)
        {
            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_100";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.CanClear = true;
            // Nothing in this method reacts to -5. The chain resumes only once SceneState reads
            // -4. The same wait-for-an-external-value pattern applies to every state that jumps
            // over a number, such as 6→7, 12→14 and 16→19.
            PC_HUD.SceneState = -5;

            // Disable Ready Ups
            MCursor.OP_Menu_Frozen = true;

            // LimitUp/LimitDown keep the player in a vertical band, here -85 to -60. The same pair
            // is written again at each step that could otherwise have changed it.
            PC_HUD.LimitUp = -60;
            PC_HUD.LimitDown = -85;

        }

        // State -4-> 3
            if (PC_HUD.SceneState == -4)
        {
            // The alarm below counts Update calls, not seconds. 60 calls is one second at 60 fps
            // and longer at lower frame rates.
            PC_HUD.ActivePlayer = false;

            // If Player Moves Then Timer is activated
            if (PC_HUD.PlayerMoving == true)
            {
                // Once set, this stays true even if the player stops moving. The count keeps
                // running to 60 after the first step.
                Tutorial_Bool = true;
            }

            // Player Timer Activated
            if (Tutorial_Bool == true)
            {
                // Tutorial_Alarm is only reset when the 60-frame threshold fires. A return to -4
                // later starts from 0 again.
                Tutorial_Alarm++;
            }

            // After 60 frames Dialog Boxes Pops up
            if (Tutorial_Alarm >= 60)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_101";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 3;
                // ActivePlayer is forced false both here and every frame in state 3, so movement
                // stays with the tutorial until the mark is reached.
                PC_HUD.ActivePlayer = false;
                Tutorial_Alarm = 0;
                PC_HUD.CanClear = false;
                PC_HUD.TutLock = true;
                PC_HUD.LimitUp = -60;
                PC_HUD.LimitDown = -85;
            }
        }

        // State 3-> 5
        if (PC_HUD.SceneState == 3)
        {
            // Disable User Control
            PC_HUD.ActivePlayer = false;

            // Once Player Moves to Mark
            if (PC_HUD.PlayerPosition.x < 8 && PC_HUD.PlayerPosition.x > -24 && PC_HUD.PlayerPosition.y < -53 && PC_HUD.PlayerPosition.y > -73 && PC_HUD.PlayerFlip == false)

            {
                // Progress State
                PC_HUD.SceneState = 5;
            }

        }

        // State 5-> 
        if (PC_HUD.SceneState == 5)
        {
            // Clear Dialog
            PC_HUD.ClearDialog = true;

            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_102";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 6;

            // Toggle Movement
            PC_Ctrl.TutLock = true;
        }

        // state 6
        if (PC_HUD.SceneState == 6)
        {
            // Disable Character Selector
            MCursor.MFreeze = true;
            // State 6 rewrites these locks every frame while it lasts, so a lock opened elsewhere
            // is closed again on the next Update. Only TurnGen and QT stay open.
            MCursor.CancelFrozen = true;
            MCursor.ConfirmFrozen = true;
            MCursor.ChoiceFrozen = true;
            MCursor.ArrowFrozen = true;
            MCursor.GreyText = true;
            MCursor.TextFrozen = true;

            MCursor.TurnFrozen = true;
            MCursor.TurnGenFrozen = false;
            MCursor.FPFrozen = true;
            MCursor.MenuFrozen = true;
            MCursor.QTFrozen = false;
            MCursor.OP_Menu_Frozen = true;
        }

        // state 7
        if (PC_HUD.SceneState == 7)
        {
            // Clear Dialog
            PC_HUD.ClearDialog = true;
            // COntinue Scene And Cutscene
            PC_HUD.SceneState = 11;
        }

        // state 11
        if (PC_HUD.SceneState == 11)
        {
            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_103";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 12;

            // Disable Movement
            PC_Ctrl.TutLock = true;
        }

        // state 14
        if (PC_HUD.SceneState == 14)
        {
            //Set CG Wait
            PC_HUD.ClearDialog = true;

            // Progress State
            PC_HUD.SceneState = 15;
        }

        // state 15
        if (PC_HUD.SceneState == 15)
        {
            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_104";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 16;
        }

        // state 19 
        if (PC_HUD.SceneState ==19)
        {

            // Disable Enemy Login
            PC_HUD.EnemyCount = -1;

            // Reset Scroll
            PC_HUD.ScrollBat = 0;
            // BattleEnd is cleared here and set true only at state 21. Code watching BattleEnd
            // sees the battle close only after the later step.
            PC_HUD.BattleEnd = false;
            BT_Spawn.CanSpawn = false;
            PC_HUD.Scroller = 0;

            // Clear Dialog
            PC_HUD.ClearDialog = true;

            // Reset Limitors
            PC_HUD.CanClear = true;
            // State 19 moves to 20 and leaves it there. This method only ends the object at 21.
            PC_HUD.TutLock = false;

            // Proceed
            PC_HUD.SceneState = 20;

            //Activate Overworld
            PC_HUD.CurrentSetting = "OverWorld";

        }

        // Destroy Battle And Cutscene
        if (PC_HUD.SceneState == 21)
        {
            // Destroy is deferred to the end of the frame, so the remaining checks in this Update
            // still run. SceneId is emptied first, so no phase runs on the next frame.
            PC_HUD.BattleEnd = true;
            PC_HUD.SceneId = string.Empty;
            PC_HUD.SceneState = 0;
            Destroy(gameObject);
        }

        // Move to Side and Open
        if (PC_HUD.SceneState == 23)
        {
            // Set Movement Bounds
            PC_HUD.LimitUp = -60;
            // The player moves inside this band while the menus are open. Reaching x > -400
            // triggers the TUT_01 cutscene.
            PC_HUD.LimitDown = -85;

            // Disable Player Avatar
            PC_HUD.ActivePlayer = false;

            // Disable Frozen States
            MCursor.MFreeze = false;
            // MenuFrozen is cleared twice in this block, once with the others and once on its own;
            // either write gives the same result.
            MCursor.CancelFrozen = false;
            MCursor.ConfirmFrozen = false;
            MCursor.ChoiceFrozen = false;
            MCursor.ArrowFrozen = false;
            MCursor.GreyText = false;
            MCursor.TextFrozen = false;

            MCursor.TurnFrozen = false;
            MCursor.TurnGenFrozen = false;
            MCursor.MenuFrozen = false;
            MCursor.OP_Menu_Frozen = false;

            // Enable Menu
            MCursor.MenuFrozen = false;

            // If Player moves too close
            if (PC_HUD.PlayerPosition.x > -400)
            { PC_HUD.SceneState = 24; }

        }

        // State 24 Activate Cutscene And Disable Mobile Objects
        if (PC_HUD.SceneState == 24)
        {
            // Activate Cutscene Object
            CutSceneBase.CutSceneID = "TUT_01";
            // SceneId is emptied before the cutscene spawns. From the next frame no Tutorial phase
            // runs until SceneId is set again.
            CutSceneBase.CutSceneActive = true;
            PC_HUD.SceneId = string.Empty;
            // The state goes back to 23 after spawning. Since SceneId is already empty, state 23
            // does not run again in this phase, so the cutscene is spawned only once.
            Instantiate(Cutscene, new Vector2(0, 0), transform.rotation);

            //Toggle To The Next
            PC_HUD.SceneState = 23;


            // Disable Control
            PC_HUD.Controller = false;

            // Enable Cancel Button
            MCursor.MenuFrozen = false;


            // Switch
            TutorialState = "Phase1";

            // Object Scrolling
            PC_HUD.Scroller = 0;

            

        }

        // Battle Part 3
        if (PC_HUD.SceneState == 30)
        {
            // Disable player movement
            PC_HUD.ActivePlayer = false;

            // Enable Frozen States
            MCursor.MFreeze = false;
            // These unlocks are kept even though SceneState ends at 0 below. The following
            // Tutorial3 phase starts with menus open except the OP menu.
            MCursor.CancelFrozen = false;
            MCursor.ConfirmFrozen = false;
            MCursor.ChoiceFrozen = false;
            MCursor.ArrowFrozen = false;
            MCursor.GreyText = false;
            MCursor.TextFrozen = false;

            MCursor.TurnFrozen = false;
            MCursor.TurnGenFrozen = false;
            MCursor.FPFrozen = false;
            MCursor.MenuFrozen = false;
            MCursor.OP_Menu_Frozen = true;

            // Change State To Battle
            PC_HUD.SceneState = 31;
            // Last write wins. The block ends with SceneId "Tutorial3" and state 0, not 31.
            // Because Update checks Tutorial3 after Tutorial1, Phase3 state 0 runs in this same
            // frame.
            PC_HUD.SceneId = "Tutorial3";
            PC_HUD.SceneState = 0;
            PC_HUD.Scroller = 0;
        }

        // Battle Part 3
        if (PC_HUD.SceneState == 31)
        {
            // Same hand-off as state 30, reached when 31 is set by something else. The result is
            // Tutorial3 at state 0.
            PC_HUD.SceneId = "Tutorial3";
            PC_HUD.SceneState = 0;
            PC_HUD.Scroller = 0;

        }

    }



    // Phase2 Controller Void
        void TutorialPhase2()
    {
        // 2nd Level
        if (TutorialState == "Phase1")
        {
            // State 2-Back
            if (PC_HUD.SceneState == 2)
            {
                // Second Part Player Moves Left Right Zoom In
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_106";

                //Activate First If Necessary
               PauseOff = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);



                // Please Clear Dialog Once Learned
                PC_HUD.CanClear = true;
                // Movement is unlocked here while the dialog stays open, because this step teaches
                // moving.
                PC_Ctrl.TutLock = false;

                // Progress State
                PC_HUD.SceneState = 3;

                // Disable Ready Ups
                MCursor.OP_Menu_Frozen = true;

                // Disable Frozen States
                MCursor.MFreeze = false;
                MCursor.CancelFrozen = false;
                MCursor.ConfirmFrozen = false;
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.TextFrozen = false;

                MCursor.TurnFrozen = false;
                MCursor.TurnGenFrozen = false;
                MCursor.MenuFrozen = false;

                // Enable Custom Menu
                PC_HUD.ActivePlayer = false;
                // Copies the overworld HP as the base for the death menu before any tutorial
                // damage is taken.
                DeathMenuCursor.BaseLisa_Health = OV_Controller.Lisa_HP;
            }

                // State 4
            if (PC_HUD.SceneState == 4)
            {

                
                // Display Cancel Window
                PC_HUD.Dactive1 = false;
                PC_HUD.Aactive1 = true;

                // Enable Local Controls
                PC_HUD.Controller = true;

                // State 4 flows straight into the state 5 check in the same frame.
                PC_HUD.SceneState = 5;
                MCursor.CancelFrozen = false;
                MCursor.TurnReady = false;
                
            }

            // State 5
            if (PC_HUD.SceneState == 5)
            {
                //No Turn At beginning
                MCursor.TurnReady = false;

                // Exits as soon as the player is more than 30 away on X, or more than 10 on Y, or
                // has turned from the tracked facing. Any one of these is enough.
                if (PC_HUD.TempDistX > 30 || PC_HUD.TempDistY > 10 || PC_HUD.PlayerFlip != PC_HUD.TempTrackFacing)
                {
                    // Progress State
                    PC_HUD.SceneState = 8;
                }
            }

            // State 6
            if (PC_HUD.SceneState == 6)
            {
                // Draw Left Right Arrow

                if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
                {
                    // Both platform checks use exact string matches. A platform matching neither
                    // still moves on to state 7 with no arrow spawned.
                    Instantiate(DemoPause, new Vector2(0, -0), transform.rotation);
                }

                if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
                {
                    Instantiate(DemoPause2, new Vector2(0, -0), transform.rotation);
                }

                PC_HUD.SceneState = 7;
            }

            // State 8
            if (PC_HUD.SceneState == 8)
            {
                // Disable Local;
                PC_HUD.GlobalController = false;
                PC_HUD.Controller = false;
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_107";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Please Clear Dialog Once Learned
                PC_HUD.SceneState = 9;

            }

            // State 10
            if (PC_HUD.SceneState == 10)
            {
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;

                // Please Clear Dialog Once Learned
                PC_HUD.SceneState = 11;

            }


            // State 11
            if (PC_HUD.SceneState == 11)
            {

                // The return test is stricter than the leaving test in state 5 (25 against 30 on
                // X). A TempDistX between 26 and 30 satisfies neither, and the player stays in
                // state 11.
                if (PC_HUD.TempDistX <= 25 && PC_HUD.TempDistY <= 10 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
                {
                    // Block Back
                    PC_HUD.CanClear = false;

                    // Sets TutCutsceneID
                    PC_HUD.TutorialID = "U_108";

                    //Activates Cutscene Code
                    Instantiate(TUGeneric, Above, transform.rotation);

                    // Dactive1 true here, paired with Aactive1, decides which HUD window shows;
                    // the later steps toggle the pair the same way.
                    PC_HUD.SceneState = 12;
                    PC_HUD.Dactive1 = true;
                    PC_HUD.ActivePlayer = true;
                    MCursor.OP_Menu_Frozen = true;
                }
            }

            // State 13 --> Set To New HUd And Set UserWindow
            if (PC_HUD.SceneState == 13)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_109";

                //Activates Cutscene Code
               Instantiate(TUGeneric, Above, transform.rotation);

                // Set Turn Ready
                PC_Ctrl.TutLock = true;

                // Progress State
                PC_HUD.SceneState = 14;

                // The OP menu is opened for this step only. State 16 re-locks confirm and choice.
                MCursor.OP_Menu_Frozen = false;

                // Enable Control
                PC_HUD.Controller = true;


            }

            if (PC_HUD.SceneState == 15)
            {

                PC_HUD.ClearDialog = true;
                PC_HUD.SceneState = 16;
                PC_HUD.GlobalController = false;
            }

            if (PC_HUD.SceneState == 16)
            {
                    // The state is moved to 107 before the dialog spawns. The 108 block further
                    // down waits for 108 and does not run this frame.
                    PC_HUD.SceneState = 107;
                    // Sets TutCutsceneID
                    PC_HUD.TutorialID = "D_100";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Turn Just Attack
                PC_Ctrl.TutLock = false;

                // Only confirm, choice and arrows are locked here. Turn and menu input stay as
                // earlier steps left them.
                MCursor.ConfirmFrozen = true;
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.CancelOutFrozen = true;

                PC_HUD.GlobalController = false;
            }

            // Toggle
            if (PC_HUD.SceneState == 108)
            {
                // Frozen
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_125";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = -109;

                // Turn Just Attack
                PC_Ctrl.TutLock = true;
            }

            // Tie Back To Repositioning
            if (PC_HUD.SceneState == -109)
            {
                // Counter The Alarm Move
                 if (PC_Ctrl.M_Down == true)
                {
                    // Counts frames, not presses. Holding M_Down for 3 frames is enough, and a
                    // frame with both M_Down and M_Up adds 2.
                    MoveCounter++;
                }

                if (PC_Ctrl.M_Up == true)
                {
                    // MoveCounter is not reset anywhere in this class. A second visit to -109
                    // passes on the first frame.
                    MoveCounter++;
                }
                // Alarm Count
                if (MoveCounter >= 3)
                {
                    PC_HUD.ClearDialog = true;

                    // Progress State
                    PC_HUD.SceneState = 18;
                }
            }

            if (PC_HUD.SceneState == 18)
            {
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_101";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = 19;

                // Assit Button Lock
                PC_Ctrl.TutLock = true;
            }

            // State 19 Forked
            if (PC_HUD.SceneState == 19)
            {
                // See Command List
                if (MCursor.Slot1 == 1)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    // Progress State
                    PC_HUD.SceneState = 20;

                    // Proper Control
                    PC_HUD.GlobalController = false;
                }

                // No Idea
                if (MCursor.Slot1 == 2)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    // Progress State
                    PC_HUD.SceneState = 20;

                    // Proper Control
                    PC_HUD.GlobalController = false;

                }


                // See Command List
                if (MCursor.Slot1 == 3)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    // Progress State
                    PC_HUD.SceneState = 2000;

                    // Proper Control
                    PC_HUD.GlobalController = false;

                }
            }

            // Clear Command List
            if (PC_HUD.SceneState == 2000)
            {
                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.CancelFrozen = true;
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_107";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = 2005;

                // Unfreeze cancel
                PC_Ctrl.TutLock = false;
            }

            // Second Command Choice
            if (PC_HUD.SceneState == 2006)
            {

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_108";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = 2007;

                // Disbale cancel
                PC_Ctrl.TutLock = true;

            }

            // Second Command Choice
            if (PC_HUD.SceneState == 2007)
            {
                // Force Player to the left
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;

                MCursor.CancelFrozen = false;

                // Slot1 back at 0 means the player cancelled out of the detour. The tutorial
                // repeats from state 18 with cancel locked again.
                if (MCursor.Slot1 == 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    // Redo Tutorial
                    PC_HUD.SceneState = 18;

                    // Not needed
                    PC_HUD.GlobalController = false;

                    // Enable Back Knowledge
                    MCursor.CancelFrozen = true;
                }

            }

            // State 20
            if (PC_HUD.SceneState == 20)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_102";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = -201;

                // Set Turn Ready
                PC_Ctrl.TutLock = false;

                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.CancelFrozen = true;
            }

            // Tutorial Part 4 Choice Select
            if (PC_HUD.SceneState == -200)
            {
                // Clear Dialog
                PC_HUD.TutorialID = "D_127";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Both portions true and second portion true
                PC_HUD.SceneState = -203;

                // Allow Cancel Command
                PC_Ctrl.TutLock = true;

                // No Frozen States
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.CancelFrozen = false;
            }

            // Player Makes Proper Command
            if (PC_HUD.SceneState == -203)
            {
                // OFfic
                if (MCursor.Slot3 == 0 && MCursor.Slot2 == 1 && MCursor.Slot1 > 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    //Progress State
                    PC_HUD.SceneState = 22;
                }

                // Freedom
                if (MCursor.Slot3 == 0 && MCursor.Slot2 == 2 && MCursor.Slot1 > 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    //Progress State
                    PC_HUD.SceneState = 22;
                }

                // Game Me
                if (MCursor.Slot3 == 0 && MCursor.Slot2 == 3 && MCursor.Slot1 > 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    //Progress State
                    PC_HUD.SceneState = -2000;
                }

            }

            // Clear Command List
            if (PC_HUD.SceneState == -2000)
            {
                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.CancelFrozen = true;
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_107";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = -2005;

                // Unfreeze cancel
                PC_Ctrl.TutLock = false;
            }

            // Second Command Choice
            if (PC_HUD.SceneState == -2004)
            {

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_108";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = -2007;

                // Disbale cancel
                PC_Ctrl.TutLock = true;

            }

            // Second Command Choice
            if (PC_HUD.SceneState == -2007)
            {
                // Force Player to the left
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;

                MCursor.CancelFrozen = false;

                // Mirrors state 2007 but watches Slot2, because this detour was entered from the
                // second slot. It returns to -200.
                if (MCursor.Slot2 == 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    // Redo Tutorial
                    PC_HUD.SceneState = -200;

                    // Not needed
                    PC_HUD.GlobalController = false;

                    // Enable Back Knowledge
                    MCursor.CancelFrozen = true;
                }

            }

            // State 22
            if (PC_HUD.SceneState == 22)
            {
                // Clear Dialog
                PC_HUD.TutorialID = "D_103";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);


                // Progress State
                PC_HUD.SceneState = 23;

                // Allow Cancel Command
                PC_Ctrl.TutLock = true;

                // No Frozen States
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.CancelFrozen = false;
            }

            // State 23
            if (PC_HUD.SceneState == 23)
            {
                // Player Picks Up
                if (MCursor.Slot3 > 0 && MCursor.Slot2 > 0 && MCursor.Slot1 > 0)
                {
                    //Set CG Wait
                    PC_HUD.ClearDialog = true;

                    //Progress State
                    PC_HUD.SceneState = 24;
                }
            }

            // State 24
            if (PC_HUD.SceneState == 24)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_104";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Turn On ASpect
                MCursor.ConfirmFrozen = false;


                // Disable Cancel By name
                PC_Ctrl.TutLock = true;

                // Progress STate
                PC_HUD.SceneState = 25;


            }

            // State 26 Define
            if (PC_HUD.SceneState == 26)
            {
                //Set CG Wait
                PC_HUD.ClearDialog = true;
                // Progress State
                PC_HUD.SceneState = 27;
            }

            // State 28
            if (PC_HUD.SceneState == 28)
            {
                // Frozen States
                MCursor.CancelOutFrozen = false;
                // FP is locked while the player is freed to move. ActivePlayer and the Dactive1
                // window go on together.
                MCursor.FPFrozen = true;

                PC_Ctrl.TutLock = false;

                // Display Cancel Window
                PC_HUD.Dactive1 = true;
                PC_HUD.Aactive1 = false;

                // Enable Local Controls
                PC_HUD.ActivePlayer = true;

                // 228 and 229 are separate. Progress from 228 to 229 is not made in this method.
                PC_HUD.SceneState = 228;

                // Disable Movements Menu
                MCursor.MenuFrozen = true;
                MCursor.OP_Menu_Frozen = true;
               
        }

            // State 229
            if (PC_HUD.SceneState == 229)
            {
                // ClearDialog is set false here so the U_110 window spawned below is not removed.
                PC_HUD.ClearDialog = false;
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_110";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Frozen States
                MCursor.CancelOutFrozen = false;
                MCursor.FPFrozen = true;

                PC_Ctrl.TutLock = false;

                // Display Cancel Window
                PC_HUD.Dactive1 = true;
                PC_HUD.Aactive1 = false;

                // Enable Local Controls
                PC_HUD.ActivePlayer = true;

                PC_HUD.SceneState = 29;

                // Disable Movements Menu
                MCursor.MenuFrozen = true;

                MCursor.OP_Menu_Frozen = true;

            }

            // State 30 Release Before Tutorial 3
            if (PC_HUD.SceneState == 30)
            {
                PC_HUD.Dactive1 = false;
                MCursor.FPFrozen = false;
                // Combo of 3 hits in mode 1 is set for the upcoming boxing step before control
                // returns.
                PC_HUD.SceneState = 31;

                // Set Combo Hits
                PC_HUD.ComboHits = 3;

                // Name
                PC_HUD.ComboMode = 1;
            }
            // State 32
            if (PC_HUD.SceneState == 32)
            {
                // Activate Menu Cancel
                PC_HUD.Dactive1 = true;
                // Only the cursor side is locked. Do-not, block-turn and counter are all frozen so
                // the D_105 prompt can be read.
                DMCursor.DoNotFrozen = true;
                DMCursor.BlockTurnFrozen = true;
                DMCursor.CounterFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.ChoiceFrozen = true;
                //Set To New HUd And Set UserWindow
                PC_HUD.TutorialID = "D_105";

                PC_Ctrl.TutLock = false;
                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);
                PC_HUD.SceneState = 33;

            }

            // State 34
            if (PC_HUD.SceneState == 34)
            {
                // Enemy Halt
                PC_HUD.TutorialID = "D_126";
                PC_Ctrl.TutLock = true;
                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Take Away Thunder
                DMCursor.DoNotFrozen = false;
                // DoNotFrozen is cleared while BlockTurn and Counter stay frozen, so only the
                // do-not option is usable at this step.
                DMCursor.BlockTurnFrozen = true;
                DMCursor.CounterFrozen = true;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.ChoiceFrozen = false;

                PC_HUD.Dactive1 = false;
                PC_HUD.SceneState = 35;
            }

            // State 36
            if (PC_HUD.SceneState == 36)
            {
                // Disable Menu
                PC_HUD.GlobalController = false;
                PC_HUD.Controller = false;
                PC_HUD.ClearDialog = false;
                // Set To New HUd And Set UserWindow
                PC_HUD.TutorialID = "U_111";

                // Free
                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = -307;

                // Unlock Uppercut
                Game_State.BoxingUppercut = true;
                
            }

            // Above
            if (PC_HUD.SceneState == -306)
            {
                // Lock Turn
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;

                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;

                PC_HUD.SceneState = -305;

                MCursor.FPFrozen = false;
            }

            if (PC_HUD.SceneState == -400)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_122";

                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = -405;

                PC_HUD.Dactive1 = true;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = false;
                PC_HUD.Controller = false;
            }

            if (PC_HUD.SceneState == -404)
            {

                // Proceed Next Window
                PC_HUD.SceneState = -403;

                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
                PC_HUD.Aactive1 = true;
            }

            // Retry Until
            if (PC_HUD.SceneState == -305 && PC_HUD.FightPoints >= 36 && PC_HUD.Controller)
            {
                PC_HUD.TutorialID = "U_124";
                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);
                PC_HUD.SceneState = -350;
                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = false;
                PC_HUD.Controller = false;

            }

            if (PC_HUD.SceneState == -349 && PC_HUD.Controller)
            {
                 // Sets TutCutsceneID
                 PC_HUD.TutorialID = "U_112";

                PC_Ctrl.TutLock = true;

                 //Activates Cutscene Code
                 Instantiate(TUGeneric, Above, transform.rotation);

                 // Proceed Next Window
                 PC_HUD.SceneState = -300;

                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
            }

            // TUt 5 Lisas Times
            if (PC_HUD.SceneState == -300 && PC_HUD.TempDistX <= 25 && PC_HUD.TempDistY <= 10 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
            {
                 // Direction Check 1
                 if (PC_HUD.Enemy1Position.x < PC_HUD.PlayerX && PC_HUD.PlayerFlip == true)
                 {
                    // Free
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.SceneState = -333;
                    PC_HUD.ClearDialog = true;
                 }

                // Direction Check 2
                if (PC_HUD.Enemy1Position.x > PC_HUD.PlayerX && PC_HUD.PlayerFlip == false)
                 {
                    // Free
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.SceneState = -333;
                    PC_HUD.ClearDialog = true;
                 }

                }

            if (PC_HUD.SceneState == -3000)
            {
                PC_HUD.Controller = false;
            }

          

            // Repeator Boxing 
            // Retry Until
            if (PC_HUD.SceneState == -403 && PC_HUD.FightPoints >= 36)
            {
                PC_HUD.TutorialID = "U_124";
                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);
                PC_HUD.SceneState = -421;
                PC_HUD.Dactive1 = true;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = false;
                PC_HUD.Controller = false;
            }

            if (PC_HUD.SceneState == -420)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_112";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = -500;

                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
            }

            // 2 Lisas Times
            if (PC_HUD.SceneState == -500 && PC_HUD.TempDistX <= 25 && PC_HUD.TempDistY <= 10 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
            {
                // Direction Check 1
                if (PC_HUD.Enemy1Position.x < PC_HUD.PlayerX && PC_HUD.PlayerFlip == true)
                {
                    // Free
                    MCursor.OP_Menu_Frozen = false;
                    PC_HUD.Dactive1 = true;
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.SceneState = 38;
                    PC_HUD.ClearDialog = true;
                }

                // Direction Check 2
                if (PC_HUD.Enemy1Position.x > PC_HUD.PlayerX && PC_HUD.PlayerFlip == false)
                {
                    // Free
                    MCursor.OP_Menu_Frozen = false;
                    PC_HUD.Dactive1 = true;
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.SceneState = 38;
                    PC_HUD.ClearDialog = true;
                }

            }

            if (PC_HUD.SceneState == 38)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_112";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 39;

                PC_HUD.Dactive1 = true;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
            }

            // 2 Lisas Times
            if (PC_HUD.SceneState == 39 && PC_HUD.TempDistX <= 25 && PC_HUD.TempDistY <= 10 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
            {

                // CanClear false keeps the dialog up until later code clears it.
                PC_HUD.CanClear = false;
                PC_HUD.SceneState = 40;

                // Free
                MCursor.FPFrozen = true;
                PC_HUD.Dactive1 = true;
                PC_HUD.ActivePlayer = true;
                MCursor.OP_Menu_Frozen = false;

            }

            // Third Lines
            if (PC_HUD.SceneState == 41)
            {
                // kill
                PC_HUD.ClearDialog = true;

                // Frozen States
                MCursor.ConfirmFrozen = true;
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                // ChoiceFrozen is written twice; the value is the same.
                MCursor.ChoiceFrozen = true;
                MCursor.CancelOutFrozen = true;

                PC_HUD.CanClear = false;

                MCursor.FPFrozen = false;

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_109";

                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 42;

            }

            // Line 3 Repeat
            if (PC_HUD.SceneState == 43)
            {

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_109b";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
               Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 44;

                // Frozen States
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;

                MCursor.ChoiceFrozen = false;

                MCursor.CancelOutFrozen = true;

            }

            // Input State
            if (PC_HUD.SceneState == 44)
            {
                // Hyper Beam Control
                if (MCursor.Slot3 == 0 && MCursor.Slot2 == 0 && MCursor.Slot1 == 7)
                {

                    // Enable Commit
                    MCursor.ConfirmFrozen = false;

                    // Proceed    
                    PC_HUD.SceneState = 4545;
                    MCursor.CancelFrozen = true;
                    //CG Kill
                    PC_HUD.ClearDialog = true;

                }

                //Control Slot1
                if (MCursor.Slot1 != 0 && MCursor.Slot1 != 7)
                {
                    // CG Kill Switch
                    PC_HUD.ClearDialog = true;
                    PC_HUD.SceneState = 4600;
                }

                //Control Slot2
                if (MCursor.Slot2 != 0)
                {
                    // CG Kill Switch
                    PC_HUD.ClearDialog = true;
                    PC_HUD.SceneState = 4600;
                }

                //Control Slot3
                if (MCursor.Slot3 != 0)
                {
                // CG Kill Switch
                PC_HUD.ClearDialog = true;
                    PC_HUD.SceneState = 4600;
                }

            }

            if (PC_HUD.SceneState == 4500)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_112";

                PC_Ctrl.TutLock = true;

                PC_HUD.CanClear = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 4501;

                // Frozen States
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;

                MCursor.ChoiceFrozen = false;

                MCursor.CancelOutFrozen = true;

            }

            // 3 Lisas Times
            if (PC_HUD.SceneState == 4501 && PC_HUD.FightPoints >= 36)
            {
                // Kill Off
                PC_HUD.ClearDialog = true;
                PC_HUD.SceneState = 43;
            }

            if (PC_HUD.SceneState == 4600)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_111";

                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 4601;

                // Frozen States
                MCursor.CancelFrozen = true;
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;

                // ChoiceFrozen is set true then false in the same block. False is the value that
                // holds.
                MCursor.ChoiceFrozen = false;
            }

            // State 4602
            if (PC_HUD.SceneState == 4602)
            {
                PC_HUD.TutorialID = "D_111b";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 4603;

                MCursor.CancelFrozen = false;

            }

            // State 4603
            if (PC_HUD.SceneState == 4603 && MCursor.Slot3 == 0 && MCursor.Slot2 == 0 && MCursor.Slot1 == 0)
            {
                // Clear Dialog
                PC_HUD.ClearDialog = true;

                // Proceed To Repeat 3rd lines
                PC_HUD.SceneState = 43;

                // Fixed States
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.ChoiceFrozen = false;
            }

            // Choice 
            if (PC_HUD.SceneState == 4545)
            {
                PC_HUD.TutorialID = "D_110";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 45;

                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;

                MCursor.ChoiceFrozen = true;

                MCursor.CancelOutFrozen = true;
            }

            // State 45
            if (PC_HUD.SceneState == 45 && MCursor.Slot3 != 7 && MCursor.Slot3 != 0)
            {
                 MCursor.ConfirmFrozen = true;
                PC_HUD.SceneState = 44;
           

            }

            // State 46
            if (PC_HUD.SceneState == 46)
            {
                // The first 46 block moves to 47, so the second 46 block below does not see 46 in
                // the same frame.
                PC_HUD.ClearDialog = true;
                PC_HUD.SceneState = 47;
            }

            // State 46
            if (PC_HUD.SceneState == 46)
            {
                PC_HUD.ClearDialog = false;

                PC_HUD.SceneState = 47;
            }

            // State 48
            if (PC_HUD.SceneState == 48)
            {
                // Frozen States
                MCursor.CancelOutFrozen = false;
                MCursor.FPFrozen = true;

                PC_Ctrl.TutLock = false;

                // Display Cancel Window
                PC_HUD.Dactive1 = true;
                PC_HUD.Aactive1 = false;

                // Enable Local Controls
                PC_HUD.ActivePlayer = true;

                PC_HUD.SceneState = 449;

                // Disable Movements Menu
                MCursor.MenuFrozen = true;
                MCursor.OP_Menu_Frozen = true;
            }

            // State 450
            if (PC_HUD.SceneState == 450)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_113";

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                 PC_HUD.SceneState = 49;
                PC_Ctrl.TutLock = false;
                PC_HUD.Controller = false;
                PC_HUD.GlobalController = false;
                // Level Up Demo
                Game_State.Level = 1;

                // Allow Cancel To Return
                MCursor.CancelOutFrozen = false;
                MCursor.FPFrozen = true;

                // Display Cancel Window
                PC_HUD.Dactive1 = true;
                PC_HUD.Aactive1 = false;

                PC_HUD.ActivePlayer = true;

                
                // Enable Movements Menu
                MCursor.MenuFrozen = false;
                MCursor.OP_Menu_Frozen = true;
            }
          
            // Move To Option Menu With Boxing / Combo System 
            if (PC_HUD.SceneState == 50)
            {
                // Proceed Next Window
                PC_HUD.SceneState = -51;

                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
                PC_HUD.Aactive1 = true;

                MCursor.OP_Menu_Frozen = true;


            }

            if (PC_HUD.SceneState == -50)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "U_112";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 51;

                // ActivePlayer is set true and then false in this block. False is what holds.
                PC_HUD.ActivePlayer = true;
                PC_HUD.Dactive1 = false;
                PC_HUD.ActivePlayer = false;
                PC_HUD.GlobalController = true;
                PC_HUD.Controller = true;
                PC_HUD.Aactive1 = true;


                // Allow Opportunity Combo
                Game_State.TabState = 1;
                Game_State.LisaGrab = true;
                Game_State.KnucklePunch = true;

            }

            // 2 Lisas Times Opportunity Combo
            if (PC_HUD.SceneState == 51 && PC_HUD.TempDistX <= 25 && PC_HUD.TempDistY <= 10 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
            {
                // Direction Check 1
                if (PC_HUD.Enemy1Position.x < PC_HUD.PlayerX && PC_HUD.PlayerFlip == true)
                {
                    // Free
                    MCursor.OP_Menu_Frozen = false;
                    PC_HUD.Dactive1 = true;
                    PC_HUD.ActivePlayer = true;
                    MCursor.FPFrozen = true;
                }

                // Direction Check 2
                if (PC_HUD.Enemy1Position.x > PC_HUD.PlayerX && PC_HUD.PlayerFlip == false)
                {
                    // Free
                    MCursor.OP_Menu_Frozen = false;
                    PC_HUD.Dactive1 = true;
                    PC_HUD.ActivePlayer = true;
                    MCursor.FPFrozen = true;
                }

            }

            // Kill Off
            if (PC_HUD.SceneState == 52)
            {
                MCursor.ConfirmFrozen = true;
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.ChoiceFrozen = true;
                MCursor.CancelOutFrozen = true;

                // Set State
                MCursor.OP_Menu_Frozen = true;
                MCursor.FPFrozen = false;

                // Kill Dialog
                PC_HUD.ClearDialog = true;
                PC_HUD.GlobalController = false;

                PC_HUD.TutorialID = "D_113";

                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 53;
                PC_HUD.Dactive1 = true;
            }

            if (PC_HUD.SceneState == 54)
            {
                // Free Tabs
                MCursor.TabsFrozen = false;

                // Keep Diologue
                PC_HUD.ClearDialog = false;

                // Free
                MCursor.MFreeze = false;

                // Enable Left Right;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;

                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_117";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 55;

                // Frozen States
                MCursor.MTab = 0;
            }

            // Player Pie
            if (PC_HUD.SceneState == 55 && MCursor.MTab == 1)
            {
                // Stay Locked In Tab
                MCursor.TabsFrozen = true;

                // Kill Diologue
                PC_HUD.ClearDialog = true;

                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ArrowFrozen = true;

                PC_HUD.SceneState = 56;
            }

                // Proceed to State 56
                if (PC_HUD.SceneState == 56)
                {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_124";

                PC_Ctrl.TutLock = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = -507;
            }

        // Choice Speech 2 Loop
        if (PC_HUD.SceneState == -506)
        {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_114";

                PC_Ctrl.TutLock = true;

                // Capture
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = -505;
            }

            // Close
            if (PC_HUD.SceneState == -505 && MCursor.Slot1 == 9)
            {
                // Kill Diologue
                PC_HUD.ClearDialog = true;

                // Proceed Next Window
                PC_HUD.SceneState = 59;

                // Prevent Next Slot
                MCursor.CancelFrozen = true;

            }

            // Secong Prompt
            if (PC_HUD.SceneState == 59)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_115";

                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 60;

                // Prevent Next Slot
                MCursor.CancelFrozen = true;
            }

            if (PC_HUD.SceneState == 60)
            {
                // Yes
                if (MCursor.Slot2 == 10)
                {
                    // Kill Diologue
                    PC_HUD.ClearDialog = true;

                    // Proceed Next Window
                    PC_HUD.SceneState = 61;

                    // Prevent Next Slot
                    MCursor.CancelFrozen = true;
                }

                // A wrong Slot2 opens cancel so the player can back out. An empty slot keeps
                // cancel locked.
                if (MCursor.Slot2 > 0 && MCursor.Slot2 != 10)
                {
                    // Allow Cancel
                    MCursor.CancelFrozen = false;
                }

                if (MCursor.Slot2 == 0)
                {
                    // Prevent Next Slot
                    MCursor.CancelFrozen = true;
                }
            }

            if (PC_HUD.SceneState == 61)
            {
                // Sets TutCutsceneID
                PC_HUD.TutorialID = "D_116";

                // Frozen States
                PC_Ctrl.TutLock = true;

                //Activates Cutscene Code
                Instantiate(TUGeneric, Above, transform.rotation);

                // Proceed Next Window
                PC_HUD.SceneState = 62;

                MCursor.CancelFrozen = true;
            }

            if (PC_HUD.SceneState == 62)
            {
                // Frozen States
                MCursor.ChoiceFrozen = true;
                MCursor.ConfirmFrozen = false;
                MCursor.CancelFrozen = true;
            }

            if (PC_HUD.SceneState == 63)
            {
                // Kill Diologue
                PC_HUD.ClearDialog = true;

                // Proceed Next Window
                PC_HUD.SceneState = 64;

                // Frozen States
                MCursor.CancelFrozen = true;
            }


                if (PC_HUD.SceneState == 65)
                {

               // Proceed Next Window

               PC_HUD.SceneState = 660;

                PC_HUD.Dactive1 = true;
                PC_HUD.Aactive1 = true;


            }


            if (PC_HUD.SceneState == 661)
                {
                    // Sets TutCutsceneID
                    PC_HUD.TutorialID = "U_115";

                    // Free

                    PC_Ctrl.TutLock = false;

                    //Activates Cutscene Code
                    Instantiate(TUGeneric, Above, transform.rotation);

                    // Proceed Next Window
                    PC_HUD.SceneState = 66;

                    MCursor.FPFrozen = true;

                   PC_HUD.Dactive1 = true;
                   PC_HUD.Aactive1 = true;


            }

            if (PC_HUD.SceneState ==67)
            {
              PC_HUD.Dactive1 = false;
              PC_HUD.Aactive1 = false;
              PC_HUD.ActivePlayer = true;

              // Proceed Next Window
              PC_HUD.SceneState = 68;

              PC_HUD.GlobalController = true;
              PC_HUD.Controller = true;
              MCursor.FPFrozen = false;
            }

            if (PC_HUD.SceneState == 69)
            {
                // Active
                PC_HUD.Dactive1 = true;
                DMCursor.DoNotFrozen = true;
                DMCursor.BlockTurnFrozen = true;
                DMCursor.CounterFrozen = true;
                MCursor.ArrowFrozen = true;
                MCursor.GreyText = true;
                MCursor.ChoiceFrozen = true;
                PC_HUD.TutorialID = "D_118";
                PC_Ctrl.TutLock = false;
                Instantiate(TUGeneric, Above, transform.rotation);
                // Proceed
                PC_HUD.SceneState = 70;
            

        }

            if (PC_HUD.SceneState == 71)
            {
                // Kill Thunder
                PC_HUD.Dactive1 = false;

                // Frozen State
                MCursor.OP_Menu_Frozen = true;
                DMCursor.DoNotFrozen = true;
                DMCursor.BlockTurnFrozen = false;
                DMCursor.CounterFrozen = true;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.ChoiceFrozen = false;
                // Proceed
                PC_HUD.SceneState = 72;
            }


 
            // State 73

            if (PC_HUD.SceneState == 73)
            {
                // The helper spawns on the side opposite the player, at X ±210. Y is -55 or -75
                // depending on whether the player is at or above -70. Each quadrant sets its own
                // 506–509 state.
                if (PC_HUD.PlayerPosition.x >= 0 && PC_HUD.PlayerPosition.y >= -70)
                {
                    Instantiate(Yang, new Vector2(-210, -55), transform.rotation);
                    // Progress State
                    PC_HUD.SceneState = 506;
                }

                if (PC_HUD.PlayerPosition.x >= 0 && PC_HUD.PlayerPosition.y < -70)
                {
                    Instantiate(Yang, new Vector2(-210, -75), transform.rotation);
                    // Progress State
                    PC_HUD.SceneState = 507;
                }

                if (PC_HUD.PlayerPosition.x < 0 && PC_HUD.PlayerPosition.y >= -70)
                {
                    Instantiate(Yang, new Vector2(210, -55), transform.rotation);
                    // Progress State
                    PC_HUD.SceneState = 508;
                }

                if (PC_HUD.PlayerPosition.x < 0 && PC_HUD.PlayerPosition.y < -70)
                {
                    Instantiate(Yang, new Vector2(210, -75), transform.rotation);
                    // Progress State
                    PC_HUD.SceneState = 509;
                }

                // Controls are restored whichever quadrant fired. This also runs when the helper
                // has just spawned.
                PC_HUD.Controller = true;
                PC_HUD.GlobalController = true;
                PC_HUD.Dactive1 = true;
                PC_HUD.ActivePlayer = true;

                // Set Inactive
                BattleCameraController.ZoomState = 0;

            }
 
            if (PC_HUD.SceneState == 510)
            {
                // Sets TutCutsceneID
                CutSceneBase.CutSceneID = "TUT_02";
                // As with TUT_01, SceneId is emptied so no phase runs after the cutscene starts.
                // The state restarts at 0 and TutorialState returns to "Phase1".
                CutSceneBase.CutSceneActive = true;
                PC_HUD.SceneId =  string.Empty;
                Instantiate(Cutscene, new Vector2(0, 0), transform.rotation);

                //Toggle To The Next
                PC_HUD.SceneState = 0;


                // Disable Control
                PC_HUD.Controller = false;

                // Enable Cancel Button
                MCursor.MenuFrozen = false;


                // Switch
                TutorialState = "Phase1";

                // Set John
                Game_State.John = true;

                // Enables the John tab state for the next section. These Game_State writes
                // persist.
                Game_State.TabState = 1;

                MCursor.TabsFrozen = false;

            }

                if (PC_HUD.SceneState == 74)
                {
                    // Free Diologue
                    PC_HUD.ClearDialog = false;

                    // Sets TutCutsceneID
                    PC_HUD.TutorialID = "U_123";

                    PC_Ctrl.TutLock = false;

                    //Activates Cutscene Code
                    Instantiate(TUGeneric, Above, transform.rotation);

                    // Proceed
                    PC_HUD.SceneState = 75;

                    PC_HUD.Controller = false;
                PC_HUD.GlobalController = false;
            }

            // Free All Controls And Return And Enable This Cutscene
            if (PC_HUD.SceneState == 76)
            {
                // Turn Controls Back On
                PC_HUD.Controller = true;
                PC_HUD.GlobalController = true;

                PC_HUD.ActivePlayer = false;
                PC_HUD.Dactive1 = false;

                // Enable Menu Choices
                MCursor.MFreeze = false;
                // Every lock set during the tutorial is released here, including the DMCursor ones
                // below.
                MCursor.CancelFrozen = false;
                MCursor.CancelOutFrozen = false;
                MCursor.ConfirmFrozen = false;
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.TextFrozen = false;
                MCursor.TurnFrozen = false;
                MCursor.TurnGenFrozen = false;
                MCursor.FPFrozen = false;
                MCursor.MenuFrozen = false;
                MCursor.QTFrozen = false;
                MCursor.OP_Menu_Frozen = false;

                // First Time UserWindow
                PauseOff = false;
                DMCursor.BlockTurnFrozen = false;
                DMCursor.DoNotFrozen = false;
                PC_HUD.SceneState = 77;
                
            
            } // End 76 Section


        }

        // Phase 7 Controller
        if (TutorialState == "Phase7")
        {

            // Activate Menu
                if (PC_HUD.SceneState == 707)
                {
                    // Both 707 checks run every frame while in 707, so the menu locks follow Turn,
                    // FightPoints and distance live.
                    PC_HUD.Aactive1 = true;
                }
                // Customize Locked Menu
                if (PC_HUD.SceneState == 707)
                {
                    // Locked while Turn < 3 or FightPoints < 26. It unlocks only at Turn exactly 3
                    // with at least 26 points. Above turn 3 the flag keeps its last value.
                    if (PC_HUD.Turn < 3)
                    {
                        MCursor.MenuFrozen = true;
                    }

                    if (PC_HUD.FightPoints < 26)
                    {
                        MCursor.MenuFrozen = true;
                    }

                    if (PC_HUD.Turn == 3 && PC_HUD.FightPoints >= 26)
                    {
                        // Free All
                        MCursor.MenuFrozen = false;
                    }

                    // Unlocked
                    if (PC_HUD.Turn > 2 && PC_HUD.TempDistX <= 30 && PC_HUD.TempDistY <= 15 && PC_HUD.PlayerFlip == PC_HUD.TempTrackFacing)
                    {
                        // The OP menu opens from turn 3 on, within 30 on X and 15 on Y, facing the
                        // tracked side. The next check is the exact opposite, so one of the two
                        // always applies.
                        MCursor.OP_Menu_Frozen = false;
                    }
                    // If Not
                    if (PC_HUD.Turn < 3 || PC_HUD.TempDistX > 30 || PC_HUD.TempDistY > 15 || PC_HUD.PlayerFlip != PC_HUD.TempTrackFacing)
                    {
                        MCursor.OP_Menu_Frozen = true;
                    }

                }

            // Make Card
            if (PC_HUD.SceneState == 80)
            {
                // Free Confirm Turning on 
                MCursor.ChoiceFrozen = false;
                MCursor.ArrowFrozen = false;
                MCursor.GreyText = false;
                MCursor.CancelOutFrozen = true;
                PC_HUD.SceneState = 81;
            }

            // Card Control
            if (PC_HUD.SceneState == 81)
            {
                // Always Active
                PC_HUD.Dactive1 = false;
                PC_HUD.Aactive1 = false;

                    // The correct card is Slot1 9, Slot2 10, Slot3 empty. The state is written 82
                    // and then 83, so 83 holds and confirm stays open.
                    if (MCursor.Slot1 == 9 && MCursor.Slot2 == 10 && MCursor.Slot3 == 0)
                    {
                        // Trap Commit
                        PC_HUD.SceneState = 82;

                        // Free Commit
                        MCursor.ConfirmFrozen = false;

                        PC_HUD.SceneState = 83;
                    }
                }

                    if (PC_HUD.SceneState == 82)
                    {

                        // The 82 checks send any slot change back to 81 and re-lock confirm.
                        if (MCursor.Slot1 != 9)
                        {
                            // Proceed Next Window
                            PC_HUD.SceneState = 81;

                            // Trap Commit
                            MCursor.ConfirmFrozen = true;
                        }

                        if (MCursor.Slot2 != 10)
                        {
                            // Proceed Next Window
                            PC_HUD.SceneState = 81;

                            // Trap Commit
                            MCursor.ConfirmFrozen = true;
                        }

                        if (MCursor.Slot3 != 0)
                        {
                            // Proceed Next Window
                            PC_HUD.SceneState = 81;

                            // Trap Commit
                            MCursor.ConfirmFrozen = true;
                        }

                    }

                    if (PC_HUD.SceneState == 805)
                    {
                        PC_HUD.GlobalController = true;
                        PC_HUD.Controller = true;

                        PC_HUD.SceneState = 806;
                    }

                    if (PC_HUD.SceneState == 86)
                    {
                        // Active
                        PC_HUD.Dactive1 = false;
                        PC_HUD.GlobalController = true;

                        // Counter stays frozen while the rest is released. The object is then
                        // destroyed at the end of the frame.
                        DMCursor.DoNotFrozen = false;
                        DMCursor.BlockTurnFrozen = false;
                        DMCursor.CounterFrozen = true;

                        MCursor.ArrowFrozen = false;
                        MCursor.GreyText = false;

                        MCursor.ChoiceFrozen = false;
                        MCursor.CancelOutFrozen = false;
                        MCursor.CancelFrozen = false;
                        MCursor.OP_Menu_Frozen = false;


                        // Free Tutorial
                        Destroy(gameObject);

                    }

                }

        }
   

    // Controller 3 For Asst House
    void TutorialPhase3()
    {
        // First Time UserWindow
        PauseOff = true;

        // Cutscene Completed
        if (PC_HUD.SceneState == 0)
        {
            // Disable Controls
            PC_HUD.ActivePlayer = true;
        
            // ActivePlayer is set true and then false. False holds while the Controller is on.
            PC_HUD.Aactive1 = false;
            PC_HUD.ActivePlayer = false;

            PC_HUD.Controller = true;

            // Progress State
            PC_HUD.SceneState = 1;

            PC_HUD.LimitUp = -60;
            PC_HUD.LimitDown = -85;


        }

     



        // Proceed To Middle Section
        if (PC_HUD.SceneState == 1)
            {
                // Reaching x ≥ -95 starts the middle-section dialog U_117.
                if (PC_HUD.PlayerPosition.x >= -95)
                {
                    // Disable Menu
                    PC_HUD.GlobalController = false;
                    PC_HUD.Controller = false;

                    // Sets TutCutsceneID
                    PC_HUD.TutorialID = "U_117";

                    //Activates Cutscene Code
                    Instantiate(TUGeneric, Above, transform.rotation);

                    // Progress State
                    PC_HUD.SceneState = 3;
                    PC_HUD.LimitUp = -60;
                    PC_HUD.LimitDown = -85;
                }
            }

            // Proceed To Lisa Speak
            if (PC_HUD.SceneState == 4)
            {
            // Return Global And Local
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;

            MCursor.QTFrozen = false;


            // 555 is checked right below, so the U_117b dialog spawns in this same frame.
            PC_HUD.SceneState = 555;
            PC_HUD.LimitUp = -60;
            PC_HUD.LimitDown = -85;

        }

            if (PC_HUD.SceneState == 555)
        {
            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_117b";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

           // Progress State
            PC_HUD.SceneState = 5;    // Wait For Take Over Battle




            // Please Clear Dialog Once Learned
            PC_HUD.CanClear = false;

            // Turn Just Attack
            PC_HUD.TutLock = true;
            PC_HUD.LimitUp = -60;
            PC_HUD.LimitDown = -85;
        }

        // Wait For Take Over Battle
        if (PC_HUD.SceneState == 5)
        {
        }

        // If All is done Gracefully
        if (PC_HUD.SceneState == 6)
        {
            // Clear Wait Window
            PC_HUD.ClearDialog = true;
            PC_HUD.GlobalController = false;
            PC_HUD.Controller = false;
            PC_HUD.ActivePlayer = true;

            // Proceed Next Window
            PC_HUD.SceneState = 777;
            // QT input is locked here and stays locked at 777.
            MCursor.QTFrozen = true;
            PC_HUD.CanClear = true;
        }

        // If All is done Gracefully
        if (PC_HUD.SceneState == 777)
        {
            PC_HUD.GlobalController = false;
            PC_HUD.Controller = false;

            // Proceed Next Window
            PC_HUD.SceneState = 7;



            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_119";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            MCursor.QTFrozen = true;

            PC_HUD.CanClear = true;
            PC_HUD.TutLock = false;
        }




        // Proceed Next Windows
        if (PC_HUD.SceneState == 8)
        {

            // 80001 is checked right below, so the U_103 dialog appears in the same frame.
            PC_HUD.SceneState = 80001;
           // Set Global
           PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;
            PC_HUD.ActivePlayer = false;

        }


        // State 80001
        if (PC_HUD.SceneState == 80001)
        {
            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_103";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 800;

            // Disable Movement
            PC_Ctrl.TutLock = true;
        }

        // Proceed Next Windows
        if (PC_HUD.SceneState == 801)
        {
            // Clear Dialog
            PC_HUD.ClearDialog = true;

            // Progress State
            PC_Ctrl.TutLock = false;
            // Local control is off and global control is on while the U_120 dialog shows.
            PC_HUD.Controller = false;
            PC_HUD.GlobalController = true;
            PC_HUD.Dactive1 = false;

            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_120";

            // Progress State
            PC_HUD.SceneState = 802;

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);
        }

        // Spawn Helper
        if (PC_HUD.SceneState == 803)
        {
            //Set CG Wait
            Instantiate(Yang2, new Vector2(-210, -70), transform.rotation);

            // Progress State
            PC_HUD.SceneState = 9;

            // Set Fight Point
            if (PC_HUD.FightPoints < 20)
            {
                // Set Fight Points
                PC_HUD.FightPoints = 20;
            }

         


        }
        // Proceed to 
        if (PC_HUD.SceneState == 10)
        {
            // Frozen States
            DMCursor.DoNotFrozen = true;
            DMCursor.BlockTurnFrozen = true;
            DMCursor.CounterFrozen = true;

            MCursor.ArrowFrozen = true;
            MCursor.GreyText = true;

            MCursor.ChoiceFrozen = true;

            // Sets TutCutsceneID
            PC_HUD.TutorialID = "D_123";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 11011;
            
        }

        // 12 And 13 Mixed
        if (PC_HUD.SceneState == 11012)
        {

            // Disable Change
            PC_HUD.CanClear = false;

            PC_HUD.TutLock = true;

            // Sets TutCutsceneID
            PC_HUD.TutorialID = "D_123b";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);




            // Progress State
            PC_HUD.SceneState = 12;

        }

        // 12 
        if (PC_HUD.SceneState == 12)
        {

            // Frozen States
            DMCursor.DoNotFrozen = true;
            // Only BlockTurn is opened, so the player can practise that option alone.
            DMCursor.BlockTurnFrozen = false;
            DMCursor.CounterFrozen = true;

            MCursor.ArrowFrozen = false;
            MCursor.GreyText = false;

            MCursor.ChoiceFrozen = false;

            // Proceed Next Window
            PC_HUD.SceneState = 13;

        }

        // State 14
        if (PC_HUD.SceneState == 14)
        {
            // Please Clear Dialog Once Learned
            PC_HUD.CanClear = true;

            // Progress State
            PC_HUD.TutLock = false;

            // Enable Combat/Fighter
            PC_HUD.Controller = false;
            PC_HUD.GlobalController = false;

            PC_HUD.Dactive1 = true;
            PC_HUD.ActivePlayer = true;

            // Sets TutCutsceneID
            PC_HUD.TutorialID = "U_121";

            //Activates Cutscene Code
            Instantiate(TUGeneric, Above, transform.rotation);

            // Progress State
            PC_HUD.SceneState = 15;
        }





        // State 16
        if (PC_HUD.SceneState == 16)
        {
            // Free Command Mode
            PC_HUD.Controller = false;
        }

        // State 17 Kill Command Vibe
        if (PC_HUD.SceneState == 17)
        {
            // 0 enemies here. The final exit at state 19 sets -1.
            PC_HUD.EnemyCount = 0;

            // Free Enemy
            PC_HUD.Controller = true;
            PC_HUD.ActivePlayer = false;
            PC_HUD.SceneState = 19;
        }

        if (PC_HUD.PlayerPosition.x > 90)
        {
        }

        // State 19 Kill Command Vibe
        if (PC_HUD.SceneState == 19)
        {
            // Free
            MCursor.MFreeze = false;
            // The full unlock runs before Destroy. Because these are static, later scenes start
            // with every input free.
            MCursor.CancelFrozen = false;
            MCursor.CancelOutFrozen = false;
            MCursor.ConfirmFrozen = false;
            MCursor.ChoiceFrozen = false;
            MCursor.ArrowFrozen = false;
            MCursor.GreyText = false;
            MCursor.TextFrozen = false;

            MCursor.TurnFrozen = false;
            MCursor.TurnGenFrozen = false;
            MCursor.FPFrozen = false;
            MCursor.MenuFrozen = false;
            MCursor.QTFrozen = false;



            // Enemy Reset
            PC_HUD.EnemyCount = -1;

            // Reset Scroll
            PC_HUD.ScrollBat = 0;
            PC_HUD.BattleEnd = false;
            // Spawning is stopped before the switch to the overworld so no battle spawns
            // afterward.
            BT_Spawn.CanSpawn = false;

            PC_HUD.Scroller = 0;

            PC_HUD.SceneState = 20;

            //Activate Overworld
            PC_HUD.CurrentSetting = "OverWorld";
            // Destroy takes effect at the end of the frame. SceneId is not cleared here, unlike
            // Phase1 state 21.
            Destroy(gameObject);
        }

    }

    private void D_Groovy()
    {
    }
}
