/*
 * Runs enemy arrivals and battle exits for a battle scene, using static name slots and flags that
 * any class can read or write. Each frame Update turns null slots into "None", works out CanSpawn
 * from whether any battle-one or battle-two slot holds a name, and, when SpawnOne is raised,
 * spawns the first filled slot through a SpawnEnemy method. Each SpawnEnemy method matches the
 * slot string against the prefab fields, places the instance at a fixed offset from this transform
 * and resets the slot to "None". Battle-two requests wait until PC_HUD.PlayerX reaches 175 and set
 * scroll values in the meantime. When BT_End is set, Update either starts the end cutscene,
 * reloads the battle through BT_NextBattle, or returns to the current overworld through
 * BT_ToOverworld. Both exit paths wipe the shared PC_HUD, BattleSpawner and slot state and turn
 * held dossier numbers into Game_State flags before they request a scene.
 */
using UnityEngine;

/// <summary>
/// The instance fields are the prefab references and the HoldSpawned flag. Everything else is
/// static, so it outlives scene loads, and two instances of this component would share one set of
/// slots and flags. Update does all the per-frame work, and the SpawnEnemy and exit methods are
/// called only from Update.
/// </summary>
public class BT_Spawn : MonoBehaviour
{
	/// <summary>
	/// These are prefab references set on the component. A SpawnEnemy method instantiates one of
	/// them when its slot string matches, and a field left unassigned makes that Instantiate call
	/// fail for that name.
	/// </summary>
	public GameObject Lisa;
	public GameObject Brad;
	public GameObject Bruce;
	public GameObject Julie;

	/// <summary>
	/// John is matched by the string "UJohn" and Punk by "CT_Punk". Every other prefab that a
	/// SpawnEnemy method matches uses its own field name as the string, so renaming a field without
	/// changing its string, or the reverse, breaks the match.
	/// </summary>
	public GameObject John;
	public GameObject Punk;
	public GameObject Rhonda;
	public GameObject Gene;
	public GameObject Heather;
	public GameObject Abbey;
	public GameObject Gloria;
	public GameObject Dan;
	public GameObject Carlos;
	public GameObject Mercedez;
	public GameObject Chris;
	/// <summary>
	/// Brick is also instantiated directly by the BrickMap2 special case in Update, at x + 165
	/// instead of the x + 205 that the battle-one slot spawns use.
	/// </summary>
	public GameObject Brick;
	public GameObject Alex;
	public GameObject Pratt;
	public GameObject Keith;
	public GameObject WJogger;
	public GameObject Pike;
	public GameObject JWong;
	public GameObject Wendy;
	public GameObject BK_Punk;
	public GameObject Cyclist1;
	public GameObject Yang;
	public GameObject JaneLi;
	public GameObject Connor;
	public GameObject Andrea;
	public GameObject HeartBreaker;
	public GameObject BlackHeart;
	public GameObject CrimsonMask;
	public GameObject Dutch;
	public GameObject Dylan;
	public GameObject Rummie;
	public GameObject Dart;
	public GameObject Gregg;
	public GameObject Seth;
	public GameObject Jackie;

	public GameObject WJogger2;
	public GameObject WJogger3;
	public GameObject Cyclist2;
	public GameObject Biker1;
	public GameObject Biker2;
	public GameObject Cyclist3;
	public GameObject Ronnie;
	/// <summary>
	/// Reznor is matched only in SpawnEnemy4, where its spawn also changes PC_HUD control state.
	/// </summary>
	public GameObject Reznor;
	/// <summary>
	/// CSCMask is matched only by the two Enemy1_2 spawners. SpawnEnemy1_2 places it 6 units lower
	/// than its other names (y - 68 against y - 62), while SpawnEnemy1_2_1 uses y - 62.
	/// </summary>
	public GameObject CSCMask;
	
	/// <summary>
	/// Update instantiates this at the world origin when a battle ends while CutSceneBase.EndCS is
	/// set and no cutscene is active.
	/// </summary>
	public GameObject Cutscene;
	/// <summary>
	/// BT_ToOverworld instantiates this at the origin before it resets state and requests the
	/// overworld scene.
	/// </summary>
	public GameObject Loader;
	public GameObject RealTimeCutsceneManager;

    //Enemy Keep
	public static string Enemy4 {get;set;}
	/// <summary>
	/// Battle-one slots. Enemy4, Enemy5 and Enemy6 each hold a prefab name string or "None", and
	/// Update spawns from them in that order. SpawnEnemy4, SpawnEnemy5 and SpawnEnemy6 set a slot
	/// back to "None" after reading it.
	/// </summary>
	public static string Enemy5 {get;set;}
	public static string Enemy6 {get;set;}
	/// <summary>
	/// Both exit methods reset these together with the live slots, so a new battle starts with
	/// every one of them at "None".
	/// </summary>
	public static string Enemy4_Hold {get;set;}
	public static string Enemy5_Hold {get;set;}
	public static string Enemy6_Hold {get;set;}

    //Enemies Battle # 2
	public static string Enemy1_2 {get;set;}
	/// <summary>
	/// Battle-two slots. Update's PlayerX-gated blocks read them, and SpawnEnemy1_2, SpawnEnemy2_2
	/// and SpawnEnemy3_2, as well as their _1 variants, set them to "None" once read.
	/// </summary>
	public static string Enemy2_2 {get;set;}
	public static string Enemy3_2 {get;set;}
	/// <summary>
	/// Enemy1_2_Hold is the one hold value that Update reads. While it is not "None" and
	/// BattleSpawner.BattleTimeline equals 2, the stage-hold block can fire. Update turns a null
	/// value into "None" first.
	/// </summary>
	public static string Enemy1_2_Hold {get;set;}
	public static string Enemy2_2_Hold {get;set;}
	public static string Enemy3_2_Hold {get;set;}

	/// <summary>
	/// Reset to "None" by both exit methods along with the other slots.
	/// </summary>
	public static string Enemy4_2 {get;set;}
	public static string Enemy5_2 {get;set;}
	public static string Enemy6_2 {get;set;}
	public static string Enemy4_2_Hold {get;set;}
	public static string Enemy5_2_Hold {get;set;}
	public static string Enemy6_2_Hold {get;set;}

    //Enemies Battle # 3
	public static string Enemy1_3 {get;set;}
	public static string Enemy2_3 {get;set;}
	public static string Enemy3_3 {get;set;}
	public static string Enemy1_3_Hold {get;set;}
	public static string Enemy2_3_Hold {get;set;}
	public static string Enemy3_3_Hold {get;set;}

	/// <summary>
	/// Reset to "None" by both exit methods along with the battle-one and battle-two slots.
	/// </summary>
	public static string Enemy4_3 {get;set;}
	public static string Enemy5_3 {get;set;}
	public static string Enemy6_3 {get;set;}
	public static string Enemy4_3_Hold {get;set;}
	public static string Enemy5_3_Hold {get;set;}
	public static string Enemy6_3_Hold {get;set;}

	/// <summary>
	/// A small string state machine. "BrickMap2" spawns one Brick and moves to
	/// "BrickMap2_SpawnPhase", and that phase sets itself to "" once PC_HUD.EnemyCount goes above
	/// 1. Update ignores any other value, and the exit methods leave this property alone.
	/// </summary>
	public static string SpecialCase {get;set;}
	/// <summary>
	/// A one-shot spawn request. Each spawning branch in Update clears it, so one true value brings
	/// on at most one slot enemy. A battle-two request made while PlayerX is below 175 leaves it
	/// set, so the request is tried again every frame.
	/// </summary>
	public static bool SpawnOne {get;set;}
	/// <summary>
	/// Update recomputes this every frame. It is true exactly when at least one of Enemy4, Enemy5,
	/// Enemy6, Enemy1_2, Enemy2_2 and Enemy3_2 holds something other than "None", and a battle-two
	/// request that is waiting on PlayerX then forces it false for that frame. The stage-hold block
	/// requires it to be true.
	/// </summary>
	public static bool CanSpawn {get;set;}
	/// <summary>
	/// Set true to end the battle. It stays true over many frames until BT_NextBattle or
	/// BT_ToOverworld clears it, so Update keeps re-checking the exit branches while a cutscene
	/// plays.
	/// </summary>
	public static bool BT_End {get;set;}
	/// <summary>
	/// Handled in one frame: Update loads the death menu and clears this flag right after.
	/// </summary>
	public static bool BT_Death {get;set;}

