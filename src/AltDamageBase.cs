/*
 * Moves a damage popup along a fixed stepped path and then removes it: Update counts frames in
 * Timer, jumps the object by a set local offset on frames 8, 12, 16, 20, 24 and 28, and destroys
 * it on frame 32. Child text objects copy BasicDamage and Critical in their own Start, so set
 * those first.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class AltDamageBase : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Unparenting keeps the world position, so the former parent's movement no longer carries
		// the popup.
		transform.parent = null;
	}

	// Update is called once per frame
	void Update () {
		// The path is counted in frames, not seconds, so it lasts 32 frames at any frame rate.
		// With Flip true the steps total (33, -28) along local axes.
		Timer += 1;
		
		if (Flip) {
			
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
		
		if (!Flip) {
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
