/*
 * Shows OV_Controller.Lisa_HP followed by "/" on this UILabel while Game_State.Lisa is true and
 * C_State is "Players", otherwise empty; Update re-reads it each frame so HP changes show at once.
 */
using UnityEngine;

public class LisaCurrentHP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
        if (OV_Controller.Lisa_HP > 0) label.color = Color.white;
        if (OV_Controller.Lisa_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Lisa) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        // Concatenation formats the int, so a Lisa_HP of 18 gives "18/", and 0 gives "0/" drawn in
        // grey.
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_HP + "/";
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if (OV_Controller.Lisa_HP > 0) label.color = Color.white;
        if (OV_Controller.Lisa_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Lisa) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_HP + "/";     
	}
}
