/*
 * Displays the parent StatusBase's Status on the BlackText layer. Status is copied once in Start,
 * while the parent's FP is re-read every frame: the text is blank at zero or below and shows
 * Status above zero.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class BStatusText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "BlackText";
		GetComponent<Renderer> ().sortingOrder = 0;
		Status = transform.parent.GetComponent<StatusBase>().Status; 
		
		if (transform.parent.GetComponent<StatusBase>().FP <= 0) {
			GetComponent<TextMesh> ().text = "";
		}
		
		if (transform.parent.GetComponent<StatusBase>().FP > 0) {
			GetComponent<TextMesh> ().text = ""+Status;
		}
		
		// Checked last, so a "Miss" status reads "MISS" even when FP is zero or below.
		if (Status == "Miss") {
			GetComponent<TextMesh> ().text = "MISS";
		}
	}

	// Update is called once per frame
	void Update () {
		
		if (transform.parent.GetComponent<StatusBase>().FP <= 0) {
			GetComponent<TextMesh> ().text = "";
		}
		
		if (transform.parent.GetComponent<StatusBase>().FP > 0) {
			GetComponent<TextMesh> ().text = ""+Status;
		}
		
		if (Status == "Miss") {
			GetComponent<TextMesh> ().text = "MISS";
		}
	}
	
	public string Status {
		get;
		set;
	}
}
