using UnityEngine;

/// <summary>
/// A status popup on a fighter: what it shows and whose it is. It stays parented to the fighter so
/// it follows them, waits MyCounter frames hidden (popups spawned together with 0, 30 and 45 play
/// one after another), then plays the clip named by Status for a second and is removed. With FP
/// above 0 its BStatusText child shows Status as text (the "+15FP" gains).
/// </summary>
[RequireComponent (typeof (SpriteRenderer))]
[RequireComponent (typeof (Animator))]
public class StatusBase : MonoBehaviour
{
	public string Status;
	public int StatusId;
	public int pid;
	public bool Pickle;
	public int FP;
	public int MyCounter;

	private int Timer;

	void Update () {
		GetComponent<Renderer> ().enabled = MyCounter <= 0;
		if (MyCounter > 0) {
			MyCounter--;
			return;
		}

		Timer += 1;
		if (Timer == 1) {
			GetComponent<Animator> ().Play (Status);
		}
		if (Timer >= 60) {
			Destroy (gameObject);
		}
	}
}
