/*
 * Runs the title menu on shared static state. After a short warm-up, Update reads the PC_Ctrl
 * flags: up/down moves SpawnState across the options, and confirming option 0 opens a nested
 * Continue/New Game choice in NestSpawnState. A later confirm opens episode select, loads a map
 * through MapLoaderObject, or starts a new game. Demo mode pins the selection to 2 and builds its
 * profile in NewGameD. OnGUI draws markers from the same fields, and SS_BattleMode and
 * SS_Option1/2 read LockChoice, NestSpawnState and Buffer.
 */
using UnityEngine;

public class Start_Screen : MonoBehaviour {

    /// <summary>
    /// OnGUI draws Images[0] and Images[1] as the selection markers, so both indices must exist.
    /// </summary>
    public Texture2D[] Images;
    
    public GameObject MapLoaderObject, EpisodeSelect, OptionsSelect, PCOptionsSelect, NewGameSelect, LoadingScreen;
     
     public AudioClip NoGo;
     //VARIABLES///////////////
    float NativeWidth = 640; // 1280 or 640, or whatever you want
    /// <summary>
    /// Design height for the GUI matrix: OnGUI scales by Screen.height / 360, so on a 1080-pixel
    /// screen the menu draws at three times its design size.
    /// </summary>
    float NativeHeight = 360; //720 or 360, or whatever you want
	private SaveDataHandler saveDataHandler = new SaveDataHandler();
     ///////////////
     
     //PlayerOption
     public static int SpawnState
	{
		get;
		set;
	}
	
	/// <summary>
	/// The nested choice while LockChoice is on: 0 is the continue path and 1 is a new game. It is
	/// wrapped to 0..1 only outside demo mode.
	/// </summary>
	public static int NestSpawnState
	{
		get;
		set;
	}
	
	public static bool NewGameStart
	{
		get;
		set;
	}
     
     public bool LoadOut
	{
		get;
		set;
	}
	
	/// <summary>
	/// Frames counted since Start, capped at 4. Menu input and the SS_Option1/SS_Option2 labels
	/// wait for it to pass 3.
	/// </summary>
	public static int Buffer
	{
		get;
		set;
	}
	
	public string SavePCDefault
	{
		get;
		set;
	}
	
	public string SavePCBackup
	{
		get;
		set;
	}
	
	/// <summary>
	/// True while the nested choice under option 0 is open. Confirming option 0 sets it, and moving
	/// up/down or pressing Face_BT3 clears it.
	/// </summary>
	public static bool LockChoice
	{
		get;
		set;
	}
	
	public string FileFound
	{
		get;
		set;
	}
	 
     
//StartUp////////
	
