/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 13 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[13] is false. Start does this once and Update repeats
 * it every frame. The text is blank unless C_State is "Items" and the list holds at least 14
 * names.
 */
using System;
using UnityEngine;

public class I_Item14 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour branch runs only when index 13 exists in ItemsName and reads ItemsUseIn at
        // the same index; with fewer names the colour is left as it was.
        if (OV_MenuBuilder.ItemsName.Count >= 14)
        {
            if (OV_MenuBuilder.ItemsUseIn[13])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[13])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 14)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 14 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters before "x", so counts line up for short
            // names; for example, "Key" with ItemsFP[13] of 2 becomes "Key", nine spaces, "x2".
            component.text = OV_MenuBuilder.ItemsName[13].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[13];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 14)
        {
            if (OV_MenuBuilder.ItemsUseIn[13])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[13])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 14)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 14 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[13].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[13];
        }
    }

}
