/*
 * Sets this GUIText from ER_Save.SV_Process every frame: "YES" during "Choice", "SAVING!" and
 * "SAVED!" during those states, and empty for "Text" and "Text2".
 */
using UnityEngine;

public class SV_Yes : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Text2") { g.text = string.Empty; }

        if (ER_Save.SV_Process == "Saving") { g.text = "SAVING!"; }

        if (ER_Save.SV_Process == "Saved") { g.text = "SAVED!"; }

        if (ER_Save.SV_Process == "Choice") { g.text = "YES"; }


    }

    // Update is called once per frame
    void Update()
    {
        // Only these five values are handled. Any other value leaves the text unchanged, and Start
        // runs the same checks so the first frame already matches.
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Text2") { g.text = string.Empty; }

        if (ER_Save.SV_Process == "Saving") { g.text = "SAVING!"; }

        if (ER_Save.SV_Process == "Saved") { g.text = "SAVED!"; }

        if (ER_Save.SV_Process == "Choice") { g.text = "YES"; }
    }
}
