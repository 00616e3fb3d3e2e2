/*
 * Shows the caption "HP:" on this object's UILabel while Game_State.Brad is true and C_State is
 * "Players", otherwise empty, refreshed in Start and every Update.
 */
using UnityEngine;

/// <summary>
/// Both clearing checks run before the final assignment, so the text is empty whenever either the
/// flag or the menu state fails.
/// </summary>
public class BradHPLabel : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Brad_HP > 0)label.color = Color.white;	if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 	if(!Game_State.Brad)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Brad && OV_MenuController.C_State == "Players")label.text = "HP:";	}		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Brad_HP > 0)label.color = Color.white;	if(OV_Controller.Brad_HP <= 0)label.color = Color.grey; 	if(!Game_State.Brad)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Brad && OV_MenuController.C_State == "Players")label.text = "HP:"; }}
