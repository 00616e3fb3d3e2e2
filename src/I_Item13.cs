/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 12 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[12] is false. Start does this once and Update repeats
 * it every frame. The text is blank unless C_State is "Items" and the list holds at least 13
 * names.
 */
using System;
using UnityEngine;

public class I_Item13 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // Colour is set only when index 12 exists in ItemsName and relies on ItemsUseIn having
        // that index too; with fewer names the colour keeps its last value.
        if (OV_MenuBuilder.ItemsName.Count >= 13)
        {
            if (OV_MenuBuilder.ItemsUseIn[12])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[12])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 13)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 13 && OV_MenuController.C_State == "Items")
        {
            // PadRight(12) pads short names to twelve characters and leaves longer ones whole; for
            // example, "Rope" with ItemsFP[12] of 3 gives "Rope", eight spaces, then "x3".
            component.text = OV_MenuBuilder.ItemsName[12].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[12];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 13)
        {
            if (OV_MenuBuilder.ItemsUseIn[12])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[12])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 13)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Same condition as in Start, rechecked each frame.
        if (OV_MenuBuilder.ItemsName.Count >= 13 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[12].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[12];
        }
    }

}