	/// <summary>
	/// Per-item counts kept during a battle. Both exit methods set every one of them to 0, so
	/// nothing held here carries into the next battle or the overworld.
	/// </summary>
	public static int Apple_Hold {get;set;}
	public static int Orange_Hold {get;set;}
	public static int HotDog_Hold {get;set;}
	public static int ChickenSm_Hold {get;set;}
	public static int ChickenMd_Hold {get;set;}
	public static int ChickenLg_Hold {get;set;}
	public static int BBQRibs_Hold {get;set;}
	public static int MixedGreens_Hold {get;set;}
	public static int FPColaSm_Hold {get;set;}
	public static int FPColaMd_Hold {get;set;}
	public static int FPColaLg_Hold {get;set;}
	public static int StickyBandage_Hold {get;set;}
	public static int FirstAidSm_Hold {get;set;}
	public static int FirstAidLg_Hold {get;set;}
	public static int AntidoteX_Hold {get;set;}
	public static int EyeDrops_Hold {get;set;}
	public static int RKOEnergy_Hold {get;set;}
	public static int TripleShot_Hold {get;set;}
	public static int Ragingsky_Hold {get;set;}
	public static int ChickenLgx_Hold {get;set;}
	public static int ChickenMdx_Hold {get;set;}
	public static int Tofudog_Hold {get;set;}
	public static int Chocolatebar_Hold {get;set;}
	public static int Accusense_Hold {get;set;}
	public static int Defenderade_Hold {get;set;}
	public static int Speeddemon_Hold {get;set;}

	/// <summary>
	/// Up to four numbers picked up during a battle. At exit, each number from 1 to 31 sets the
	/// Game_State flag paired with it, and then all four go back to 0.
	/// </summary>
	public static int HoldDossier_1 {get;set;}
	public static int HoldDossier_2 {get;set;}
	public static int HoldDossier_3 {get;set;}
	public static int HoldDossier_4 {get;set;}

	// The held wave is brought on once per battle scene.
	bool HoldSpawned;

	/// <summary>
	/// Static flags keep their values from the previous scene, so they are cleared when the
	/// component starts. Without this, a BT_End or BT_Death left true would trigger an exit on the
	/// first Update.
	/// </summary>
	private void Start()
	{
		BT_End = false;
		BT_Death = false;
	}

