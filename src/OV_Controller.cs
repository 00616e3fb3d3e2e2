/*
 * Runs the overworld scene. It spawns the camera and player for the current area, turns input into
 * movement, menu, pause and character-switch requests, and decides which directions are open at
 * each map point. It also clamps and syncs party HP to the HUD, and triggers saves and map
 * transitions. Start resets shared battle and HUD state and places the player through MapLoadOn.
 * After that, Update runs every frame: input while Controller is true, then Points, HP clamping,
 * any pending save flags, and the area edge checks that load the next map. Nearly all state lives
 * in public static properties, so other scripts read and write it and it survives scene loads.
 */
using UnityEngine;

public class OV_Controller : MonoBehaviour {
	public GameObject Spawner;
	public GameObject Player;
	public GameObject OV_Hud;
	public GameObject OV_Cam;
	public GameObject OV_Menu;
	public GameObject PCOV_Menu;
	public GameObject OV_CutScene;
	public GameObject ItemBox;
	public GameObject AngelBox;
	public GameObject SaveBox;
	public GameObject SavingBox;
	public GameObject TutorialBox;
	public GameObject MapLoaderObject;
	public GameObject OVDemoPause;
	public GameObject OVDemoPause2;
	public GameObject OVDemoPauseXBX;
	public GameObject OVDemoPauseXBX2;
	public GameObject OVDemoPausePSX;
	public GameObject OVDemoPausePSX2;
	public GameObject OVDemoPausePCK;
	public GameObject OVDemoPausePCK2;
	public GameObject OVDemoPauseGEN;
	public GameObject OVDemoPauseGEN2;
	public AudioClip Save;
	
	/// <summary>
	/// Built in Start by joining the per-user roaming application-data folder with a game subfolder
	/// and file name.
	/// </summary>
	public string SavePCDefault { get; set; }
	
	public string SavePCBackup { get; set; }
	
