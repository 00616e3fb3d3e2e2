using UnityEngine;
[RequireComponent (typeof (AudioSource))]

public class SoundController : MonoBehaviour {
	
	//Variables
	// Public
	public AudioClip BGM_EnergeticFist;
	public bool MyMute;
	
	// Use this for initialization
	void Start () {
	
		AudioSource AudioPlayer = GetComponent<AudioSource> ();
		
		// Music starts as soon as the object starts, whatever the mute state.
		AudioPlayer.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
		AudioSource AudioPlayer = GetComponent<AudioSource> ();
		
		
		// Mute all
		if (PC_HUD.MuteAll == true) {
			
			AudioPlayer.Pause();
			MyMute = true;
		}		
		// MyMute records that this controller did the pausing, so Play is called only once, on the
		// frame mute is lifted, and not again on every frame afterwards.
		if (PC_HUD.MuteAll != true && MyMute == true) {
			
			MyMute = false;	
			AudioPlayer.Play();
				
			}

		
		
		
		
	}
}
