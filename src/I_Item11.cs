/*
 * Shows row 11 of OV_MenuBuilder's parallel item lists on this UILabel while C_State is "Items",
 * otherwise empty; Update repeats Start's checks every frame, so the row follows changes to the
 * lists.
 */
using UnityEngine;
using System.Linq;

public class I_Item11 : MonoBehaviour
{
	void Start()
    {
		UILabel label = GetComponent<UILabel>();
        // Index 10 needs a Count of at least 11. With fewer items the colour is left unchanged and
        // the text is cleared below.
        if (OV_MenuBuilder.ItemsName.Count >= 11)
        {
            if (OV_MenuBuilder.ItemsUseIn[10] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[10] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 11) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        // Padding the name to 12 characters lines up the "x" count column, as in "Potion      x3";
        // ItemsUseIn and ItemsFP must be at least as long as ItemsName, or index 10 throws.
        if (OV_MenuBuilder.ItemsName.Count >= 11 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[10].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[10];
	}

    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (OV_MenuBuilder.ItemsName.Count >= 11)
        {
            if (OV_MenuBuilder.ItemsUseIn[10] == true) label.color = Color.white;
            if (OV_MenuBuilder.ItemsUseIn[10] == false) label.color = Color.grey;
        }
        if (OV_MenuBuilder.ItemsName.Count < 11) label.text = string.Empty;
		if(OV_MenuController.C_State != "Items")label.text = string.Empty;
        if (OV_MenuBuilder.ItemsName.Count >= 11 && OV_MenuController.C_State == "Items") label.text =
                                OV_MenuBuilder.ItemsName[10].ToString().PadRight(12) +
                                "x" + OV_MenuBuilder.ItemsFP[10];
	}
}
