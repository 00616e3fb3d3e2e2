/*
 * Drives a TextMeshPro label through scripted tutorial lines, choosing each line from the pair
 * OV_Controller.TextSubject and OV_TutorialBase.GenericTextState. Start sets the first line for
 * state 0, and Update rewrites the text every frame, so the label follows those two shared values
 * as other code advances them. Two steps also gate play. DumpTut state 7 shows a platform-specific
 * button prompt and waits for the menu to open, and SwitchTut state 3 holds until
 * TELRIVAN_OV_Tut_Base.TutSwitches reaches 3. Only these two steps change GenericTextState in this
 * file.
 */
using UnityEngine;
using TMPro;

public class TELRIVAN_IN_Tut : MonoBehaviour
{
    public TextMeshProUGUI Tx_Change;
	// Use this for initialization
	void Start ()
    {
        // Assumes the same GameObject carries a TextMeshProUGUI; without one, Tx_Change is null
        // and the first text assignment throws.
        Tx_Change = GetComponent<TextMeshProUGUI>();

        // Start covers only state 0 of each subject; Update takes over from the first frame.
        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "Hey!";
        }

        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "We don't like to get in anyone's way.";
        }

        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "Hey!";
        }

        // Generic matches in any state, since it does not test GenericTextState.
        if (OV_Controller.TextSubject == "Generic")
        {
            Tx_Change.text = "Generic Text";
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
	    // Each block is an independent if, tested in order, so a state changed by an earlier block
	    // is seen by later blocks in the same frame.
	    if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "Hey!";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 1)
        {
            Tx_Change.text = "I'm one of the\nGuardians of the\nHood.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 2)
        {
            Tx_Change.text = "We help with tips\nand news on the";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 3)
        {
            Tx_Change.text = "mean streets of\nEast Fulton.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 4)
        {
            Tx_Change.text = "Here's your first\ntip:";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 5)
        {
            Tx_Change.text = "It might not look\nlike it but that\ndumpster next to";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 6)
        {
            Tx_Change.text = "you has a\nhelpful item in\nit. I swear!";
        }

        // <sprite=N> is a TextMeshPro inline sprite tag, and N indexes the label's sprite asset.
        // CurrentPlatform is compared exactly, so a value matching none of the ten names leaves
        // the state 6 line in place.
        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 7)
        {
            //NSW Plat 1
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=1>";
            }

            //NSW Plat 2
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=4>";
            }

            //PSX Plat 1
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=22>";
            }

            //PSX Plat 2
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=24>";
            }

            //XBX Plat 1
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=29>";
            }

            //XBX Plat 2
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=32>";
            }

            //PCK Plat 1
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=45>";
            }

            //PCK Plat 2
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=47>";
            }

            //GEN Plat 1
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=40>";
            }

            //GEN Plat 2
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
            {
                Tx_Change.text = "To open the\ndumpster press <sprite=39>";
            }

            // These flags are set again on every frame spent in state 7, so a change made to them
            // by other code is overwritten on the next Update until the state moves on.
            TELRIVAN_OV_Tut_Base.StopText = false;
            OV_Controller.Controller = true;
            OV_Controller.Left_True = false;
            OV_Controller.Right_True = false;
            OV_Controller.Up_True = false;
            OV_Controller.Down_True = false;
            OV_Controller.MenuLocked = true;

            // Opening the menu ends this step. No block in this file matches state 8, so the
            // prompt stays as the last text shown.
            if (OV_Controller.MenuOpen == true)
            {
                OV_TutorialBase.GenericTextState = 8;
                TELRIVAN_OV_Tut_Base.StopText = false;
            }
        }

        //Angel Move
        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "We don't like to\nget in anyone's\nway.";
        }

        // AngelMove has only states 0 and 1 here, so any higher state leaves the last line on
        // screen.
        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 1)
        {
            Tx_Change.text = "Except this time.";
        }

        //Switch Tut
        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 0)
        {
            Tx_Change.text = "Hey!";
        }

        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 1)
        {
            Tx_Change.text = "I know we said we don't like getting in your way.";
        }

        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 2)
        {
            Tx_Change.text = "But this is too important not to stop you again!";
        }

        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 3)
        {
            // Sets a default first, so a platform that matches none of the names below still gets
            // this line; the checks after it only override it.
            Tx_Change.text = "To switch heroes,\npress <sprite=5> or <sprite=6>";

            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=5> or <sprite=6>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=5> or <sprite=6>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=26> or <sprite=27>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=26> or <sprite=27>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=33> or <sprite=34>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=33> or <sprite=34>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=61> or <sprite=62>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=61> or <sprite=62>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=5> or <sprite=6>";
            }

            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
            {
                Tx_Change.text = "To switch heroes,\npress <sprite=5> or <sprite=6>";
            }
        }

        // Example: with TutSwitches at 2, this block keeps the text held and forces SwitchPC to 1
        // every frame. Once TutSwitches reaches 3, the controls are freed: Left stays false while
        // Right, Up and Down are set true, and the state becomes 4.
        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 3)
        {
            if (TELRIVAN_OV_Tut_Base.TutSwitches < 3)
            {
                TELRIVAN_OV_Tut_Base.StopText = true;
                OV_Controller.Controller = true;
                Game_State.SwitchPC = 1;
                OV_Controller.Left_True = false;
                OV_Controller.Right_True = false;
                OV_Controller.Up_True = false;
                OV_Controller.Down_True = false;
                OV_Controller.Moving = false;
                OV_Controller.MenuLocked = true;
            }

            // The two checks cover every value of TutSwitches, so exactly one of them runs each
            // frame in state 3.
            if (TELRIVAN_OV_Tut_Base.TutSwitches >= 3)
            {
                TELRIVAN_OV_Tut_Base.StopText = false;
                OV_Controller.Controller = false;
                OV_Controller.MenuOpen = false;
                OV_Controller.Left_True = false;
                OV_Controller.Right_True = true;
                OV_Controller.Up_True = true;
                OV_Controller.Down_True = true;
                OV_Controller.MenuLocked = false;
                // Because the state 4 check below runs after this one, the closing line appears in
                // this same frame.
                OV_TutorialBase.GenericTextState = 4;
            }
        }

        if (OV_Controller.TextSubject == "SwitchTut" && OV_TutorialBase.GenericTextState == 4)
        {
            Tx_Change.text = "Looks like you've got the hang of it!";
        }

        //Generic Text
        if (OV_Controller.TextSubject == "Generic")
        {
            Tx_Change.text = "Generic Text";
        }
    }
}
