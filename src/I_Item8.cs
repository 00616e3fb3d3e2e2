/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 7 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[7] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 8 names.
 */
using System;
using UnityEngine;

public class I_Item8 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is chosen only when index 7 exists in ItemsName and reads ItemsUseIn at the
        // same index; otherwise the last colour remains.
        if (OV_MenuBuilder.ItemsName.Count >= 8)
        {
            if (OV_MenuBuilder.ItemsUseIn[7])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[7])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 8)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 8 && OV_MenuController.C_State == "Items")
        {
            // Short names are padded to twelve characters and longer ones kept whole; for example,
            // "Gem" with ItemsFP[7] of 6 gives "Gem", nine spaces, "x6".
            component.text = OV_MenuBuilder.ItemsName[7].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[7];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 8)
        {
            if (OV_MenuBuilder.ItemsUseIn[7])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[7])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 8)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 8 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[7].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[7];
        }
    }

}
