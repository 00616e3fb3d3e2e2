/*
 * Shows OV_Controller.Brad_HP_Cap on a UILabel, using the same rules as the FP cap label: text
 * only while Game_State.Brad is true and C_State is "Players", white while Brad_HP is above 0.
 * Start sets the label at once; Update repeats it every frame.
 */
using UnityEngine;

public class BradCapHP : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		UILabel atack = GetComponent<UILabel>();

		if (OV_Controller.Brad_HP > 0f) 
		{
			atack.color = Color.white;
		}
		
		if (OV_Controller.Brad_HP <= 0f) 
		{
			atack.color = Color.grey;
		}

		
		if (Game_State.Brad == false) 
		{
			atack.text = "";
		}
		
		if (OV_MenuController.C_State != "Players") 
		{
			atack.text = "";
		}
		
		if (Game_State.Brad == true && OV_MenuController.C_State == "Players") 
		{
			atack.text = OV_Controller.Brad_HP_Cap +"";
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		UILabel atack = GetComponent<UILabel>();
		
		// A Brad_HP of exactly 0 counts as down, so the label turns grey.
		if (OV_Controller.Brad_HP > 0f) 
		{
			atack.color = Color.white;
		}
		
		if (OV_Controller.Brad_HP <= 0f) 
		{
			atack.color = Color.grey;
		}
		
		if (Game_State.Brad == false) 
		{
			atack.text = "";
		}
		
		if (OV_MenuController.C_State != "Players") 
		{
			atack.text = "";
		}
		
		if (Game_State.Brad == true && OV_MenuController.C_State == "Players") 
		{
			atack.text = OV_Controller.Brad_HP_Cap +"";
		}
	}
}