	// Use this for initialization
	void Start () {
		
		// Start resets the nested choice and the warm-up counter but not SpawnState. Because
		// SpawnState is static, it keeps the option selected on an earlier visit.
		PC_HUD.CurrentSetting = "Overworld";
		BattleSpawner.BattleTimeline = 0;
        LockChoice = false;
		NestSpawnState = 0;
		
		Buffer = 0;
		
		LoadOut = false;
		
		Game_State.ClearLoader = true;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Buffer goes from 0 to 4 over the first four frames. On frame four the > 3 check below
		// already passes, so menu input is first read on that frame.
		if (Buffer <= 3)
		{			
			Buffer++;
			
			Game_State.ClearLoader = false;
		}
		
		if (Buffer > 3)
		{
			
		
		// Demo mode forces the selection to 2 every frame, so the move inputs below change it only
		// for the rest of the current frame.
		if (PC_HUD.DemoVerOn)
		{		
				
			if (SpawnState != 2)
			{	
            	SpawnState = 2;                
			}
			
			if (SpawnState != 2)
			{	
            	SpawnState = 2;                
			}
			
		}

		// Wrap-around runs before the inputs. From option 1, M_Down gives 2 for this frame, and
		// the next frame wraps it back to 0; from 0, M_Up gives -1, which becomes 1.
		if (!PC_HUD.DemoVerOn)
		{		
			
			
            if (SpawnState < 0)
            {
                SpawnState = 1;
            }

            if (SpawnState > 1)
            {
                SpawnState = 0;
            }
			
			
			if (NestSpawnState < 0)
			{
				NestSpawnState = 1;
			}
			
			if (NestSpawnState > 1)
			{
                NestSpawnState = 0;
			}
			
		}
        if (PC_Ctrl.M_Down)
        {
            SpawnState++;
			LockChoice = false;
        }

        if (PC_Ctrl.M_Up)
        {
            SpawnState--;
			LockChoice = false;
        }
		
		if (PC_Ctrl.M_Right && LockChoice)
		{
			NestSpawnState++;     
		}
		
		if (PC_Ctrl.M_Left && LockChoice)
		{
			NestSpawnState--;     
		}
		
		
		// Confirm acts on SpawnState after this frame's moves. A move and a confirm in the same
		// frame therefore select the unwrapped value; outside demo mode, a 2 starts a new game.
		if (PC_Ctrl.Face_BT1)
		{		
			
            // Without FirstSave, the first confirm starts a new game at once. After that, one
            // confirm opens the nested choice and a second acts on NestSpawnState.
            if (SpawnState == 0)
            {
                if (!Game_State.FirstSave)
                {  	
					NewGame();
					Game_State.FirstSave = true;   
				                 
                }
				
				else if (!LockChoice)
				{  	
					LockChoice = true;
				                	 
				}
				
				else if (LockChoice)
				{
					// Example: with EpisodeLock set and ContinueLock clear, choosing 0 loads the
					// GenericLoad map. With EpisodeLock clear, or with both locks set, it opens
					// episode select instead.
					if (NestSpawnState == 0 && !Game_State.EpisodeLock)
					{
						Instantiate(EpisodeSelect,new Vector3(0.5f,0.5f,0), this.transform.rotation);
						Destroy(gameObject);
					}
					
					else if (NestSpawnState == 0 && Game_State.EpisodeLock && !Game_State.ContinueLock)
					{
						EP_Select_Base.SpawnMapID = "GenericLoad"; 
						Instantiate(MapLoaderObject, new Vector3(0, 0, 0), this.transform.rotation);
						LoadOut = true;
						
						Destroy(gameObject);
					}
					
					else if (NestSpawnState == 0 && Game_State.EpisodeLock && Game_State.ContinueLock)
					{
						Instantiate(EpisodeSelect,new Vector3(0.5f,0.5f,0), this.transform.rotation);
						Destroy(gameObject);
					}
					
					else if (NestSpawnState == 1)
					{                                     
						NewGame();  
					}
				}
            }

            if (SpawnState == 1)
            {
				Instantiate(PCOptionsSelect,new Vector3(0.5f,0.5f,0), this.transform.rotation);
				Destroy(gameObject);
			}

            // Option 2 is the demo-mode default. Outside demo mode it is reached only in the same
            // frame as a move past option 1.
            if (SpawnState == 2)
            {   
				if (!PC_HUD.DemoVerOn)
				{
					NewGame();
				}
				
				if (PC_HUD.DemoVerOn)
				{
					NewGameD();
				}       
				
			}

            // Option 3 loads 02_Battle. In demo mode it first sets the static SpawnState to 1, and
            // a later demo title screen forces that back to 2.
            if (SpawnState == 3)
            {
				if (PC_HUD.DemoVerOn)
				{
					SpawnState = 1;
				}
				
                Application.LoadLevel("02_Battle");             
			}			
			
			if (SpawnState == 4)
			{
				if (PC_HUD.DemoVerOn)
				{
					NewGame();
				}
				
				if (!PC_HUD.DemoVerOn)
				{
					NewGameD();
				}
			}	
		}
		
		if (PC_Ctrl.Face_BT3 && LockChoice)
		{
			
				SpawnState = 0;
				LockChoice = false;
				
		}
			
        }
		
		
    }


	
	/// <summary>
	/// Sets SpawnMapID to Start_EP0 before instantiating the loader. LoadOut then hides the locked
	/// markers for any OnGUI call made before the deferred Destroy takes effect.
	/// </summary>
	void NewGame()
    {
		EP_Select_Base.SpawnMapID = "Start_EP0"; 
		Instantiate(MapLoaderObject, new Vector3(0, 0, 0), this.transform.rotation);
		LoadOut = true;
		
		Destroy(gameObject);
		
    }
	
