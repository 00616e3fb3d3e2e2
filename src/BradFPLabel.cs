/*
 * Shows the caption "FP:" on this object's UILabel while Game_State.Brad is true and C_State is
 * "Players", otherwise empty; Start and every Update apply the same checks.
 */
using UnityEngine;

/// <summary>
/// Colour follows Brad_HP, not any FP value: white above zero, grey at zero or below.
/// </summary>
public class BradFPLabel : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Brad_HP > 0)label.color = Color.white;	if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 	if(!Game_State.Brad)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Brad && OV_MenuController.C_State == "Players")label.text = "FP:";	}		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Brad_HP > 0)label.color = Color.white;	if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 	if(!Game_State.Brad)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Brad && OV_MenuController.C_State == "Players")label.text = "FP:";	}}
