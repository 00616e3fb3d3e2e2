/*
 * Shows OV_Controller.Lisa_HP_Cap on this UILabel while Game_State.Lisa is true and C_State is
 * "Players", otherwise empty; Update repeats Start's checks every frame.
 */
using UnityEngine;

public class LisaCapHP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
        // White while Lisa_HP is above zero and grey at zero or below, so the cap dims together
        // with the other labels keyed on Lisa_HP.
        if (OV_Controller.Lisa_HP > 0) label.color = Color.white;
        if (OV_Controller.Lisa_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Lisa) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_HP_Cap + string.Empty; ;
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if (OV_Controller.Lisa_HP > 0) label.color = Color.white;
        if (OV_Controller.Lisa_HP <= 0) label.color = Color.grey; 
        if (!Game_State.Lisa) label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_HP_Cap + string.Empty; ;	    
	}
}
