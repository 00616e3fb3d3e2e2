/*
 * Shows row 1 of OV_MenuBuilder's parallel item lists on this UILabel while C_State is "Items",
 * otherwise empty; Update repeats Start's checks every frame, so the row follows changes to the
 * lists.
 */
using UnityEngine;
using System.Linq;

public class I_Item1 : MonoBehaviour
{
	void Start()
    {
		UILabel label = GetComponent<UILabel>();
        // The count check keeps index 0 in range; ItemsUseIn and ItemsFP must hold at least as
        // many entries as ItemsName. With an empty list the colour is left as it was.
        if (OV_MenuBuilder.ItemsName.Count >= 1)
        {
            if (OV_MenuBuilder.ItemsUseIn[0] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[0] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 1) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        // The name is right-padded with spaces to 12 characters, so "Potion" with an ItemsFP of 3
        // reads "Potion      x3"; longer names are not cut short.
        if (OV_MenuBuilder.ItemsName.Count >= 1 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[0].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[0];
	}

    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (OV_MenuBuilder.ItemsName.Count >= 1)
        {
            if (OV_MenuBuilder.ItemsUseIn[0] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[0] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 1) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        if (OV_MenuBuilder.ItemsName.Count >= 1 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[0].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[0];
	}
}
