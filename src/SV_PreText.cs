/*
 * Chooses the text of this object's GUIText from the shared ER_Save.SV_Process string: one of two
 * fixed messages, or empty for any other value.
 */
using UnityEngine;

public class SV_PreText : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Start applies the same rule as Update, so the right text is already set when the first
        // frame is drawn.
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = "TO BE CONTINUED IN\nEPISODE 2: MIDTOWN RUMBLE\nCOMING (FOR FREE) IN 2020!"; }
        if (ER_Save.SV_Process == "Text2") { g.text = "You can now access \nthe Episode Menu!\n \nFrom the title screen, \ngo to Start Game\nthen select Continue.\n \n "; }
        // This catch-all clears the label for every value besides "Text" and "Text2", null
        // included, so no earlier text is left on screen.
        if (ER_Save.SV_Process != "Text2" && ER_Save.SV_Process != "Text") { g.text = string.Empty; }
    }

    // Update is called once per frame
    void Update()
    {
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = "TO BE CONTINUED IN\nEPISODE 2: MIDTOWN RUMBLE\nCOMING (FOR FREE) IN 2020!"; }
        if (ER_Save.SV_Process == "Text2") { g.text = "You can now access \nthe Episode Menu!\n \nFrom the title screen, \ngo to Start Game\nthen select Continue.\n \n "; }
        if (ER_Save.SV_Process != "Text2" && ER_Save.SV_Process != "Text") { g.text = string.Empty; }
    }
}
