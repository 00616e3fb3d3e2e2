/*
 * Sets this object's UILabel text each frame to describe the death-menu entry under
 * DeathMenuCursor's cursor. Entry 2 and the fighter picker show no text.
 */
using UnityEngine;

public class DeathMenuDesc : MonoBehaviour {

    public static bool defmenu { get; set; }

    void Start()
    {
        defmenu = true;
    }


    void Update()
    {
        UILabel MyLabel = GetComponent<UILabel>();

        if (DeathMenuCursor.MPosition == 0)
        { MyLabel.text = ("Restart the fight with\noriginal HP & items intact.\n"); }
        if (DeathMenuCursor.MPosition == 1 && Game_State.SwitchPC != 1)
        { MyLabel.text = string.Empty; }
        if (DeathMenuCursor.MPosition == 1)
        { MyLabel.text = ("Quit to the map to regroup.\n\n"); }
        if (DeathMenuCursor.MPosition == 2)
        { MyLabel.text = string.Empty; }
        // Tested last, so the picker's empty text wins over whatever the position tests set.
        if (DeathMenuCursor.Section == "Players")
        { MyLabel.text = string.Empty; }
    }
}
