/*
 * Runs a NO/YES prompt for the item tutorial and draws its cursor. Start resets
 * OV_TutorialBase.TutorialState and Position to 0. Each Update shows the question, or in state 1 a
 * platform-specific prompt to open the menu, and moves Position with left and right while the
 * question is shown. On Face_BT1 it turns the choice into a state: Position 1 gives 5 and Position
 * 0 gives 1. In state 1, Face_BT2 spawns the menu prefab with its tabs and exits locked, and OnGUI
 * draws the cursor at one of two spots while the state is 0.
 */
using UnityEngine;
using TMPro;

public class TELRIVAN_OV_Tut : MonoBehaviour
{

    public int Position;
    public Texture2D[] Images;
    public GameObject OV_Menu;
    public GameObject PCOV_Menu;
    public TextMeshProUGUI Tx_Change;
    /// <summary>
    /// The cursor coordinates in OnGUI are laid out for this 640 by 360 size and scaled from it.
    /// </summary>
    private float NativeWidth = 640.0f;
    private float NativeHeight = 360.0f;

    // Use this for initialization
    void Start ()
    {
        Tx_Change = GetComponent<TextMeshProUGUI>();
        // Clearing Face_BT1 here means a value left true before this object spawned is not read as
        // a choice on the first Update.
        PC_Ctrl.Face_BT1 = false;
        OV_TutorialBase.TutorialState = 0;
        Position = 0;

        if (OV_Controller.TextSubject == "ItemTut" && OV_TutorialBase.TutorialState == 0)
        {
            Tx_Change.text = "Do you know about using Items?\n    NO      YES";
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (OV_Controller.TextSubject == "ItemTut")
        {
            if (OV_TutorialBase.TutorialState == 0)
            {
                Tx_Change.text = "Do you know about using Items?\n    NO      YES";
            }

            else if (OV_TutorialBase.TutorialState == 1)
            {
                //NSW Plat 1
                if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=2> to open the menu.";
                }

                //NSW Plat 2
                if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=3> to open the menu.";
                }

                //XBX Plat 1
                if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=30> to open the menu.";
                }

                //XBX Plat 2
                if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=31> to open the menu.";
                }

                //PSX Plat 1
                if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=25> to open the menu.";
                }

                //PSX Plat 2
                if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=23> to open the menu.";
                }

                //PCK Plat 1
                if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=46> to open the menu.";
                }

                //PCK Plat 2
                if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=48> to open the menu.";
                }

                //GEN Plat 1
                if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=2> to open the menu.";
                }

                //GEN Plat 2
                if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
                {
                    Tx_Change.text = "Let's practice using items. \nPress <sprite=3> to open the menu.";
                }

            }

        }
        

        // This check is not gated by state or subject, so a press at any time with Position 0 sets
        // the state to 1.
        if (PC_Ctrl.Face_BT1)
        {
            if (Position == 1)
            { OV_TutorialBase.TutorialState = 5; }

            if (Position == 0)
            { OV_TutorialBase.TutorialState = 1; }
        }

        // Needs state 1, a closed menu and no movement. Setting MenuOpen right after the spawn
        // stops a press on the next frame from spawning a second menu.
        if (PC_Ctrl.Face_BT2 && OV_Controller.MenuOpen == false && OV_Controller.Moving == false && OV_TutorialBase.TutorialState == 1)
        {
            Instantiate(PCOV_Menu, new Vector3(0, 0, 10), this.transform.rotation);
            OV_Controller.MenuOpen = true;
            OV_Controller.Controller = false;
            OV_MenuController.TabsLocked = true;
            OV_MenuController.SelectionLocked = true;
            OV_MenuController.CancelLocked = true;
            OV_MenuController.ExitLocked = true;
            OV_Menu_Tutorial.TutState = "State1";
        }

        // Position moves only while the label text equals this exact string, so any edit to the
        // question in Start or Update has to be copied here and in the check below.
        if (PC_Ctrl.M_Left && Tx_Change.text == "Do you know about using Items?\n    NO      YES")
        {
            Position = Position - 1;

        }

        if (PC_Ctrl.M_Right && Tx_Change.text == "Do you know about using Items?\n    NO      YES")
        {
            Position = Position + 1;
        }
        

        // Wraps the two choices: stepping right from 1 gives 2, which resets to 0, and stepping
        // left from 0 gives -1, which resets to 1.
        if (Position > 1)
        {
            Position = 0;
        }

        if (Position < 0)
        {
            Position = 1;
        }

        if(OV_TutorialBase.TutorialState == 1)
        {
            OV_TutorialBase.GenericTextState = 1;
        }
    }

    void OnGUI()
    {
        float rx = Screen.width / NativeWidth;
        float ry = Screen.height / NativeHeight;
        // Both axes use the height ratio ry so the layout keeps its shape. At 1920 by 1080, ry is
        // 3, so the rect at (94, 174, 8, 14) lands at (282, 522) with a size of 24 by 42.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));
        
        //Cursor position
        if (Position == 0 && OV_TutorialBase.TutorialState == 0)
        { GUI.DrawTexture(new Rect(94, 174, 8, 14), Images[0]); }

        if (Position == 1 && OV_TutorialBase.TutorialState == 0)
        { GUI.DrawTexture(new Rect(222, 174, 8, 14), Images[0]); }
    }
}
