/*
 * Sets the attached UILabel's text from DeathMenuCursor.Section every frame. Any section other
 * than "Players" shows "QUIT", and "Players" shows an empty string. The color stays white in every
 * case.
 */
using UnityEngine;

public class ContinueLine : MonoBehaviour {

	// Use this for initialization
	void Start () {

		UILabel ContinueLabel = GetComponent<UILabel>();

		ContinueLabel.color = UnityEngine.Color.white;

		if (DeathMenuCursor.MPosition == 1) {
			ContinueLabel.color = UnityEngine.Color.white;
		} 


	}
	
	// Update is called once per frame
	void Update () {


		// The two section tests are complementary, so exactly one branch runs each frame and the
		// text follows a section change at once.
		if (DeathMenuCursor.Section != "Players") {


			UILabel ContinueLabel = GetComponent<UILabel>();

			ContinueLabel.text = "QUIT";
			ContinueLabel.color = UnityEngine.Color.white;

			if (DeathMenuCursor.MPosition == 1) {
				ContinueLabel.color = UnityEngine.Color.white;
			} 

		}

		if (DeathMenuCursor.Section == "Players") {

			UILabel ContinueLabel = GetComponent<UILabel>();

			ContinueLabel.text = string.Empty;
			ContinueLabel.color = UnityEngine.Color.white;

			if (DeathMenuCursor.MPosition == 1) {
				ContinueLabel.color = UnityEngine.Color.white;
			} 
		}

		
	}
}
