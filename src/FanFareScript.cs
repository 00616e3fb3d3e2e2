using UnityEngine;
using System.Diagnostics;

public class FanFareScript : MonoBehaviour {

	public GameObject Phone;
	public GameObject Thumbs;
	private Stopwatch Timer = new Stopwatch();

	// Use this for initialization
	void Start () {
		Timer.Start ();
	}

	// Update is called once per frame
	void Update () {


		// The object removes itself and restores sound 6.8 seconds after Start, but never while
		// SceneId is "Tutorial2".
		if (Timer.ElapsedMilliseconds >6800 && PC_HUD.SceneId != "Tutorial2") {
			PC_HUD.MuteAll = false;
			Destroy (this.gameObject);
		}

	}
}
