/*
 * Runs the "Do you know about using Items?" NO/YES prompt for the ItemTut sequence and draws a
 * cursor by the chosen answer. Left and right move Position between 0 (NO) and 1 (YES), wrapping
 * at both ends. Face_BT1 writes the choice to OV_TutorialBase.TutorialState: 5 ends the tutorial
 * and 1 moves on to a prompt to open the menu. At state 1, Face_BT2 opens the menu with tabs,
 * selection, cancel and exit locked, and starts the menu tutorial at "State1".
 */
using UnityEngine;

public class OV_TutorialText : MonoBehaviour
{

    /// <summary>
    /// The 640×360 reference size that OnGUI scales from.
    /// </summary>
    float NativeWidth = 640;
    float NativeHeight = 360;
    public int Position;
    public Texture2D[] Images;
    public GameObject OV_Menu;
    // Use this for initialization
    void Start()
    {
        PC_Ctrl.Face_BT1 = false;
        OV_TutorialBase.TutorialState = 0;
        Position = 0;
        var UIL = gameObject.GetComponent<UILabel>();
        if (OV_Controller.TextSubject == "ItemTut" && OV_TutorialBase.TutorialState == 0)
        {
            UIL.text = "Do you know about using Items?\n    NO      YES";

        }
    }

    // Update is called once per frame
    void Update()
    {
        var UIL = gameObject.GetComponent<UILabel>();
        if (OV_Controller.TextSubject == "ItemTut")
        {
            if (OV_TutorialBase.TutorialState == 0)
            {
                UIL.text = "Do you know about using Items?\n    NO      YES";
            }
            else if (OV_TutorialBase.TutorialState == 1)
            {
                UIL.text = "Let's practice using items. \nPress X to open the menu.";
            }

        }

        if (PC_Ctrl.Face_BT1)
        {
            if (Position == 1)
            {
                OV_TutorialBase.TutorialState = 5;
            }

            if (Position == 0)
            {
                OV_TutorialBase.TutorialState = 1;
            }

        }

        if (PC_Ctrl.Face_BT2 && OV_Controller.MenuOpen == false && OV_Controller.Moving == false && OV_TutorialBase.TutorialState == 1)
        {
            Instantiate(OV_Menu, new Vector3(0, 0, 10), transform.rotation);
            OV_Controller.MenuOpen = true;
            OV_Controller.Controller = false;
            OV_MenuController.TabsLocked = true;
            OV_MenuController.SelectionLocked = true;
            OV_MenuController.CancelLocked = true;
            OV_MenuController.ExitLocked = true;
            OV_Menu_Tutorial.TutState = "State1";
        }

        // Cursor movement counts only while the label still shows the exact prompt string.
        if (PC_Ctrl.M_Left == true && UIL.text == "Do you know about using Items?\n    NO      YES")
        {
            Position--;
        }

        if (PC_Ctrl.M_Right == true && UIL.text == "Do you know about using Items?\n    NO      YES")
        {
            Position++;
        }

        // Wrap example: at Position 1, pressing right gives 2, which is reset to 0.
        if (Position > 1)
        {
            Position = 0;
        }

        if (Position < 0)
        {
            Position = 1;
        }

        // At state 1 this writes GenericTextState back to 1 every frame, so presses counted by
        // OV_TutorialBase do not build up toward the ItemTut cap of 11.
        if (OV_TutorialBase.TutorialState == 1)
        {
            OV_TutorialBase.GenericTextState = 1;
        }
    }


    void OnGUI()
    {
        float rx = Screen.width / NativeWidth;
        float ry = Screen.height / NativeHeight;
        // Both axes scale by the height ratio so the GUI keeps its shape. At 1280×720, ry is 2 and
        // the 8×14 cursor is drawn at 16×28.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));

        if (Position == 0 && OV_TutorialBase.TutorialState == 0)
        {
            // In 640×360 units, x 78 places the cursor by NO and x 206 by YES; it shows only while
            // the question is up.
            GUI.DrawTexture(new Rect(78, 172, 8, 14), Images[0]);
        }

        if (Position == 1 && OV_TutorialBase.TutorialState == 0)
        {
            GUI.DrawTexture(new Rect(206, 172, 8, 14), Images[0]);
        }
    }
}
