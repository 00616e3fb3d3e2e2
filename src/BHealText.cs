using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

/// <summary>
/// Black copy of the heal number. The value is read in Start, but the text only shows once the
/// parent's MyCounter reaches 0 or less.
/// </summary>
public class BHealText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "BlackText";
		GetComponent<Renderer> ().sortingOrder = 0;
		Heal = transform.parent.GetComponent<HealBase>().Heal; 
	}

	// Update is called once per frame
	void Update () {
		if (transform.parent.GetComponent<HealBase>().MyCounter <= 0) {
			GetComponent<TextMesh> ().text = ""+Heal;
		}
	}
	
	public float Heal {
		get;
		set;
	}
}
