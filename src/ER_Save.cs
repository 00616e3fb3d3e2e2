//13/4/17/6PM/Actual save in PC.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ER_Save : MonoBehaviour {

	/// <summary>
	/// Only Images[0] is read here, as the cursor texture drawn by OnGUI.
	/// </summary>
	public Texture2D[] Images;
	public int EP_ID = 0;
	public AudioClip Save;
	public GameObject SaveBox;
	public GameObject SavingBox;
	public GameObject Loader;
	public GameObject MapLoaderObject;

	/// <summary>
	/// Cursor index of the two-option menu: 0 selects saving, 1 selects leaving; Update wraps it
	/// back into that range.
	/// </summary>
	public static int SV_State { get; set; }
	public static bool SV_Saving { get; set; }
	public static bool SV_Saver { get; set; }
	public static bool SV_Saver2 { get; set; }
	public static bool SV_SaverSpecial { get; set; }
	public static bool SV_ConsoleSave{ get; set; }
	public static bool ConsoleSaveEnd{ get; set; }
	public static bool ConsoleSaveStart{ get; set; }
	public int SV_Clear { get; set; }
	/// <summary>
	/// Drives Update as a string state machine: "Text" or "Choice" leads to "Saving", then "Saved",
	/// then "Text2", whose confirm loads 04_Intro.
	/// </summary>
	public static string SV_Process { get; set; }

	private float NativeWidth = 640f;
	private float NativeHeight = 360f;

	SaveDataHandler saveDataHandler = new SaveDataHandler();
	PCSaveDataHandler PCsaveDataHandler = new PCSaveDataHandler();

	public string SavePCDefault { get; set; }
	public string SavePCBackup { get; set; }

	void Start () {
		SavePCDefault =(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/TreacheryInBeatdownCity/TiBCSave.sav");
		SavePCBackup =(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/TreacheryInBeatdownCity/TiBCSaveBu");

		SV_Process = "Text";
		Game_State.EpisodeLock = false;
		Game_State.ContinueLock = true;
	}

	void Update () {

		// Wrapping runs before input, so a move to 2 or -1 is fixed on the next frame: SV_State 1
		// plus M_Down gives 2, which becomes 0 next Update, and in between OnGUI draws no cursor.
		if (SV_State < 0) {
			SV_State = 1;
		}
		if (SV_State > 1) {
			SV_State = 0;
		}
	
		// Cursor moves are ignored once a save has started.
		if (PC_Ctrl.M_Down && SV_Saving == false) {
			SV_State = SV_State + 1;
		}

		if (PC_Ctrl.M_Up && SV_Saving == false) {
			SV_State = SV_State - 1;
		}

		if (ConsoleSaveEnd == true) {
			ConsoleSaveEnd = false;
			SwitchSaveEnd ();
		}

		// In "Text" the confirm button starts the save directly, with no cursor choice.
		if (SV_Process == "Text") {
			if (PC_Ctrl.Face_BT1) {
				SV_Saver = true;
				SV_Saving = true;
				SV_Process = "Saving";
			}
		}

		else if (SV_Process == "Choice") {
			if (PC_Ctrl.Face_BT1 && SV_Saving == false) {
				if (SV_State == 0 && SV_Saver == false) {
					SV_Saver = true;
					SV_Saving = true;
					SV_Process = "Saving";
				}
				// Leaving loads 04_Intro in every branch; for EP_ID 0 or 1, when EP_State is above
				// 0 and that episode's clear flag is still false, the flag is also set.
				if (SV_State == 1) {
					if (EP_ID == 0) {
						if (Game_State.EP_State == 0) {
							Application.LoadLevel ("04_Intro");
						}
						if (Game_State.EP_State > 0 && Game_State.Episode0_Clear == true) {
							Application.LoadLevel("04_Intro");
						}
						if (Game_State.EP_State > 0 && Game_State.Episode0_Clear == false) {
							Application.LoadLevel("04_Intro");
							Game_State.Episode0_Clear = true;
						}
					}

					if (EP_ID == 1) {
						if (Game_State.EP_State == 0) {
							Application.LoadLevel ("04_Intro");
						}
						if (Game_State.EP_State > 0 && Game_State.Episode1_Clear == true) {
							Application.LoadLevel("04_Intro");
						}
						if (Game_State.EP_State > 0 && Game_State.Episode1_Clear == false) {
							Application.LoadLevel("04_Intro");
							Game_State.Episode1_Clear = true;
						}
					}
				}
			}
		}

		else if (SV_Process == "Saved") {
			// Leaving "Saved" needs only the confirm button, wherever the cursor was left.
			if (PC_Ctrl.Face_BT1 && SV_Process == "Saved") {
				SV_Process = "Text2";
			}

		}
		else if (SV_Process == "Text2") {
			if (PC_Ctrl.Face_BT1) {
				Application.LoadLevel ("04_Intro");
			}
		}

		// Because SV_Saver is cleared right after use, the PC save, the sound and the clear
		// flag of the episode given by EP_ID happen once per request.
		if (SV_Saver == true) {
			ConsoleSaveStart = true;
			PCSave ();
			SV_Saver = false;
			AudioSource.PlayClipAtPoint (Save, new Vector3 (0, 0, 0), Game_State.SF_Vol);
			if (EP_ID == 0) {
				Game_State.Episode0_Clear = true;
			}
			if (EP_ID == 1) {
				Game_State.Episode1_Clear = true;
			}

		}
			
		// SV_Clear counts Update calls; after 40 of them, about two-thirds of a second at 60
		// frames per second, the state moves on to "Saved".
		if (SV_Process == "Saving") {
			SV_Clear = SV_Clear + 1;
			if (SV_Clear >= 40) {
				SV_Process = "Saved";
			}
		}

	}

	void SwitchSave(){
		saveDataHandler.initialize ();
		saveDataHandler.save ("characterSlot1");
	}

	void PCSave(){
		PCsaveDataHandler.save("Save1");
	}

	/// <summary>
	/// Finishes the console save path: it skips the 40-frame countdown by setting "Saved" directly.
	/// </summary>
	void SwitchSaveEnd(){
		SV_ConsoleSave = false;
		NowSavingObj.SaveDest = true;
		SV_Process = "Saved";
	}

	void OnGUI(){
		// Both axes are scaled by the height ratio, keeping the 640x360 layout's aspect; at
		// 1920x1080 the scale is 3, so the cursor at (263, 143) lands at (789, 429).
		float rx = Screen.width / NativeWidth;
		float ry = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (ry, ry, 1));

		// The cursor is drawn only outside the four listed states, so in "Choice" it sits at y 143
		// for saving and y 178 for leaving.
		if (SV_State == 0 && SV_Process != "Saving" && SV_Process != "Saved" && SV_Process != "Text2" && SV_Process != "Text") {
			GUI.DrawTexture (new Rect (263, 143, 8, 14), Images [0]);
		}
		if (SV_State == 1 && SV_Process != "Saving" && SV_Process != "Saved" && SV_Process != "Text2" && SV_Process != "Text") {
			GUI.DrawTexture (new Rect (263, 178, 8, 14), Images [0]);
		}
	}

}
