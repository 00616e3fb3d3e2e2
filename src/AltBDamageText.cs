using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

/// <summary>
/// Black copy of the alternate damage number. It reads the value once in Start, so its parent must
/// have BasicDamage set by then.
/// </summary>
public class AltBDamageText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "BlackText";
		GetComponent<Renderer> ().sortingOrder = 0;
		Damage = transform.parent.GetComponent<AltDamageBase>().BasicDamage;
		GetComponent<TextMesh> ().text = ""+Damage;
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
