/*
 * Runs one tutorial or dialogue box. It advances the shared GenericTextState on each Face_BT1
 * press unless StopText is set. It closes itself on several conditions. When the text reaches its
 * cap, it may grant an item named by Type_ID and Push_ID and then open the next box for the
 * current TextSubject. All state is static and shared with OV_TutorialBase and OV_Controller, so
 * only one such box should run at a time.
 */
using UnityEngine;

public class TELRIVAN_OV_Tut_Base : MonoBehaviour {
	public GameObject ItemBox;
	public GameObject AngelBox;
	public GameObject SaveBox;
	public GameObject TutorialBox;

	/// <summary>
	/// These are static and are set before the box opens. With Type_ID "Item" and Push_ID "3",
	/// OV_Controller.Item3 goes up by one when the text finishes.
	/// </summary>
	public static string Type_ID { get; set; }
	public static string Push_ID { get; set; }

	public static bool StopText { get; set; }
	public static int TutSwitches { get; set;}
	public static bool Break { get; set;}
	void Start () {
		// This clears a press still set when the box appears, so the first Update does not count
		// it as advancing the text.
		PC_Ctrl.Face_BT1 = false;
	}
	
	void Update () {
		if(OV_Menu_Tutorial.TutState == "State1") {
			Destroy(this.gameObject);
		}
		// Break clears itself, so one request closes one box and unlocks the menu.
		if(Break) {
			Destroy(this.gameObject);
			Break = false;
			OV_Controller.MenuLocked = false;
		}
		if(OV_Controller.TextSubject == "Save1") {
			OV_Controller.Controller = false;
		}
		// When the tutorial passes step 4, the box closes and the counters reset. After "ItemTut",
		// the AngelBox follows with a cap of 2.
		if(OV_TutorialBase.TutorialState > 4) {
			Destroy(this.gameObject);
			OV_TutorialBase.TutorialState = 0;
			OV_TutorialBase.GenericTextState = 0;
			OV_TutorialBase.GenericTextStateCap = 1;
			if(OV_Controller.TextSubject == "ItemTut") {
				Instantiate(AngelBox, new Vector2(	0f, 0f), transform.rotation);
				OV_Controller.TextSubject = "AngelMove";
				OV_TutorialBase.GenericTextStateCap = 2;
				OV_TutorialBase.GenericTextState = 0;
				OV_TutorialBase.TutorialState = 0;
				OV_Controller.Controller = false;
			}
		} else if(OV_TutorialBase.GenericTextState >= OV_TutorialBase.GenericTextStateCap && OV_TutorialBase.GenericTextState > 0) {
			if(Type_ID == "Item") {
				if(Push_ID == "1") { OV_Controller.Item1++; }
				if(Push_ID == "2") { OV_Controller.Item2++; }
				if(Push_ID == "3") { OV_Controller.Item3++; }
				if(Push_ID == "4") { OV_Controller.Item4++; }
				if(Push_ID == "5") { OV_Controller.Item5++; }
				if(Push_ID == "6") { OV_Controller.Item6++; }
				if(Push_ID == "7") { OV_Controller.Item7++; }
				if(Push_ID == "8") { OV_Controller.Item8++; }
				if(Push_ID == "9") { OV_Controller.Item9++; }
				if(Push_ID == "10") { OV_Controller.Item10++; }
				if(Push_ID == "11") { OV_Controller.Item11++; }
				if(Push_ID == "12") { OV_Controller.Item12++; }
				if(Push_ID == "13") { OV_Controller.Item13++; }
				if(Push_ID == "14") { OV_Controller.Item14++; }
				if(Push_ID == "15") { OV_Controller.Item15++; }
			}
			// Destroy is deferred to the end of the frame, so the resets and the chained spawns
			// below still run.
			Destroy(this.gameObject);
			OV_Controller.Controller = true;
			OV_TutorialBase.GenericTextStateCap = 0;
			OV_TutorialBase.GenericTextState = 0;
			if(OV_Controller.TextSubject == "FirstChicken") {
				Instantiate(TutorialBox, new Vector2(	275f, -335f), transform.rotation);
				OV_Controller.TextSubject = "ItemTut";
				OV_TutorialBase.GenericTextStateCap = 11;
				OV_TutorialBase.TutorialState = 0;
				OV_Controller.Controller = false;
			} else if(OV_Controller.TextSubject == "AngelMove" && OV_Menu_Tutorial.TutState == string.Empty) {
				OV_Controller.Move_Angel = 1;
				OV_Controller.Controller = false;
			} else if(OV_Controller.TextSubject == "SwitchTut" && OV_Menu_Tutorial.TutState == string.Empty) {
				OV_Controller.Move_Angel = 1;
				OV_Controller.Controller = false;
			}
		}
		// The increment runs after the checks, so a press is seen on the next frame. It also runs
		// on the frame the box is destroyed.
		if(PC_Ctrl.Face_BT1 && !StopText) {
			OV_TutorialBase.GenericTextState++;
		}
	}
}
