using UnityEngine;

public class CutsceneIALine2 : MonoBehaviour {

	// Use this for initialization
	void Start () {





		// Second notice line, drawn in red and set once at start.
		UILabel TestLabel = GetComponent<UILabel>();
		TestLabel.color = Color.red;
		TestLabel.text ="ATTACKING!";





	}

	// Update is called once per frame
	void Update () {

	}
}
