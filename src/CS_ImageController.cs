/*
 * Shows the face and runs the music cues for the cutscene line that the parent cutscene core is
 * on. Start copies the core's per-line face and special arrays, and each Update indexes both
 * arrays with the core's current section. The face string goes to the static CFace with "Player"
 * replaced by the player's name. A special string can spawn one music object, and SongPlaying then
 * blocks further music cues until "MS_StopAll" clears it.
 */
using System;
using UnityEngine;

public class CS_ImageController : MonoBehaviour
{
	public int AnimationEnd { get; set; }

	public string CurrentAnimation { get; set; }

	public string CurrentSpecial { get; set; }

	public int CurrentBox { get; set; }

	public bool SongPlaying { get; set; }

	public bool SEGo { get; set; }

	public static string CFace { get; set; }

	private void Start()
	{
		this.Profiles = base.GetComponent<Animator>();
		this.FaceSets = base.transform.parent.GetComponent<Cutscene_BELNELIX_GenericCore>().CoreImages;
		this.SpecialSets = base.transform.parent.GetComponent<Cutscene_BELNELIX_GenericCore>().CoreSpecial;
		this.SongPlaying = false;
		this.SEGo = false;
	}

	private void Update()
	{
		this.CurrentBox = base.transform.parent.GetComponent<Cutscene_BELNELIX_GenericCore>().CurrentSection;
		// A face is shown only when the index is in range and the face list is exactly as long as
		// the line list; with 3 faces for 5 lines, no face is set for any line.
		if (this.CurrentBox <= this.FaceSets.Length - 1 && this.FaceSets.Length == base.transform.parent.GetComponent<Cutscene_BELNELIX_GenericCore>().LegnthCount)
		{
			this.ChangeImage(this.FaceSets[this.CurrentBox]);
		}
		// The same length rule holds for specials, so a short special list turns off every music
		// cue in the scene.
		if (this.CurrentBox <= this.SpecialSets.Length - 1 && this.SpecialSets.Length == base.transform.parent.GetComponent<Cutscene_BELNELIX_GenericCore>().LegnthCount)
		{
			this.ChangeSpecial(this.SpecialSets[this.CurrentBox]);
		}
		// While a song plays, SEGo is forced back to false on every frame.
		if (this.SongPlaying)
		{
			this.SEGo = false;
		}
	}

	private void ChangeImage(string CurrentFace)
	{
		CS_ImageController.CFace = CurrentFace;
		CS_ImageController.CFace = CurrentFace.Replace("Player", PC_HUD.Player);
	}

	private void ChangeSpecial(string Special)
	{
		// The section index stays the same for many frames, and without the SongPlaying check one
		// cue would spawn a new music object on every frame.
		if (Special == "MS_Friendly" && !this.SongPlaying)
		{
			PC_HUD.MusicSwitch = false;
			UnityEngine.Object.Instantiate<GameObject>(this.Friendly, new Vector2(0.4f, 0.5f), base.transform.rotation);
			this.SongPlaying = true;
		}
		if (Special == "MS_Enemy" && !this.SongPlaying)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.MeetEnemy, new Vector2(0.4f, 0.5f), base.transform.rotation);
			this.SongPlaying = true;
		}
		if (Special == "MS_Mayor" && !this.SongPlaying)
		{
			PC_HUD.MusicSwitch = false;
			UnityEngine.Object.Instantiate<GameObject>(this.Mayor, new Vector2(0.4f, 0.5f), base.transform.rotation);
			this.SongPlaying = true;
		}
		if (Special == "MS_NinjaDragon" && !this.SongPlaying)
		{
			PC_HUD.MusicSwitch = false;
			UnityEngine.Object.Instantiate<GameObject>(this.NinjaDragon, new Vector2(0.4f, 0.5f), base.transform.rotation);
			this.SongPlaying = true;
		}
		// This only hands music back to the HUD and clears SongPlaying so the next cue can spawn
		// again; no spawned object is destroyed here.
		if (Special == "MS_StopAll" && this.SongPlaying)
		{
			PC_HUD.MusicSwitch = true;
			this.SongPlaying = false;
		}
	}

	private void SetAnimation(string NewAnim, int AnimId)
	{
		this.CurrentAnimation = NewAnim;
		this.Profiles.SetInteger("Animation", AnimId);
	}

	private Animator Profiles;

	public string[] FaceSets;

	public string[] SpecialSets;

	public GameObject MeetEnemy;

	public GameObject Friendly;

	public GameObject Mayor;

	public GameObject Phone;

	public GameObject NinjaDragon;

	public AudioClip PhoneSound;

	public AudioClip HurtSound;
}
