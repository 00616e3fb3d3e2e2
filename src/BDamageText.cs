using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

/// <summary>
/// Black copy of the damage number. Its parent must be a DamageBase whose BasicDamage is already
/// set when Start runs.
/// </summary>
public class BDamageText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "BlackText";
		GetComponent<Renderer> ().sortingOrder = 0;
		Damage = transform.parent.GetComponent<DamageBase>().BasicDamage;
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