	/// <summary>
	/// The order of steps matters. CanSpawn is cleared before the cutscene block and raised again
	/// after it, and an exit method called in the middle resets every slot to "None". The spawn
	/// blocks that follow in the same frame then see empty slots and BattleTimeline 0, so nothing
	/// spawns after an exit. Battle-one spawns run before battle-two spawns, so a filled battle-one
	/// slot takes the SpawnOne request first.
	/// </summary>
	private void Update()
	{	
	    // In C#, string == compares by value and accepts null, but null != "None" is true, so an
	    // unset slot would count as filled and would use up SpawnOne without spawning anything.
	    // These assignments make unset slots read as empty. Only these seven properties get this
	    // treatment.
	    if (Enemy4 == null)
	    {
	     Enemy4 = "None";
	    }

	    if (Enemy5 == null)
	    {
	     Enemy5 = "None";
	    }

	    if (Enemy6 == null)
	    {
	     Enemy6 = "None";
	    }

	    if (Enemy1_2 == null)
	    {
	     Enemy1_2 = "None";
	    }

	    if (Enemy2_2 == null)
	    {
	     Enemy2_2 = "None";
	    }

	    if (Enemy3_2 == null)
	    {
	     Enemy3_2 = "None";
	    }

	    if (Enemy1_2_Hold == null)
	    {
	     Enemy1_2_Hold = "None";
	    }
	
	    // First pass: any empty slot sets CanSpawn false. The second pass after the cutscene block
	    // sets it true if any slot is filled, so together the passes give CanSpawn = at least one
	    // slot filled. Example: Enemy4 "Dan" and the other five "None" makes it false here and
	    // true again at the Enemy4 check of the second pass.
	    if (Enemy4 == "None")
	    {
	    	CanSpawn = false;
	    }

	    if (Enemy5 == "None")
		{
		  	CanSpawn = false;
		}
		
		if (Enemy6 == "None")
	  	{
    		CanSpawn = false;
	   	}

	   	if (Enemy1_2 == "None")
	    {
	    	CanSpawn = false;
	    }

	    if (Enemy2_2 == "None")
		{
		  	CanSpawn = false;
		}
		
		if (Enemy3_2 == "None")
	  	{
    		CanSpawn = false;
	   	}


		//Cutscene Events!
		if (BT_End == true) 
		{
			// This branch fires once per battle end. Setting CutSceneActive true inside it makes
			// the condition fail on later frames, and the OverWorld branch below waits until
			// something sets CutSceneActive false again. BT_End stays true the whole time.
			if (CutSceneBase.EndCS == true && CutSceneBase.CutSceneActive == false)
			{
				PC_HUD.ClearDialog = false;
				
				CutSceneBase.CutSceneActive = true;
				// The cutscene to play is the ID parked in ID_Hold before the battle ended.
				CutSceneBase.CutSceneID = CutSceneBase.ID_Hold;
				// The Cutscene prefab is placed at the world origin, not at this spawner, and
				// takes this transform's rotation.
				Instantiate(Cutscene, new Vector2(0,0), transform.rotation); 

				PC_HUD.SceneState = 0;
				// These writes hand the exit over to the cutscene side; this class does not read
				// NextStep or BattleEndCutsceneTest.
				CutSceneBase.NextStep = "BattleToMap" ;
				PC_HUD.BattleEndCutsceneTest = true;
            }	

			else if (PC_HUD.CurrentSetting == "BattleMode")
			{
				BT_NextBattle();
			}

			else if (PC_HUD.CurrentSetting == "OverWorld" && CutSceneBase.CutSceneActive == false)
			{
				BT_ToOverworld();
			}
		}	

		if (BT_Death == true) 
		{
			// BT_DeathMenu requests the death menu scene. The flag is cleared right after, so a
			// death is acted on once even though Update keeps running until the scene switches.
			BT_DeathMenu();
			BT_Death = false;
		}

		if (Enemy4 != "None")
	    {
	    	// Second pass: any filled slot raises CanSpawn again, which completes the rule started
	    	// in the first pass. After an exit call all slots read "None", so CanSpawn stays
	    	// false.
	    	CanSpawn = true;
	    }

	    if (Enemy5 != "None")
		{
		  	CanSpawn = true;
		}
		
		if (Enemy6 != "None")
	  	{
    		CanSpawn = true;
	   	}

	   	if (Enemy1_2 != "None")
	    {
	    	CanSpawn = true;
	    }

	    if (Enemy2_2 != "None")
		{
		  	CanSpawn = true;
		}
		
		if (Enemy3_2 != "None")
	  	{
    		CanSpawn = true;
	   	}

		  
/****************************************************************************************************/
   //BATTLE #1 SPAWNS
/****************************************************************************************************/
	   	if (Enemy4 != "None" && SpawnOne == true)
		{
			// The else-if chain gives one spawn per request, from the first filled slot of Enemy4,
			// Enemy5 and Enemy6. Example: Enemy4 "None", Enemy5 "Gene" and Enemy6 "Dan" bring on
			// Gene for this request, and Dan needs another SpawnOne.
			SpawnEnemy4();
			SpawnOne = false;
			// Every slot-spawn branch in Update, the stage-hold block included, ends with these
			// same five PC_HUD writes after the spawn.
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}

		else if (Enemy5 != "None" && SpawnOne == true)
		{
			// Reached only when Enemy4 is "None", because a false SpawnOne would also fail this
			// condition. Enemy5 therefore waits until Enemy4 has been spawned or was empty.
			SpawnEnemy5();
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}

		else if (Enemy6 != "None" && SpawnOne == true)
		{
			// Reached only when both Enemy4 and Enemy5 are "None". SpawnEnemy6 resets Enemy6 in
			// turn.
			SpawnEnemy6 ();
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}
		

/****************************************************************************************************/
   //BATTLE #2 SPAWNS
/****************************************************************************************************/

   		if (Enemy1_2 != "None" && SpawnOne == true && PC_HUD.PlayerX < 175.0f)
		{
			// A battle-two request is held back while PlayerX is under 175. This block sets
			// Scroller to 5 and ScrollBat to 1, drops CanSpawn for this frame and leaves SpawnOne
			// true, so the check repeats next frame. If a battle-one slot spawned earlier this
			// frame, SpawnOne is already false and this block does not run. Example: PlayerX 120
			// gives no spawn, and PlayerX 175.0 lets the next block spawn.
			PC_HUD.Scroller = 5 ;
			CanSpawn = false;
			PC_HUD.ScrollBat = 1;
		}
		
		if (Enemy1_2 != "None" && SpawnOne == true && PC_HUD.PlayerX >= 175.0f)
		{
			// The >= 175 test is the complement of the block above, so exactly one of the two runs
			// for a pending Enemy1_2 request. Here Scroller returns to 1, ScrollBat to 0, and the
			// enemy appears through SpawnEnemy1_2 at x + 465.
			PC_HUD.Scroller = 1 ;
			PC_HUD.ScrollBat = 0;
			SpawnEnemy1_2();
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}
		
		// These are plain ifs, not else-ifs. The order comes from SpawnOne, which the Enemy1_2
		// spawn clears, so Enemy2_2 spawns only on a request where Enemy1_2 is already "None".
		// While a request waits, the Enemy1_2 and Enemy2_2 blocks both write the same scroll
		// values, so running both is harmless.
		if (Enemy2_2 != "None" && SpawnOne == true && PC_HUD.PlayerX < 175.0f)
		{
			PC_HUD.Scroller = 5 ;
			CanSpawn = false;
			PC_HUD.ScrollBat = 1;
		}
		
		if (Enemy2_2 != "None" && SpawnOne == true && PC_HUD.PlayerX >= 175.0f)
		{
			// Same as the Enemy1_2 spawn block, using SpawnEnemy2_2 and the x + 465 offset.
			PC_HUD.Scroller = 1 ;
			PC_HUD.ScrollBat = 0;
			SpawnEnemy2_2();
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}
		
		if (Enemy3_2 != "None" && SpawnOne == true && PC_HUD.PlayerX < 175.0f)
		{
			// Enemy3_2 waits on PlayerX in the same way. It is reached only on a request where
			// Enemy1_2 and Enemy2_2 are both "None".
			PC_HUD.Scroller = 5 ;
			CanSpawn = false;
			PC_HUD.ScrollBat = 1;
		}
		
		if (Enemy3_2 != "None" && SpawnOne == true && PC_HUD.PlayerX >= 175.0f)
		{
			// The last battle-two spawn. Once all six slots are "None", the next frame's passes
			// leave CanSpawn false.
			PC_HUD.Scroller = 1 ;
			PC_HUD.ScrollBat = 0;
			SpawnEnemy3_2();
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}

/****************************************************************************************************/
   //SPECIAL CASES
/****************************************************************************************************/

   		if (SpecialCase == "BrickMap2")

   		{
			// Moving SpecialCase to the next state in the same frame keeps this to one Brick. Its
			// x offset of 165 is smaller than the 205 used by the battle-one slot spawns. Example:
			// spawner at (0, 0) puts Brick at (165, -62).
			Instantiate(Brick, new Vector2(this.transform.position.x + 165, this.transform.position.y - 62), transform.rotation);
			SpecialCase = "BrickMap2_SpawnPhase";
   		}

   		if (SpecialCase == "BrickMap2_SpawnPhase")
   		{
   			// The first time EnemyCount goes above 1, it is set to 1 and the special case ends.
   			// While EnemyCount stays at 1 or below, the phase persists from frame to frame.
   			// Example: EnemyCount 3 becomes 1 and SpecialCase becomes "".
   			if (PC_HUD.EnemyCount > 1)
   			{
   				PC_HUD.EnemyCount = 1;
   				SpecialCase = "";
   			}
   		}

/****************************************************************************************************/
   //STAGE HOLD #2 SPAWNS
/****************************************************************************************************/
		if (BattleSpawner.BattleTimeline == 2 && CanSpawn == true && Enemy1_2_Hold != "None" && !HoldSpawned)
		{
			// HoldSpawned is set before the spawn, so this block fires at most once per component
			// instance even though its other conditions can stay true for many frames. It spawns
			// from the Enemy4 slot through SpawnEnemy4, and it runs whether or not SpawnOne is
			// set, though it clears SpawnOne. It cannot fire in a frame where a battle-two request
			// is waiting on PlayerX, because that request has just dropped CanSpawn.
			HoldSpawned = true;
			SpawnEnemy4();
			DeathMenuCursor.Enemy1_BlockRespawn = false;
			SpawnOne = false;
			PC_HUD.EnemyLockOn = false;
			PC_HUD.EnemyWent = true;
			PC_HUD.ReList = true;
			PC_HUD.NearestEnemy = 5000.0f;
			PC_HUD.SolidReset = true;
		}
	}

