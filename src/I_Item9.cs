/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 8 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[8] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 9 names.
 */
using System;
using UnityEngine;

public class I_Item9 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is set only when index 8 exists in ItemsName and reads ItemsUseIn at the same
        // index; with fewer names it is left unchanged.
        if (OV_MenuBuilder.ItemsName.Count >= 9)
        {
            if (OV_MenuBuilder.ItemsUseIn[8])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[8])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 9)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 9 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters, then "x" and the count; for example, "Tea"
            // with ItemsFP[8] of 2 gives "Tea", nine spaces, "x2".
            component.text = OV_MenuBuilder.ItemsName[8].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[8];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 9)
        {
            if (OV_MenuBuilder.ItemsUseIn[8])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[8])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 9)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 9 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[8].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[8];
        }
    }

}
