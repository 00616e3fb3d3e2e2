using UnityEngine;

public class CutsceneIALine1 : MonoBehaviour {

	// Use this for initialization
	void Start () {





		// Needs a UILabel on this object. The text is set once.
		UILabel TestLabel = GetComponent<UILabel>();
		TestLabel.text ="HAYABUSA is";





	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
