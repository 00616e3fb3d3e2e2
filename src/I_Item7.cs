/*
 * Shows the entry of OV_MenuBuilder.ItemsName at index 6 in a UILabel, followed by its ItemsFP
 * value, and greys the label when ItemsUseIn[6] is false. Start runs this once and Update runs it
 * every frame. The text is blank unless C_State is "Items" and the list holds at least 7 names.
 */
using System;
using UnityEngine;

public class I_Item7 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        UILabel component = base.GetComponent<UILabel>();
        // The colour is set only when index 6 exists in ItemsName and reads ItemsUseIn at the same
        // index; with fewer names it stays as it was.
        if (OV_MenuBuilder.ItemsName.Count >= 7)
        {
            if (OV_MenuBuilder.ItemsUseIn[6])
            {
                component.color = Color.white;
            }


            if (!OV_MenuBuilder.ItemsUseIn[6])
            {
                component.color = Color.grey;
            }
        }
        if (OV_MenuBuilder.ItemsName.Count < 7)
        {

            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {

            component.text = (string.Empty);
        }
        if (OV_MenuBuilder.ItemsName.Count >= 7 && OV_MenuController.C_State == "Items")
        {
            // The name is padded to twelve characters before "x" and the count; for example,
            // "Coin" with ItemsFP[6] of 9 gives "Coin", eight spaces, "x9".
            component.text = OV_MenuBuilder.ItemsName[6].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[6];
        }

    }
    // Update is called once per frame
    void Update()
    {
        UILabel component = base.GetComponent<UILabel>();

        if (OV_MenuBuilder.ItemsName.Count >= 7)
        {
            if (OV_MenuBuilder.ItemsUseIn[6])
            {
                component.color = Color.white;
            }

            if (!OV_MenuBuilder.ItemsUseIn[6])
            {
                component.color = Color.grey;
            }
        }


        if (OV_MenuBuilder.ItemsName.Count < 7)
        {
            component.text = (string.Empty);
        }
        if (OV_MenuController.C_State != "Items")
        {
            component.text = (string.Empty);
        }
        // Rechecked every frame.
        if (OV_MenuBuilder.ItemsName.Count >= 7 && OV_MenuController.C_State == "Items")
        {
            component.text = OV_MenuBuilder.ItemsName[6].PadRight(12) + "x" + OV_MenuBuilder.ItemsFP[6];
        }
    }

}
