/*
 * Turns InControl action states into static flags that other code reads each frame. Start builds
 * the action set with keyboard defaults, plus gamepad face-button bindings picked by whether
 * CurrentPlatform contains _1 or _2. Every Update first runs the debug handler, then rewrites the
 * one-frame press flags, the held direction flags and the speed-up state. A set ReMapGo makes
 * Update clear and rebuild the face bindings, and DynamicRebind renames CurrentPlatform after the
 * last used device while keeping its style suffix. The Start-held debug combos only set flags in
 * Update, and D_Groovy acts on BMenu_ and Reset_ at the start of the next one.
 */
using UnityEngine;
using InControl;

public class PC_Ctrl : MonoBehaviour {

	public float Magnitude;
	public float Roughness;
	public float FadeOut;

	/// <summary>
	/// Created in Start; Unity runs Start before the first Update, so every read below finds it
	/// built.
	/// </summary>
	private PC_CtrlActions Ctrl_Actions;
	private GUIStyle guiStyle = new GUIStyle();

	/// <summary>
	/// D_ flags stay true while a direction is held; the M_ flags below are true at most on the
	/// frame a direction starts.
	/// </summary>
	public static bool D_Up { get; set;}
	public static bool D_Down { get; set;}
	public static bool D_Left { get; set;}
	public static bool D_Right { get; set;}

	public static bool M_Up { get; set;}
	public static bool M_Down { get; set;}
	public static bool M_Left { get; set;}
	public static bool M_Right { get; set;}

	public static bool Face_BT1 { get; set;}
	public static bool Face_BT2 { get; set;}
	public static bool Face_BT3 { get; set;}
	public static bool Face_BT4 { get; set;}

	public static bool Start_BT { get; set;}
	public static bool Select_BT { get; set;}

	public static bool Shoulder_L1 { get; set;}
	public static bool Shoulder_R1 { get; set;}

	public static bool Stick_L { get; set;}
	public static bool Stick_R { get; set;}
	public static bool Stick_LButton { get; set;}
	public static bool Stick_RButton { get; set;}

	public static bool Next_Text { get; set;}

	public static bool Speed_Up { get; set;}
	public static bool SpeedPress { get; set;}
	public static bool SkipText { get; set;}
	public static bool SkipAhead { get; set;}

	/// <summary>
	/// Frames left in the quick-press window; it is refilled to 20 while speed-up is held and
	/// counted down once per Update.
	/// </summary>
	public static int SkipTimer { get; set;}

	public string LeadController;

	public static bool Reset_ { get; set;}
	public static bool BMenu_ { get; set;}
	public static bool Kill_ { get; set;}
	public static bool BasicReset { get; set;}

	public static bool Stage1 { get; set;}
	public static bool Stage2 { get; set;}
	public static bool Stage3 { get; set;}
	public static bool Stage4 { get; set;}
	public static bool Stage5 { get; set;}
	public static bool TutLock { get; set;}
	public static bool ShowDebug { get; set;}
	public static bool GlobalTextAnimating { get; set;}

	public float Scale;
	/// <summary>
	/// Read with Contains in Start, ReMap, Switch_1, Switch_2 and DynamicRebind, so it must be set
	/// before Start runs, since Contains on null throws. The _1 or _2 suffix picks the button style
	/// and the middle part the device family.
	/// </summary>
	public static string CurrentPlatform { get; set;}

