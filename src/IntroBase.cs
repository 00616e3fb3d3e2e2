/*
 * Plays a timed slideshow of full-screen intro images, then hands off to a start screen. Start
 * first calls SolidReset to put back static values held by many other game classes. It then
 * records whether a save file exists in either of two places, starts a Stopwatch and spawns a map
 * loader. Update moves the static IntroFrame counter on when the stopwatch passes the current
 * frame's hold time, and OnGUI draws the texture for the current frame, so the two communicate
 * only through IntroFrame. When the sequence ends or the skip button is pressed, the object spawns
 * StartScreen, passes whether a save was found through Start_Screen.SpawnState, and destroys
 * itself.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

/// <summary>
/// Needs Images, StartScreen and MapLoaderObject assigned in the scene; all three are used without
/// null checks.
/// </summary>
public class IntroBase : MonoBehaviour 
{
	/// <summary>
	/// Frame N (counting from 1) draws Images[N-1], and Update reaches frame 38, so at least 38
	/// textures are needed or OnGUI throws IndexOutOfRangeException.
	/// </summary>
	public Texture2D[] Images;
	/// <summary>
	/// Virtual canvas size in GUI units; every slide is drawn at this size and OnGUI scales it to
	/// the real screen.
	/// </summary>
	float nativeWidth = 640.0f;
	float nativeHeight = 360.0f;
	/// <summary>
	/// Prefab spawned once, either when the final wait ends or when the skip button is pressed.
	/// </summary>
	public GameObject StartScreen;
	public GameObject MapLoaderObject;
    /// <summary>
    /// Static, so the value is shared by every IntroBase and survives this object being destroyed.
    /// 0 means idle, 1–38 are slides, 40 is the final wait and 41 is the immediate exit. Start only
    /// replaces 0 with 1, so a non-zero value set beforehand makes the sequence begin from that
    /// frame.
    /// </summary>
    public static int IntroFrame {get; set;}
	/// <summary>
	/// Measures how long the current frame has been shown; it restarts at each frame change, so
	/// every threshold in Update is a per-frame duration, not a running total.
	/// </summary>
	Stopwatch Timer = new Stopwatch();
    /// <summary>
    /// Full path of the main save file under the user's Documents folder; the backup path beside it
    /// has no extension.
    /// </summary>
    public string SavePCDefault {get; set;}
    public string SavePCBackup {get; set;}
    /// <summary>
    /// True when either save path existed when Start ran; it decides which SpawnState the start
    /// screen receives.
    /// </summary>
    public bool FileFound {get; set;}

//START, UPDATE, ONGUI/////////////////////////////////
	void Start()
	{
		// Runs first so that every static value it clears is in place before the rest of Start
		// runs and before the map loader is spawned.
		SolidReset();

        // Camera zoom and screen shake are switched on each time an intro starts.
        Game_State.ZoomInOn = true;
        Game_State.ScreenShakeOn = true;

        SavePCDefault = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "/TreacheryInBeatdownCity/TiBCSave.sav";
        SavePCBackup = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "/TreacheryInBeatdownCity/TiBCSaveBu";

        // The default file is checked first; the backup matters only when the default is absent.
        // Either file being present counts as a save found, and the final branch covers the case
        // where neither exists, so FileFound is set on every path.
        if (ES2.Exists(SavePCDefault))
        {
            FileFound = true;
        }

        else if (ES2.Exists(SavePCBackup))
        {
            FileFound = true;
        }

        else if (!ES2.Exists(SavePCDefault) && !ES2.Exists(SavePCBackup))
        {
            FileFound = false;
        }

        if (IntroFrame == 0)
		{
			IntroFrame = 1;
		}

		// Timing starts here, so frame 1's 3000 ms hold counts from the end of Start.
		Timer.Start();

		OV_Controller.Saver = false;
		OV_Controller.Saver2 = false;
		OV_Controller.Saver3 = false;
		OV_Controller.SaverSpecial = false;
		OV_Controller.ConsoleSave = false;
		OV_Controller.EX_ConsoleSave = false;
		OV_Controller.MN_ConsoleSave = false;
		OV_Controller.RG_ConsoleSave = false;
		// Set before the loader is instantiated so the value is already in place when the new
		// object runs its own startup code.
		EP_Select_Base.SpawnMapID = "StartUpLoad";

		// Spawned at the world origin with this object's rotation.
		Instantiate(MapLoaderObject, new Vector3(0f, 0f, 0f), transform.rotation);
	}

	/// <summary>
	/// Moves the slideshow on by at most one frame per call: in the else-if chain only the branch
	/// for the current frame can fire, and each firing restarts the timer. Hold times in ms: frames
	/// 1–7, 10–12, 15, 16, 20, 22–35 and 37 wait 3000; frames 8, 9 and 14 wait 2000; frames 13 and
	/// 38 wait 1000; frame 19 waits 250; frames 17, 18, 21 and 36 wait 150.
	/// </summary>
	void Update()
	{
		if (IntroFrame == 1 && Timer.ElapsedMilliseconds >= 3000)
		{
			// Reset followed by Start restarts timing from zero. Reset alone would also stop the
			// Stopwatch, leaving ElapsedMilliseconds stuck at 0 and the slideshow frozen.
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 2 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 3 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 4 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 5 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 6 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 7 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 8 && Timer.ElapsedMilliseconds >= 2000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 9 && Timer.ElapsedMilliseconds >= 2000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 10 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 11 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 12 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 13 && Timer.ElapsedMilliseconds >= 1000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 14 && Timer.ElapsedMilliseconds >= 2000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 15 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 16 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 17 && Timer.ElapsedMilliseconds >= 150)
		{
			// Frames 17, 18 and 19 hold for only 150, 150 and 250 ms, so the three pass in about
			// 550 ms together.
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 18 && Timer.ElapsedMilliseconds >= 150)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 19 && Timer.ElapsedMilliseconds >= 250)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 20 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 21 && Timer.ElapsedMilliseconds >= 150)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 22 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 23 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 24 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 25 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 26 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 27 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 28 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 29 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 30 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 31 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 32 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 33 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 34 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 35 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 36 && Timer.ElapsedMilliseconds >= 150)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 37 && Timer.ElapsedMilliseconds >= 3000)
		{
			IntroFrame += 1;
			Timer.Reset();
			Timer.Start();	
		}

		else if (IntroFrame == 38 && Timer.ElapsedMilliseconds >= 1000)
		{
			// Frame 39 is skipped: frame 38 jumps straight to 40, the final wait state, which
			// shows no image.
			IntroFrame = 40;
			Timer.Reset();
			Timer.Start();	
		}

        // A separate if outside the chain, so it is tested on every call. Because the jump to 40
        // has just restarted the timer, it cannot fire on that same call. Worked total from frame
        // 1 with no skip: 92,850 ms of slide holds plus this 2000 ms wait comes to about 94.85 s
        // before the start screen appears. Each Update can overshoot its threshold, which adds a
        // little to that time.
        if (IntroFrame == 40 && Timer.ElapsedMilliseconds >= 2000)
        {
            // Both branches spawn the same start screen; they differ only in SpawnState, which is
            // 0 when a save was found and 2 when none was.
            if(FileFound == true)
            {
                // Placed half a unit right of and above this object's position, using its
                // rotation.
                Instantiate(StartScreen, new Vector2(transform.position.x + 0.5f, transform.position.y + 0.5f), transform.rotation);
                // Put back to 0 because the field is static and would otherwise keep its final
                // value for the next IntroBase that starts.
                IntroFrame = 0;
                // Destroy takes effect at the end of the frame, so the rest of this Update still
                // runs, including the SpawnState assignment and the skip-button check below.
                Destroy(this.gameObject);
                Start_Screen.SpawnState = 0;
            }

            else
            {
                Instantiate(StartScreen, new Vector2(transform.position.x + 0.5f, transform.position.y + 0.5f), transform.rotation);
                IntroFrame = 0;
                Destroy(this.gameObject);
                Start_Screen.SpawnState = 2;
            }
        }

        // Skip exit: unlike frame 40 it waits for no timer. It is handled on the Update after the
        // button press, because the press is read further down.
        if (IntroFrame == 41)
		{
			if(FileFound == true)
			{
				Instantiate(StartScreen, new Vector2(transform.position.x + 0.5f, transform.position.y + 0.5f), transform.rotation);
				IntroFrame = 0;
				// Here SpawnState is set before Destroy, the reverse of the frame-40 path; since
				// Destroy is deferred, the order gives the same result.
				Start_Screen.SpawnState = 0;
				Destroy(this.gameObject);
			}

			else
			{
				Instantiate(StartScreen, new Vector2(transform.position.x + 0.5f, transform.position.y + 0.5f), transform.rotation);
				IntroFrame = 0;
				Start_Screen.SpawnState = 2;
				Destroy(this.gameObject);
			}
		}

		// Read on every Update at any point in the sequence; setting 41 sends the object to the
		// immediate exit above on the next call.
		if (PC_Ctrl.Face_BT1)
		{
			IntroFrame = 41;
		}
	}

	/// <summary>
	/// Only draws and never changes IntroFrame. OnGUI can run several times per frame for different
	/// GUI events, so the same texture is drawn on each of those calls.
	/// </summary>
	void OnGUI()
	{
		float screenWidth = Screen.width / nativeWidth;
		float screenHeight = Screen.height / nativeHeight;
		// The scale comes from Screen.height alone and is applied to both axes, so the 16:9 slides
		// are not stretched. Example: on 1920×1080 the factor is 1080/360 = 3, so the 640×360 rect
		// fills the screen exactly. On 1024×768 it is about 2.13, so the slide is about 1365 units
		// wide and its right part falls outside the screen.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (screenHeight, screenHeight, 1));

		// Each branch draws Images[IntroFrame-1] at the virtual origin, offset by half a unit.
		// Frames 0, 40 and 41 match no branch and draw nothing.
		if (IntroFrame == 1)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[0]);
		}

		if (IntroFrame == 2)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[1]);
		}

		if (IntroFrame == 3)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[2]);
		}

		if (IntroFrame == 4)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[3]);
		}

		if (IntroFrame == 5)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[4]);
		}

		if (IntroFrame == 6)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[5]);
		}

		if (IntroFrame == 7)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[6]);
		}

		if (IntroFrame == 8)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[7]);
		}

		if (IntroFrame == 9)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[8]);
		}

		if (IntroFrame == 10)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[9]);
		}

		if (IntroFrame == 11)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[10]);
		}

		if (IntroFrame == 12)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[11]);
		}

		if (IntroFrame == 13)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[12]);
		}

		if (IntroFrame == 14)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[13]);
		}

		if (IntroFrame == 15)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[14]);
		}

		if (IntroFrame == 16)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[15]);
		}

		if (IntroFrame == 17)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[16]);
		}

		if (IntroFrame == 18)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[17]);
		}

		if (IntroFrame == 19)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[18]);
		}

		if (IntroFrame == 20)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[19]);
		}

		if (IntroFrame == 21)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[20]);
		}

		if (IntroFrame == 22)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[21]);
		}

		if (IntroFrame == 23)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[22]);
		}

		if (IntroFrame == 24)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[23]);
		}

		if (IntroFrame == 25)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[24]);
		}

		if (IntroFrame == 26)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[25]);
		}

		if (IntroFrame == 27)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[26]);
		}

		if (IntroFrame == 28)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[27]);
		}

		if (IntroFrame == 29)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[28]);
		}

		if (IntroFrame == 30)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[29]);
		}

		if (IntroFrame == 31)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[30]);
		}

		if (IntroFrame == 32)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[31]);
		}

		if (IntroFrame == 33)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[32]);
		}

		if (IntroFrame == 34)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[33]);
		}

		if (IntroFrame == 35)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[34]);
		}

		if (IntroFrame == 36)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[35]);
		}

		if (IntroFrame == 37)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[36]);
		}

		if (IntroFrame == 38)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[37]);
		}

		if (IntroFrame == 39)
		{
			GUI.DrawTexture(new Rect(0.5f, 0.5f, nativeWidth, nativeHeight), Images[38]);
		}
	}

	/// <summary>
	/// Puts the static fields of many game classes back to start-up values, so nothing from earlier
	/// play carries over when the intro runs again. Most become false, 0 or empty strings; the
	/// exceptions are noted where they appear. The method only assigns and clears, so the order of
	/// its groups does not affect the result, but it must finish before anything in Start reads
	/// these values.
	/// </summary>
	void SolidReset()
	{
		PC_HUD.CurrentSetting = string.Empty;
		PC_HUD.SceneState = 0;
		PC_HUD.DialogId = 0;
		PC_HUD.SceneId = string.Empty;
		PC_HUD.Scroller = 0;
		PC_HUD.ScrollBat = 0;
		PC_HUD.ScrollGo = false;
		PC_HUD.Flipper = false;
		PC_HUD.Refunder = false;
		PC_HUD.GP_Active = false;
		PC_HUD.MuteAll = false;
		PC_HUD.MusicSwitch = false;
		PC_HUD.BattleGet = false;
		PC_HUD.CurrentEndGet = string.Empty;
		PC_HUD.CurrentStartGet = string.Empty;
		PC_HUD.Controller = false;
		PC_HUD.GlobalController = false;
		PC_HUD.OpenMenu = false;
		PC_HUD.ArmorFrames = false;
		PC_HUD.SafeChance = false;
		PC_HUD.SafeTrue = false;
		PC_HUD.LastSafeHit = false;
		PC_HUD.GlobalGrapple = false;
		PC_HUD.ActiveCounter = false;
		PC_HUD.Holding = false;
		PC_HUD.EnemyLockOn = false;
		PC_HUD.Held = false;
		PC_HUD.CanFall = false;
		PC_HUD.ActivePlayer = false;
		PC_HUD.PickupFrozen = false;
		PC_HUD.BattleEnd = false;
		PC_HUD.CounterGo = false;
		PC_HUD.PlayerInt = 0;
		PC_HUD.Player = string.Empty;
		PC_HUD.EnemyCount = 0;
		PC_HUD.VisibleHurtBox = false;
		PC_HUD.VisibleHitBox = false;
		PC_HUD.ClearDialog = false;
		// CameraWall is a Vector3 and is set to the zero vector.
		PC_HUD.CameraWall = new Vector3(0f, 0f, 0f);
		PC_HUD.NearestEnemyForGrappleDist = 0;
		PC_HUD.NearestEnemyForGrappleID = 0;
		PC_HUD.NearestEnemy = 0;
		PC_HUD.GlobalCounterCool = 0;


		BattleSpawner.BattleGo = false;
		BattleSpawner.NewGo = false;
		BattleSpawner.Player = string.Empty;
		BattleSpawner.Enemy1 = string.Empty;
		BattleSpawner.Enemy2 = string.Empty;
		BattleSpawner.Enemy3 = string.Empty;
		BattleSpawner.Enemy1_2 = string.Empty;
		BattleSpawner.Enemy2_2 = string.Empty;
		BattleSpawner.Enemy3_2 = string.Empty;
		BattleSpawner.Enemy1_3 = string.Empty;
		BattleSpawner.Enemy2_3 = string.Empty;
		BattleSpawner.Enemy3_3 = string.Empty;
		BattleSpawner.Tier = 0;
		BattleSpawner.LoaderAlarm = 0;
		BattleSpawner.Music = string.Empty;
		// Stage1 gets the string "None" rather than an empty string, unlike the other
		// BattleSpawner strings.
		BattleSpawner.Stage1 = "None";
		BattleSpawner.Stage2 = 0;
		BattleSpawner.Stage3 = 0;
		BattleSpawner.Item1 = string.Empty;
		BattleSpawner.Item1_Drop = string.Empty;
		BattleSpawner.Item1_Placement = string.Empty;
		BattleSpawner.Item2 = string.Empty;
		BattleSpawner.Item2_Drop = string.Empty;
		BattleSpawner.Item2_Placement = string.Empty;
		BattleSpawner.Item3 = string.Empty;
		BattleSpawner.Item3_Drop = string.Empty;
		BattleSpawner.Item3_Placement = string.Empty;
		BattleSpawner.SpawnState = 0;
		BattleSpawner.BattleTimeline = 0;


		// Every enemy slot and every _Hold slot of BT_Spawn is reset to "None", not to an empty
		// string.
		BT_Spawn.Enemy4 = "None";
		BT_Spawn.Enemy5 = "None";
		BT_Spawn.Enemy6 = "None";
		BT_Spawn.Enemy4_Hold = "None";
		BT_Spawn.Enemy5_Hold = "None";
		BT_Spawn.Enemy6_Hold = "None";

		BT_Spawn.Enemy1_2 = "None";
		BT_Spawn.Enemy2_2 = "None";
		BT_Spawn.Enemy3_2 = "None";
		BT_Spawn.Enemy1_2_Hold = "None";
		BT_Spawn.Enemy2_2_Hold = "None";
		BT_Spawn.Enemy3_2_Hold = "None";

		BT_Spawn.Enemy4_2 = "None";
		BT_Spawn.Enemy5_2 = "None";
		BT_Spawn.Enemy6_2 = "None";
		BT_Spawn.Enemy4_2_Hold = "None";
		BT_Spawn.Enemy5_2_Hold = "None";
		BT_Spawn.Enemy6_2_Hold = "None";

		BT_Spawn.Enemy1_3 = "None";
		BT_Spawn.Enemy2_3 = "None";
		BT_Spawn.Enemy3_3 = "None";
		BT_Spawn.Enemy1_3_Hold = "None";
		BT_Spawn.Enemy2_3_Hold = "None";
		BT_Spawn.Enemy3_3_Hold = "None";

		BT_Spawn.Enemy4_3 = "None";
		BT_Spawn.Enemy5_3 = "None";
		BT_Spawn.Enemy6_3 = "None";
		BT_Spawn.Enemy4_3_Hold = "None";
		BT_Spawn.Enemy5_3_Hold = "None";
		BT_Spawn.Enemy6_3_Hold = "None";

		BT_Spawn.SpawnOne = false;
		BT_Spawn.CanSpawn = false;
		BT_Spawn.BT_End = false;
		BT_Spawn.BT_Death = false;
		// The food and item _Hold counts and the four HoldDossier values are all set to zero.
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
		BT_Spawn.HoldDossier_1 = 0;
		BT_Spawn.HoldDossier_2 = 0;
		BT_Spawn.HoldDossier_3 = 0;
		BT_Spawn.HoldDossier_4 = 0;


		MCursor.OP_Menu_Frozen = false;
		MCursor.GlobalBack = false;
		MCursor.GlobalBodySlam = false;
		MCursor.GlobalGrab = false;
		MCursor.MeaningOfLife = false;
		MCursor.GlobalInBack = false;
		MCursor.ChangePV = false;
		// PvGo is the only MCursor flag reset to true rather than false.
		MCursor.PvGo = true;
		MCursor.Condition = false;
		MCursor.PV_Code = 0;


		CutsceneIABase.IAB = false;


		MenuBase.MenuExist = false;


		// MenuAttack is set to zero on each of the three character classes.
		Lisa_PC.MenuAttack = 0;
		Brad_PC.MenuAttack = 0;
		Bruce_PC.MenuAttack = 0;


		OV_Controller.Current_Area = 0;
		// Current_Point is set to null, so it must be assigned before anything dereferences it.
		OV_Controller.Current_Point = null;
		OV_Controller.SavedPoint = 0;
		OV_Controller.Last_Point = string.Empty;
		OV_Controller.Next_Point = 0;
		OV_Controller.MenuOpen = false;
		OV_Controller.Moving = false;
		OV_Controller.BattleGo = false;


		// Battle1–30, Special1–10, Save1–10, Item1–15 and Angel1–10 are all set to zero below.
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


		// Current, stored and next overworld player coordinates all return to 0.
		OverworldPlayer_Obj.CurrentPosX = 0f;
		OverworldPlayer_Obj.CurrentPosY = 0f;
		OverworldPlayer_Obj.PosX = 0f;
		OverworldPlayer_Obj.PosY = 0f;
		OverworldPlayer_Obj.NextPosX = 0f;
		OverworldPlayer_Obj.NextPosY = 0f;


		OV_MenuController.TabState = 0;
		OV_MenuController.PositionState = 0;
		OV_MenuController.S_PositionState = 0;
		OV_MenuController.TempItem = 0;
		OV_MenuController.MTier = 0;
		OV_MenuController.C_String = string.Empty;
		OV_MenuController.C_State = string.Empty;
		OV_MenuController.C_Player = string.Empty;
		OV_MenuController.M_Player = string.Empty;
		OV_MenuController.P_Select = false;
		OV_MenuController.TabsLocked = false;
		OV_MenuController.SelectionLocked = false;
		OV_MenuController.CancelLocked = false;
		OV_MenuController.ExitLocked = false;
		OV_MenuController.KillMenu = false;


		// The alive counters for the three playable characters start at 0.
		DeathMenuCursor.LisaAlive = 0;
		DeathMenuCursor.BradAlive = 0;
		DeathMenuCursor.BruceAlive = 0;


		OV_Menu_Tutorial.TutState = string.Empty;


		TutorialBase.TutorialState = string.Empty;


		OV_TutorialBase.Type_ID = string.Empty;
		OV_TutorialBase.Push_ID = string.Empty;
		OV_TutorialBase.TutorialState = 0;
		OV_TutorialBase.GenericTextState = 0;
		OV_TutorialBase.GenericTextStateCap = 0;


		CutSceneBase.CutSceneID = string.Empty;
		CutSceneBase.CutSceneActive = false;
		CutSceneBase.EndCS = false;
		CutSceneBase.BG_ID = 0;
		CutSceneBase.CurrentSection = 0;
		CutSceneBase.Skip = 0;
		CutSceneBase.CanSkip = false;
		CutSceneBase.NextStep = string.Empty;
		CutSceneBase.ID_Hold = string.Empty;

		// Clear empties these collections in place rather than replacing them, so they must
		// already exist. A null one would throw NullReferenceException here and stop Start before
		// the save check and the loader spawn.
		CS_TextHolder.PassCS.Clear();
		CS_TextHolder.PassFacesets.Clear();
		CS_TextHolder.PassSpecial.Clear();


		// Last group: the Game_State first-time counters return to 0.
		Game_State.FirstItem = 0;
		Game_State.FirstBlind = 0;
	}
}
