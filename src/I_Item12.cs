/*
 * Shows row 12 of OV_MenuBuilder's parallel item lists on this UILabel while C_State is "Items",
 * otherwise empty; Update repeats Start's checks every frame, so the row follows changes to the
 * lists.
 */
using UnityEngine;
using System.Linq;

public class I_Item12 : MonoBehaviour
{
	void Start()
    {
		UILabel label = GetComponent<UILabel>();
        // Index 11 needs a Count of at least 12. With 11 items or fewer the colour keeps its
        // previous value and the text is cleared below.
        if (OV_MenuBuilder.ItemsName.Count >= 12)
        {
            if (OV_MenuBuilder.ItemsUseIn[11] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[11] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 12) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        // The name is padded with spaces to 12 characters, then "x" and ItemsFP[11] follow, giving
        // "Potion      x3"; names over 12 characters push the count to the right.
        if (OV_MenuBuilder.ItemsName.Count >= 12 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[11].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[11];
	}

    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (OV_MenuBuilder.ItemsName.Count >= 12)
        {
            if (OV_MenuBuilder.ItemsUseIn[11] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[11] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 12) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        if (OV_MenuBuilder.ItemsName.Count >= 12 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[11].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[11];
	}
}
