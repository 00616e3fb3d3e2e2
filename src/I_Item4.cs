/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 3 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[3] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 4 names.
 */
using System;
using UnityEngine;

public class I_Item4 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is set only when index 3 exists in ItemsName and reads ItemsUseIn at the same
        // index; otherwise the label keeps its last colour.
        if (OV_MenuBuilder.ItemsName.Count >= 4)
        {
            if (OV_MenuBuilder.ItemsUseIn[3])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[3])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 4)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 4 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters before "x" and the count; for example, "Map"
            // with ItemsFP[3] of 4 gives "Map", nine spaces, "x4".
            component.text = OV_MenuBuilder.ItemsName[3].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[3];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 4)
        {
            if (OV_MenuBuilder.ItemsUseIn[3])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[3])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 4)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 4 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[3].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[3];
        }
    }

}
