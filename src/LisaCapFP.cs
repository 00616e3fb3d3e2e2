/*
 * Shows OV_Controller.Lisa_FP_Cap as text on this object's UILabel while Game_State.Lisa is true
 * and C_State is "Players", otherwise empty; Update repeats Start's checks every frame.
 */
using UnityEngine;

public class LisaCapFP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
		if(OV_Controller.Lisa_HP > 0)label.color = Color.white;
		if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Lisa)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        // Adding string.Empty turns the cap into its decimal string, so a cap of 40 becomes "40";
        // the colour meanwhile tracks Lisa_HP, not FP.
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_FP_Cap + string.Empty; ;
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if(OV_Controller.Lisa_HP > 0)label.color = Color.white;
        if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Lisa)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Lisa && OV_MenuController.C_State == "Players") label.text = OV_Controller.Lisa_FP_Cap + string.Empty; ;	    
	}
}
