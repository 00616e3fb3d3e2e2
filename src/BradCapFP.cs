/*
 * Fills a UILabel with OV_Controller.Brad_FP_Cap only while Game_State.Brad is true and C_State is
 * "Players", otherwise leaves it empty, and colors it white above 0 Brad_HP, grey otherwise. Start
 * and Update run identical checks, so the first frame and every later one agree.
 */
using UnityEngine;

public class BradCapFP : MonoBehaviour {
	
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
			atack.text = OV_Controller.Brad_FP_Cap +"";
		}
	}
	
	// Update is called once per frame
	void Update () 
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
		
		// Runs after both blanking checks, so it refills the text only when both conditions hold.
		if (Game_State.Brad == true && OV_MenuController.C_State == "Players") 
		{
			atack.text = OV_Controller.Brad_FP_Cap +"";
		}
	}
}
