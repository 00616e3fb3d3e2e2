using UnityEngine;
using UnityEngine.SceneManagement; 

public class GenericNode : MonoBehaviour {

	public int MyPoint;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

		// Removes this node once the saved story point reaches or passes MyPoint, so equal values
		// remove it as well.
		if (OV_Controller.SavedPoint >= MyPoint) {
			Destroy (this.gameObject);
		}

	}
}
