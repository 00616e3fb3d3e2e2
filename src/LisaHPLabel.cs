/*
 * Shows the caption "HP:" on this object's UILabel while Game_State.Lisa is true and C_State is
 * "Players", otherwise empty, refreshed in Start and every Update.
 */
using UnityEngine;

/// <summary>
/// Both clearing checks run before the final assignment, so the text is empty whenever either the
/// flag or the menu state fails.
/// </summary>
public class LisaHPLabel : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "HP:";	}		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "HP:"; }}
