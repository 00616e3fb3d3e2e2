/*
 * Shows row 10 of OV_MenuBuilder's parallel item lists on this UILabel while C_State is "Items",
 * otherwise empty; Update repeats Start's checks every frame, so the row follows changes to the
 * lists.
 */
using UnityEngine;
using System.Linq;

public class I_Item10 : MonoBehaviour
{
	void Start()
    {
		UILabel label = GetComponent<UILabel>();
        // Index 9 needs a Count of at least 10. With only 9 items this block is skipped, so the
        // colour keeps its last value and the next line blanks the text.
        if (OV_MenuBuilder.ItemsName.Count >= 10)
        {
            if (OV_MenuBuilder.ItemsUseIn[9] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[9] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 10) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        // The name is padded to 12 characters before "x" and the ItemsFP entry, for example
        // "Potion      x3"; ItemsUseIn and ItemsFP must be as long as ItemsName.
        if (OV_MenuBuilder.ItemsName.Count >= 10 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[9].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[9];
	}

    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (OV_MenuBuilder.ItemsName.Count >= 10)
        {
            if (OV_MenuBuilder.ItemsUseIn[9] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[9] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 10) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        if (OV_MenuBuilder.ItemsName.Count >= 10 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[9].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[9];
	}
}
