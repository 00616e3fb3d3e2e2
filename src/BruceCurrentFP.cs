/*
 * Shows the fixed text "24/" on this object's UILabel only while Game_State.Bruce is true and
 * C_State is "Players", otherwise empty; Start applies it once and Update every frame.
 */
using UnityEngine;

public class BruceCurrentFP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
		if(OV_Controller.Bruce_HP > 0)label.color = Color.white;
		if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Bruce)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        // This literal reads no OV_Controller value; only the colour above reacts to Bruce_HP.
        if (Game_State.Bruce && OV_MenuController.C_State == "Players") label.text = "24/";
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if(OV_Controller.Bruce_HP > 0)label.color = Color.white;
        if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Bruce)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Bruce && OV_MenuController.C_State == "Players") label.text = "24/";	    
	}
}
