/*
 * Runs on a loader object that reads the shared EP_Select_Base.SpawnMapID string every frame and
 * rewrites the static state held in Game_State, OV_Controller, OverworldPlayer_Obj, PC_HUD and
 * MCursor to match a new game, an episode start, a map entry point or a save load. Update sends
 * each ID to a setup method. Every scene-changing method except SkipLoad_Map1_1 starts the
 * LoadScene coroutine once, guarded by StartTimer, and that coroutine holds scene activation until
 * LoadTimer reaches 60. While this happens, OnGUI draws a two-image loading animation from Images,
 * laid out for 640 by 360. Save loads go through PCSaveDataHandler rather than fixed values, and
 * the object destroys itself when Game_State.ClearLoader or OV_Controller.ClearSave is raised.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no game data of its own; each setup method writes directly into other classes' static
/// fields, so the state it leaves behind is whatever the chosen method assigned plus anything that
/// method did not touch.
/// </summary>
public class MapLoaderObj : MonoBehaviour {

	/// <summary>
	/// Loading-screen frames; OnGUI reads index 1 and index 2, so the array needs at least three
	/// entries.
	/// </summary>
	public Texture2D[] Images;
	/// <summary>
	/// Virtual GUI resolution; OnGUI divides the real screen size by these to get its scale.
	/// </summary>
	private float NativeWidth = 640;
	private float NativeHeight = 360;
	SaveDataHandler saveDataHandler = new SaveDataHandler();
	/// <summary>
	/// Used by GenericLoad and StartUpLoad to restore state from the "Save1" slot.
	/// </summary>
	PCSaveDataHandler PCsaveDataHandler = new PCSaveDataHandler();

	//Loading Time
	public string SavePCDefault { get; set; }
	public string SavePCBackup { get; set; }
	public string FileFound { get; set; }
	/// <summary>
	/// Gate shared by the setup methods and Update: the first method to see it false sets it and
	/// starts LoadScene, so later frames with the same SpawnMapID repeat the state writes but never
	/// start a second load.
	/// </summary>
	public bool StartTimer { get; set; }
	public bool Occupied { get; set; }
	/// <summary>
	/// Counts Update frames while StartTimer is true; OnGUI picks animation frames from it and
	/// LoadScene releases the new scene once it reaches 60.
	/// </summary>
	public int LoadTimer { get; set; }
	public string MyLoadID { get; set; }

	/// <summary>
	/// Prepares the counter and timer gate before the first Update, and clears a pending ClearSave
	/// request so it cannot destroy this loader on its first frame.
	/// </summary>
	void Start () {
		LoadTimer = 0;
		// Every loading ID handled below contains one of these substrings: "Start_EP1" contains
		// "EP", "LoadMap1_3" and "DebugMap1_2" contain "Map". "StartUpLoad" matches none of them,
		// so it leaves StartTimer as it is and OnGUI draws no loading screen for it.
		if (EP_Select_Base.SpawnMapID.Contains ("GenericLoad") || EP_Select_Base.SpawnMapID.Contains ("Map") || EP_Select_Base.SpawnMapID.Contains ("EP")) {
			StartTimer = false;
		}
		// Full path of the default save in the user's Personal folder; StartUpLoad only loads when
		// ES2.Exists reports a file at this path.
		SavePCDefault = System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal) + "/TreacheryInBeatdownCity/TiBCSave.sav";
		// Reset here, before Update checks it, so a request raised earlier does not immediately
		// destroy the new loader.
		OV_Controller.ClearSave = false;
	}

	/// <summary>
	/// Runs the setup method that matches SpawnMapID on every frame. Nothing shown here changes
	/// SpawnMapID, so the same method runs each frame until the scene changes. That is why the
	/// scene-loading methods check StartTimer before starting the coroutine.
	/// </summary>
	void Update () {
		// One tick per frame, not per second, so the 60-frame hold in LoadScene lasts about one
		// second at 60 frames per second and longer at lower frame rates.
		if (StartTimer == true){LoadTimer++;}

		//EP Main----------------

		if (EP_Select_Base.SpawnMapID == "Start_EP0"){
			// Each named start or map ID first clears the node counters in ClearNodes, then
			// applies its own fixed state.
			ClearNodes ();
			Start_EP_0 ();
		}
		if (EP_Select_Base.SpawnMapID == "Start_EP1"){
			ClearNodes ();
			Start_EP_1 ();
		}
		if (EP_Select_Base.SpawnMapID == "Start_EP2"){
			ClearNodes ();
			Start_EP_2 ();
		}
		if (EP_Select_Base.SpawnMapID == "Start_EP3"){
			ClearNodes ();
			Start_EP_3 ();
		}
		if (EP_Select_Base.SpawnMapID == "Start_EP4"){
			ClearNodes ();
			Start_EP_4 ();
		}

		//Map1

		if (EP_Select_Base.SpawnMapID == "SkipLoadMap1_1"){
			// Sets the same state as LoadMap1_1 but loads the scene at once, with no 60-frame
			// hold.
			ClearNodes ();
			SkipLoad_Map1_1 ();
		}
		if (EP_Select_Base.SpawnMapID == "LoadMap1_1"){
			ClearNodes ();
			Load_Map1_1 ();
		}
		if (EP_Select_Base.SpawnMapID == "LoadMap1_2"){
			ClearNodes ();
			Load_Map1_2 ();
		}
		if (EP_Select_Base.SpawnMapID == "LoadMap1_3"){
			ClearNodes ();
			Load_Map1_3 ();
		}
		if (EP_Select_Base.SpawnMapID == "LoadMap1_4"){
			ClearNodes ();
			Load_Map1_4 ();
		}
		if (EP_Select_Base.SpawnMapID == "LoadMap1_5"){
			ClearNodes ();
			Load_Map1_5 ();
		}

		// Debug IDs share the map setup of the regular IDs: DebugMap0_1 runs Debug_Map0_1, and
		// DebugMap1_1 through DebugMap1_5 run the same Load_Map1_x methods as the LoadMap1_x IDs.
		if (EP_Select_Base.SpawnMapID == "DebugMap0_1"){
			ClearNodes ();
			Debug_Map0_1 ();
		}
		if (EP_Select_Base.SpawnMapID == "DebugMap1_1"){
			ClearNodes ();
			Load_Map1_1 ();
		}
		if (EP_Select_Base.SpawnMapID == "DebugMap1_2"){
			ClearNodes ();
			Load_Map1_2 ();
		}
		if (EP_Select_Base.SpawnMapID == "DebugMap1_3"){
			ClearNodes ();
			Load_Map1_3 ();
		}
		if (EP_Select_Base.SpawnMapID == "DebugMap1_4"){
			ClearNodes ();
			Load_Map1_4 ();
		}
		if (EP_Select_Base.SpawnMapID == "DebugMap1_5"){
			ClearNodes ();
			Load_Map1_5 ();
		}

		// The save-driven IDs skip ClearNodes, so counters come only from what the save handler
		// restores.
		if (EP_Select_Base.SpawnMapID == "GenericLoad"){
			GenericLoad ();
		}
		if (EP_Select_Base.SpawnMapID == "StartUpLoad"){
			StartUpLoad ();
		}
		// The flag is lowered before Destroy so the next loader does not see it still raised and
		// destroy itself too.
		if (Game_State.ClearLoader == true){
			Game_State.ClearLoader = false;
			Destroy (gameObject);
		}
		// Same pattern for a save-clear request; this also ends any LoadScene coroutine still
		// running on this object.
		if (OV_Controller.ClearSave == true){
			OV_Controller.ClearSave = false;
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Zeroes every per-map counter group in OV_Controller: Battle1 to Battle30, Special1 to
	/// Special10, Save1 to Save10, Angel1 to Angel10 and Item1 to Item15, so a fresh map start
	/// keeps no node progress from before.
	/// </summary>
	void ClearNodes (){
		OV_Controller.Battle1 = 0;
		OV_Controller.Battle2 = 0;
		OV_Controller.Battle3 = 0;
		OV_Controller.Battle4 = 0;
		OV_Controller.Battle5 = 0;
		OV_Controller.Battle6 = 0;
		OV_Controller.Battle7 = 0;
		OV_Controller.Battle8 = 0;
		OV_Controller.Battle9 = 0;
		OV_Controller.Battle10 = 0;
		OV_Controller.Battle11 = 0;
		OV_Controller.Battle12 = 0;
		OV_Controller.Battle13 = 0;
		OV_Controller.Battle14 = 0;
		OV_Controller.Battle15 = 0;
		OV_Controller.Battle16 = 0;
		OV_Controller.Battle17 = 0;
		OV_Controller.Battle18 = 0;
		OV_Controller.Battle19 = 0;
		OV_Controller.Battle20 = 0;
		OV_Controller.Battle21 = 0;
		OV_Controller.Battle22 = 0;
		OV_Controller.Battle23 = 0;
		OV_Controller.Battle24 = 0;
		OV_Controller.Battle25 = 0;
		OV_Controller.Battle26 = 0;
		OV_Controller.Battle27 = 0;
		OV_Controller.Battle28 = 0;
		OV_Controller.Battle29 = 0;
		OV_Controller.Battle30 = 0;
		OV_Controller.Special1 = 0;
		OV_Controller.Special2 = 0;
		OV_Controller.Special3 = 0;
		OV_Controller.Special4 = 0;
		OV_Controller.Special5 = 0;
		OV_Controller.Special6 = 0;
		OV_Controller.Special7 = 0;
		OV_Controller.Special8 = 0;
		OV_Controller.Special9 = 0;
		OV_Controller.Special10 = 0;
		OV_Controller.Save1 = 0;
		OV_Controller.Save2 = 0;
		OV_Controller.Save3 = 0;
		OV_Controller.Save4 = 0;
		OV_Controller.Save5 = 0;
		OV_Controller.Save6 = 0;
		OV_Controller.Save7 = 0;
		OV_Controller.Save8 = 0;
		OV_Controller.Save9 = 0;
		OV_Controller.Save10 = 0;
		OV_Controller.Angel1 = 0;
		OV_Controller.Angel2 = 0;
		OV_Controller.Angel3 = 0;
		OV_Controller.Angel4 = 0;
		OV_Controller.Angel5 = 0;
		OV_Controller.Angel6 = 0;
		OV_Controller.Angel7 = 0;
		OV_Controller.Angel8 = 0;
		OV_Controller.Angel9 = 0;
		OV_Controller.Angel10 = 0;
		OV_Controller.Item1 = 0;
		OV_Controller.Item2 = 0;
		OV_Controller.Item3 = 0;
		OV_Controller.Item4 = 0;
		OV_Controller.Item5 = 0;
		OV_Controller.Item6 = 0;
		OV_Controller.Item7 = 0;
		OV_Controller.Item8 = 0;
		OV_Controller.Item9 = 0;
		OV_Controller.Item10 = 0;
		OV_Controller.Item11 = 0;
		OV_Controller.Item12 = 0;
		OV_Controller.Item13 = 0;
		OV_Controller.Item14 = 0;
		OV_Controller.Item15 = 0;
	}

	/// <summary>
	/// Sets LoadLevel to true before reading the save, so code that runs after the save is restored
	/// can tell this load apart from StartUpLoad, which sets it to false.
	/// </summary>
	void GenericLoad (){
		Game_State.LoadLevel = true;
		// Runs on every frame while SpawnMapID stays "GenericLoad", since nothing here guards
		// against repeating it.
		PCsaveDataHandler.load("Save1");
	}

	/// <summary>
	/// Startup variant: sets LoadLevel to false and loads the slot only when the default save file
	/// exists, so a first run with no save keeps the current static values.
	/// </summary>
	void StartUpLoad (){
		Game_State.LoadLevel = false;
		// Checks only SavePCDefault; SavePCBackup is not consulted here.
		if (ES2.Exists(SavePCDefault)) {
			PCsaveDataHandler.load("Save1");
        }
	}

	/// <summary>
	/// New-game reset: rebuilds the whole starting state and then plays the "StartGame" cutscene
	/// rather than going straight to a map.
	/// </summary>
	void Start_EP_0 (){

		// Locks episode selection and clears any continue lock, party switch index and first-item
		// and blind counters left from a previous run.
		Game_State.EpisodeLock = true;
		Game_State.ContinueLock = false;
		Game_State.SwitchPC = 0;
		Game_State.SuperLock = 0;
		Game_State.FirstItem = 0;
		Game_State.FirstBlind = 0;
		Game_State.Counter = false;
		// Freezes every MCursor input channel so the cutscene scene starts with menus, text, turns
		// and quick-time input disabled.
		MCursor.MFreeze = true;
		MCursor.CancelFrozen = true;
		MCursor.ConfirmFrozen = true;
		MCursor.ChoiceFrozen = true;
		MCursor.ArrowFrozen = true;
		MCursor.TextFrozen = true;
		MCursor.TurnFrozen = true;
		MCursor.FPFrozen = true;
		MCursor.MenuFrozen = true;
		MCursor.QTFrozen = true;
		// Clears both the current and the last direction flags so the player starts with no facing
		// and no held movement.
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;
		// Starting move set: only the basic strikes and grabs of each fighter are true and every
		// combo and advanced move is false, so progress in moves from an old game is wiped.
		Game_State.BoxingJabL = true;
		Game_State.BoxingJabR = true;
		Game_State.Chinshot = true;
		Game_State.LegKick = false;
		Game_State.BoxingUppercut = false;
		Game_State.DashingStraight = false;
		Game_State.CookedBodyShots = false;
		Game_State.MiddleKick = false;
		Game_State.LisaGrab = false;
		Game_State.LSwitchBack = false;
		Game_State.KnucklePunch = false;
		Game_State.AbdomenDestroyers = false;
		Game_State.JudoThrow = false;
		Game_State.SkullCrusher = false;
		Game_State.LCombo1 = false;
		Game_State.LCombo2 = false;
		Game_State.LCombo3 = false;
		Game_State.LCombo4 = false;
		Game_State.LCombo5 = false;
		Game_State.GlacialUpper = false;
		Game_State.HeelPunchL = true;
		Game_State.HeelPunchR = true;
		Game_State.Elbow = false;
		Game_State.GutPunch = false;
		Game_State.Uppercut = true;
		Game_State.ToeKick = false;
		Game_State.BradGrab = true;
		Game_State.SwitchToBack = false;
		Game_State.BodySlam = true;
		Game_State.GrabPunch = true;
		Game_State.GrabHeadbutt = false;
		Game_State.PileDriver = false;
		Game_State.MexicanBradPlex = false;
		Game_State.BrainBuster = false;
		Game_State.BCombo1 = true;
		Game_State.BCombo2 = false;
		Game_State.BlazingLariat = false;
		Game_State.BrucePunchL = true;
		Game_State.BrucePunchR = true;
		Game_State.SolarPlexusPunch = false;
		Game_State.JkDLowKick = true;
		Game_State.HighPricedKick = true;
		Game_State.TallyKick = false;
		Game_State.SpinningTripKick = false;
		Game_State.SuaveSweep = false;
		Game_State.Cotovelada = false;
		Game_State.BruceGrab = false;
		Game_State.Switcheroo = false;
		Game_State.JamDestroyer = false;
		Game_State.BrCombo1 = true;
		Game_State.BrCombo2 = false;
		Game_State.BrCombo3 = false;
		Game_State.BrCombo4 = false;
		Game_State.BrCombo5 = false;
		Game_State.BrCombo6 = false;
		Game_State.BrCombo7 = false;
		Game_State.DragonBolt = false;

		// Sets default effect and music volumes, so a new game also resets any volume the player
		// changed.
		Game_State.SF_Vol = 0.6f;
		Game_State.MS_Vol = 0.5f;

		// Map_ID -1 and Current_Area -1 below mark that the player is not yet on any overworld
		// map.
		OverworldPlayer_Obj.PosX = 0;
		OverworldPlayer_Obj.PosY = 0;

		OV_Controller.Map_ID = -1;
		OV_Controller.SavedPoint = 0;

		// Empties every HUD item count.
		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		// Sets HP to full and equal to the caps (160, 200 and 120), along with fixed FP caps, so
		// no stat growth carries over.
		OV_Controller.Lisa_HP = 160f;
		OV_Controller.Brad_HP = 200f;
		OV_Controller.Bruce_HP = 120f;

		OV_Controller.Lisa_HP_Cap = 160f;
		OV_Controller.Brad_HP_Cap = 200f;
		OV_Controller.Bruce_HP_Cap = 120f;

		OV_Controller.Lisa_FP_Cap = 60f;
		OV_Controller.Brad_FP_Cap = 60f;
		OV_Controller.Bruce_FP_Cap = 50f;

		// Lisa is the only party member and every other character flag is cleared, which also sets
		// which names the later states can unlock.
		Game_State.TabState = 0;
		Game_State.Lisa = true;
		Game_State.Brad = false;
		Game_State.Bruce = false;
		Game_State.John = false;
		Game_State.CT_Punk = false;
		Game_State.Rhonda = false;
		Game_State.Gene = false;
		Game_State.Heather = false;
		Game_State.Abbey = false;
		Game_State.Gloria = false;
		Game_State.Dan = false;
		Game_State.Carlos = false;
		Game_State.Mercedez = false;
		Game_State.Chris = false;
		Game_State.Brick = false;
		Game_State.Alex = false;
		Game_State.Pratt = false;
		Game_State.Keith = false;
		Game_State.WJogger = false;
		Game_State.Pike = false;
		Game_State.JWong = false;
		Game_State.Wendy = false;
		Game_State.BK_Punk = false;
		Game_State.Cyclist1 = false;
		Game_State.Yang = false;
		Game_State.JaneLi = false;
		Game_State.Connor = false;
		Game_State.Andrea = false;
		Game_State.HeartBreaker = false;
		Game_State.BlackHeart = false;
		Game_State.CrimsonMask = false;
		Game_State.Dutch = false;
		Game_State.Dylan = false;
		Game_State.Rummie = false;

		// HUD limits are set explicitly here and in Debug_Map0_1.
		PC_HUD.LimitUp = -60f;
		PC_HUD.LimitDown = -85f;

		// Resets the overworld controller to area -1, point "0" and HUD player "Lisa", so the
		// cutscene can hand control to a clean overworld.
		OV_Controller.Current_Area = -1;
		OV_Controller.Controller = true;
		OV_Controller.Current_Point = "0";
		OV_Controller.SavedPoint = 0;
		PC_HUD.Player = "Lisa";
		
		// Clears every episode-complete flag, so a new game shows none of the earlier episodes as
		// finished.
		Game_State.Episode0_Clear = false;
		Game_State.Episode1_Clear = false;
		Game_State.Episode2_Clear = false;
		Game_State.Episode3_Clear = false;
		Game_State.Episode4_Clear = false;

		// Must be set before the cutscene scene loads, since SuperCutsceneManager reads this ID to
		// choose what to play.
		SuperCutsceneManager.SuperCutsceneID = "StartGame";

		// Guard against starting a second load, since Update calls this method again every frame
		// with the same ID.
		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("OS_SuperCutscene"));
		}
	}

	/// <summary>
	/// Episode 1 entry: marks Episode 0 as cleared and places a Lisa-only party at the first
	/// overworld spawn with items emptied and HP set to base values.
	/// </summary>
	void Start_EP_1 (){

		Game_State.EpisodeLock = true;
		// Raised here because Episode 1 can only follow Episode 0; the map loaders below set the
		// same flag for the same reason.
		Game_State.Episode0_Clear = true;
		Game_State.SwitchPC = 0;

		// Only raises TabState: a value of 0 becomes 1, while 2 or higher is kept, so a later tab
		// unlock is not taken away.
		if (Game_State.TabState <= 1) {
			Game_State.TabState = 1;
		}

		// Area 0, map 0 and saved point 0 match Load_Map1_1, the first overworld map.
		OV_Controller.Current_Area = 0;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;

		// Empties all HUD item counts, as Start_EP_0 does.
		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		Game_State.Lisa = true;
		Game_State.Brad = false;
		Game_State.Bruce = false;

		// Resets HP and caps to the base values, unlike the Load_Map1_x methods, which refill HP
		// up to the existing caps.
		OV_Controller.Lisa_HP = 160f;
		OV_Controller.Brad_HP = 200f;
		OV_Controller.Bruce_HP = 120f;

		OV_Controller.Lisa_HP_Cap = 160f;
		OV_Controller.Brad_HP_Cap = 200f;
		OV_Controller.Bruce_HP_Cap = 120f;

		// Sets both the last and the current facing to down, so the player appears facing down on
		// arrival.
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;
		
		// Unlocks a slightly larger set than Start_EP_0 (BoxingUppercut, LisaGrab and
		// KnucklePunch). Moves not listed here, such as SkullCrusher, the later LCombo and BrCombo
		// entries, GlacialUpper, BlazingLariat and DragonBolt, keep whatever value they already
		// had.
		Game_State.BoxingJabL = true;
		Game_State.BoxingJabR = true;
		Game_State.Chinshot = true;
		Game_State.LegKick = false;
		Game_State.BoxingUppercut = true;
		Game_State.DashingStraight = false;
		Game_State.LisaGrab = true;
		Game_State.LSwitchBack = false;
		Game_State.KnucklePunch = true;
		Game_State.AbdomenDestroyers = false;
		Game_State.JudoThrow = false;
		Game_State.LCombo1 = false;
		Game_State.HeelPunchL = true;
		Game_State.HeelPunchR = true;
		Game_State.Elbow = false;
		Game_State.GutPunch = false;
		Game_State.Uppercut = true;
		Game_State.ToeKick = false;
		Game_State.BradGrab = true;
		Game_State.SwitchToBack = false;
		Game_State.BodySlam = true;
		Game_State.GrabPunch = true;
		Game_State.GrabHeadbutt = false;
		Game_State.PileDriver = false;
		Game_State.MexicanBradPlex = false;
		Game_State.BrainBuster = false;
		Game_State.BCombo1 = true;
		Game_State.BCombo2 = false;
		Game_State.BrucePunchL = true;
		Game_State.BrucePunchR = true;
		Game_State.SolarPlexusPunch = false;
		Game_State.JkDLowKick = true;
		Game_State.HighPricedKick = true;
		Game_State.TallyKick = false;
		Game_State.SpinningTripKick = false;
		Game_State.SuaveSweep = false;
		Game_State.Cotovelada = false;
		Game_State.BruceGrab = false;
		Game_State.Switcheroo = false;
		Game_State.JamDestroyer = false;
		Game_State.BrCombo1 = true;

		// Current, base and next positions all get the same point, so the overworld player starts
		// at rest at (312, -384) rather than moving toward a stale target.
		OverworldPlayer_Obj.CurrentPosX = 312f;
		OverworldPlayer_Obj.CurrentPosY = -384f;
		OverworldPlayer_Obj.PosX = 312f;
		OverworldPlayer_Obj.PosY = -384f;
		OverworldPlayer_Obj.NextPosX = 312f;
		OverworldPlayer_Obj.NextPosY = -384f;
		// Point "99" with previous point "98" is the pair every map entry in this class uses for a
		// fresh spawn.
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";
		// Only Start_EP_1 raises this flag among the setups in this class.
		OV_Controller.SaverSpecial = true;

		// Same one-time load guard; the overworld scene shows only after LoadTimer reaches 60.
		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("04_OverWorld"));
		}
	}

	/// <summary>
	/// Empties item counts and puts all three fighters in the party, but changes no scene and
	/// leaves StartTimer alone, so the loading screen keeps showing frame 1 while LoadTimer stays
	/// at 0.
	/// </summary>
	void Start_EP_2 (){

		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		// All three fighters are active from this episode on.
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;
	}

	/// <summary>
	/// Same state as Start_EP_2: empty items and a full three-fighter party, with no scene load.
	/// </summary>
	void Start_EP_3 (){

		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;
	}

	/// <summary>
	/// Same state as Start_EP_2 and Start_EP_3.
	/// </summary>
	void Start_EP_4 (){

		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;
	}

	/// <summary>
	/// Same item and party reset as Start_EP_2 to Start_EP_4; Update maps no ID to this method.
	/// </summary>
	void Start_EP_5 (){

		PC_HUD.MApple = 0;
		PC_HUD.MOrange = 0;
		PC_HUD.MHotDog = 0;
		PC_HUD.MChickenSm = 0;
		PC_HUD.MBBQRibs = 0;
		PC_HUD.MMixedGreens = 0;
		PC_HUD.MChickenMd = 0;
		PC_HUD.MChickenLg = 0;
		PC_HUD.MFPColaSm = 0;
		PC_HUD.MFPColaMd = 0;
		PC_HUD.MFPColaLg = 0;
		PC_HUD.MStickyBandage = 0;
		PC_HUD.MFirstAidSm = 0;
		PC_HUD.MFirstAidLg = 0;
		PC_HUD.MAntidoteX = 0;
		PC_HUD.MEyeDrops = 0;
		PC_HUD.MRKOEnergy = 0;
		PC_HUD.MTripleShot = 0;
		PC_HUD.MRagingsky = 0;
		PC_HUD.MChickenLgx = 0;
		PC_HUD.MChickenMdx = 0;
		PC_HUD.MTofudog = 0;
		PC_HUD.MChocolatebar = 0;
		PC_HUD.MAccusense = 0;
		PC_HUD.MDefenderade = 0;
		PC_HUD.MSpeeddemon = 0;

		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;
	}

	/// <summary>
	/// Replays the first map with the full party and TabState 2, spawning at (312, -384) like
	/// Start_EP_1, facing down, with HP refilled to the current caps.
	/// </summary>
	void ReStartClearedMap1_1 (){

		Game_State.SwitchPC = 0;
		// Set outright to 2, unlike Start_EP_1, which only raises TabState to at least 1.
		Game_State.TabState = 2;

		OV_Controller.Current_Area = 0;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;

		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;
		// Refills HP up to the current caps instead of base values, so any cap growth is kept: a
		// Lisa_HP_Cap of 180 gives Lisa_HP 180.
		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;

		// Same spawn point as Start_EP_1; Load_Map1_1 uses (0, 0) for the same map.
		OverworldPlayer_Obj.CurrentPosX = 312f;
		OverworldPlayer_Obj.CurrentPosY = -384f;
		OverworldPlayer_Obj.PosX = 312f;
		OverworldPlayer_Obj.PosY = -384f;
		OverworldPlayer_Obj.NextPosX = 312f;
		OverworldPlayer_Obj.NextPosY = -384f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("04_OverWorld"));
		}
	}

	/// <summary>
	/// Sets the same state as Load_Map1_2: second overworld area, full party, spawn at (296, -704)
	/// with the left and right flags raised, and the scene "05_OverWorld2".
	/// </summary>
	void ReStartClearedMap1_2 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 1;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		// FirstItem and FirstBlind 7 with Counter true are shared by every setup for area 1 to 4.
		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		// Left and right are both true only for this area's entry; areas 2 to 4 raise only right.
		OV_Controller.Last_Left_True = true;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = true;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 296f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 296f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 296f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("05_OverWorld2"));
		}
	}

	/// <summary>
	/// Sets the same state as Load_Map1_3: area 2, spawn at (216, -704) facing right, scene
	/// "06_OverWorld3".
	/// </summary>
	void ReStartClearedMap1_3 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 2;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 216f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 216f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 216f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("06_OverWorld3"));
		}
	}

	/// <summary>
	/// Sets the same state as Load_Map1_4: area 3, spawn at (0, -496) facing right, scene
	/// "07_OverWorld4".
	/// </summary>
	void ReStartClearedMap1_4 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 3;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -496f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -496f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -496f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("07_OverWorld4"));
		}
	}

	/// <summary>
	/// Sets the same state as Load_Map1_5: area 4, spawn at (0, -302) facing right, scene
	/// "08_OverWorld5".
	/// </summary>
	void ReStartClearedMap1_5 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 4;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -302f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -302f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -302f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("08_OverWorld5"));
		}
	}

	/// <summary>
	/// Builds the same state as Load_Map1_1 but loads the scene directly without the coroutine, so
	/// StartTimer stays false. The loading screen keeps drawing frame 1, and LoadTimer never
	/// reaches 60.
	/// </summary>
	void SkipLoad_Map1_1 (){

		Game_State.SwitchPC = 0;
		Game_State.TabState = 1;

		OV_Controller.Current_Area = 0;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.Lisa = true;
		Game_State.Brad = false;
		Game_State.Bruce = false;
		PC_HUD.Player = "Lisa";
		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = 0f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = 0f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = 0f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		// Marks Episode 0 as cleared so the first map behaves as it does after the opening
		// episode.
		Game_State.Episode0_Clear = true;

		// Loads "04_OverWorld" at once, without the 60-frame hold in LoadScene. Because it does
		// not check StartTimer, it is called again on each frame until the scene changes.
		Application.LoadLevel ("04_OverWorld");
	}

	/// <summary>
	/// Entry to the first overworld area with a Lisa-only party at (0, 0) facing down, TabState 1,
	/// HP refilled to the caps and the HUD player set to "Lisa".
	/// </summary>
	void Load_Map1_1 (){

		Game_State.SwitchPC = 0;
		Game_State.TabState = 1;

		OV_Controller.Current_Area = 0;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.Lisa = true;
		Game_State.Brad = false;
		Game_State.Bruce = false;
		PC_HUD.Player = "Lisa";
		// Refills up to the existing caps rather than fixed numbers, so raised caps survive a map
		// restart.
		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;

		// Spawns at (0, 0), not at the (312, -384) point that Start_EP_1 and ReStartClearedMap1_1
		// use for this scene.
		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = 0f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = 0f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = 0f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		// Also marks Episode 0 as cleared, so jumping straight to this map counts the opening as
		// done.
		Game_State.Episode0_Clear = true;

		// Starts the held async load of "04_OverWorld" only once, on the first frame this method
		// runs.
		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("04_OverWorld"));
		}
	}

	/// <summary>
	/// Second-area entry: switches to the full three-fighter party with SwitchPC 1 and TabState 2,
	/// refills HP up to the caps and spawns at (296, -704).
	/// </summary>
	void Load_Map1_2 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 1;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		// Later-area entries assume the full party and the unlocked tab; the HUD player name is
		// left as it was.
		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		// Value 7 for both counters matches every other area-1-to-4 setup.
		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = true;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = true;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		// Spawn point of this area's entrance; Current, Pos and Next are kept equal so the player
		// starts standing still.
		OverworldPlayer_Obj.CurrentPosX = 296f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 296f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 296f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("05_OverWorld2"));
		}
	}

	/// <summary>
	/// Third-area entry (area 2): the same party and counters as Load_Map1_2, spawning at (216,
	/// -704) facing right, and the scene "06_OverWorld3".
	/// </summary>
	void Load_Map1_3 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 2;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 216f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 216f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 216f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("06_OverWorld3"));
		}
	}

	/// <summary>
	/// Fourth-area entry (area 3): spawns at (0, -496) facing right and loads "07_OverWorld4".
	/// </summary>
	void Load_Map1_4 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 3;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -496f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -496f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -496f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("07_OverWorld4"));
		}
	}

	/// <summary>
	/// Fifth-area entry (area 4): spawns at (0, -302) facing right and loads "08_OverWorld5".
	/// </summary>
	void Load_Map1_5 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 4;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -302f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -302f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -302f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("08_OverWorld5"));
		}
	}

	/// <summary>
	/// Shorter version of Start_EP_0: it applies the locks, input freezes, facing reset, overworld
	/// reset and cutscene ID, but keeps moves, items, HP, party, volumes and episode flags as they
	/// are. This lets the opening cutscene run on top of the current state.
	/// </summary>
	void Debug_Map0_1 (){

		Game_State.EpisodeLock = true;
		Game_State.ContinueLock = false;
		Game_State.SwitchPC = 0;
		Game_State.SuperLock = 0;
		Game_State.FirstItem = 0;
		Game_State.FirstBlind = 0;
		// Like Start_EP_0, it freezes every MCursor input channel before the cutscene scene loads.
		MCursor.MFreeze = true;
		MCursor.CancelFrozen = true;
		MCursor.ConfirmFrozen = true;
		MCursor.ChoiceFrozen = true;
		MCursor.ArrowFrozen = true;
		MCursor.TextFrozen = true;
		MCursor.TurnFrozen = true;
		MCursor.FPFrozen = true;
		MCursor.MenuFrozen = true;
		MCursor.QTFrozen = true;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.PosX = 0;
		OverworldPlayer_Obj.PosY = 0;

		OV_Controller.Map_ID = -1;
		OV_Controller.SavedPoint = 0;

		PC_HUD.LimitUp = -60f;
		PC_HUD.LimitDown = -85f;

		OV_Controller.Current_Area = -1;
		OV_Controller.Controller = true;
		OV_Controller.Current_Point = "0";
		OV_Controller.SavedPoint = 0;
		PC_HUD.Player = "Lisa";
		
		// Plays the same "StartGame" cutscene as a real new game.
		SuperCutsceneManager.SuperCutsceneID = "StartGame";

        if (!StartTimer)
        {
            StartTimer = true;
            StartCoroutine(LoadScene("OS_SuperCutscene"));
        }
	}

	/// <summary>
	/// Same state as Load_Map1_1: first area, Lisa alone at (0, 0) facing down, Episode 0 marked
	/// cleared; the DebugMap1_1 ID in Update runs Load_Map1_1.
	/// </summary>
	void Debug_Map1_1 (){

		Game_State.SwitchPC = 0;
		Game_State.TabState = 1;

		OV_Controller.Current_Area = 0;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.Lisa = true;
		Game_State.Brad = false;
		Game_State.Bruce = false;
		PC_HUD.Player = "Lisa";
		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = false;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = 0f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = 0f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = 0f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		Game_State.Episode0_Clear = true;

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("04_OverWorld"));
		}
	}

	/// <summary>
	/// Same state and scene as Load_Map1_2.
	/// </summary>
	void Debug_Map1_2 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 1;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = true;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = true;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 296f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 296f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 296f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("05_OverWorld2"));
		}
	}

	void Debug_Map1_3 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 2;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 216f;
		OverworldPlayer_Obj.CurrentPosY = -704f;
		OverworldPlayer_Obj.PosX = 216f;
		OverworldPlayer_Obj.PosY = -704f;
		OverworldPlayer_Obj.NextPosX = 216f;
		OverworldPlayer_Obj.NextPosY = -704f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("06_OverWorld3"));
		}
	}

	void Debug_Map1_4 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 3;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -496f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -496f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -496f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("07_OverWorld4"));
		}
	}

	void Debug_Map1_5 (){

		Game_State.SwitchPC = 1;

		OV_Controller.Current_Area = 4;
		OV_Controller.Map_ID = 0;
		OV_Controller.SavedPoint = 0;
		Game_State.ContinueLock = false;

		Game_State.TabState = 2;
		Game_State.Lisa = true;
		Game_State.Brad = true;
		Game_State.Bruce = true;

		Game_State.FirstItem = 7;
		Game_State.FirstBlind = 7;
		Game_State.Counter = true;

		OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
		OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
		OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
		OV_Controller.Last_Left_True = false;
		OV_Controller.Last_Right_True = true;
		OV_Controller.Last_Up_True = false;
		OV_Controller.Last_Down_True = false;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = true;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = false;

		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = -302f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = -302f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = -302f;
		OV_Controller.Current_Point = "99";
		OV_Controller.Last_Point = "98";

		if(!StartTimer){
			StartTimer = true;
			StartCoroutine (LoadScene ("08_OverWorld5"));
		}
	}

	/// <summary>
	/// Immediate-mode GUI pass that draws the loading screen across the screen for as long as a
	/// loading ID is active. It shows images 1 and 2 in turn every 6 frames of LoadTimer, ending on
	/// image 1 from frame 60.
	/// </summary>
	void OnGUI () 
	{	
		// Only the height ratio goes into the matrix, so width and height are scaled the same and
		// the layout keeps its aspect ratio. At 1280 by 720 the ratio is 720 / 360 = 2, so the 644
		// by 364 image covers 1288 by 728 pixels. On wider screens the right side is left
		// uncovered, and on narrower screens the image runs past the right edge.
		float rx = Screen.width / NativeWidth;
		float ry = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (ry, ry, 1));
		// Same substring test as Start, so "StartUpLoad" draws nothing.
		if(EP_Select_Base.SpawnMapID.Contains("GenericLoad") || EP_Select_Base.SpawnMapID.Contains("Map") || EP_Select_Base.SpawnMapID.Contains("EP")){
			// Raised again on every GUI event for as long as the loading screen shows.
			OV_Controller.LoadOut = true;
			// Ranges overlap at 6 (both this and the next test are true), so both images are drawn
			// at LoadTimer 6 and image 2, drawn last, ends up on top. From 12 onward the ranges no
			// longer overlap.
			if(LoadTimer <= 6){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
			// Images alternate every 6 frames: 0 to 5 show image 1, 6 to 11 show image 2, 12 to 17
			// show image 1 again, and so on up to 59.
			if(LoadTimer >= 6 && LoadTimer < 12){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[2]);}
			if(LoadTimer >= 12 && LoadTimer < 18){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
			if(LoadTimer >= 18 && LoadTimer < 24){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[2]);}
			if(LoadTimer >= 24 && LoadTimer < 30){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
			if(LoadTimer >= 30 && LoadTimer < 36){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[2]);}
			if(LoadTimer >= 36 && LoadTimer < 42){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
			if(LoadTimer >= 42 && LoadTimer < 48){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[2]);}
			if(LoadTimer >= 48 && LoadTimer < 54){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
			if(LoadTimer >= 54 && LoadTimer < 60){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[2]);}
			// Holds image 1 from frame 60 on; this is the frame on which LoadScene allows the new
			// scene to activate.
			if(LoadTimer >= 60 ){GUI.DrawTexture(new Rect(0, 0, 644, 364), Images[1]);}
		}
	}

	/// <summary>
	/// Loads a scene in the background but keeps it from activating until LoadTimer reaches 60, so
	/// the loading screen stays up for at least 60 counted frames even when loading is quicker.
	/// Callers set StartTimer first, and this method sets it again so the frame counter is sure to
	/// be running.
	/// </summary>
	IEnumerator LoadScene(string SceneToLoad)
	{

		// Waits one frame, so the scene request is made only after the calling setup method has
		// finished writing the shared static state.
		yield return null;

		// Begin to load the Scene you specify
		StartTimer = true;
		// With allowSceneActivation false, Unity loads the scene up to its activation step and
		// keeps isDone false, so the loop below controls when the switch happens.
		AsyncOperation asyncOperation = SceneManager.LoadSceneAsync(SceneToLoad);
			// Don't let the Scene activate until you allow it to
		asyncOperation.allowSceneActivation = false;
		// Checks once per frame; after activation is allowed and the scene finishes switching,
		// isDone becomes true and the coroutine ends.
		while (!asyncOperation.isDone)
		{
			// LoadTimer starts at 0 in Start and rises one per Update, so activation is held for
			// about 60 frames after StartTimer was set, for example one second at 60 frames per
			// second.
			if(LoadTimer >= 60){
			asyncOperation.allowSceneActivation = true;
			}
			yield return null;
		}
	}
}
