/*
 * Shows the parent AltDamageBase's BasicDamage as text on the WhiteText layer, red when the
 * parent's Critical is set and white otherwise. The values are copied once in Start, so later
 * changes on the parent never show.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class AltWDamageText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "WhiteText";
		GetComponent<Renderer> ().sortingOrder = 0;
		Damage = transform.parent.GetComponent<AltDamageBase>().BasicDamage;
		Critical = transform.parent.GetComponent<AltDamageBase>().Critical;
		GetComponent<TextMesh> ().text = ""+Damage;
		
		if (Critical) {
			GetComponent<TextMesh> ().color = Color.red;
		}

		if (!Critical) {
			GetComponent<TextMesh> ().color = Color.white;
		}
	}

	// Update is called once per frame
	void Update () {
		
	}

	public float Damage {
		get;
		set;
	}

	public bool Critical {
		get;
		set;
	}
}
