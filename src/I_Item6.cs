/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 5 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[5] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 6 names.
 */
using System;
using UnityEngine;

public class I_Item6 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is chosen only when index 5 exists in ItemsName and reads ItemsUseIn at the
        // same index; otherwise the label keeps its last colour.
        if (OV_MenuBuilder.ItemsName.Count >= 6)
        {
            if (OV_MenuBuilder.ItemsUseIn[5])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[5])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 6)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 6 && OV_MenuController.C_State == "Items")
        {
            // Padding to twelve characters keeps the "x" column aligned for short names; for
            // example, "Bell" with ItemsFP[5] of 2 gives "Bell", eight spaces, "x2".
            component.text = OV_MenuBuilder.ItemsName[5].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[5];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 6)
        {
            if (OV_MenuBuilder.ItemsUseIn[5])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[5])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 6)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 6 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[5].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[5];
        }
    }

}
