/*
 * Moves a damage popup in six timed jumps and then removes it: Timer counts frames, the object
 * shifts by fixed local offsets on frames 8 to 28 in steps of 4, and it is destroyed on frame 32.
 * BDamageText children copy BasicDamage in their Start, so it must be set before then.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class DamageBase : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Unparenting keeps the world position, so the former parent's movement no longer carries
		// the popup.
		transform.parent = null;
	}

	// Update is called once per frame
	void Update () {
		// Counted in frames, not seconds. Here Flip false moves right, with steps that total (33,
		// -28) on local axes, and Flip true mirrors x to (-33, -28).
		Timer += 1;
		
		if (!Flip) {
			
			if (Timer == 8) {
				transform.Translate (7, 3, 0, Space.Self);
			}
			
			else if (Timer == 12) {
				transform.Translate (8, -6, 0, Space.Self);
			}
			
			else if (Timer == 16) {
				transform.Translate (7, -8, 0, Space.Self);
			}

			else if (Timer == 20) {
				transform.Translate (3, -6, 0, Space.Self);
			}

			else if (Timer == 24) {
				transform.Translate (6, -5, 0, Space.Self);
			}

			else if (Timer == 28) {
				transform.Translate (2, -6, 0, Space.Self);
			}
			
			else if (Timer == 32) {
				Destroy (gameObject);
			}
		}
		
		if (Flip) {
			if (Timer == 8) {
				transform.Translate (-7, 3, 0, Space.Self);
			}
			
			else if (Timer == 12) {
				transform.Translate (-8, -6, 0, Space.Self);
			}
			
			else if (Timer == 16) {
				transform.Translate (-7, -8, 0, Space.Self);
			}
			
			else if (Timer == 20) {
				transform.Translate (-3, -6, 0, Space.Self);
			}
			
			else if (Timer == 24) {
				transform.Translate (-6, -5, 0, Space.Self);
			}
			
			else if (Timer == 28) {
				transform.Translate (-2, -6, 0, Space.Self);
			}
			
			else if (Timer == 32) {
				Destroy (gameObject);
			}
		}
	}

	public bool Flip {
		get;
		set;
	}

	public float BasicDamage {
		get;
		set;
	}

	public bool Critical {
		get;
		set;
	}

	public float Timer {
		get;
		set;
	}
}