	/// <summary>
	/// The static properties below act as shared globals. They keep their values across scene
	/// loads, so a value set in one overworld scene is still there when the next one starts.
	/// </summary>
	public static bool ClearSaving { get; set; }
	public static bool InitialStats { get; set; }
	public static bool IniPlace { get; set; }
	/// <summary>
	/// The *_Go flags are movement requests. Ov_Controls sets them from input, and MapLoadOn and
	/// IniPlaceCheck set one to start an automatic walk. In this class only Start and AllStop clear
	/// them.
	/// </summary>
	public static bool Left_Go { get; set; }
	public static bool Right_Go { get; set; }
	public static bool Up_Go { get; set; }
	public static bool Down_Go { get; set; }
	/// <summary>
	/// Moving gates all input in Ov_Controls. While it is true, no new direction, menu, pause or
	/// switch request is accepted.
	/// </summary>
	public static bool Moving { get; set; }
	public static bool MenuOpen { get; set; }
	public static bool LoadOut { get; set; }
	public static bool BattleGo { get; set; }
	public static bool BT_Cutscene { get; set; }
	public static bool OV_Cutscene { get; set; }
	public static bool MenuLocked { get; set; }
	public static bool SceneLead { get; set; }
	public static bool ClearSave { get; set; }
	/// <summary>
	/// The *_True flags say which directions are open at the current point. Points rewrites them
	/// every frame, and Ov_Controls only turns a press into a *_Go request when the matching flag
	/// is true.
	/// </summary>
	public static bool Left_True { get; set; }
	public static bool Right_True { get; set; }
	public static bool Up_True { get; set; }
	public static bool Down_True { get; set; }
	public static bool Last_Left_True { get; set; }
	public static bool Last_Right_True { get; set; }
	public static bool Last_Up_True { get; set; }
	public static bool Last_Down_True { get; set; }
	/// <summary>
	/// Current HP per party member. Update lowers Lisa, Brad and Bruce to their *_HP_Cap each
	/// frame, and the Saver path and the debug H key refill them to the cap.
	/// </summary>
	public static float Brad_HP { get; set; }
	public static float Bruce_HP { get; set; }
	public static float Lisa_HP { get; set; }
	public static float Julie_HP { get; set; }
	public static float Brad_HP_Cap { get; set; }
	public static float Bruce_HP_Cap { get; set; }
	public static float Lisa_HP_Cap { get; set; }
	public static float Julie_HP_Cap { get; set; }
	public static float Brad_FP_Cap { get; set; }
	public static float Bruce_FP_Cap { get; set; }
	public static float Lisa_FP_Cap { get; set; }
	public static float Julie_FP_Cap { get; set; }
	/// <summary>
	/// Current_Area picks the branch in MapLoadOn, IniPlaceCheck, Points and the edge checks in
	/// Update. Values from -2 to 4 are handled, and any other value matches no branch.
	/// </summary>
	public static int Current_Area { get; set; }
	/// <summary>
	/// Current_Point is a string but is parsed with int.Parse whenever a save point is recorded, so
	/// it must hold digits only. "12" gives SavedPoint 12, while a value such as "A" would throw
	/// FormatException.
	/// </summary>
	public static string Current_Point { get; set; }
	/// <summary>
	/// SavedPoint is also a placement marker: in areas 3 and 4, MapLoadOn treats 0 as "use the
	/// fixed start position", and the GoToStage methods set it to 0 for that reason.
	/// </summary>
	public static int SavedPoint { get; set; }
	public static string Last_Point { get; set; }
	public static int Next_Point { get; set; }
	public static int Map_ID { get; set; }
	/// <summary>
	/// Progress counters. Points reads Battle4, Battle19, Battle21 and Battle26 to decide whether a
	/// path stays closed (value 0 or less) or opens (above 0).
	/// </summary>
	public static int Battle1 { get; set; }
	public static int Battle2 { get; set; }
	public static int Battle3 { get; set; }
	public static int Battle4 { get; set; }
	public static int Battle5 { get; set; }
	public static int Battle6 { get; set; }
	public static int Battle7 { get; set; }
	public static int Battle8 { get; set; }
	public static int Battle9 { get; set; }
	public static int Battle10 { get; set; }
	public static int Battle11 { get; set; }
	public static int Battle12 { get; set; }
	public static int Battle13 { get; set; }
	public static int Battle14 { get; set; }
	public static int Battle15 { get; set; }
	public static int Battle16 { get; set; }
	public static int Battle17 { get; set; }
	public static int Battle18 { get; set; }
	public static int Battle19 { get; set; }
	public static int Battle20 { get; set; }
	public static int Battle21 { get; set; }
	public static int Battle22 { get; set; }
	public static int Battle23 { get; set; }
	public static int Battle24 { get; set; }
	public static int Battle25 { get; set; }
	public static int Battle26 { get; set; }
	public static int Battle27 { get; set; }
	public static int Battle28 { get; set; }
	public static int Battle29 { get; set; }
	public static int Battle30 { get; set; }
	public static int Special1 { get; set; }
	public static int Special2 { get; set; }
	public static int Special3 { get; set; }
	public static int Special4 { get; set; }
	public static int Special5 { get; set; }
	public static int Special6 { get; set; }
	public static int Special7 { get; set; }
	public static int Special8 { get; set; }
	public static int Special9 { get; set; }
	public static int Special10 { get; set; }
	public static int Save1 { get; set; }
	public static int Save2 { get; set; }
	public static int Save3 { get; set; }
	public static int Save4 { get; set; }
	public static int Save5 { get; set; }
	public static int Save6 { get; set; }
	public static int Save7 { get; set; }
	public static int Save8 { get; set; }
	public static int Save9 { get; set; }
	public static int Save10 { get; set; }
	/// <summary>
	/// Item counters. Points compares Item1 and Item9 against 1, so a count of 2 or more opens the
	/// extra direction.
	/// </summary>
	public static int Item1 { get; set; }
	public static int Item2 { get; set; }
	public static int Item3 { get; set; }
	public static int Item4 { get; set; }
	public static int Item5 { get; set; }
	public static int Item6 { get; set; }
	public static int Item7 { get; set; }
	public static int Item8 { get; set; }
	public static int Item9 { get; set; }
	public static int Item10 { get; set; }
	public static int Item11 { get; set; }
	public static int Item12 { get; set; }
	public static int Item13 { get; set; }
	public static int Item14 { get; set; }
	public static int Item15 { get; set; }
	public static int Angel1 { get; set; }
	public static int Angel2 { get; set; }
	public static int Angel3 { get; set; }
	public static int Angel4 { get; set; }
	public static int Angel5 { get; set; }
	public static int Angel6 { get; set; }
	public static int Angel7 { get; set; }
	public static int Angel8 { get; set; }
	public static int Angel9 { get; set; }
	public static int Angel10 { get; set; }
	public static int Move_Angel { get; set; }
	/// <summary>
	/// Saver, Saver2 and Saver3 are save requests that Update handles. SaverSpecial asks Update to
	/// show the saving box as soon as Controller is true.
	/// </summary>
	public static bool Saver { get; set; }
	public static bool Saver2 { get; set; }
	public static bool Saver3 { get; set; }
	public static bool SaverSpecial { get; set; }
	public static bool EXT_Saving { get; set; }
	public static bool OVMenuLock { get; set; }
	public static bool PauseLock { get; set; }
	public static bool FreeMove { get; set; }
	/// <summary>
	/// Controller is the master input switch. Update only calls Ov_Controls while it is true, and
	/// every menu, pause, text box, cut scene and save box path here sets it false when it opens.
	/// </summary>
	public static bool Controller { get; set; }
	public static bool Detach { get; set; }
	public static bool Encounter { get; set; }
	public static bool Switcher { get; set; }
	/// <summary>
	/// MySwitcher marks a character change made during this frame's input. Ov_Controls copies it
	/// into Switcher and then clears it.
	/// </summary>
	public static bool MySwitcher { get; set; }
	/// <summary>
	/// ConsoleSave makes Update call SwitchSaveEnd once. The RG_, MN_ and EX_ flags record which
	/// kind of save (basic, menu or external) last ran, and both the console and PC save methods
	/// set them.
	/// </summary>
	public static bool ConsoleSave { get; set; }
	public static bool RG_ConsoleSave { get; set; }
	public static bool MN_ConsoleSave { get; set; }
	public static bool EX_ConsoleSave { get; set; }
	public static bool RG_PCSave { get; set; }
	public static bool MN_PCSave { get; set; }
	public static bool EX_PCSave { get; set; }
	public static bool NowSaving { get; set; }
	public static bool SaveOnEnd { get; set; }
	public static bool GiveItemOnEnd { get; set; }
	public static bool ItemOnEnd { get; set; }
	public static string ItemOnEndType { get; set; }
	public static int ItemOnEndNum { get; set; }
	public static int ItemType { get; set; }
	public static string TextSubject { get; set; }
	
	/// <summary>
	/// Both handlers are created once per controller instance. The Switch* methods use the first
	/// one and the PCSave* methods use the second.
	/// </summary>
	private SaveDataHandler saveDataHandler = new SaveDataHandler();
	private PCSaveDataHandler PCsaveDataHandler = new PCSaveDataHandler();
	
