/*
 * Shows the character's full-name string on this UILabel while Game_State.Bruce is true and the
 * menu state is "Players"; Start and every Update apply the same checks.
 */
using UnityEngine;

/// <summary>
/// The name greys out once Bruce_HP is zero or below, and it stays blank when either the party flag
/// or the menu state check fails.
/// </summary>
public class BruceName : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Bruce_HP > 0)label.color = Color.white;	if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 	if(!Game_State.Bruce)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Bruce && OV_MenuController.C_State == "Players")label.text = "Bruce Maxwell"; }		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Bruce_HP > 0)label.color = Color.white;	if(OV_Controller.Bruce_HP <= 0)label.color = Color.grey; 	if(!Game_State.Bruce)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Bruce && OV_MenuController.C_State == "Players")label.text = "Bruce Maxwell"; }}
