/*
 * Closes an open overworld menu by destroying its own GameObject when the player starts moving or
 * when OV_MenuController.KillMenu is raised. It clears MenuOpen and gives control back through
 * OV_Controller.Controller. Closing while the menu tutorial is at "State8" also unlocks the menu,
 * clears the tutorial step and spawns the angel box to start the two-line "AngelMove" dialogue.
 */
using UnityEngine;

public class OV_MenuBase : MonoBehaviour
{
    public GameObject AngelBox;
    // Use this for initialization
    void Start()
    {

    }
    void Update()
    {
        if (OV_Controller.Moving)
        {
            // KillMenu is cleared here too, so a pending request does not carry over to the next
            // menu that opens.
            OV_MenuController.KillMenu = false;
            OV_Controller.MenuOpen = false;
            // Unity's Destroy takes effect after the current frame's updates, so the lines after
            // it still run this frame.
            Destroy(gameObject);
            OV_Controller.Controller = true;
        }

        if (OV_MenuController.KillMenu)
        {
            OV_MenuController.KillMenu = false;
            OV_Controller.MenuOpen = false;
            Destroy(gameObject);
            OV_Controller.Controller = true;

            if (OV_Menu_Tutorial.TutState == "State8")
            {
                OV_MenuController.SelectionLocked = false;
                OV_MenuController.ExitLocked = false;
                OV_MenuController.CancelLocked = false;
                OV_Menu_Tutorial.TutState = string.Empty;
                // Control was handed back a few lines above and is taken away again at the end of
                // this block; the last write wins, so the player stays locked during the dialogue.
                Instantiate(AngelBox, new Vector2(0, 0), transform.rotation);
                OV_Controller.TextSubject = "AngelMove";
                // A cap of 2 matches the two AngelMove lines in OV_GuardianAngelText.
                OV_TutorialBase.GenericTextStateCap = 2;
                OV_TutorialBase.GenericTextState = 0;
                OV_TutorialBase.TutorialState = 0;
                OV_Controller.Controller = false;
            }
        }
    }
}