	public static bool ReMapGo { get; set;}
	public static bool ReMap1Go { get; set;}
	public static bool ReMap2Go { get; set;}
	public static bool ChangedMap { get; set;}
	// Use this for initialization
	void Start () {
		// Ratio of screen height to 360, so 1080 rows give 3.
		Scale = Screen.height / 360.0f;

		//CHANGED MAP?
		Main.Data1 = "0";
		Main.Data2 = "0";
		ReMapGo = false;

		//LOAD BINDINGS CLASS
		Ctrl_Actions = new PC_CtrlActions();

		///KEYBOARD BINDINGS (Default to WASD Style)
		Ctrl_Actions.PA_Shoulder_L1.AddDefaultBinding( Key.Q );
		Ctrl_Actions.PA_Shoulder_L2.AddDefaultBinding( Key.Z );
		Ctrl_Actions.PA_Shoulder_R1.AddDefaultBinding( Key.E );
		Ctrl_Actions.PA_Shoulder_R2.AddDefaultBinding( Key.C );
		Ctrl_Actions.PA_Stick_L3.AddDefaultBinding( Key.Space );
		Ctrl_Actions.PA_Stick_R3.AddDefaultBinding( Key.LeftAlt );
		Ctrl_Actions.PA_Up.AddDefaultBinding( Key.UpArrow );
		Ctrl_Actions.PA_Down.AddDefaultBinding( Key.DownArrow );
		Ctrl_Actions.PA_Left.AddDefaultBinding( Key.LeftArrow );
		Ctrl_Actions.PA_Right.AddDefaultBinding( Key.RightArrow );
		Ctrl_Actions.PA_Start.AddDefaultBinding ( Key.Shift );
		Ctrl_Actions.PA_Select.AddDefaultBinding ( Key.Shift );

		///GAMEPAD BINDINGS (Default to XBox Style)
		//WASD STYLE GAMEPAD CONTROLS
		if (CurrentPlatform.Contains ("_1")) {
			Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( InputControlType.Action2 );
			Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( InputControlType.Action2 );
			Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( InputControlType.Action4 );
			Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( InputControlType.Action1 );
			Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( InputControlType.Action3 );

			//KEYBOARD STUFF FOR WASD GAMEPAD
			Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( Key.D );
			Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( Key.W );
			Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( Key.S );
			Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( Key.A );
			Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( Key.D );
		}

		//SWITCH STYLE GAMEPAD CONTROLS
		if (CurrentPlatform.Contains ("_2")) {
			Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( InputControlType.Action1 );
			Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( InputControlType.Action1 );
			Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( InputControlType.Action3 );
			Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( InputControlType.Action2 );
			Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( InputControlType.Action4 );

			//KEYBOARD STUFF FOR SWITCH STYLE GAMEPADS
			Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( Key.S );
			Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( Key.A );
			Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( Key.D );
			Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( Key.W );
			Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( Key.S );
		}

		//////BOTH STYLE DEPENDANT GAMEPAD CONTROLS
		//SHOULDER
		Ctrl_Actions.PA_Shoulder_L1.AddDefaultBinding( InputControlType.LeftBumper );
		Ctrl_Actions.PA_Shoulder_L2.AddDefaultBinding( InputControlType.LeftTrigger );
		Ctrl_Actions.PA_Shoulder_R1.AddDefaultBinding( InputControlType.RightBumper );
		Ctrl_Actions.PA_Shoulder_R2.AddDefaultBinding( InputControlType.RightTrigger );

		//STICK BUTTONS
		Ctrl_Actions.PA_Stick_L3.AddDefaultBinding( InputControlType.LeftStickButton );
		Ctrl_Actions.PA_Stick_R3.AddDefaultBinding( InputControlType.RightStickButton );

		//DPAD
		Ctrl_Actions.PA_Up.AddDefaultBinding( InputControlType.DPadUp );
		Ctrl_Actions.PA_Down.AddDefaultBinding( InputControlType.DPadDown );
		Ctrl_Actions.PA_Left.AddDefaultBinding( InputControlType.DPadLeft );
		Ctrl_Actions.PA_Right.AddDefaultBinding( InputControlType.DPadRight );

		//START & SELECT
		Ctrl_Actions.PA_Start.AddDefaultBinding ( InputControlType.Plus );
		Ctrl_Actions.PA_Start.AddDefaultBinding ( InputControlType.Minus );
		Ctrl_Actions.PA_Start.AddDefaultBinding ( InputControlType.Start );
		Ctrl_Actions.PA_Start.AddDefaultBinding ( InputControlType.Select );

		//LEFT-STICK LOGIC
		Ctrl_Actions.APA_Up.AddDefaultBinding(InputControlType.LeftStickUp);
		Ctrl_Actions.APA_Down.AddDefaultBinding(InputControlType.LeftStickDown);
		Ctrl_Actions.APA_Left.AddDefaultBinding(InputControlType.LeftStickLeft);
		Ctrl_Actions.APA_Right.AddDefaultBinding(InputControlType.LeftStickRight);

	}
	
