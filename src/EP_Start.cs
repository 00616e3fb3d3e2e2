/*
 * Colors this object's GUIText grey while EP_Select_Base.EP_SelectedTab is 2 and white otherwise,
 * setting it at start and again every frame.
 */
using UnityEngine;


public class EP_Start : MonoBehaviour{
	void Start (){
		GUIText Gt = GetComponent<GUIText> ();

		if (EP_Select_Base.EP_SelectedTab == 2) {
			Gt.color = Color.grey;
		}
		if (EP_Select_Base.EP_SelectedTab != 2) {
			Gt.color = Color.white;
		}

	}

	void Update (){
		GUIText Gt = GetComponent<GUIText> ();

		if (EP_Select_Base.EP_SelectedTab == 2) {
			Gt.color = Color.grey;
		}
		if (EP_Select_Base.EP_SelectedTab != 2) {
			Gt.color = Color.white;
		}
	}

}
