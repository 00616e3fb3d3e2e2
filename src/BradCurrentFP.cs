/*
 * Shows the fixed text "30/" on this object's UILabel only while Game_State.Brad is true and
 * C_State is "Players", otherwise empty text; Start applies this once and Update every frame.
 */
using UnityEngine;

public class BradCurrentFP : MonoBehaviour
{
	void Start()
	{
		UILabel label = GetComponent<UILabel>();
		// Colour is white while Brad_HP is above zero and grey at zero or below, and it is set
		// even when the text ends up empty.
		if(OV_Controller.Brad_HP > 0)label.color = Color.white;
		if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Brad)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Brad && OV_MenuController.C_State == "Players") label.text = "30/";
	}
	
	void Update()
	{
        UILabel label = GetComponent<UILabel>();
        if(OV_Controller.Brad_HP > 0)label.color = Color.white;
        if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 
		if(!Game_State.Brad)label.text = string.Empty;
		if(OV_MenuController.C_State != "Players")label.text = string.Empty;
        if (Game_State.Brad && OV_MenuController.C_State == "Players") label.text = "30/";	    
	}
}
