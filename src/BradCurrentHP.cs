/*
 * Shows OV_Controller.Brad_HP followed by "/" on this object's UILabel while Game_State.Brad is
 * true and C_State is "Players", otherwise empty text; Update re-reads it every frame, so HP
 * changes appear at once.
 */
using UnityEngine;

public class BradCurrentHP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
        if (OV_Controller.Brad_HP > 0) label.color = Color.white;
        if (OV_Controller.Brad_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Brad) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        // The int is turned into text by concatenation, so a Brad_HP of 25 gives "25/" and a
        // negative value keeps its minus sign.
        if (Game_State.Brad && OV_MenuController.C_State == "Players") label.text = OV_Controller.Brad_HP + "/";
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if (OV_Controller.Brad_HP > 0) label.color = Color.white;
        if (OV_Controller.Brad_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Brad) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Brad && OV_MenuController.C_State == "Players") label.text = OV_Controller.Brad_HP + "/";     
	}
}
