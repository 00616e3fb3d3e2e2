/*
 * Shows the character's full-name string on this UILabel while Game_State.Lisa is true and the
 * menu state is "Players"; Start and every Update apply the same checks.
 */
using UnityEngine;

/// <summary>
/// The name greys out once Lisa_HP drops to zero or below, and the colour is still set while the
/// text is empty.
/// </summary>
public class LisaName : MonoBehaviour	{	void Start()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "Lisa Santiago"; }		void Update()	{ UILabel label = GetComponent<UILabel>();	if(OV_Controller.Lisa_HP > 0)label.color = Color.white;	if(OV_Controller.Lisa_HP <= 0)label.color = Color.grey; 	if(!Game_State.Lisa)label.text = string.Empty;	if(OV_MenuController.C_State != "Players")label.text = string.Empty;	if(Game_State.Lisa && OV_MenuController.C_State == "Players")label.text = "Lisa Santiago"; }}
