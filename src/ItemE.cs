using UnityEngine;
using UnityEngine.SceneManagement;
using Ionic.Zlib;

public class ItemE : MonoBehaviour {

	public GameObject Heal;
	public GameObject Status;

	public AudioClip HealSound;
	
	public bool CritColor { get; set; }

	public float status { get; set; }

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Calling this again each frame does not extend the lifetime; the object goes about half a
		// second after the first Update.
		Destroy (this.gameObject, 0.5f);

		// This reopens pickups one frame after any item effect appears, so the next hurt box can
		// register a use.
		PC_HUD.PickedUp = false;

	}

	void OnCollisionEnter2D(Collision2D col)
	{
		if (PC_HUD.PickedUp == true)
			return;	
	}
}
