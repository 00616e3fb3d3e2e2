/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 2 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[2] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 3 names.
 */
using System;
using UnityEngine;

public class I_Item3 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is chosen only when index 2 exists in ItemsName and reads ItemsUseIn at the
        // same index; with fewer names it keeps its last value.
        if (OV_MenuBuilder.ItemsName.Count >= 3)
        {
            if (OV_MenuBuilder.ItemsUseIn[2])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[2])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 3)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 3 && OV_MenuController.C_State == "Items")
        {
            // Names shorter than twelve characters are padded with spaces and longer ones are kept
            // whole; for example, "Lamp" with ItemsFP[2] of 1 gives "Lamp", eight spaces, "x1".
            component.text = OV_MenuBuilder.ItemsName[2].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[2];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 3)
        {
            if (OV_MenuBuilder.ItemsUseIn[2])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[2])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 3)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 3 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[2].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[2];
        }
    }

}
