using UnityEngine;
using UnityEngine.SceneManagement; 

public class GenericTextKill : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Clears any press carried over from earlier, so only a press made after spawning closes
		// this text.
		PC_Ctrl.Face_BT1 = false;
	}

	// Update is called once per frame
	void Update () {

		if (PC_Ctrl.Face_BT1 == true) {
			Destroy (this.gameObject);
			OV_Controller.Controller = true;
			PC_Ctrl.Face_BT1 = false;
		}

	}
}
