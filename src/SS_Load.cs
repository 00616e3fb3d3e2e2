/*
 * Sets the label and colour of the load option. In Start, the final non-demo check overrides the
 * label chosen from episode state with Continue. Update then rewrites it every frame to Load Game,
 * or to blank in demo mode, and greys it while LastSave is 0.
 */
using UnityEngine;

public class SS_Load : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{

		GUIText Option1_Text = GetComponent<GUIText>();
		
		if (EP_Select_Base.EP_SelectedTab == 0)
		{
			if (Game_State.Episode0_Clear == false)
			{
				Option1_Text.text = "Start EP";
			}
		
			if (Game_State.Episode0_Clear == true)
			{
				if (OV_Controller.Current_Area == -1)
				{
					Option1_Text.text = "Continue";
				}
				
				if (OV_Controller.Current_Area != -1)
				{
					Option1_Text.text = "Start";
				}
			}
		}
				
		if (PC_HUD.DemoVerOn)
		{
		
		}
		
		if (!PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "Continue";
		}
		
	}

	// Update is called once per frame
	void Update () {
		
		GUIText Option1_Text = GetComponent<GUIText>();

		if (Game_State.LastSave == 0)
		{
			Option1_Text.color = Color.grey;
		}
				
		if (Game_State.LastSave != 0)
		{
			Option1_Text.color = Color.white;
		}	

		if (PC_HUD.DemoVerOn)
		{
			Option1_Text.text = string.Empty;
		}
		
		if (!PC_HUD.DemoVerOn)
		{
			Option1_Text.text = "Load Game";
		}
		
	}
}
