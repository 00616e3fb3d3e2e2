/*
 * Shows the caption "HP:" on this object's UILabel while Game_State.Bruce is true and C_State is
 * "Players", otherwise empty; Start and every Update apply the same checks.
 */
using UnityEngine;

/// <summary>
/// Colour comes from Bruce_HP alone: white above zero, grey at zero or below, even while the text
/// is empty.
/// </summary>
public class BruceHPLabel : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Bruce_HP > 0)label.color = Color.white;	if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 	if(!Game_State.Bruce)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Bruce && OV_MenuController.C_State == "Players")label.text = "HP:";	}		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Bruce_HP > 0)label.color = Color.white;	if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 	if(!Game_State.Bruce)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Bruce && OV_MenuController.C_State == "Players")label.text = "HP:"; }}
