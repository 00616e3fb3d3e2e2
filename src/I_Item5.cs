/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 4 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[4] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 5 names.
 */
using System;
using UnityEngine;

public class I_Item5 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is set only when index 4 exists in ItemsName and reads ItemsUseIn at the same
        // index; with fewer names it is not reset.
        if (OV_MenuBuilder.ItemsName.Count >= 5)
        {
            if (OV_MenuBuilder.ItemsUseIn[4])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[4])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 5)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 5 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters, then "x" and the count follow; for example,
            // "Salt" with ItemsFP[4] of 7 gives "Salt", eight spaces, "x7".
            component.text = OV_MenuBuilder.ItemsName[4].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[4];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 5)
        {
            if (OV_MenuBuilder.ItemsUseIn[4])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[4])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 5)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 5 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[4].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[4];
        }
    }

}
