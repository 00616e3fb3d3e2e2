/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 1 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[1] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 2 names.
 */
using System;
using UnityEngine;

public class I_Item2 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // Colour changes only when index 1 exists in ItemsName and reads ItemsUseIn at the same
        // index; otherwise the last colour stays.
        if (OV_MenuBuilder.ItemsName.Count >= 2)
        {
            if (OV_MenuBuilder.ItemsUseIn[1])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[1])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 2)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 2 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters, then "x" and the count are appended; for
            // example, "Herb" with ItemsFP[1] of 5 gives "Herb", eight spaces, "x5".
            component.text = OV_MenuBuilder.ItemsName[1].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[1];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 2)
        {
            if (OV_MenuBuilder.ItemsUseIn[1])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[1])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 2)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 2 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[1].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[1];
        }
    }

}