	/// <summary>
	/// Demo start: writes a complete fixed starting profile into the shared static state, then
	/// loads 03B_OverworldDemo directly without the map loader.
	/// </summary>
	void NewGameD()
    {
		
		Game_State.SwitchPC = 0;
		Game_State.FirstItem = 0;
		Game_State.FirstBlind = 0;
		Game_State.ParryLock = 0;
		Game_State.RollLock = 1;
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
		OV_Controller.Last_Down_True = true;
		OV_Controller.Left_True = false;
		OV_Controller.Right_True = false;
		OV_Controller.Up_True = false;
		OV_Controller.Down_True = true;
		
		
		Game_State.BoxingJabL = true;
		Game_State.BoxingJabR = true;
		Game_State.Chinshot = true;		
		Game_State.LegKick = true;		
		Game_State.BoxingUppercut = true;		
		Game_State.DashingStraight = false;		
		Game_State.LisaGrab = true;		
		Game_State.LSwitchBack = false;		
		Game_State.KnucklePunch = true;		
		Game_State.AbdomenDestroyers = false;
		Game_State.JudoThrow = true;		
		Game_State.LCombo1 = true;
		
		Game_State.HeelPunchL = true;		
		Game_State.HeelPunchR = true;		
		Game_State.Elbow = true;		
		Game_State.GutPunch = false;		
		Game_State.Uppercut = true;		
		Game_State.ToeKick = false;		
		Game_State.BradGrab = true;		
		Game_State.SwitchToBack = false;		
		Game_State.BodySlam = true;		
		Game_State.GrabPunch = true;		
		Game_State.GrabHeadbutt = false;		
		Game_State.PileDriver = true;		
		Game_State.MexicanBradPlex = false;		
		Game_State.BrainBuster = false;		
		Game_State.BCombo1 = true;		
		Game_State.BCombo2 = false;
		
		
		Game_State.BrucePunchL = true;		
		Game_State.BrucePunchR = true;		
		Game_State.SolarPlexusPunch = true;		
		Game_State.JkDLowKick = true;		
		Game_State.HighPricedKick = true;		
		Game_State.TallyKick = false;		
		Game_State.SpinningTripKick = true;		
		Game_State.SuaveSweep = false;		
		Game_State.Cotovelada = true;		
		Game_State.BruceGrab = true;		
		Game_State.Switcheroo = true;		
		Game_State.JamDestroyer = false;		
		Game_State.BrCombo1 = true;	
		
		Game_State.SF_Vol = 0.7f;
		Game_State.MS_Vol = 1f;
		
		// Battle1 to Battle30 all start at 0. Below them, Special1 to Special6, every Angel, and
		// Item1 to Item10 start at 1, and the rest start at 0.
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
		
		OV_Controller.Special1 = 1;
		OV_Controller.Special2 = 1;
		OV_Controller.Special3 = 1;
		OV_Controller.Special4 = 1;
		OV_Controller.Special5 = 1;
		OV_Controller.Special6 = 1;
		OV_Controller.Special7 = 0;
		OV_Controller.Special8 = 0;
		OV_Controller.Special9 = 0;
		OV_Controller.Special10 = 0;
		
		OV_Controller.Angel1 = 1;
		OV_Controller.Angel2 = 1;
		OV_Controller.Angel3 = 1;
		OV_Controller.Angel4 = 1;
		OV_Controller.Angel5 = 1;
		OV_Controller.Angel6 = 1;
		OV_Controller.Angel7 = 1;
		OV_Controller.Angel8 = 1;
		OV_Controller.Angel9 = 1;
		OV_Controller.Angel10 = 1;
		
		OV_Controller.Item1 = 1;
		OV_Controller.Item2 = 1;
		OV_Controller.Item3 = 1;
		OV_Controller.Item4 = 1;
		OV_Controller.Item5 = 1;
		OV_Controller.Item6 = 1;
		OV_Controller.Item7 = 1;
		OV_Controller.Item8 = 1;
		OV_Controller.Item9 = 1;
		OV_Controller.Item10 = 1;
		OV_Controller.Item11 = 0;
		OV_Controller.Item12 = 0;
		OV_Controller.Item13 = 0;
		OV_Controller.Item14 = 0;
		OV_Controller.Item15 = 0;
		
		OverworldPlayer_Obj.PosX = 0;
		OverworldPlayer_Obj.PosY = 0;
		OV_Controller.Map_ID = -2;
		OV_Controller.SavedPoint = 0;
		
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
		
		
		OV_Controller.Lisa_HP = 160f;
		OV_Controller.Brad_HP = 200f;
		OV_Controller.Bruce_HP = 120f;
		
		OV_Controller.Lisa_HP_Cap = 160f;
		OV_Controller.Brad_HP_Cap = 200f;
		OV_Controller.Bruce_HP_Cap = 120f;
		
		Game_State.TabState = 2;
		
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
		
		PC_HUD.LimitUp = -60f;
		PC_HUD.LimitDown = -85f;
		
		OV_Controller.Current_Area = -2;
		OV_Controller.Controller = true;
		OV_Controller.Current_Point = "0";
		OV_Controller.SavedPoint = 0;
		PC_HUD.Player = "Lisa";
		
		Application.LoadLevel("03B_OverworldDemo");
		
    }
	
	//Render scenes///////////////
    void OnGUI() 
	{
		 
	 	 float sx = Screen.width/NativeWidth;
         float sy = Screen.height/NativeHeight;
         // Both axes scale by sy, so the layout follows screen height. At 1920x1080, sy is 3 and
         // the marker at (235, 266) lands at (705, 798).
         GUI.matrix = Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity, new Vector3(sy, sy, 1 ) );		
		 
            // Unlocked markers sit at y 266 for option 0 and y 282 for option 1. Any other
            // SpawnState draws nothing.
            if (SpawnState == 0 && !LockChoice)
            {
				GUI.DrawTexture(new Rect(235,266,8,14), Images[0]);               
			}

            if (SpawnState == 1 && !LockChoice)
            {
                GUI.DrawTexture(new Rect(225,282,8,14), Images[0]);
                
			}
            
            else if (SpawnState == 0 && LockChoice && NestSpawnState == 0 && !LoadOut)
			{

				// Locked markers flank the nested options at x 413 and 569. The left one has a
				// negative width so it extends leftward, mirrored, and the two textures swap
				// between NestSpawnState 0 and 1.
				GUI.DrawTexture(new Rect(413,266,-8,14), Images[1]); 
                GUI.DrawTexture(new Rect(569,266,8,14), Images[0]); 

			}
			
			else if (SpawnState == 0 && LockChoice && NestSpawnState == 1 && !LoadOut)
			{

				GUI.DrawTexture(new Rect(413,266,-8,14), Images[0]); 
                GUI.DrawTexture(new Rect(569,266,8,14), Images[1]); 

			}
		
  		
	}
}