	// Update is called once per frame
	void Update () {
		// Runs before this frame's flags are rewritten, so it sees Start_BT, BMenu_ and Reset_
		// from the previous Update.
		D_Groovy ();
		if (OV_Controller.ConsoleSave == true) {
			SwitchSaveEnd ();
		}
		//DIRECTIONS HERE
		//UP
		if (Ctrl_Actions.PA_Up.WasPressed || (Ctrl_Actions.APA_Move.Y > 0.45f && Ctrl_Actions.APA_Move.LastValue.y <= 0.45f)) {
			M_Up = true;
			M_Down = false;
			M_Left = false;
			M_Right = false;
		}
		else {
			M_Up = false;
		}

		//DOWN
		if (Ctrl_Actions.PA_Down.WasPressed || (Ctrl_Actions.APA_Move.Y < -0.45f && Ctrl_Actions.APA_Move.LastValue.y >= -0.45f)) {
			M_Down = true;
			M_Up = false;
			M_Left = false;
			M_Right = false;
		}
		else {
			M_Down = false;
		}

		//LEFT
		if (Ctrl_Actions.PA_Left.WasPressed || (Ctrl_Actions.APA_Move.X < -0.45f && Ctrl_Actions.APA_Move.LastValue.x >= -0.45f)) {
			M_Left = true;
			M_Down = false;
			M_Up = false;
			M_Right = false;
		}
		else {
			M_Left = false;
		}

		//RIGHT
		if (Ctrl_Actions.PA_Right.WasPressed || (Ctrl_Actions.APA_Move.X > 0.45f && Ctrl_Actions.APA_Move.LastValue.x <= 0.45f)) {
			M_Right = true;
			M_Down = false;
			M_Left = false;
			M_Up = false;
		}
		else {
			M_Right = false;
		}

		//DIRECTIONS HERE 
		//UP
		if (Ctrl_Actions.PA_Up.IsPressed || Ctrl_Actions.APA_Move.Y >= 0.45f) {
			D_Up = true;
		}
		else {
			D_Up = false;
		}

		//DOWN
		if (Ctrl_Actions.PA_Down.IsPressed || Ctrl_Actions.APA_Move.Y <= -0.45f) {
			D_Down = true;
		}
		else {
			D_Down = false;
		}

		//LEFT
		if (Ctrl_Actions.PA_Left.IsPressed || Ctrl_Actions.APA_Move.X <= -0.45f) {
			D_Left = true;
			D_Right = false;
		}
		else {
			D_Left = false;
		}

		//RIGHT
		if (Ctrl_Actions.PA_Right.IsPressed || Ctrl_Actions.APA_Move.X >= 0.45f) {
			D_Right = true;
			D_Left = false;
		}
		else {
			D_Right = false;
		}

		//DOUBLE DIRECTION NULLS
		//LEFT + RIGHT
		if (Ctrl_Actions.PA_Right.IsPressed && Ctrl_Actions.PA_Left.IsPressed) {
			D_Right = false;
			D_Left = false;
		}

		//UP + DOWN
		if (Ctrl_Actions.PA_Up.IsPressed && Ctrl_Actions.PA_Down.IsPressed) {
			D_Up = false;
			D_Down = false;
		}

		//IN-BETWEEN ANGLES
		//North-East
		if (Ctrl_Actions.APA_Move.X >= 0.55f && Ctrl_Actions.APA_Move.Y >= 0.55f) {
			D_Up = true;
			D_Right = true;
		}
		
		//North-West
		if (Ctrl_Actions.APA_Move.X <= -0.55f && Ctrl_Actions.APA_Move.Y >= 0.55f) {
			D_Up = true;
			D_Left = true;
		}
		
		//South-West
		if (Ctrl_Actions.APA_Move.X <= -0.65f && Ctrl_Actions.APA_Move.Y <= -0.55f) {
			D_Down = true;
			D_Left = true;
		}
		
		//South-East
		if (Ctrl_Actions.APA_Move.X >= 0.55f && Ctrl_Actions.APA_Move.Y <= -0.55f) {
			D_Down = true;
			D_Right = true;
		}

		//SPEED UP
		//RELEASE
		if (Ctrl_Actions.PA_SpeedUp.WasReleased) {
			SpeedPress = false;
		}

		//HELD DOWN
		if (Ctrl_Actions.PA_SpeedUp.IsPressed) {
			Speed_Up = true;
			SpeedPress = true;
			SkipTimer = 20;
		}
		else {
			Speed_Up = false;
		}

		//QUICK PRESSED
		if (Ctrl_Actions.PA_SpeedUp.WasPressed && SkipTimer > 0) {
			SkipAhead = true;
		}

		//SKIP TIMER
		if (SkipTimer > 0) {
			SkipTimer--;
		}

	
		//FACE BUTTONS
		if (Ctrl_Actions.PA_Face_BT1.WasPressed) {
			Face_BT1 = true;
		}
		else {
			Face_BT1 = false;
		}

		if (Ctrl_Actions.PA_Face_BT2.WasPressed) {
			Face_BT2 = true;
		}
		else {
			Face_BT2 = false;
		}

		if (Ctrl_Actions.PA_Face_BT3.WasPressed) {
			Face_BT3 = true;
		}
		else {
			Face_BT3 = false;
		}

		if (Ctrl_Actions.PA_Face_BT4.WasPressed) {
			Face_BT4 = true;
		}
		else {
			Face_BT4 = false;
		}

		//SHOULDER BUTTONS
		//L1
		if (Ctrl_Actions.PA_Shoulder_L1.WasPressed) {
			Shoulder_L1 = true;
		}
		else {
			Shoulder_L1 = false;
		}
		//R1
		if (Ctrl_Actions.PA_Shoulder_R1.WasPressed) {
			Shoulder_R1 = true;
		}
		else {
			Shoulder_R1 = false;
		}

		//START & SELECT BUTTONS
		if ( Ctrl_Actions.PA_Start.WasPressed ) {
			Start_BT = true;
		}
		else {
			Start_BT = false;
		}

		if ( Ctrl_Actions.PA_Select.WasPressed ) {
			Select_BT = true;
		}
		else {
			Select_BT = false;
		}

		//STICK BUTTONS
		//L3
		if (Ctrl_Actions.PA_Stick_L3.WasPressed) {
			Stick_LButton = true;
		}
		else {
			Stick_LButton = false;
		}

		//R3
		if (Ctrl_Actions.PA_Stick_R3.WasPressed) {
			Stick_RButton = true;
		}
		else {
			Stick_RButton = false;
		}

		/////////MISC CONTROLS
		//FULLSCREEN CURSOR KILL
		if (Screen.fullScreen) {
			Cursor.visible = false;
		}
		if (!Screen.fullScreen) {
			Cursor.visible = true;
		}

		// The flag is set just before the test, so DynamicRebind runs every frame and
		// CurrentPlatform follows the device last used.
		Game_State.DynamicBind = true;
		if (Game_State.DynamicBind) {
			DynamicRebind();
		}

		//BIG KEYBOARD CONTROLS
		if (PC_HUD.DebugOn) {
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Shoulder_L1.IsPressed) {
				BMenu_ = true;
			}
			else {
				BMenu_ = false;
			}

			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Shoulder_R1.IsPressed) {
				Reset_ = true;
			}
			else {
				Reset_ = false;
			}
			
