/*
 * Shows "SAVE GAME?!" on this object's GUIText only while ER_Save.SV_Process is "Choice", and
 * rechecks that every frame.
 */
using UnityEngine;

public class SV_SaveText : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Saving") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Saved") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Choice") { g.text = "SAVE GAME?!"; }
    }

    // Update is called once per frame
    void Update()
    {
        // The state is read again each frame. A value with no branch here, such as "Text2",
        // matches nothing and leaves the label as it last was.
        GUIText g = GetComponent<GUIText>();
        if (ER_Save.SV_Process == "Text") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Saving") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Saved") { g.text = string.Empty; }
        if (ER_Save.SV_Process == "Choice") { g.text = "SAVE GAME?!"; }
    }
}