	/// <summary>
	/// Turns the name in Enemy4 into an instance at (x + 205, y - 62) relative to this transform,
	/// with z 0 from the Vector2 conversion and this transform's rotation. The tests are separate
	/// ifs, but the names differ, so at most one matches, and an unknown name spawns nothing.
	/// Example: spawner at (10, 0) with Enemy4 "Pike" puts Pike at (215, -62).
	/// </summary>
	void SpawnEnemy4 ()
	{
	    if (Enemy4 == "UJohn")
	    {
	     	// The slot string "UJohn" selects the John prefab.
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
  	    }
		 		
		 if (Enemy4 == "CT_Punk")
		 {
		 	// The slot string "CT_Punk" selects the Punk prefab.
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy4 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }



		 if (Enemy4 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy4 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	
			

		 if (Enemy4 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy4 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy4 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		if (Enemy4 == "Reznor")
	    {
	    	// Reznor is the only name whose spawn also writes PC_HUD. It turns Controller off,
	    	// sets RTCS_Point to 2 and pins EnemyCount at 1.
	    	Instantiate(Reznor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
	    	PC_HUD.Controller = false;
	    	PC_HUD.RTCS_Point = 2;
	    	PC_HUD.EnemyCount = 1;
	    }

	    // The slot is reset whether or not a name matched, and that is what stops Update from
	    // spawning from it again. The else-if chain then moves on to Enemy5 at the next request.
	    Enemy4 = "None";
	}


	/// <summary>
	/// Same name matching as SpawnEnemy4 but without Reznor, at (x + 205, y - 66), 4 units below
	/// the Enemy4 row. Example: spawner at (0, 0) puts the Enemy5 prefab at (205, -66).
	/// </summary>
	void SpawnEnemy5 ()
	{
	    if (Enemy5 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
	    }
		 		
		 if (Enemy5 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

	 	if (Enemy5 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }



		 if (Enemy5 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

	 	if (Enemy5 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
	
			

		 if (Enemy5 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }
		 
		 if (Enemy5 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

		 if (Enemy5 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 66), transform.rotation);
		 }

	    // Resetting the slot lets the next request fall through to Enemy6.
	    Enemy5 = "None";
	    
	}

	/// <summary>
	/// Same name matching as SpawnEnemy5, at (x + 205, y - 60), 2 units above the Enemy4 row, so
	/// the three battle-one slots land at three different heights: -60, -62 and -66 from this
	/// transform.
	/// </summary>
	void SpawnEnemy6 ()
	{
	    if (Enemy6 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
	    }
		 		
		 if (Enemy6 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

	 	if (Enemy6 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }



		 if (Enemy6 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

	 	if (Enemy6 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
	
			

		 if (Enemy6 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }
		 
		 if (Enemy6 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

		 if (Enemy6 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 60), transform.rotation);
		 }

	    // With Enemy4, Enemy5 and Enemy6 all reset, the battle-one chain in Update has nothing
	    // left to spawn.
	    Enemy6 = "None";
	}


	/// <summary>
	/// Matches Enemy1_2 the way SpawnEnemy1_2 does, CSCMask included, but places every name at the
	/// battle-one offset (x + 205, y - 62). Afterwards it resets Enemy1_2 to "None".
	/// </summary>
	void SpawnEnemy1_2_1 ()
	{
	    if (Enemy1_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy1_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy1_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy1_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 // At this offset CSCMask uses the same y - 62 as every other name.
		 if (Enemy1_2 == "CSCMask")		
		 {
				Instantiate(CSCMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	    // The reset makes Update's Enemy1_2 blocks treat the slot as empty, exactly as
	    // SpawnEnemy1_2 does.
	    Enemy1_2 = "None";
	    
	}

	/// <summary>
	/// Matches Enemy2_2 against the same names as SpawnEnemy2_2, at the battle-one offset (x + 205,
	/// y - 62), then resets the slot.
	/// </summary>
	void SpawnEnemy2_2_1 ()
	{
	    if (Enemy2_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy2_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy2_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy2_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
	    // Resetting Enemy2_2 here lets a pending Enemy3_2 take the next request.
	    Enemy2_2 = "None";
	  
	}

		/// <summary>
		/// Matches Enemy3_2 against the same names as SpawnEnemy3_2, at the battle-one offset (x +
		/// 205, y - 62), then resets the slot.
		/// </summary>
		void SpawnEnemy3_2_1 ()
	{
	    if (Enemy3_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy3_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy3_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy3_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 205, this.transform.position.y - 62), transform.rotation);
		 }
	    // Resetting Enemy3_2 clears the last battle-two slot.
	    Enemy3_2 = "None";
	    
	}

		/// <summary>
		/// Update calls this once PlayerX has reached 175. Names land at (x + 465, y - 62), 260
		/// units further along x than the battle-one spawners. Example: spawner at (0, 0) with
		/// Enemy1_2 "Yang" puts Yang at (465, -62).
		/// </summary>
		void SpawnEnemy1_2 ()
	{
	    if (Enemy1_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy1_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy1_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }



		 if (Enemy1_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy1_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy1_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy1_2 == "CSCMask")		
		 {
				// CSCMask is the one name placed at y - 68 here. Example: spawner at (0, 0) puts
				// it at (465, -68).
				Instantiate(CSCMask, new Vector2(this.transform.position.x + 465, this.transform.position.y - 68), transform.rotation);
		 }

	    // Resetting the slot here also releases the PlayerX wait, because Update's battle-two
	    // blocks need Enemy1_2 to be filled.
	    Enemy1_2 = "None";
	    
	}

	/// <summary>
	/// Same as SpawnEnemy1_2 for the Enemy2_2 slot, without CSCMask, with every name at (x + 465, y
	/// - 62).
	/// </summary>
	void SpawnEnemy2_2 ()
	{
	    if (Enemy2_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy2_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy2_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy2_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy2_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy2_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
	    // Reset so that the next SpawnOne request reaches Enemy3_2.
	    Enemy2_2 = "None";
	  
	}

		/// <summary>
		/// Same as SpawnEnemy2_2 for the Enemy3_2 slot, at (x + 465, y - 62).
		/// </summary>
		void SpawnEnemy3_2 ()
	{
	    if (Enemy3_2 == "UJohn")
	    {
	     	Instantiate(John, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
	    }
		 		
		 if (Enemy3_2 == "CT_Punk")
		 {
		 	Instantiate(Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Rhonda")
		 {
	 		Instantiate(Rhonda, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Gene")
		 {
		 	Instantiate(Gene, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy3_2 == "Heather")
		 {
	 	 	Instantiate(Heather, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Abbey")
		 {
		 	Instantiate(Abbey, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Gloria")		
		 {
		 	Instantiate(Gloria, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dan")
		 {
		 	Instantiate(Dan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Carlos")
		 {
	 		Instantiate(Carlos, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

	 	if (Enemy3_2 == "Mercedez")
		 {
		    Instantiate(Mercedez, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Chris")
		 {
		 	Instantiate(Chris, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Brick")		
		 {
		    Instantiate(Brick, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Alex")
		 {
			Instantiate(Alex, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Pratt")
		 {
		 	Instantiate(Pratt, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
		 
		 if (Enemy3_2 == "Keith")		
		 {
		    Instantiate(Keith, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "WJogger")		
		 {
				Instantiate(WJogger, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Pike")		
		 {
		 	Instantiate(Pike, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "JWong")		
		 {
		    Instantiate(JWong, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Wendy")		
		 {
		    Instantiate(Wendy, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "BK_Punk")		
		 {
		    Instantiate(BK_Punk, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Cyclist1")		
		 {
		    Instantiate(Cyclist1, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Yang")		
		 {
		    Instantiate(Yang, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "JaneLi")		
		 {
		    Instantiate(JaneLi, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Connor")		
		 {
		    Instantiate(Connor, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Andrea")		
		 {
		    Instantiate(Andrea, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "HeartBreaker")		
		 {
				Instantiate(HeartBreaker, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "BlackHeart")		
		 {
				Instantiate(BlackHeart, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "CrimsonMask")		
		 {
				Instantiate(CrimsonMask, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dutch")		
		 {
				Instantiate(Dutch, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Dylan")		
		 {
				Instantiate(Dylan, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }

		 if (Enemy3_2 == "Rummie")		
		 {
				Instantiate(Rummie, new Vector2(this.transform.position.x + 465, this.transform.position.y - 62), transform.rotation);
		 }
	    // After this reset, every slot that Update's spawn blocks read can be "None", and CanSpawn
	    // falls to false on the next frame.
	    Enemy3_2 = "None";
	    
	}

	/// <summary>
	/// Ends the battle and returns to the overworld. In order it places the Loader, marks battle
	/// counters, saves party HP, resets the shared battle state, records dossier flags and then
	/// requests the scene for OV_Controller.Current_Area. Update calls it only in the OverWorld
	/// setting while no cutscene is active.
	/// </summary>
	void BT_ToOverworld()
	{


	
		// Placed at the origin before any state changes, so the Loader instance exists for the
		// rest of this frame.
		Instantiate(Loader, new Vector2(0,0), transform.rotation);
		
		// Each of the thirty OV_Controller.BattleN counters that is 1 or more is set to 2, and
		// counters at 0 or below are left alone. Example: Battle3 = 1 becomes 2, Battle4 = 0 stays
		// 0, and Battle5 = 2 stays 2.
		if (OV_Controller.Battle1 >= 1)
		{
			OV_Controller.Battle1 = 2;
		}
		
		if (OV_Controller.Battle2 >= 1)
		{
			OV_Controller.Battle2 = 2;
		}
		
		if (OV_Controller.Battle3 >= 1)
		{
			OV_Controller.Battle3 = 2;
		}
		
		if (OV_Controller.Battle4 >= 1)
		{
			OV_Controller.Battle4 = 2;
		}
		
		if (OV_Controller.Battle5 >= 1)
		{
			OV_Controller.Battle5 = 2;
		}
		
		if (OV_Controller.Battle6 >= 1)
		{
			OV_Controller.Battle6 = 2;
		}
		
		if (OV_Controller.Battle7 >= 1)
		{
			OV_Controller.Battle7 = 2;
		}
		
		if (OV_Controller.Battle8 >= 1)
		{
			OV_Controller.Battle8 = 2;
		}
		
		if (OV_Controller.Battle9 >= 1)
		{
			OV_Controller.Battle9 = 2;
		}
		
		if (OV_Controller.Battle10 >= 1)
		{
			OV_Controller.Battle10 = 2;
		}
		
		if (OV_Controller.Battle11 >= 1)
		{
			OV_Controller.Battle11 = 2;
		}
		
		if (OV_Controller.Battle12 >= 1)
		{
			OV_Controller.Battle12 = 2;
		}
		
		if (OV_Controller.Battle13 >= 1)
		{
			OV_Controller.Battle13 = 2;
		}
		
		if (OV_Controller.Battle14 >= 1)
		{
			OV_Controller.Battle14 = 2;
		}
		
		if (OV_Controller.Battle15 >= 1)
		{
			OV_Controller.Battle15 = 2;
		}
		
		if (OV_Controller.Battle16 >= 1)
		{
			OV_Controller.Battle16 = 2;
		}
		
		if (OV_Controller.Battle17 >= 1)
		{
			OV_Controller.Battle17 = 2;
		}
		
		if (OV_Controller.Battle18 >= 1)
		{
			OV_Controller.Battle18 = 2;
		}
		
		if (OV_Controller.Battle19 >= 1)
		{
			OV_Controller.Battle19 = 2;
		}
		
		if (OV_Controller.Battle20 >= 1)
		{
			OV_Controller.Battle20 = 2;
		}
		
		if (OV_Controller.Battle21 >= 1)
		{
			OV_Controller.Battle21 = 2;
		}
		
		if (OV_Controller.Battle22 >= 1)
		{
			OV_Controller.Battle22 = 2;
		}
		
		if (OV_Controller.Battle23 >= 1)
		{
			OV_Controller.Battle23 = 2;
		}
		
		if (OV_Controller.Battle24 >= 1)
		{
			OV_Controller.Battle24 = 2;
		}
		
		if (OV_Controller.Battle25 >= 1)
		{
			OV_Controller.Battle25 = 2;
		}
		
		if (OV_Controller.Battle26 >= 1)
		{
			OV_Controller.Battle26 = 2;
		}
		
		if (OV_Controller.Battle27 >= 1)
		{
			OV_Controller.Battle27 = 2;
		}
		
		if (OV_Controller.Battle28 >= 1)
		{
			OV_Controller.Battle28 = 2;
		}
		
		if (OV_Controller.Battle29 >= 1)
		{
			OV_Controller.Battle29 = 2;
		}
		
		if (OV_Controller.Battle30 >= 1)
		{
			OV_Controller.Battle30 = 2;
		}

	

	/****************************************************************************************************/
		// PLAYER HP SAVING
	/****************************************************************************************************/
		
		if (PC_HUD.Player == "Lisa")
		{
			// Copies the live HealthPoints into the saved HP of whichever of Lisa, Brad and Bruce
			// PC_HUD.Player names. If Player names none of them, no HP is copied.
			OV_Controller.Lisa_HP = PC_HUD.HealthPoints;
		}
		
		if (PC_HUD.Player == "Brad")
		{
			OV_Controller.Brad_HP = PC_HUD.HealthPoints;
		}
		
		if (PC_HUD.Player == "Bruce")
		{
			OV_Controller.Bruce_HP = PC_HUD.HealthPoints;
		}
		
		// These checks run after the copy above, so for any character whose DeathMenuCursor
		// counter is above 0, the saved HP ends as 0 no matter what was just copied.
		if (DeathMenuCursor.LisaAlive > 0)
		{
			OV_Controller.Lisa_HP = 0;
		}
		
		if (DeathMenuCursor.BradAlive > 0)
		{
			OV_Controller.Brad_HP = 0;
		}
		
		if (DeathMenuCursor.BruceAlive > 0)
		{
			OV_Controller.Bruce_HP = 0;
		}
	
	/****************************************************************************************************/


		//BEGIN RESETS
		PC_HUD.Scroller = 0;
		// PC_HUD values are static and would otherwise carry into the overworld scene. Every flag
		// here is set false, every string "", every count and distance 0, and CameraWall goes to
		// the zero vector.
		PC_HUD.ScrollBat = 0;
		PC_HUD.ScrollGo = false;
		PC_HUD.Flipper = false;
		PC_HUD.Refunder = false;
		PC_HUD.GP_Active = false;
		PC_HUD.MuteAll = false;
		PC_HUD.MusicSwitch = false;
		PC_HUD.BattleGet = false;
		PC_HUD.CurrentEndGet = "";
		PC_HUD.CurrentStartGet = "";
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
		// EnemyCount returns to 0, which also ends any limit the BrickMap2 phase or a Reznor spawn
		// had set.
		PC_HUD.EnemyCount = 0;
		PC_HUD.VisibleHurtBox = false;
		PC_HUD.VisibleHitBox = false;
		PC_HUD.ClearDialog = false;
		PC_HUD.CameraWall = new Vector3(0,0,0);
		PC_HUD.NearestEnemyForGrappleDist = 0;
		PC_HUD.NearestEnemyForGrappleID = 0;
		PC_HUD.NearestEnemy = 0;
		// GlobalCounterCool and SceneState are reset on this path only. BT_NextBattle does not
		// reset them.
		PC_HUD.GlobalCounterCool = 0;

		PC_HUD.SceneState = 0;

		
		// BattleSpawner strings become "", except Stage1, which becomes "None", and its numbers
		// become 0. BattleTimeline 0 makes the stage-hold test in Update, which needs 2, fail
		// until it is set again.
		BattleSpawner.BattleGo = false; 
		BattleSpawner.NewGo = false;
		BattleSpawner.Player = "";
		BattleSpawner.Enemy1 = "";
		BattleSpawner.Enemy2 = "";
		BattleSpawner.Enemy3 = "";
		BattleSpawner.Enemy1_2 = "";
		BattleSpawner.Enemy2_2 = "";
		BattleSpawner.Enemy3_2 = "";
		BattleSpawner.Enemy1_3 = "";
		BattleSpawner.Enemy2_3 = "";
		BattleSpawner.Enemy3_3 = "";
		BattleSpawner.Tier = 0;
		BattleSpawner.LoaderAlarm = 0;
		BattleSpawner.Music = "";
		BattleSpawner.Stage1 = "None";
		BattleSpawner.Stage2 = 0;
		BattleSpawner.Stage3 = 0;
		BattleSpawner.Item1 = "";
		BattleSpawner.Item1_Drop = "";
		BattleSpawner.Item1_Placement = "";
		BattleSpawner.Item2 = "";
		BattleSpawner.Item2_Drop = "";
		BattleSpawner.Item2_Placement = "";
		BattleSpawner.Item3 = "";
		BattleSpawner.Item3_Drop = "";
		BattleSpawner.Item3_Placement = "";
		BattleSpawner.SpawnState = 0;
		BattleSpawner.BattleTimeline = 0;

		

	

		
		// Every slot and hold, for all three battles, is reset to "None". Update's second CanSpawn
		// pass and the spawn blocks still run after this method returns in the same frame, and
		// with these values they do nothing.
		Enemy4 = "None";
	    Enemy5 = "None";
	    Enemy6 = "None";
	    Enemy4_Hold = "None";
	    Enemy5_Hold = "None";
	    Enemy6_Hold = "None";

	    Enemy1_2 = "None";
	    Enemy2_2 = "None";
	    Enemy3_2 = "None";
	    Enemy1_2_Hold = "None";
	    Enemy2_2_Hold = "None";
	    Enemy3_2_Hold = "None";

	    Enemy4_2 = "None";
	    Enemy5_2 = "None";
	    Enemy6_2 = "None";
	    Enemy4_2_Hold = "None";
	    Enemy5_2_Hold = "None";
	    Enemy6_2_Hold = "None";

	    Enemy1_3 = "None";
	    Enemy2_3 = "None";
	    Enemy3_3 = "None";
	    Enemy1_3_Hold = "None";
	    Enemy2_3_Hold = "None";
	    Enemy3_3_Hold = "None";

	    Enemy4_3 = "None";
	    Enemy5_3 = "None";
	    Enemy6_3 = "None";
	    Enemy4_3_Hold = "None";
	    Enemy5_3_Hold = "None";
	    Enemy6_3_Hold = "None";

		// Clearing BT_End here stops Update's exit branch on the next frame; BT_Death is cleared
		// too.
		SpawnOne = false;
		CanSpawn = false;
		BT_End = false;
		BT_Death = false;

		// All 26 item counts are zeroed, so the overworld starts with none of them held.
		Apple_Hold = 0;
		Orange_Hold = 0;
		HotDog_Hold = 0;
		ChickenSm_Hold = 0;
		ChickenMd_Hold = 0;
		ChickenLg_Hold = 0;
		BBQRibs_Hold = 0;
		MixedGreens_Hold = 0;
		FPColaSm_Hold = 0;
		FPColaMd_Hold = 0;
		FPColaLg_Hold = 0;
		StickyBandage_Hold = 0;
		FirstAidSm_Hold = 0;
		FirstAidLg_Hold = 0;
		AntidoteX_Hold = 0;
		EyeDrops_Hold = 0;
		RKOEnergy_Hold = 0;
		TripleShot_Hold = 0;
		Ragingsky_Hold = 0;
		ChickenLgx_Hold = 0;
		ChickenMdx_Hold = 0;
		Tofudog_Hold = 0;
		Chocolatebar_Hold = 0;
		Accusense_Hold = 0;
		Defenderade_Hold = 0;
		Speeddemon_Hold = 0;

		// Menu cursor state is cleared. PvGo is the one value set true, and PV_Code returns to 0.
		MCursor.OP_Menu_Frozen = false;
		MCursor.GlobalBack = false;
		MCursor.GlobalBodySlam = false;
		MCursor.GlobalGrab = false;
		MCursor.MeaningOfLife = false;
		MCursor.GlobalInBack = false;
		MCursor.ChangePV = false;
		MCursor.PvGo = true;
		MCursor.Condition = false;
		MCursor.PV_Code = 0;

		CutsceneIABase.IAB = false;
		MenuBase.MenuExist = false;
		
		// MenuAttack returns to 0 for all three party members.
		Lisa_PC.MenuAttack = 0;
		Brad_PC.MenuAttack = 0;
		Bruce_PC.MenuAttack = 0;

		// Each HoldDossier slot holds a number. Any slot equal to n sets the Game_State flag
		// paired with n in the checks below, and a flag that is already set is not cleared here.
		// Example: HoldDossier_2 = 4 sets Game_State.Gene, and slots at 0 match nothing.
		if (HoldDossier_1 == 1 || HoldDossier_2 == 1 || HoldDossier_3 == 1 || HoldDossier_4 == 1)
		{
			Game_State.John = true;
		}

		if (HoldDossier_1 == 2 || HoldDossier_2 == 2 || HoldDossier_3 == 2 || HoldDossier_4 == 2)
		{
			Game_State.CT_Punk = true;
		}

		if (HoldDossier_1 == 3 || HoldDossier_2 == 3 || HoldDossier_3 == 3 || HoldDossier_4 == 3)
		{
			Game_State.Rhonda = true;
		}

		if (HoldDossier_1 == 4 || HoldDossier_2 == 4 || HoldDossier_3 == 4 || HoldDossier_4 == 4)
		{
			Game_State.Gene = true;
		}

		if (HoldDossier_1 == 5 || HoldDossier_2 == 5 || HoldDossier_3 == 5 || HoldDossier_4 == 5)
		{
			Game_State.Heather = true;
		}

		if (HoldDossier_1 == 6 || HoldDossier_2 == 6 || HoldDossier_3 == 6 || HoldDossier_4 == 6)
		{
			Game_State.Abbey = true;
		}

		if (HoldDossier_1 == 7 || HoldDossier_2 == 7 || HoldDossier_3 == 7 || HoldDossier_4 == 7)
		{
			Game_State.Gloria = true;
		}

		if (HoldDossier_1 == 8 || HoldDossier_2 == 8 || HoldDossier_3 == 8 || HoldDossier_4 == 8)
		{
			Game_State.Dan = true;
		}

		if (HoldDossier_1 == 9 || HoldDossier_2 == 9 || HoldDossier_3 == 9 || HoldDossier_4 == 9)
		{
			Game_State.Carlos = true;
		}

		if (HoldDossier_1 == 10 || HoldDossier_2 == 10 || HoldDossier_3 == 10 || HoldDossier_4 == 10)
		{
			Game_State.Mercedez = true;
		}

		if (HoldDossier_1 == 11 || HoldDossier_2 == 11 || HoldDossier_3 == 11 || HoldDossier_4 == 11)
		{
			Game_State.Chris = true;
		}

		if (HoldDossier_1 == 12 || HoldDossier_2 == 12 || HoldDossier_3 == 12 || HoldDossier_4 == 12)
		{
			Game_State.Brick = true;
		}

		if (HoldDossier_1 == 13 || HoldDossier_2 == 13 || HoldDossier_3 == 13 || HoldDossier_4 == 13)
		{
			Game_State.Alex = true;
		}

		if (HoldDossier_1 == 14 || HoldDossier_2 == 14 || HoldDossier_3 == 14 || HoldDossier_4 == 14)
		{
			Game_State.Pratt = true;
		}

		if (HoldDossier_1 == 15 || HoldDossier_2 == 15 || HoldDossier_3 == 15 || HoldDossier_4 == 15)
		{
			Game_State.Keith = true;
		}

		if (HoldDossier_1 == 16 || HoldDossier_2 == 16 || HoldDossier_3 == 16 || HoldDossier_4 == 16)
		{
			Game_State.WJogger = true;
		}

		if (HoldDossier_1 == 17 || HoldDossier_2 == 17 || HoldDossier_3 == 17 || HoldDossier_4 == 17)
		{
			Game_State.Pike = true;
		}

		if (HoldDossier_1 == 18 || HoldDossier_2 == 18 || HoldDossier_3 == 18 || HoldDossier_4 == 18)
		{
			Game_State.JWong = true;
		}

		if (HoldDossier_1 == 19 || HoldDossier_2 == 19 || HoldDossier_3 == 19 || HoldDossier_4 == 19)
		{
			Game_State.Wendy = true;
		}

		if (HoldDossier_1 == 20 || HoldDossier_2 == 20 || HoldDossier_3 == 20 || HoldDossier_4 == 20)
		{
			Game_State.BK_Punk = true;
		}

		if (HoldDossier_1 == 21 || HoldDossier_2 == 21 || HoldDossier_3 == 21 || HoldDossier_4 == 21)
		{
			Game_State.Cyclist1 = true;
		}

		if (HoldDossier_1 == 22 || HoldDossier_2 == 22 || HoldDossier_3 == 22 || HoldDossier_4 == 22)
		{
			Game_State.Yang = true;
		}

		if (HoldDossier_1 == 23 || HoldDossier_2 == 23 || HoldDossier_3 == 23 || HoldDossier_4 == 23)
		{
			Game_State.JaneLi = true;
		}

		if (HoldDossier_1 == 24 || HoldDossier_2 == 24 || HoldDossier_3 == 24 || HoldDossier_4 == 24)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 25 || HoldDossier_2 == 25 || HoldDossier_3 == 25 || HoldDossier_4 == 25)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 26 || HoldDossier_2 == 26 || HoldDossier_3 == 26 || HoldDossier_4 == 26)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 27 || HoldDossier_2 == 27 || HoldDossier_3 == 27 || HoldDossier_4 == 27)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 28 || HoldDossier_2 == 28 || HoldDossier_3 == 28 || HoldDossier_4 == 28)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 29 || HoldDossier_2 == 29 || HoldDossier_3 == 29 || HoldDossier_4 == 29)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 30 || HoldDossier_2 == 30 || HoldDossier_3 == 30 || HoldDossier_4 == 30)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 31 || HoldDossier_2 == 31 || HoldDossier_3 == 31 || HoldDossier_4 == 31)
		{
			Game_State.Connor = true;
		}


		// The slots are cleared after being read, so the next battle starts with none picked up.
		HoldDossier_1 = 0;
		HoldDossier_2 = 0;
		HoldDossier_3 = 0;
		HoldDossier_4 = 0;


		//Go back to whatever Level (Overworld) the player is currently in!
		if (OV_Controller.Current_Area == -1)
		{
			// Current_Area selects the scene: -1 and -2 each have their own scene, and 0 through 4
			// map to the numbered overworld scenes. Any other value requests no scene, but the
			// method still finishes. Example: Current_Area 2 loads "06_OverWorld3".
			Application.LoadLevel("03A_OverworldTut");
		}

		if (OV_Controller.Current_Area == -2)
		{
			Application.LoadLevel("03B_OverworldDemo");
		}

		if (OV_Controller.Current_Area == 0)
		{
			Application.LoadLevel("04_OverWorld");
		}

		if (OV_Controller.Current_Area == 1)
		{
			Application.LoadLevel("05_OverWorld2");
		}

		if (OV_Controller.Current_Area == 2)
		{
			Application.LoadLevel("06_OverWorld3");
		}

		if (OV_Controller.Current_Area == 3)
		{
			Application.LoadLevel("07_OverWorld4");
		}

		if (OV_Controller.Current_Area == 4)
		{
			Application.LoadLevel("08_OverWorld5");
		}

		// This runs after LoadLevel returns. BT_End is already false from the reset above, and it
		// stays false for the rest of this frame's Update.
		BT_End = false;
	}
	
	/// <summary>
	/// Restarts the battle scene. It runs the same resets as BT_ToOverworld but places no Loader,
	/// marks no battle counters, saves no HP and does not reset GlobalCounterCool or SceneState.
	/// Update calls it when BT_End is set in BattleMode and the cutscene branch did not fire.
	/// </summary>
	void BT_NextBattle()
	{
		//BEGIN RESETS
		PC_HUD.Scroller = 0;
		// Same PC_HUD reset as the overworld path, so the reloaded battle starts with no lock-on,
		// scroll, menu or grapple state and an EnemyCount of 0.
		PC_HUD.ScrollBat = 0;
		PC_HUD.ScrollGo = false;
		PC_HUD.Flipper = false;
		PC_HUD.Refunder = false;
		PC_HUD.GP_Active = false;
		PC_HUD.MuteAll = false;
		PC_HUD.MusicSwitch = false;
		PC_HUD.BattleGet = false;
		PC_HUD.CurrentEndGet = "";
		PC_HUD.CurrentStartGet = "";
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
		PC_HUD.EnemyCount = 0;
		PC_HUD.VisibleHurtBox = false;
		PC_HUD.VisibleHitBox = false;
		PC_HUD.ClearDialog = false;
		PC_HUD.CameraWall = new Vector3(0,0,0);
		PC_HUD.NearestEnemyForGrappleDist = 0;
		PC_HUD.NearestEnemyForGrappleID = 0;
		PC_HUD.NearestEnemy = 0;
		
		
		// BattleSpawner returns to its empty values with BattleTimeline 0, so whatever sets up the
		// next battle must fill these again before any spawn.
		BattleSpawner.BattleGo = false; 
		BattleSpawner.NewGo = false;
		BattleSpawner.Player = "";
		BattleSpawner.Enemy1 = "";
		BattleSpawner.Enemy2 = "";
		BattleSpawner.Enemy3 = "";
		BattleSpawner.Enemy1_2 = "";
		BattleSpawner.Enemy2_2 = "";
		BattleSpawner.Enemy3_2 = "";
		BattleSpawner.Enemy1_3 = "";
		BattleSpawner.Enemy2_3 = "";
		BattleSpawner.Enemy3_3 = "";
		BattleSpawner.Tier = 0;
		BattleSpawner.LoaderAlarm = 0;
		BattleSpawner.Music = "";
		BattleSpawner.Stage1 = "None";
		BattleSpawner.Stage2 = 0;
		BattleSpawner.Stage3 = 0;
		BattleSpawner.Item1 = "";
		BattleSpawner.Item1_Drop = "";
		BattleSpawner.Item1_Placement = "";
		BattleSpawner.Item2 = "";
		BattleSpawner.Item2_Drop = "";
		BattleSpawner.Item2_Placement = "";
		BattleSpawner.Item3 = "";
		BattleSpawner.Item3_Drop = "";
		BattleSpawner.Item3_Placement = "";
		BattleSpawner.SpawnState = 0;
		BattleSpawner.BattleTimeline = 0;

		// Resetting every slot to "None" keeps the rest of this frame's Update from spawning, and
		// it keeps the reloaded battle from inheriting a leftover name.
		Enemy4 = "None";
	    Enemy5 = "None";
	    Enemy6 = "None";
	    Enemy4_Hold = "None";
	    Enemy5_Hold = "None";
	    Enemy6_Hold = "None";

	    Enemy1_2 = "None";
	    Enemy2_2 = "None";
	    Enemy3_2 = "None";
	    Enemy1_2_Hold = "None";
	    Enemy2_2_Hold = "None";
	    Enemy3_2_Hold = "None";

	    Enemy4_2 = "None";
	    Enemy5_2 = "None";
	    Enemy6_2 = "None";
	    Enemy4_2_Hold = "None";
	    Enemy5_2_Hold = "None";
	    Enemy6_2_Hold = "None";

	    Enemy1_3 = "None";
	    Enemy2_3 = "None";
	    Enemy3_3 = "None";
	    Enemy1_3_Hold = "None";
	    Enemy2_3_Hold = "None";
	    Enemy3_3_Hold = "None";

	    Enemy4_3 = "None";
	    Enemy5_3 = "None";
	    Enemy6_3 = "None";
	    Enemy4_3_Hold = "None";
	    Enemy5_3_Hold = "None";
	    Enemy6_3_Hold = "None";

		// Clearing BT_End stops the BattleMode branch from calling this again on the next frame.
		SpawnOne = false;
		CanSpawn = false;
		BT_End = false;
		BT_Death = false;
		
		// Item counts are zeroed here just as on the overworld path.
		Apple_Hold = 0;
		Orange_Hold = 0;
		HotDog_Hold = 0;
		ChickenSm_Hold = 0;
		ChickenMd_Hold = 0;
		ChickenLg_Hold = 0;
		BBQRibs_Hold = 0;
		MixedGreens_Hold = 0;
		FPColaSm_Hold = 0;
		FPColaMd_Hold = 0;
		FPColaLg_Hold = 0;
		StickyBandage_Hold = 0;
		FirstAidSm_Hold = 0;
		FirstAidLg_Hold = 0;
		AntidoteX_Hold = 0;
		EyeDrops_Hold = 0;
		RKOEnergy_Hold = 0;
		TripleShot_Hold = 0;
		Ragingsky_Hold = 0;
		ChickenLgx_Hold = 0;
		ChickenMdx_Hold = 0;
		Tofudog_Hold = 0;
		Chocolatebar_Hold = 0;
		Accusense_Hold = 0;
		Defenderade_Hold = 0;
		Speeddemon_Hold = 0;

		// The same menu cursor reset as the overworld path, PvGo true included.
		MCursor.OP_Menu_Frozen = false;
		MCursor.GlobalBack = false;
		MCursor.GlobalBodySlam = false;
		MCursor.GlobalGrab = false;
		MCursor.MeaningOfLife = false;
		MCursor.GlobalInBack = false;
		MCursor.ChangePV = false;
		MCursor.PvGo = true;
		MCursor.Condition = false;
		MCursor.PV_Code = 0;

		CutsceneIABase.IAB = false;
		MenuBase.MenuExist = false;
		
		// MenuAttack returns to 0 for all three party members.
		Lisa_PC.MenuAttack = 0;
		Brad_PC.MenuAttack = 0;
		Bruce_PC.MenuAttack = 0;

		// Dossier numbers picked up in this battle become Game_State flags before the reload, with
		// the same mapping as the overworld path.
		if (HoldDossier_1 == 1 || HoldDossier_2 == 1 || HoldDossier_3 == 1 || HoldDossier_4 == 1)
		{
			Game_State.John = true;
		}

		if (HoldDossier_1 == 2 || HoldDossier_2 == 2 || HoldDossier_3 == 2 || HoldDossier_4 == 2)
		{
			Game_State.CT_Punk = true;
		}

		if (HoldDossier_1 == 3 || HoldDossier_2 == 3 || HoldDossier_3 == 3 || HoldDossier_4 == 3)
		{
			Game_State.Rhonda = true;
		}

		if (HoldDossier_1 == 4 || HoldDossier_2 == 4 || HoldDossier_3 == 4 || HoldDossier_4 == 4)
		{
			Game_State.Gene = true;
		}

		if (HoldDossier_1 == 5 || HoldDossier_2 == 5 || HoldDossier_3 == 5 || HoldDossier_4 == 5)
		{
			Game_State.Heather = true;
		}

		if (HoldDossier_1 == 6 || HoldDossier_2 == 6 || HoldDossier_3 == 6 || HoldDossier_4 == 6)
		{
			Game_State.Abbey = true;
		}

		if (HoldDossier_1 == 7 || HoldDossier_2 == 7 || HoldDossier_3 == 7 || HoldDossier_4 == 7)
		{
			Game_State.Gloria = true;
		}

		if (HoldDossier_1 == 8 || HoldDossier_2 == 8 || HoldDossier_3 == 8 || HoldDossier_4 == 8)
		{
			Game_State.Dan = true;
		}

		if (HoldDossier_1 == 9 || HoldDossier_2 == 9 || HoldDossier_3 == 9 || HoldDossier_4 == 9)
		{
			Game_State.Carlos = true;
		}

		if (HoldDossier_1 == 10 || HoldDossier_2 == 10 || HoldDossier_3 == 10 || HoldDossier_4 == 10)
		{
			Game_State.Mercedez = true;
		}

		if (HoldDossier_1 == 11 || HoldDossier_2 == 11 || HoldDossier_3 == 11 || HoldDossier_4 == 11)
		{
			Game_State.Chris = true;
		}

		if (HoldDossier_1 == 12 || HoldDossier_2 == 12 || HoldDossier_3 == 12 || HoldDossier_4 == 12)
		{
			Game_State.Brick = true;
		}

		if (HoldDossier_1 == 13 || HoldDossier_2 == 13 || HoldDossier_3 == 13 || HoldDossier_4 == 13)
		{
			Game_State.Alex = true;
		}

		if (HoldDossier_1 == 14 || HoldDossier_2 == 14 || HoldDossier_3 == 14 || HoldDossier_4 == 14)
		{
			Game_State.Pratt = true;
		}

		if (HoldDossier_1 == 15 || HoldDossier_2 == 15 || HoldDossier_3 == 15 || HoldDossier_4 == 15)
		{
			Game_State.Keith = true;
		}

		if (HoldDossier_1 == 16 || HoldDossier_2 == 16 || HoldDossier_3 == 16 || HoldDossier_4 == 16)
		{
			Game_State.WJogger = true;
		}

		if (HoldDossier_1 == 17 || HoldDossier_2 == 17 || HoldDossier_3 == 17 || HoldDossier_4 == 17)
		{
			Game_State.Pike = true;
		}

		if (HoldDossier_1 == 18 || HoldDossier_2 == 18 || HoldDossier_3 == 18 || HoldDossier_4 == 18)
		{
			Game_State.JWong = true;
		}

		if (HoldDossier_1 == 19 || HoldDossier_2 == 19 || HoldDossier_3 == 19 || HoldDossier_4 == 19)
		{
			Game_State.Wendy = true;
		}

		if (HoldDossier_1 == 20 || HoldDossier_2 == 20 || HoldDossier_3 == 20 || HoldDossier_4 == 20)
		{
			Game_State.BK_Punk = true;
		}

		if (HoldDossier_1 == 21 || HoldDossier_2 == 21 || HoldDossier_3 == 21 || HoldDossier_4 == 21)
		{
			Game_State.Cyclist1 = true;
		}

		if (HoldDossier_1 == 22 || HoldDossier_2 == 22 || HoldDossier_3 == 22 || HoldDossier_4 == 22)
		{
			Game_State.Yang = true;
		}

		if (HoldDossier_1 == 23 || HoldDossier_2 == 23 || HoldDossier_3 == 23 || HoldDossier_4 == 23)
		{
			Game_State.JaneLi = true;
		}

		if (HoldDossier_1 == 24 || HoldDossier_2 == 24 || HoldDossier_3 == 24 || HoldDossier_4 == 24)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 25 || HoldDossier_2 == 25 || HoldDossier_3 == 25 || HoldDossier_4 == 25)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 26 || HoldDossier_2 == 26 || HoldDossier_3 == 26 || HoldDossier_4 == 26)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 27 || HoldDossier_2 == 27 || HoldDossier_3 == 27 || HoldDossier_4 == 27)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 28 || HoldDossier_2 == 28 || HoldDossier_3 == 28 || HoldDossier_4 == 28)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 29 || HoldDossier_2 == 29 || HoldDossier_3 == 29 || HoldDossier_4 == 29)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 30 || HoldDossier_2 == 30 || HoldDossier_3 == 30 || HoldDossier_4 == 30)
		{
			Game_State.Connor = true;
		}

		if (HoldDossier_1 == 31 || HoldDossier_2 == 31 || HoldDossier_3 == 31 || HoldDossier_4 == 31)
		{
			Game_State.Connor = true;
		}


		// The dossier slots are cleared after being read, so nothing carries into the reloaded
		// battle.
		HoldDossier_1 = 0;
		HoldDossier_2 = 0;
		HoldDossier_3 = 0;
		HoldDossier_4 = 0;


		// Reloads the battle scene. The statics reset above stay in effect there, and instance
		// fields such as HoldSpawned start at false in any newly created component.
		Application.LoadLevel("02_Battle");
	}

	/// <summary>
	/// The method keeps running after LoadLevel returns, so BattleTimeline is zeroed after the load
	/// is requested. It is the only BattleSpawner value this path resets, and Update clears
	/// BT_Death right after the call.
	/// </summary>
	void BT_DeathMenu()
	{
	    Application.LoadLevel("03_DeathMenu");
	    BattleSpawner.BattleTimeline = 0;
	}

}
