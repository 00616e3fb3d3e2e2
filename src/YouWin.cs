/*
 * Runs the win screen after a battle. Start begins a stopwatch, spawns the win sound and sets HUD
 * flags. It then looks at the reward key in PC_HUD.CurrentEndGet: if the reward is already owned
 * the key is cleared, and if not its Game_State flag is set. Once more than a second has passed,
 * Update sends a remaining key to BattleGetMsg. BattleGetMsg applies the reward's flags or
 * stat-cap increases, spawns a tutorial popup and destroys the screen. With no key left, Update
 * hands control back, spawns ThumbGoEnd and destroys the screen. OnGUI draws Images[0] scaled from
 * a 640×360 layout for as long as the object exists.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;

public class YouWin : MonoBehaviour {
	
	/// <summary>
	/// OnGUI reads Images[0] every GUI pass, so this array needs at least one element.
	/// </summary>
	public Texture2D[] Images;
	public GameObject WinSound;
	public GameObject GenericTutorial;
	public GameObject ChickenSm;
	public GameObject Demo2;
	public GameObject Generic;
	public GameObject ThumbGoEnd;
	
	/// <summary>
	/// A Stopwatch measures real elapsed time, so the one-second wait does not depend on
	/// Time.timeScale.
	/// </summary>
	private Stopwatch Timer = new Stopwatch();
	
	/// <summary>
	/// These set the reference resolution that the OnGUI rectangle coordinates are written in.
	/// </summary>
	private float NativeWidth = 640f;
    private float NativeHeight = 360f;
	
	private void Start() {
		Timer.Start();
		Instantiate (WinSound, new Vector2 (0.4f, 0.5f), transform.rotation);
		
		PC_HUD.MusicSwitch = true;
		BattleCameraController.ZoomState = 0;
		PC_HUD.OpenMenu = true;
		
		// For each move reward, an owned flag clears the key so Update takes the no-reward exit
		// and shows no popup. An unowned flag is set here at once, and BattleGetMsg later sets it
		// again along with any extra flags, such as TabState or LCombo4.
		if (PC_HUD.CurrentEndGet == "U_Lisa_ComboJabs") {
			if (Game_State.LCombo1 == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.LCombo1 == false) {
				Game_State.LCombo1 = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_LegBrusier") {
			if (Game_State.LegKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.LegKick == false) {
				Game_State.LegKick = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_KneeThrust") {
			if (Game_State.AbdomenDestroyers == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.AbdomenDestroyers == false) {
				Game_State.AbdomenDestroyers = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_RibCrusher") {
			if (Game_State.MiddleKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.MiddleKick == false) {
				Game_State.MiddleKick = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_JudoThrow") {
			if (Game_State.JudoThrow == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.JudoThrow == false) {
				Game_State.JudoThrow = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_BodyShots") {
			if (Game_State.CookedBodyShots == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.CookedBodyShots == false) {
				Game_State.CookedBodyShots = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_SkullCrusher") {
			if (Game_State.SkullCrusher == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.SkullCrusher == false) {
				Game_State.SkullCrusher = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_Elbow") {
			if (Game_State.Elbow == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.Elbow == false) {
				Game_State.Elbow = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_EGutSmash") {
			if (Game_State.GutPunch == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.GutPunch == false) {
				Game_State.GutPunch = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_HeadButt") {
			if (Game_State.GrabHeadbutt == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.GrabHeadbutt == false) {
				Game_State.GrabHeadbutt = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_ToeKick") {
			if (Game_State.ToeKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.ToeKick == false) {
				Game_State.ToeKick = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_MexSuplex") {
			if (Game_State.MexicanBradPlex == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.MexicanBradPlex == false) {
				Game_State.MexicanBradPlex = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_BrainBuster") {
			if (Game_State.BrainBuster == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.BrainBuster == false) {
				Game_State.BrainBuster = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "LowKick") {
			if (Game_State.JkDLowKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.JkDLowKick == false) {
				Game_State.JkDLowKick = true;
			}
		}
		
		// Entries from here on also set their combo flags in Start. They set the same flags again
		// in BattleGetMsg.
		if (PC_HUD.CurrentEndGet == "U_Bruce_PlexPunch") {
			if (Game_State.SolarPlexusPunch == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.SolarPlexusPunch == false) {
				Game_State.SolarPlexusPunch = true;
				Game_State.BrCombo3 = true;
				Game_State.BrCombo3Tech = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Grapples") {
			if (Game_State.Switcheroo == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.Switcheroo == false) {
				Game_State.LSwitchBack = true;
				Game_State.SwitchToBack = true;
				Game_State.BruceGrab = true;
				Game_State.Switcheroo = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Spinning") {
			if (Game_State.SpinningTripKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.SpinningTripKick == false) {
				Game_State.SpinningTripKick = true;
				Game_State.BrCombo5 = true;
				Game_State.BrCombo5Tech = true;
			}
		}

		if (PC_HUD.CurrentEndGet == "U_Bruce_Tally") {
			if (Game_State.TallyKick == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.TallyKick == false) {
				Game_State.TallyKick = true;
				Game_State.BrCombo2 = true;
				Game_State.BrCombo2Tech = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_HiddenTec") {
			if (Game_State.BrCombo1Tech == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.BrCombo1Tech == false) {
				Game_State.BrCombo1Tech = true;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Cotovelada") {
			if (Game_State.Cotovelada == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
			
			if (Game_State.Cotovelada == false) {
				Game_State.Cotovelada = true;
				Game_State.BrCombo4 = true;
				Game_State.BrCombo4Tech = true;
			}
		}
		
		// Level keys set no flag here and are cleared only when Episode1_Clear is true. While
		// Episode1_Clear is false, reaching one always leads to the stat-cap increases in
		// BattleGetMsg.
		if (PC_HUD.CurrentEndGet == "U_Level_1") {
			if (Game_State.Episode1_Clear == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
		}

		if (PC_HUD.CurrentEndGet == "U_Level_2") {
			if (Game_State.Episode1_Clear == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Level_3") {
			if (Game_State.Episode1_Clear == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Level_4") {
			if (Game_State.Episode1_Clear == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
		}
		
		if (PC_HUD.CurrentEndGet == "U_Level_5") {
			if (Game_State.Episode1_Clear == true) {
				PC_HUD.CurrentEndGet = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Branches are tested in order: "Demo2", then "ChickenSm", then the "Chopper" special case,
	/// then any other non-empty key, then the no-reward exit. The Chopper branch only clears
	/// SpecialCase and destroys nothing. The timer is already past 1000 ms, so the next frame runs
	/// the checks again and takes another branch.
	/// </summary>
	private void Update() {
		if (Timer.ElapsedMilliseconds > 1000) {
			if (PC_HUD.CurrentEndGet == "Demo2") {
				BattleGetMsg();
			}
			else if (PC_HUD.CurrentEndGet == "ChickenSm") {
				BattleGetMsg();
			}
			else if (BattleSpawner.SpecialCase == "Chopper") {
				BattleSpawner.SpecialCase = string.Empty;
			}
			else if (PC_HUD.CurrentEndGet != string.Empty) {
				BattleGetMsg();
			}
			
			//Generic
			else {
				// Unity defers Destroy to the end of the frame, so the statements after it still
				// run in this call.
				Destroy(gameObject);
				PC_HUD.Controller = true;
				PC_HUD.GlobalController = true;
				Instantiate (ThumbGoEnd, new Vector2 (0f, 0f), transform.rotation);
				
				if (PC_HUD.SceneId == "Tutorial1") {
					PC_HUD.SceneState = 21;
				}
				
				PC_HUD.OpenMenu = false;
			}
		}
	}
	
	/// <summary>
	/// At most one reward block matches the key. The final block then runs for any non-empty key,
	/// including "Demo2" and "ChickenSm". So those two spawn both their own prefab or flag and the
	/// GenericTutorial prefab.
	/// </summary>
	private void BattleGetMsg() {
		if (PC_HUD.CurrentEndGet == "U_Lisa_ComboJabs") {
			Game_State.LCombo1 = true;
			Game_State.TabState = 2;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_LegBrusier") {
			Game_State.LegKick = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_KneeThrust") {
			Game_State.AbdomenDestroyers = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_RibCrusher") {
			Game_State.MiddleKick = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_JudoThrow") {
			Game_State.JudoThrow = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_BodyShots") {
			Game_State.CookedBodyShots = true;
			Game_State.LCombo4 = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Lisa_SkullCrusher") {
			Game_State.SkullCrusher = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_Elbow") {
			Game_State.Elbow = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_EGutSmash") {
			Game_State.GutPunch = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_HeadButt") {
			Game_State.GrabHeadbutt = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_ToeKick") {
			Game_State.ToeKick = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_MexSuplex") {
			Game_State.MexicanBradPlex = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Brad_BrainBuster") {
			Game_State.BrainBuster = true;
		}

		if (PC_HUD.CurrentEndGet == "LowKick") {
			Game_State.JkDLowKick = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_PlexPunch") {
			Game_State.SolarPlexusPunch = true;
			Game_State.BrCombo3 = true;
			Game_State.BrCombo3Tech = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Grapples") {
			Game_State.LSwitchBack = true;
			Game_State.SwitchToBack = true;
			Game_State.BruceGrab = true;
			Game_State.Switcheroo = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Spinning") {
			Game_State.SpinningTripKick = true;
			Game_State.BrCombo5 = true;
			Game_State.BrCombo5Tech = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Tally") {
			Game_State.TallyKick = true;
			Game_State.BrCombo2 = true;
			Game_State.BrCombo2Tech = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_HiddenTec") {
			Game_State.BrCombo1Tech = true;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Bruce_Cotovelada") {
			Game_State.Cotovelada = true;
			Game_State.BrCombo4 = true;
			Game_State.BrCombo4Tech = true;
		}
		
		// Level rewards add to the three characters' caps, and each call stacks on the last. For
		// example, "U_Level_5" adds 8, 10 and 8 FP cap and 6, 8 and 15 HP cap.
		if (PC_HUD.CurrentEndGet == "U_Level_1") {
			OV_Controller.Bruce_FP_Cap += 4;
			OV_Controller.Lisa_FP_Cap += 6;
			OV_Controller.Brad_FP_Cap += 5;
		}

		if (PC_HUD.CurrentEndGet == "U_Level_2") {
			OV_Controller.Bruce_HP_Cap += 2;
			OV_Controller.Lisa_HP_Cap += 4;
			OV_Controller.Brad_HP_Cap += 10;
		}

		if (PC_HUD.CurrentEndGet == "U_Level_3") {
			OV_Controller.Bruce_FP_Cap += 6;
			OV_Controller.Lisa_FP_Cap += 8;
			OV_Controller.Brad_FP_Cap += 7;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Level_4") {
			OV_Controller.Bruce_HP_Cap += 4;
			OV_Controller.Lisa_HP_Cap += 6;
			OV_Controller.Brad_HP_Cap += 10;
		}
		
		if (PC_HUD.CurrentEndGet == "U_Level_5") {
			OV_Controller.Bruce_FP_Cap += 8;
			OV_Controller.Lisa_FP_Cap += 10;
			OV_Controller.Brad_FP_Cap += 8;
			OV_Controller.Bruce_HP_Cap += 6;
			OV_Controller.Lisa_HP_Cap += 8;
			OV_Controller.Brad_HP_Cap += 15;
		}
		
		if (PC_HUD.CurrentEndGet == "Demo2") {
			Game_State.Lisa = true;
			Game_State.Brad = true;
			Game_State.Bruce = true;
			
			Instantiate (Demo2, TutorialBase.Above, transform.rotation);
		}
		
		if (PC_HUD.CurrentEndGet == "ChickenSm") {
			Game_State.Chicken = true;
		}
		
		//Generic
		if (PC_HUD.CurrentEndGet != string.Empty) {
			PC_HUD.ClearDialog = false;
			Instantiate (GenericTutorial, TutorialBase.Above, transform.rotation);
			PC_HUD.TutorialID = PC_HUD.CurrentEndGet;
		}
		
		// The screen is destroyed whatever the key was, so after the first timed call this
		// component's Update and OnGUI stop running.
		Destroy(gameObject);
		PC_HUD.OpenMenu = false;
	}

    /// <summary>
    /// Both axes use the height ratio, which keeps the layout's shape on wider screens. For
    /// example, at 1280×720 the ratio is 2, so the 352×70 image at (145,150) is drawn 704×140 at
    /// (290,300).
    /// </summary>
    void OnGUI() {
		// Scale manipulation
		float ScaleRatioX = Screen.width / NativeWidth;
		float ScaleRatioY = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ScaleRatioY, ScaleRatioY, 1));
		
		GUI.DrawTexture (new Rect (145, 150, 352, 70), Images[0]);
	}
}