	// Use this for initialization
	void Start () {
		// Path strings are joined with "/" after GetFolderPath.
		SavePCDefault = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "/TreacheryInBeatdownCity/TiBCSave.sav";
		SavePCBackup = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "/TreacheryInBeatdownCity/TiBCSaveBu";
		ConsoleSave = false;
		RG_ConsoleSave = false;
		MN_ConsoleSave = false;
		EX_ConsoleSave = false;
		Saver3 = false;
		EX_PCSave = false;
		// Clear resets battle and HUD leftovers before anything spawns, so a new overworld scene
		// does not start with enemies, items or combo state from an earlier battle.
		Clear();
		SaveOnEnd = false;
		OV_Menu_Tutorial.TutState = string.Empty;
		// All movement requests are cleared, and input stays off until a placement branch in
		// MapLoadOn or a later handler sets Controller back to true.
		Down_Go = false;
		Up_Go = false;
		Left_Go = false;
		Right_Go = false;
		Controller = false;
		Instantiate (Spawner, new Vector2(2f, -2.03f), transform.rotation);
		Instantiate (OV_Hud, new Vector2(0f, 0f), transform.rotation);
		// A fresh run has no point yet. It becomes "0" so that the later int.Parse calls on
		// Current_Point get a number.
		if (Current_Point == null)
		{
			Current_Point = "0";
		}
		// Placement runs last, after the spawner and HUD exist and after Current_Point has a
		// value.
		MapLoadOn ();
	}
	
	// Update is called once per frame
	void Update () {
		// Input is read before Points, so this frame's requests are checked against the direction
		// flags left by the previous frame.
		if(Controller)
		{
			Ov_Controls ();
		}
		Points();
		// Julie_HP is not clamped here. Only the three members shown on the HUD by Points are
		// clamped.
		if (Lisa_HP > Lisa_HP_Cap) {
			Lisa_HP = Lisa_HP_Cap;
		}
		if (Brad_HP > Brad_HP_Cap) {
			Brad_HP = Brad_HP_Cap;
		}
		if (Bruce_HP > Bruce_HP_Cap) {
			Bruce_HP = Bruce_HP_Cap;
		}
		if (ConsoleSave) {
			SwitchSaveEnd();
		}
		
		// Full save: heal all three members to their caps, zero the DeathMenuCursor alive markers,
		// record the save point, write the PC save, then clear the request so it runs once.
		if (Saver) {
			Lisa_HP = Lisa_HP_Cap;
			Brad_HP = Brad_HP_Cap;
			Bruce_HP = Bruce_HP_Cap;
			DeathMenuCursor.LisaAlive = 0;
			DeathMenuCursor.BradAlive = 0;
			DeathMenuCursor.BruceAlive = 0;
			SavedPoint = int.Parse(Current_Point);
			Last_Point = Current_Point;
			PCSaveBAS();
			Saver = false;
			AudioSource.PlayClipAtPoint(Save, new Vector3(0, 0, 0), Game_State.SF_Vol);
		}
		
		// Menu save: records the point without healing. The request is cleared before the sound
		// and the write.
		if (Saver2) {
			SavedPoint = int.Parse(Current_Point);
			Last_Point = Current_Point;
			Saver2 = false;
			AudioSource.PlayClipAtPoint(Save, new Vector3(0, 0, 0), Game_State.SF_Vol);
			PCSaveMNU();
		}
		
		// Records the point, plays the save sound and writes the external save.
		if (Saver3) {
			SavedPoint = int.Parse(Current_Point);
			Last_Point = Current_Point;
			AudioSource.PlayClipAtPoint(Save, new Vector3(0, 0, 0), Game_State.SF_Vol);
			PCSaveEXT();
		}
		
		// This waits until Controller is true. In area 0 the first placement sets SaverSpecial
		// without enabling input, so the box appears on the first frame in which input is back on.
		if (SaverSpecial && Controller) {
			SaverSpecial = false;
			Instantiate (SavingBox, new Vector2(0, 0.14f), transform.rotation);
			Controller = false;
		}
		
		// Edge checks per area. Crossing a threshold sets the map ID that the spawned
		// MapLoaderObject reads and sets IniPlace. The check runs every frame in which the
		// position is still past the threshold.
		if (Current_Area == 0) {
			if (OverworldPlayer_Obj.PosY >= 1f) {
				EP_Select_Base.SpawnMapID = "DebugMap1_2";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
				IniPlace = true;
			}
		}
		
		if (Current_Area == 1) {
			if (OverworldPlayer_Obj.PosY >= 1f) {
				EP_Select_Base.SpawnMapID = "DebugMap1_3";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
				IniPlace = true;
			}
			// Only runs after a map load set IniPlace and the player has stopped. Once PosY is at
			// or below -680, the player and camera are placed again at the area's fixed start.
			if (OverworldPlayer_Obj.PosY <= -680f && IniPlace == true && Moving == false) {
				IniPlaceCheck();
			}
		}
		
		if (Current_Area == 2) {
			if (OverworldPlayer_Obj.PosX >= 920f) {
				EP_Select_Base.SpawnMapID = "DebugMap1_4";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
				IniPlace = true;
			}
			if (OverworldPlayer_Obj.PosY <= -660f && IniPlace == true && Moving == false) {
				IniPlaceCheck();
			}
		}
		
		if (Current_Area == 3) {
			if (OverworldPlayer_Obj.PosX >= 800f) {
				EP_Select_Base.SpawnMapID = "DebugMap1_5";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
				IniPlace = true;
			}
			if (OverworldPlayer_Obj.PosX <= -10f && IniPlace == true && Moving == false) {
				IniPlaceCheck();
			}
		}
		
		if (Current_Area == 4) {
			if (OverworldPlayer_Obj.PosX <= -10f && IniPlace == true && Moving == false) {
				IniPlaceCheck();
			}
		}
	}

