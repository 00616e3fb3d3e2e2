/*
 * Shows the caption "FP:" on this object's UILabel while Game_State.Lisa is true and C_State is
 * "Players", otherwise empty, refreshed in Start and every Update.
 */
using UnityEngine;

/// <summary>
/// Colour follows Lisa_HP, not any FP value: white above zero, grey at zero or below.
/// </summary>
public class LisaFPLabel : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "FP:";	}		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "FP:";	}}