			//STAGE SELECTS
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Face_BT1.IsPressed) {
				Stage1 = true;
			}
			else {
				Stage1 = false;
			}
			
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Face_BT2.IsPressed) {
				Stage2 = true;
			}
			else {
				Stage2 = false;
			}
			
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Face_BT3.IsPressed) {
				Stage3 = true;
			}
			else {
				Stage3 = false;
			}
			
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Face_BT4.IsPressed) {
				Stage4 = true;
			}
			else {
				Stage4 = false;
			}
			
			if (Ctrl_Actions.PA_Start.IsPressed && Ctrl_Actions.PA_Stick_L3.IsPressed) {
				Stage5 = true;
			}
			else {
				Stage5 = false;
			}
		}

		//REMAP
		if (ReMapGo) {
			ReMap ();
		}
		//GLOBAL BASIC RESET
		if (BasicReset) {
			// Cleared before loading so the reset runs once.
			BasicReset = false;
			Application.LoadLevel("04_Intro");
		}
	}

	//BIG KEYBOARD CONTROLS
	void D_Groovy () {
		if (Start_BT == true) {
			CutSceneBase.Skip = 3;
		}
		//BATTLES
		if (BMenu_) {
			BMenu_ = false;
			Application.LoadLevel("02_Battle");
		}
		
		if (Reset_) {
			Reset_ = false;
			Application.LoadLevel("04_Intro");
		}
		
		if (PC_HUD.DebugOn) {
			// Delete and Tab load the battle and intro scenes at once, without the Start combos.
			if(Input.GetKeyDown(KeyCode.Delete)) {
				Application.LoadLevel("02_Battle");
			}
			
			if(Input.GetKeyDown(KeyCode.Tab)) {
				Application.LoadLevel("04_Intro");
			}
			
			//SUPER POINTS RESTORE
			if (Input.GetKeyDown(KeyCode.G)){
				PC_HUD.SuperPoints = 40;
			}
			
			//DEBUG VIEW
			if (Input.GetKey (KeyCode.I) && (Input.GetKeyDown(KeyCode.Alpha1))){
				if (ShowDebug) {
					ShowDebug = false;
				} else if (!ShowDebug) {
					ShowDebug = true;
				}
			}
			
			//DEBUG FULL BLACK CUTSCENE
			if (Input.GetKey (KeyCode.I) && (Input.GetKeyDown(KeyCode.Alpha2))){
				if (CutSceneBase.CutSceneActive) {
					CutSceneBase.CutSceneActive = false;
				} else if (!CutSceneBase.CutSceneActive) {
					CutSceneBase.CutSceneActive = true;
				}
			}
			
			//DEBUG ZOOM
			if (Input.GetKey (KeyCode.B) && (Input.GetKeyDown(KeyCode.Alpha1))){
				if (BattleCameraController.debugZooming) {
					BattleCameraController.debugZooming = false;
				} else if (!BattleCameraController.debugZooming) {
					BattleCameraController.debugZooming = true;
				}
			}
			
			//CONTROLLER COUNTER TYPE DEBUG1
			if (Input.GetKey (KeyCode.H) && (Input.GetKeyDown(KeyCode.Alpha1))){
				PC_HUD.CounterDebug = 1;
			}
			
			//CONTROLLER COUNTER TYPE DEBUG2
			if (Input.GetKey (KeyCode.H) && (Input.GetKeyDown(KeyCode.Alpha2))){
				PC_HUD.CounterDebug = 2;
			}
			
			//CONTROLLER COUNTER TYPE DEBUG3
			if (Input.GetKey (KeyCode.H) && (Input.GetKeyDown(KeyCode.Alpha3))){
				PC_HUD.CounterDebug = 3;
			}
			// Z with 1 starts a debug zoom on the combo target at pixel size 3, and X with 1 on
			// the enemy; with 2, each adds one to the next pixel size. Holding Z also meets the Z
			// check below, so these combos also set the episode flags.
			if (Input.GetKey (KeyCode.Z) && (Input.GetKeyDown(KeyCode.Alpha1))){
				BattleCameraController.ZoomState = 1;
				BattleCameraController.debugZooming = true;
				PC_HUD.GP_Follow = "Combo";
				BattleCameraController.nextPixelSize = 3;
			}
			if (Input.GetKey (KeyCode.Z) && (Input.GetKeyDown(KeyCode.Alpha2))){
				BattleCameraController.nextPixelSize += 1;
			}
			if (Input.GetKey (KeyCode.X) && (Input.GetKeyDown(KeyCode.Alpha1))){
				BattleCameraController.ZoomState = 1;
				BattleCameraController.debugZooming = true;
				PC_HUD.GP_Follow = "EnemyAT";
				BattleCameraController.nextPixelSize = 3;
			}
			if (Input.GetKey (KeyCode.X) && (Input.GetKeyDown(KeyCode.Alpha2))){
				BattleCameraController.nextPixelSize += 1;
			}
			
			// GetKey, not GetKeyDown: these act on every frame the key is held.
			if(Input.GetKey(KeyCode.C)) {
				BattleCameraController.debugZooming = false;
			}
			if(Input.GetKey(KeyCode.Z)) {
				Game_State.EpisodeLock = false;
				Game_State.Episode0_Clear = true;
			}
		}
	}

	/// <summary>
	/// Rebuilds the face and speed-up bindings for the style the CurrentPlatform suffix already
	/// names, so the suffix is chosen before ReMapGo is set. ClearBindings removes the keyboard
	/// keys too, which is why Switch_1 and Switch_2 add the keys back.
	/// </summary>
	void ReMap () {
		ReMapGo = false;
		ChangedMap = true;
		//REMAP TO STYLE 1
		if (CurrentPlatform.Contains("_1")) {
			
			//clear the gamepad
			Ctrl_Actions.PA_SpeedUp.ClearBindings();
			Ctrl_Actions.PA_Face_BT1.ClearBindings();
			Ctrl_Actions.PA_Face_BT2.ClearBindings();
			Ctrl_Actions.PA_Face_BT3.ClearBindings();
			Ctrl_Actions.PA_Face_BT4.ClearBindings();
			Switch_1();
		}

		//REMAP TO STYLE 2
		if (CurrentPlatform.Contains("_2")) {
			
			//clear the gamepad
			Ctrl_Actions.PA_SpeedUp.ClearBindings();
			Ctrl_Actions.PA_Face_BT1.ClearBindings();
			Ctrl_Actions.PA_Face_BT2.ClearBindings();
			Ctrl_Actions.PA_Face_BT3.ClearBindings();
			Ctrl_Actions.PA_Face_BT4.ClearBindings();			
			Switch_2 ();
		}

	}

	void SwitchSaveEnd () {
	}

	/// <summary>
	/// Adds the style 1 bindings and renames CurrentPlatform to CT_&lt;family&gt;_1 for the NSW,
	/// XBX, PSX, PCK and GEN families, so CT_PCK_2 becomes CT_PCK_1. A name matching none of them
	/// stays as it is.
	/// </summary>
	void Switch_1 () {
		//WASD STYLE
		Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( InputControlType.Action2 );
		Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( InputControlType.Action2 );
		Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( InputControlType.Action4 );
		Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( InputControlType.Action1 );
		Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( InputControlType.Action3 );

		//KEYBOARD STUFF FOR WASD GAMEPAD
		Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( Key.D );
		Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( Key.D );
		Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( Key.W );
		Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( Key.S );
		Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( Key.A );

		if (CurrentPlatform.Contains("NSW")) {
			CurrentPlatform = "CT_NSW_1";
			Face_BT3 = false;
		}
		if (CurrentPlatform.Contains("XBX")) {
			CurrentPlatform = "CT_XBX_1";
		}
		if (CurrentPlatform.Contains("PSX")) {
			CurrentPlatform = "CT_PSX_1";
		}
		if (CurrentPlatform.Contains("PCK")) {
			CurrentPlatform = "CT_PCK_1";
		}
		if (CurrentPlatform.Contains("GEN")) {
			CurrentPlatform = "CT_GEN_1";
		}
	}

	/// <summary>
	/// Mirror of Switch_1 with the style 2 buttons and a _2 suffix.
	/// </summary>
	void Switch_2 () {
		//SWITCH STYLE
		Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( InputControlType.Action1 );
		Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( InputControlType.Action1 );
		Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( InputControlType.Action3 );
		Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( InputControlType.Action2 );
		Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( InputControlType.Action4 );

		//KEYBOARD STUFF FOR SWITCH STYLE GAMEPADS
		Ctrl_Actions.PA_SpeedUp.AddDefaultBinding( Key.S );
		Ctrl_Actions.PA_Face_BT1.AddDefaultBinding( Key.S );
		Ctrl_Actions.PA_Face_BT2.AddDefaultBinding( Key.A );
		Ctrl_Actions.PA_Face_BT3.AddDefaultBinding( Key.D );
		Ctrl_Actions.PA_Face_BT4.AddDefaultBinding( Key.W );

		if (CurrentPlatform.Contains("NSW")) {
			CurrentPlatform = "CT_NSW_2";
			Face_BT3 = false;
		}

		if (CurrentPlatform.Contains("XBX")) {
			CurrentPlatform = "CT_XBX_2";
		}
		if (CurrentPlatform.Contains("PSX")) {
			CurrentPlatform = "CT_PSX_2";
		}
		if (CurrentPlatform.Contains("PCK")) {
			CurrentPlatform = "CT_PCK_2";
		}
		if (CurrentPlatform.Contains("GEN")) {
			CurrentPlatform = "CT_GEN_2";
		}
	}

	/// <summary>
	/// Turns the last device style into text and renames CurrentPlatform to that family while
	/// keeping its suffix, so CT_XBX_2 with text containing PlayStation becomes CT_PSX_2. Sony
	/// terms are tested first, so they win over Xbox ones. Any other device text, or a name with
	/// neither suffix, leaves CurrentPlatform unchanged, and bindings are not touched.
	/// </summary>
	void DynamicRebind () {
		LeadController = Ctrl_Actions.LastDeviceStyle + "";
		//SONY RULES PC
		if (LeadController.Contains ("Sony") ||LeadController.Contains ("PlayStation") || LeadController.Contains ("DUALSHOCK") || LeadController.Contains ("PS4")) {
			if (CurrentPlatform.Contains("_1")) {
				CurrentPlatform = "CT_PSX_1";
			}
			if (CurrentPlatform.Contains("_2")) {
				CurrentPlatform = "CT_PSX_2";
			}
		}
		//XBOX RULES PC
		else if (LeadController.Contains ("XBOX") || LeadController.Contains ("XBox") || LeadController.Contains ("Windows") || LeadController.Contains ("Xbox") || LeadController.Contains ("xbox")) {
			if (CurrentPlatform.Contains("_1")) {
				CurrentPlatform = "CT_XBX_1";
			}
			if (CurrentPlatform.Contains("_2")) {
				CurrentPlatform = "CT_XBX_2";
			}
		}
		//KEYBOARD RULES
		else if (LeadController.Contains ("UNKNOWN") || LeadController.Contains ("Unknown") || LeadController.Contains ("None")) {
			if (CurrentPlatform.Contains("_1")) {
				CurrentPlatform = "CT_PCK_1";
			}
			if (CurrentPlatform.Contains("_2")) {
				CurrentPlatform = "CT_PCK_2";
			}
		}
	}
}