	/// <summary>
	/// Places the camera (z -10) and player (z -5) at the start of a scene. Each area compares the
	/// stored OverworldPlayer_Obj position, or SavedPoint in areas 3 and 4, with a "fresh entry"
	/// marker. On a match it uses a fixed start position, turns input on and starts an automatic
	/// walk. Otherwise it restores the stored position and copies it into LastPosX, LastPosY and
	/// Last_Point.
	/// </summary>
	void MapLoadOn()
	{
		// For areas -2, -1 and 0 the marker is a stored position of exactly (0, 0). In areas -2
		// and -1 this starts an automatic walk up or right from a fixed spot.
		if (Current_Area == -2) {
			if (OverworldPlayer_Obj.PosX == 0f && OverworldPlayer_Obj.PosY == 0f) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(296f, -704f, -10f), transform.rotation);
				Instantiate (Player, new Vector3(296f, -704f, -5f), transform.rotation);
				Controller = true;
				Up_Go = true;
			} else if (OverworldPlayer_Obj.PosX != 0f || OverworldPlayer_Obj.PosY != 0f) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == -1) {
			if (OverworldPlayer_Obj.PosX == 0 && OverworldPlayer_Obj.PosY == 0) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(152f, -158f, -10f), transform.rotation);
				Instantiate (Player, new Vector3(152f,-158f, -5f), transform.rotation);
				Controller = true;
				Right_Go = true;
			} else if (OverworldPlayer_Obj.PosX != 0f || OverworldPlayer_Obj.PosY != 0f) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == 0) {
			if (OverworldPlayer_Obj.PosX == 0 && OverworldPlayer_Obj.PosY == 0) {
				CutSceneBase.CutSceneActive = false;
				// Area 0's fresh entry does not enable Controller. Instead it sets SaverSpecial,
				// which Update handles once control returns.
				SaverSpecial = true;
				Instantiate (OV_Cam, new Vector3(312f, -384f, -10f), transform.rotation);
				Instantiate (Player, new Vector3(312f,-384f, -5f), transform.rotation);
			} else if (OverworldPlayer_Obj.PosX != 0f || OverworldPlayer_Obj.PosY != 0f) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == 1) {
			// For areas 1 and 2 the marker is the fixed start itself. A player saved at (296,
			// -704) in area 1 takes this branch and walks up again.
			if (OverworldPlayer_Obj.PosX == 296 && OverworldPlayer_Obj.PosY == -704) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(296f, -704f, -10f), transform.rotation);
				Instantiate (Player, new Vector3(296f, -704f, -5f), transform.rotation);
				Controller = true;
				Up_Go = true;
			} else if (OverworldPlayer_Obj.PosX != 296 || OverworldPlayer_Obj.PosY != 704) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == 2) {
			if (OverworldPlayer_Obj.PosX == 216 && OverworldPlayer_Obj.PosY == -704) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(216f, -704f, -10f), transform.rotation);
				Instantiate (Player, new Vector3(216f, -704f, -5f), transform.rotation);
				Controller = true;
				Up_Go = true;
			} else if (OverworldPlayer_Obj.PosX != 216 || OverworldPlayer_Obj.PosY != 704) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == 3) {
			// For areas 3 and 4, SavedPoint 0 means a fresh entry. The player starts at x -16 (or
			// -50) left of the camera at x 92 and walks right into view.
			if (SavedPoint == 0) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(92f, -494f, -10f), transform.rotation);
				Instantiate (Player,new Vector3(-16f, -494f, -5f), transform.rotation);
				Controller = true;
				Right_Go = true;
			} else if (SavedPoint != 0) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
		if (Current_Area == 4) {
			if (SavedPoint == 0) {
				CutSceneBase.CutSceneActive = false;
				Instantiate (OV_Cam, new Vector3(92f, -302f, -10f), transform.rotation);
				Instantiate (Player,new Vector3(-50f, -302f, -5f), transform.rotation);
				Controller = true;
				Right_Go = true;
			} else if (SavedPoint != 0) {
				Instantiate (OV_Cam, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -10f), transform.rotation);
				Instantiate (Player, new Vector3(OverworldPlayer_Obj.PosX, OverworldPlayer_Obj.PosY, -5f), transform.rotation);
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				Last_Point = Current_Point;
			}
		}
	}
	
	/// <summary>
	/// Unconditional version of MapLoadOn's fresh-entry branches. It spawns a new camera and player
	/// at the fixed start for the current area. Update calls it after an edge transition once the
	/// player has stopped.
	/// </summary>
	void IniPlaceCheck()
	{
		if (Current_Area == -2) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(296f, -704f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(296f, -704f, -5f), transform.rotation);
			Controller = true;
			Up_Go = true;
		}
		if (Current_Area == -1) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(152f, -158f, -10f), transform.rotation);
			Instantiate (Player,new Vector3(152f, -158f, -5f), transform.rotation);
			Controller = true;
			Right_Go = true;
		}
		if (Current_Area == 0) {
			CutSceneBase.CutSceneActive = false;
			SaverSpecial = true;
			Instantiate (OV_Cam, new Vector3(312f, -384f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(312f, -384f, -5f), transform.rotation);
		}
		if (Current_Area == 1) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(296f, -704f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(296f, -704f, -5f), transform.rotation);
			Controller = true;
			Up_Go = true;
		}
		if (Current_Area == 2) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(216f, -704f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(216f, -704f, -5f), transform.rotation);
			Controller = true;
			Up_Go = true;
		}
		if (Current_Area == 3) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(92f, -494f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(-16f, -494f, -5f), transform.rotation);
			Controller = true;
			Right_Go = true;
		}
		if (Current_Area == 4) {
			CutSceneBase.CutSceneActive = false;
			Instantiate (OV_Cam, new Vector3(92f, -302f, -10f), transform.rotation);
			Instantiate (Player, new Vector3(-50f, -302f, -5f), transform.rotation);
			Controller = true;
			Right_Go = true;
		}
	}
	
	/// <summary>
	/// Runs every frame. It sets the open directions for special points in the current area from
	/// progress counters, applies point-triggered story effects, mirrors the active character's HP
	/// into the HUD, then runs the debug map shortcuts. Points not listed keep whatever direction
	/// flags were last set.
	/// </summary>
	void Points()
	{
		if (Current_Area == -2) {
			// With Item1 at 2 or more, up opens at point 3. With 1 or less, only down and left
			// stay open.
			if (Current_Point == "3" && Item1 > 1) {
				Up_True = true;
				Down_True = true;
				Left_True = true;
				Right_True = false;
			}
			if (Current_Point == "3" && Item1 <= 1) {
				Up_True = false;
				Down_True = true;
				Left_True = true;
				Right_True = false;
			}
			// Reaching point 17 in area -2 loads the demo end scene. Because Points runs each
			// frame, the call repeats while the point is unchanged.
			if (Current_Point == "17") {
				Application.LoadLevel("00_DemoEnd");
			}
			// Point 8 adds Brad to the party and removes Lisa. Later switching in Ov_Controls
			// checks these flags.
			if (Current_Point == "8") {
				Game_State.Brad = true;
				Game_State.Lisa = false;
			}
			if (Current_Point == "11") {
				Game_State.Bruce = true;
			}
			if (Current_Point == "7") {
				Game_State.Counter = true;
			}
		}
		if (Current_Area == 0) {
			if (Current_Point == "3" && Item1 > 1) {
				Up_True = false;
				Down_True = false;
				Left_True = true;
				Right_True = false;
			}
			if (Current_Point == "3" && Item1 <= 1) {
				Up_True = false;
				Down_True = false;
				Left_True = false;
				Right_True = false;
			}
			// Battle4 above 0 adds up to the left and right exits at point 10.
			if (Current_Point == "10" && Battle4 <= 0) {
				Up_True = false;
				Down_True = false;
				Left_True = true;
				Right_True = true;
			}
			if (Current_Point == "10" && Battle4 > 0) {
				Up_True = true;
				Down_True = false;
				Left_True = true;
				Right_True = true;
			}
			if (Current_Point == "13") {
				Up_True = false;
				Down_True = false;
				Left_True = true;
				Right_True = false;
				// Points 13 and 22 also change the HUD's active character, which sets whose HP is
				// shown below.
				PC_HUD.Player = "Brad";
			}
			if (Current_Point == "22") {
				Up_True = false;
				Down_True = false;
				Left_True = false;
				Right_True = true;
				PC_HUD.Player = "Bruce";
			}
		}
		if (Current_Area == 1) {
			// Item9 at 2 or more opens up at point 38.
			if (Current_Point == "38" && Item9 <= 1) {
				Up_True = false;
				Down_True = true;
				Left_True = false;
				Right_True = true;
			}
			if (Current_Point == "38" && Item9 > 1) {
				Up_True = true;
				Down_True = true;
				Left_True = false;
				Right_True = true;
			}
			if (Current_Point == "34" && Battle19 <= 0) {
				Up_True = false;
				Down_True = true;
				Left_True = false;
				Right_True = false;
			}
			if (Current_Point == "34" && Battle19 > 0) {
				Up_True = true;
				Down_True = true;
				Left_True = false;
				Right_True = false;
			}
			if (Current_Point == "53" && Battle19 <= 0) {
				Up_True = false;
				Down_True = true;
				Left_True = true;
				Right_True = true;
			}
			if (Current_Point == "53" && Battle19 > 0) {
				Up_True = false;
				Down_True = true;
				Left_True = true;
				Right_True = true;
			}
			if (Current_Point == "55" && Battle21 <= 0) {
				Up_True = false;
				Down_True = false;
				Left_True = true;
				Right_True = true;
			}
			if (Current_Point == "55" && Battle21 > 0) {
				Up_True = true;
				Down_True = false;
				Left_True = true;
				Right_True = true;
			}
		}
		if (Current_Area == 2) {
			if (Current_Point == "40" && Battle26 <= 0) {
				Up_True = false;
				Down_True = true;
				Left_True = false;
				Right_True = false;
			}
			if (Current_Point == "40" && Battle26 > 0) {
				Up_True = true;
				Down_True = true;
				Left_True = false;
				Right_True = false;
			}
		}
		if (Current_Area == 3) {
		}
		if (Current_Area == 4) {
			// Angel2 below 1 leaves up and left open, and above 1 adds right. At exactly 1 neither
			// block runs, so the flags from the previous frame stay.
			if (Current_Point == "8" && Angel2 < 1) {
				Up_True = true;
				Down_True = false;
				Left_True = true;
				Right_True = false;
			}
			if (Current_Point == "8" && Angel2 > 1) {
				Up_True = true;
				Down_True = false;
				Left_True = true;
				Right_True = true;
			}
		}
		
		// The HUD shows the active character's HP, with the cap cast to int, so a cap of 120.7
		// shows as 120.
		if (PC_HUD.Player == "Lisa") {
			PC_HUD.HealthPoints = Lisa_HP;
			PC_HUD.HPCap = (int) Lisa_HP_Cap;
		}
		if (PC_HUD.Player == "Brad") {
			PC_HUD.HealthPoints = Brad_HP;
			PC_HUD.HPCap = (int) Brad_HP_Cap;
		}
		if (PC_HUD.Player == "Bruce") {
			PC_HUD.HealthPoints = Bruce_HP;
			PC_HUD.HPCap = (int) Bruce_HP_Cap;
		}
		D_Groovy ();
	}
	
	/// <summary>
	/// Resets the static battle, enemy, item-hold, death-menu and combo fields in other classes to
	/// their empty defaults. Start calls it before spawning anything.
	/// </summary>
	void Clear()
	{
		PC_HUD.KillEnemy1 = false;
		PC_HUD.KillEnemy2= false;
		PC_HUD.KillEnemy3 = false;
		PC_HUD.Dactive1 = false;
		PC_HUD.Dactive2 = false;
		PC_HUD.Dactive3 = false;
		PC_HUD.BrokenBox1 = false;
		PC_HUD.BrokenBox2 = false;
		DeathMenuCursor.ContinueState = "Initial";
		BattleSpawner.Enemy1 = "None";
		BattleSpawner.Enemy2 = "None";
		BattleSpawner.Enemy3 = "None";
		BattleSpawner.Stage1 = "None";
		BT_Spawn.Enemy4 = "None";
		BT_Spawn.Enemy5 = "None";
		BT_Spawn.Enemy6 = "None";
		BT_Spawn.Enemy4_Hold = "None";
		BT_Spawn.Enemy5_Hold = "None";
		BT_Spawn.Enemy6_Hold = "None";
		BT_Spawn.CanSpawn = false;
		BT_Spawn.SpawnOne = false;
		TELRIVAN_OV_Tut_Base.Break = false;
		BT_Spawn.Apple_Hold = 0;
		BT_Spawn.Orange_Hold = 0;
		BT_Spawn.HotDog_Hold = 0;
		BT_Spawn.ChickenSm_Hold = 0;
		BT_Spawn.ChickenMd_Hold = 0;
		BT_Spawn.ChickenLg_Hold = 0;
		BT_Spawn.BBQRibs_Hold = 0;
		BT_Spawn.MixedGreens_Hold = 0;
		BT_Spawn.FPColaSm_Hold = 0;
		BT_Spawn.FPColaMd_Hold = 0;
		BT_Spawn.FPColaLg_Hold = 0;
		BT_Spawn.StickyBandage_Hold = 0;
		BT_Spawn.FirstAidSm_Hold = 0;
		BT_Spawn.FirstAidLg_Hold = 0;
		BT_Spawn.AntidoteX_Hold = 0;
		BT_Spawn.EyeDrops_Hold = 0;
		BT_Spawn.RKOEnergy_Hold = 0;
		BT_Spawn.TripleShot_Hold = 0;
		BT_Spawn.Ragingsky_Hold = 0;
		BT_Spawn.ChickenLgx_Hold = 0;
		BT_Spawn.ChickenMdx_Hold = 0;
		BT_Spawn.Tofudog_Hold = 0;
		BT_Spawn.Chocolatebar_Hold = 0;
		BT_Spawn.Accusense_Hold = 0;
		BT_Spawn.Defenderade_Hold = 0;
		BT_Spawn.Speeddemon_Hold = 0;
		BattleSpawner.Item1 = string.Empty;
		BattleSpawner.Item2 = string.Empty;
		BattleSpawner.Item3 = string.Empty;
		PC_HUD.EnemyShow1 = false;
		PC_HUD.EnemyShow2 = false;
		PC_HUD.EnemyShow3 = false;
		PC_HUD.SuperPoints = 0;
		DeathMenuCursor.Enemy1_Health = 0f;
		DeathMenuCursor.Enemy2_Health = 0f;
		DeathMenuCursor.Enemy3_Health = 0f;
		DeathMenuCursor.Enemy1_BlockRespawn = false;
		DeathMenuCursor.Enemy2_BlockRespawn = false;
		DeathMenuCursor.Enemy3_BlockRespawn = false;
		DeathMenuCursor.Absolute_Enemy1 = 0;
		DeathMenuCursor.Absolute_Enemy2 = 0;
		DeathMenuCursor.Absolute_Enemy3 = 0;
		DeathMenuCursor.AbsoluteCount = 0;
		CutSceneBase.EndCS = false;
		
		
		
		PC_HUD.RegCombo = false;
		PC_HUD.HighRisk = false;
		PC_HUD.Finisher = false;
		PC_HUD.Pity = false;
		PC_HUD.Whiff = false;
		PC_HUD.NovGrapple = false;
		PC_HUD.ProGrapple = false;
		PC_HUD.Bullseye = false;
		PC_HUD.Hits = 0;
		PC_HUD.ComboHits = 0;
		PC_HUD.RefundPool = 0f;
		PC_HUD.MissRefundPool = 0f;
		PC_HUD.ComboMode = 0;
		PC_HUD.RefundMod = 0f;
		PC_HUD.RawFP = 0f;
	}
	
	/// <summary>
	/// Turns this frame's PC_Ctrl button states into requests. It opens and closes directions,
	/// opens the overworld menu or pause screen, cycles the active character, and runs debug keys.
	/// Every request except debug requires Moving to be false.
	/// </summary>
	void Ov_Controls()
	{
		// A press only starts movement when Points has opened that direction. Nothing here clears
		// a *_Go flag.
		if (Left_True == true && PC_Ctrl.M_Left == true && Moving == false) {
			Left_Go = true;
		}
		if (Right_True == true && PC_Ctrl.M_Right == true && Moving == false) {
			Right_Go = true;
		}
		if (Up_True == true && PC_Ctrl.M_Up == true && Moving == false) {
			Up_Go = true;
		}
		if (Down_True == true && PC_Ctrl.M_Down == true && Moving == false) {
			Down_Go = true;
		}
		// The menu is blocked in area -1 and whenever a menu is already open or locked. Opening it
		// sets MenuOpen and turns input off.
		if(PC_Ctrl.Face_BT2 == true && MenuOpen==false && Moving == false && MenuLocked == false && Current_Area != -1 && OVMenuLock == false)
		{
			Instantiate (PCOV_Menu, new Vector3(0f, 0f, 10f), transform.rotation);
			MenuOpen = true;
			Controller = false;
		}
		// The pause prefab is chosen by exact match on the platform string and placed at the
		// camera position. If no string matches, nothing is spawned, but Controller is still set
		// false.
		if(PC_Ctrl.Start_BT == true && MenuOpen==false && Moving == false && MenuLocked == false && OVMenuLock == false && Controller == true && PauseLock == false && Current_Area != -1)
		{
			if (PC_Ctrl.CurrentPlatform == "CT_NSW_1") {
				Instantiate (OVDemoPause, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_NSW_2") {
				Instantiate (OVDemoPause2, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_XBX_1") {
				Instantiate (OVDemoPauseXBX, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_XBX_2") {
				Instantiate (OVDemoPauseXBX2, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PSX_1") {
				Instantiate (OVDemoPausePSX, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PSX_2") {
				Instantiate (OVDemoPausePSX2, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PCK_1") {
				Instantiate (OVDemoPausePCK, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_PCK_2") {
				Instantiate (OVDemoPausePCK2, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_GEN_1") {
				Instantiate (OVDemoPauseGEN, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			if (PC_Ctrl.CurrentPlatform == "CT_GEN_2") {
				Instantiate (OVDemoPauseGEN2, new Vector2(CameraController.CamPosX, CameraController.CamPosY), transform.rotation);
			}
			Controller = false;
		}
		
		// L1 cycles Lisa to Bruce to Brad to Lisa, skipping anyone with HP at 0 or below or not in
		// the party. If neither candidate qualifies, the active character stays the same. Example:
		// Lisa active with Bruce at 0 HP gives Brad.
		if (Moving == false && PC_Ctrl.Shoulder_L1 == true && Controller == true && Game_State.SwitchPC == 1) {
			if (PC_HUD.Player == "Lisa") {
				if (Bruce_HP > 0f && Game_State.Bruce == true) {
					PC_HUD.PlayerInt = 3;
					PC_HUD.Player = "Bruce";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Brad_HP > 0f && Game_State.Brad == true) {
					PC_HUD.PlayerInt = 2;
					PC_HUD.Player = "Brad";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			} else if (PC_HUD.Player == "Brad") {
				if (Lisa_HP > 0f && Game_State.Lisa == true) {
					PC_HUD.PlayerInt = 1;
					PC_HUD.Player = "Lisa";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Bruce_HP > 0f && Game_State.Bruce == true) {
					PC_HUD.PlayerInt = 3;
					PC_HUD.Player = "Bruce";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			} else if (PC_HUD.Player == "Bruce") {
				if (Brad_HP > 0f && Game_State.Brad == true) {
					PC_HUD.PlayerInt = 2;
					PC_HUD.Player = "Brad";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Lisa_HP > 0f && Game_State.Lisa == true) {
					PC_HUD.PlayerInt = 1;
					PC_HUD.Player = "Lisa";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			}
		}
		
		// R1 cycles in the opposite order: Lisa to Brad to Bruce. If both shoulders are pressed in
		// one frame, both run in turn, so Lisa goes to Bruce and then back to Lisa, and
		// TutSwitches rises by 2.
		if (Moving == false && PC_Ctrl.Shoulder_R1 == true && Controller == true && Game_State.SwitchPC == 1) {
			if (PC_HUD.Player == "Lisa") {
				if (Brad_HP > 0f && Game_State.Brad == true) {
					PC_HUD.PlayerInt = 2;
					PC_HUD.Player = "Brad";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Bruce_HP > 0f && Game_State.Bruce == true) {
					PC_HUD.PlayerInt = 3;
					PC_HUD.Player = "Bruce";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			} else if (PC_HUD.Player == "Brad") {
				if (Bruce_HP > 0f && Game_State.Bruce == true) {
					PC_HUD.PlayerInt = 3;
					PC_HUD.Player = "Bruce";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Lisa_HP > 0f && Game_State.Lisa == true) {
					PC_HUD.PlayerInt = 1;
					PC_HUD.Player = "Lisa";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			} else if (PC_HUD.Player == "Bruce") {
				if (Lisa_HP > 0f && Game_State.Lisa == true) {
					PC_HUD.PlayerInt = 1;
					PC_HUD.Player = "Lisa";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				} else if (Brad_HP > 0f && Game_State.Brad == true) {
					PC_HUD.PlayerInt = 2;
					PC_HUD.Player = "Brad";
					MySwitcher = true;
					TELRIVAN_OV_Tut_Base.TutSwitches += 1;
				}
			}
		}
		// Switcher is raised only after both shoulder checks, so one frame gives at most one
		// Switcher signal.
		if (MySwitcher == true) {
			MySwitcher = false;
			Switcher = true;
		}
		if (PC_HUD.DebugOn == true) {
			// Debug save. It writes first and then records the point, so the written file holds
			// the SavedPoint from before this press.
			if (PC_Ctrl.Stick_RButton) {
				PCSaveMNU ();
				SavedPoint = int.Parse(Current_Point);
				Last_Point = Current_Point;
				AudioSource.PlayClipAtPoint(Save, new Vector3(0, 0, 0), Game_State.SF_Vol);
			}
			// GetKey is true while B is held, so a new MapLoaderObject is spawned every frame the
			// key is down.
			if (Input.GetKey (KeyCode.B)) {
				EP_Select_Base.SpawnMapID = "MenuSave";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
				SavedPoint = int.Parse (Current_Point);
				Last_Point = Current_Point;
				AudioSource.PlayClipAtPoint (Save, new Vector3 (0, 0, 0), Game_State.SF_Vol);
			}
			if (Input.GetKeyDown (KeyCode.F)) {
				if (Detach) {
					Detach = false;
				} else if (!Detach) {
					Detach = true;
				}
			}
			if (Input.GetKeyDown (KeyCode.H)) {
				Lisa_HP = Lisa_HP_Cap;
				Brad_HP = Brad_HP_Cap;
				Bruce_HP = Bruce_HP_Cap;
			}
			if (Input.GetKeyDown (KeyCode.P)) {
				// Halves each HP from its cap. With a cap of 150, HP becomes 75.
				Lisa_HP = Lisa_HP_Cap / 2;
				Brad_HP = Brad_HP_Cap / 2;
				Bruce_HP = Bruce_HP_Cap / 2;
			}
			// Records the point and copies the current position into both the Last* and Current*
			// position fields.
			if (Input.GetKeyDown (KeyCode.O)) {
				SavedPoint = int.Parse (Current_Point);
				Last_Point = Current_Point;
				OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
				OverworldPlayer_Obj.CurrentPosX = OverworldPlayer_Obj.PosX;
				OverworldPlayer_Obj.CurrentPosY = OverworldPlayer_Obj.PosY;
			}
		}
	}
	
	/// <summary>
	/// Stops every movement request and records the current point and position as the last known
	/// place. It parses Current_Point, so it has the same digits-only requirement as the save
	/// paths.
	/// </summary>
	void AllStop(){
		Up_Go = false;
		Down_Go = false;
		Left_Go = false;
		Right_Go = false;
		SavedPoint = int.Parse(Current_Point);
		Last_Point = Current_Point;
		OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.PosX;
		OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.PosY;
	}
	
	/// <summary>
	/// Debug only: number keys 1 to 5, or the matching PC_Ctrl stage inputs, jump straight to the
	/// five debug maps through MapLoaderObject. It is called from Points, so it runs every frame.
	/// </summary>
	void D_Groovy() {
		if (PC_HUD.DebugOn == true) {
			if (Input.GetKeyDown (KeyCode.Alpha1) || PC_Ctrl.Stage1) {
				EP_Select_Base.SpawnMapID = "DebugMap1_1";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
			}
			if (Input.GetKeyDown (KeyCode.Alpha2) || PC_Ctrl.Stage2) {
				EP_Select_Base.SpawnMapID = "DebugMap1_2";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
			}
			if (Input.GetKeyDown (KeyCode.Alpha3) || PC_Ctrl.Stage3) {
				EP_Select_Base.SpawnMapID = "DebugMap1_3";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
			}
			if (Input.GetKeyDown (KeyCode.Alpha4) || PC_Ctrl.Stage4) {
				EP_Select_Base.SpawnMapID = "DebugMap1_4";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
			}
			if (Input.GetKeyDown (KeyCode.Alpha5) || PC_Ctrl.Stage5) {
				EP_Select_Base.SpawnMapID = "DebugMap1_5";
				Instantiate (MapLoaderObject, new Vector3(0, 0, 0), transform.rotation);
			}
		}
	}
	
	/// <summary>
	/// Opens a text box of the given type. It turns input off, sets the tutorial text line counter
	/// to 0 with a cap of LinesNeeded, and stores Subject for the box to read. A TextType that
	/// matches none of the five names still turns input off but spawns no box.
	/// </summary>
	void Tx_Spawner(string TextType, int LinesNeeded, string Subject)
	{
		Controller = false;
		OV_TutorialBase.GenericTextStateCap = LinesNeeded;
		OV_TutorialBase.GenericTextState = 0;
		TextSubject = Subject;
		if (TextType == "Item") {
			Instantiate (ItemBox, new Vector2(0, 0.14f), transform.rotation);
		}
		if (TextType == "Angel") {
			Instantiate (AngelBox, new Vector2(0, 0.14f), transform.rotation);
		}
		if (TextType == "Save1") {
			Instantiate (SaveBox, new Vector2(0, 0.14f), transform.rotation);
		}
		// Save2 shows the save box and at the same time does the full PC save that the Saver path
		// does, without the healing.
		if (TextType == "Save2") {
			Instantiate (SaveBox, new Vector2(0, 0.14f), transform.rotation);
			SavedPoint = int.Parse (Current_Point);
			Last_Point = Current_Point;
			PCSaveBAS();
			Saver2 = false;
			AudioSource.PlayClipAtPoint(Save, new Vector3(0, 0, 0), Game_State.SF_Vol);
		}
		if (TextType == "Tutorial") {
			Instantiate (TutorialBox, new Vector2(0, 0.14f), transform.rotation);
		}
	}
	
	/// <summary>
	/// Spawns the overworld cut-scene object behind the scene at z 10 with a fixed ID. Input is
	/// turned off and the cut scene is marked active.
	/// </summary>
	void CutSceneSpawn()
	{
		Instantiate (OV_CutScene, new Vector3(0, 0, 10), transform.rotation);
		Controller = false;
		CutSceneBase.CutSceneID = "Generic2";
		CutSceneBase.CutSceneActive = true;
	}
	
	void FarooqCutSceneSpawn()
	{
		Instantiate (OV_CutScene, new Vector3(0, 0, 10), transform.rotation);
		Controller = false;
		CutSceneBase.CutSceneID = "Farooq";
		CutSceneBase.CutSceneActive = true;
	}
	
	/// <summary>
	/// SavedPoint is static, so the 0 set here carries into the loaded scene. In areas 3 and 4 that
	/// makes MapLoadOn use the fixed start position.
	/// </summary>
	void GoToStage2()
	{
		Application.LoadLevel("05_OverWorld2");
		SavedPoint = 0;
	}
	
	void GoToStage3()
	{
		Application.LoadLevel("06_OverWorld3");
		SavedPoint = 0;
	}
	
	void GoToStage4()
	{
		Application.LoadLevel("07_OverWorld4");
		SavedPoint = 0;
	}
	
	void GoToStage5()
	{
		Application.LoadLevel("08_OverWorld5");
		SavedPoint = 0;
	}
	
	/// <summary>
	/// Console save path. The handler is initialized and then writes slot "characterSlot1". The
	/// flag records that a basic save ran.
	/// </summary>
	void SwitchSaveBAS()
	{
		saveDataHandler.initialize();
		saveDataHandler.save("characterSlot1");
		RG_ConsoleSave = true;
	}
	
	void SwitchSaveMNU()
	{
		saveDataHandler.initialize();
		saveDataHandler.save("characterSlot1");
		MN_ConsoleSave = true;
	}
	
	void SwitchSaveEXT()
	{
		saveDataHandler.initialize();
		saveDataHandler.save("characterSlot1");
		EX_ConsoleSave = true;
	}
	
	/// <summary>
	/// PC save path. It writes "Save1" through the PC handler and sets the same kind flag as the
	/// console path.
	/// </summary>
	void PCSaveBAS()
	{ 
		PCsaveDataHandler.save("Save1");
		RG_ConsoleSave = true;
	}
	
	void PCSaveMNU()
	{
		PCsaveDataHandler.save("Save1");
		MN_ConsoleSave = true;
	}
	
	void PCSaveEXT()
	{
		PCsaveDataHandler.save("Save1");
		EX_ConsoleSave = true;
	}
	
	/// <summary>
	/// Clears ConsoleSave first, so Update calls this only once per request. Then it turns input
	/// off and shows the save box.
	/// </summary>
	void SwitchSaveEnd()
	{
		ConsoleSave = false;
		Controller = false;
		Instantiate (SaveBox, new Vector2(0, 0.14f), transform.rotation);
		NowSaving = false;
	}
}
