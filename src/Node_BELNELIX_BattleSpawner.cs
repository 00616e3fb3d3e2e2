/*
 * Holds one overworld battle node's setup, copies it from the parent's battle base in Start, and
 * sends it into shared static state when the node is hit. On contact with an "Ov_Stop" object, and
 * only while CutSceneBase.CutSceneActive is false, BT_Type picks a path: "Single" runs
 * SingleScreen, and "Scrolling" together with BT_Screens "Two" runs TwoScreen. Either path writes
 * to static fields of OV_Controller, BattleSpawner, BT_Spawn, PC_HUD, CutSceneBase and
 * OverworldPlayer_Obj. Whichever path runs, or none, Stopper then halts overworld movement, the
 * Loader prefab is spawned and the FightStart clip plays.
 */
using UnityEngine;

/// <summary>
/// Map node that copies its battle setup from the parent Node_BELNELIX_BattleBase and, on contact with
/// an "Ov_Stop" object, writes it into the static battle state before the battle loader is spawned.
/// </summary>
public class Node_BELNELIX_BattleSpawner : MonoBehaviour {

	/// <summary>
	/// Unlike the auto-properties below, this is a public field, so Unity serializes it and shows
	/// it in the inspector. Start overwrites any inspector value with the parent's EndGet.
	/// </summary>
	public string EndGet;
	/// <summary>
	/// Prefab instantiated at the world origin once for each qualifying collision.
	/// </summary>
	public GameObject Loader;
	/// <summary>
	/// Played at the world origin at the volume held in Game_State.SF_Vol.
	/// </summary>
	public AudioClip FightStart;

	/// <summary>
	/// These auto-properties are not serialized by Unity, so they hold null or default values until
	/// Start copies them from the parent.
	/// </summary>
	public string BGM
	{
		get;
		set;
	}

	public string Player
	{
		get;
		set;
	}

	/// <summary>
	/// Only "Single" and "Scrolling" are tested; any other value configures no battle.
	/// </summary>
	public string BT_Type
	{
		get;
		set;
	}

	public string OV_Enemy
	{
		get;
		set;
	}

	public string BG_Pool
	{
		get;
		set;
	}

	public string Facing
	{
		get;
		set;
	}

	public string SS_Enemy1
	{
		get;
		set;
	}

	public string SS_Enemy2
	{
		get;
		set;
	}

	public string SS_Enemy3
	{
		get;
		set;
	}

	public string WO_Enemy1
	{
		get;
		set;
	}

	public string WO_Enemy2
	{
		get;
		set;
	}

	public string WO_Enemy3
	{
		get;
		set;
	}

	public string SS_ItemBox
	{
		get;
		set;
	}

	public string SS_Item
	{
		get;
		set;
	}

	public string SS_ItemPos
	{
		get;
		set;
	}

	/// <summary>
	/// Read only when BT_Type is "Scrolling", and only "Two" is matched.
	/// </summary>
	public string BT_Screens
	{
		get;
		set;
	}

	public string DS_Enemy1_1
	{
		get;
		set;
	}

	public string DS_Enemy2_1
	{
		get;
		set;
	}

	public string DS_Enemy3_1
	{
		get;
		set;
	}

	public string DS_Enemy1_2
	{
		get;
		set;
	}

	public string DS_Enemy2_2
	{
		get;
		set;
	}

	public string DS_Enemy3_2
	{
		get;
		set;
	}

	public string DS_ItemBox1
	{
		get;
		set;
	}

	public string DS_Item1
	{
		get;
		set;
	}

	public string DS_ItemPos1
	{
		get;
		set;
	}

	public string DS_ItemBox2
	{
		get;
		set;
	}

	public string DS_Item2
	{
		get;
		set;
	}

	public string DS_ItemPos2
	{
		get;
		set;
	}	

	public string TS_Enemy1_1
	{
		get;
		set;
	}

	public string TS_Enemy2_1
	{
		get;
		set;
	}

	public string TS_Enemy3_1
	{
		get;
		set;
	}

	public string TS_Enemy1_2
	{
		get;
		set;
	}

	public string TS_Enemy2_2
	{
		get;
		set;
	}

	public string TS_Enemy3_2
	{
		get;
		set;
	}

	public string TS_Enemy1_3
	{
		get;
		set;
	}

	public string TS_Enemy2_3
	{
		get;
		set;
	}

	public string TS_Enemy3_3
	{
		get;
		set;
	}

	public string TS_ItemBox1
	{
		get;
		set;
	}

	public string TS_Item1
	{
		get;
		set;
	}

	public string TS_ItemPos1
	{
		get;
		set;
	}

	public string TS_ItemBox2
	{
		get;
		set;
	}

	public string TS_Item2
	{
		get;
		set;
	}

	public string TS_ItemPos2
	{
		get;
		set;
	}	

	public string TS_ItemBox3
	{
		get;
		set;
	}

	public string TS_Item3
	{
		get;
		set;
	}

	public string TS_ItemPos3
	{
		get;
		set;
	}

	/// <summary>
	/// Passed to PC_HUD.CurrentStartGet only when it differs from string.Empty. A null value also
	/// differs, so it passes the check.
	/// </summary>
	public string StartGet
	{
		get;
		set;
	}
	
	/// <summary>
	/// Counts as a cutscene ID only when it contains "_". A null value makes Contains throw.
	/// </summary>
	public string CutsceneStart
	{
		get;
		set;
	}

	public string CutsceneEnd
	{
		get;
		set;
	}
	
	/// <summary>
	/// Becomes OV_Controller.Current_Point after the previous point has been saved.
	/// </summary>
	public string MyPoint
	{
		get;
		set;
	}

	/// <summary>
	/// Exact string "1" to "30" choosing which OV_Controller.BattleN flag is set to 1; any other
	/// text, including "07", sets none.
	/// </summary>
	public string MyBattle
	{
		get;
		set;
	}

	public int valForAB
	{
		get;
		set;
	}

	public int valForA
	{
		get;
		set;
	}

	public int valForC
	{
		get;
		set;
	}

	public bool controllable
	{
		get;
		set;
	}

	/// <summary>
	/// The four lock flags are copied to OV_Controller's Left_True, Right_True, Up_True and
	/// Down_True.
	/// </summary>
	public bool LeftLock
	{
		get;
		set;
	}

	public bool RightLock
	{
		get;
		set;
	}

	public bool UpLock
	{
		get;
		set;
	}

	public bool DownLock
	{
		get;
		set;
	}

	/// <summary>
	/// Passed unchanged to BattleSpawner.SpecialCase by both SingleScreen and TwoScreen.
	/// </summary>
	public string SpecialCase
	{
		get;
		set;
	}

	// Use this for initialization
	void Start () 
	{
		// Every value comes from a Node_BELNELIX_BattleBase on the parent transform; a node without a
		// parent or without that component throws here and stays unconfigured.
		BGM = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().BGM;
		Player = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().Player;
		BT_Type = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().BT_Type;
		Facing = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().Facing;
		// OV_Enemy takes the base's Personal_ID, not a field of the same name.
		OV_Enemy = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().Personal_ID;
		// The base field here is BGPool, without the underscore.
		BG_Pool = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().BGPool;
		SS_Enemy1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_Enemy1;
		SS_Enemy2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_Enemy2;
		SS_Enemy3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_Enemy3;
		WO_Enemy1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().WO_Enemy1;
		WO_Enemy2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().WO_Enemy2;
		WO_Enemy3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().WO_Enemy3;
		SS_ItemBox = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_ItemBox;
		SS_Item = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_Item;
		SS_ItemPos = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SS_ItemPos;
		BT_Screens = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().BT_Screens;
		DS_Enemy1_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy1_1;
		DS_Enemy2_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy2_1;
		DS_Enemy3_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy3_1;
		DS_Enemy1_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy1_2;
		DS_Enemy2_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy2_2;
		DS_Enemy3_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Enemy3_2;
		DS_ItemBox1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_ItemBox1;
		DS_Item1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Item1;
		DS_ItemPos1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_ItemPos1;
		DS_ItemBox2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_ItemBox2;
		DS_Item2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_Item2;
		DS_ItemPos2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DS_ItemPos2;
		TS_Enemy1_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy1_1;
		TS_Enemy2_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy2_1;
		TS_Enemy3_1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy3_1;
		TS_Enemy1_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy1_2;
		TS_Enemy2_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy2_2;
		TS_Enemy3_2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy3_2;
		TS_Enemy1_3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy1_3;
		TS_Enemy2_3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy2_3;
		TS_Enemy3_3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Enemy3_3;
		TS_ItemBox1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemBox1;
		TS_Item1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Item1;
		TS_ItemPos1 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemPos1;
		TS_ItemBox2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemBox2;
		TS_Item2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Item2;
		TS_ItemPos2 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemPos2;
		TS_ItemBox3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemBox3;
		TS_Item3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_Item3;
		TS_ItemPos3 = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().TS_ItemPos3;
		StartGet = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().StartGet;
		EndGet = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().EndGet;
		CutsceneStart = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().CutsceneStart;
		CutsceneEnd = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().CutsceneEnd;
		MyPoint = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().MyPoint;
		MyBattle = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().MyBattle;
		LeftLock = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().LeftLock;
		RightLock = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().RightLock;
		UpLock = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().UpLock;
		DownLock = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().DownLock;
		SpecialCase = transform.parent.GetComponent<Node_BELNELIX_BattleBase>().SpecialCase;
		// CutSceneActive is static, so the Start of any spawner clears it for every spawner. This
		// is the flag OnCollisionEnter2D requires to be false.
		CutSceneBase.CutSceneActive = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Entry point for a battle: the config is written first, then movement stops, the Loader is
	/// spawned and the sound plays. All static state is therefore in place before the Loader
	/// instance exists.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col)
	{
		// The tag must match exactly, and a cutscene flagged active blocks the battle entirely,
		// including the Loader spawn.
		if (col.gameObject.tag == "Ov_Stop" && !CutSceneBase.CutSceneActive)
        {   
			// The two checks are independent. For example, BT_Type "Scrolling" with BT_Screens
			// "Three" matches neither, so no battle data is written, yet Stopper, the Loader and
			// the sound still run.
			if(BT_Type == "Single"){
				SingleScreen();
			}
			if(BT_Type == "Scrolling" && BT_Screens == "Two"){
				TwoScreen();
			}
			// Runs after the chosen setup method. If SingleScreen or TwoScreen throws, this and
			// the next two steps are skipped.
			Stopper();
			// Spawned at (0, 0) whatever this node's position, using this node's rotation.
			Instantiate(Loader, new Vector2(0, 0), transform.rotation);
			// PlayClipAtPoint creates a temporary audio source at the origin that is removed when
			// the clip ends.
			AudioSource.PlayClipAtPoint(FightStart, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
        }
	}

	/// <summary>
	/// Sets up a one-screen battle in this order: sets the battle flag, stores the return position
	/// and map point, copies direction locks and HUD gains, fills the BattleSpawner and BT_Spawn
	/// slots, heals a fixed player, then decides through the cutscene fields whether
	/// OV_Controller.BattleGo is set.
	/// </summary>
	void SingleScreen()
	{
		OV_Controller.InitialStats = true;
        // Each check is separate and at most one can match. For example, MyBattle "7" sets only
        // OV_Controller.Battle7 to 1.
        if (MyBattle == "1"){
                OV_Controller.Battle1 = 1;
            }
            if (MyBattle == "2"){
                OV_Controller.Battle2 = 1;
            }
            if (MyBattle == "3"){
                OV_Controller.Battle3 = 1;
            }
            if (MyBattle == "4"){
                OV_Controller.Battle4 = 1;
            }
            if (MyBattle == "5"){
                OV_Controller.Battle5 = 1;
            }
            if (MyBattle == "6"){
                OV_Controller.Battle6 = 1;
            }
            if (MyBattle == "7"){
                OV_Controller.Battle7 = 1;
            }
            if (MyBattle == "8"){
                OV_Controller.Battle8 = 1;
            }
            if (MyBattle == "9"){
                OV_Controller.Battle9 = 1;
            }
            if (MyBattle == "10"){
                OV_Controller.Battle10 = 1;
            }
            if (MyBattle == "11"){
                OV_Controller.Battle11 = 1;
            }
            if (MyBattle == "12"){
                OV_Controller.Battle12 = 1;
            }
            if (MyBattle == "13"){
                OV_Controller.Battle13 = 1;
            }
            if (MyBattle == "14"){
                OV_Controller.Battle14 = 1;
            }
            if (MyBattle == "15"){
                OV_Controller.Battle15 = 1;
            }
            if (MyBattle == "16"){
                OV_Controller.Battle16 = 1;
            }
            if (MyBattle == "17"){
                OV_Controller.Battle17 = 1;
            }
            if (MyBattle == "18"){
                OV_Controller.Battle18 = 1;
            }
            if (MyBattle == "19"){
                OV_Controller.Battle19 = 1;
            }
            if (MyBattle == "20"){
                OV_Controller.Battle20 = 1;
            }
            if (MyBattle == "21"){
                OV_Controller.Battle21 = 1;
            }
            if (MyBattle == "22"){
                OV_Controller.Battle22 = 1;
            }
            if (MyBattle == "23"){
                OV_Controller.Battle23 = 1;
            }
            if (MyBattle == "24"){
                OV_Controller.Battle24 = 1;
            }
            if (MyBattle == "25"){
                OV_Controller.Battle25 = 1;
            }
            if (MyBattle == "26"){
                OV_Controller.Battle26 = 1;
            }
            if (MyBattle == "27"){
                OV_Controller.Battle27 = 1;
            }
            if (MyBattle == "28"){
                OV_Controller.Battle28 = 1;
            }
            if (MyBattle == "29"){
                OV_Controller.Battle29 = 1;
            }
            if (MyBattle == "30"){
                OV_Controller.Battle30 = 1;
        }
		// The return position is the node raised by 2 units. A node at (4, -1) stores (4, 1).
		OverworldPlayer_Obj.CurrentPosX = transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = transform.position.y + 2f;
		// int.Parse throws on a null or non-numeric Current_Point, which aborts the rest of this
		// method and the collision handler after it.
		OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
		// The order matters: Last_Point has to capture the old Current_Point before the next line
		// replaces it with MyPoint.
		OV_Controller.Last_Point = OV_Controller.Current_Point;
		OV_Controller.Current_Point = MyPoint;
		OV_Controller.Left_True = LeftLock;
		OV_Controller.Right_True = RightLock;
		OV_Controller.Up_True = UpLock;
		OV_Controller.Down_True = DownLock;

		if(StartGet != string.Empty)
		{
			PC_HUD.CurrentStartGet = StartGet;
		}
		// EndGet follows the same empty-string check as StartGet.
		if(EndGet != string.Empty)
		{
			PC_HUD.CurrentEndGet = EndGet;
		}
		BattleSpawner.Music = BGM;
		// The HUD's current player is the default. The checks below leave it for "Default" and
		// replace it with the named player otherwise.
		BattleSpawner.Player = PC_HUD.Player;
		if(Player == "Default"){
			BattleSpawner.Player = PC_HUD.Player;
		}
		if(Player != "Default"){
			BattleSpawner.Player = Player;
			// A named player is refilled to its HP cap before the fight. Only "Lisa", "Brad" and
			// "Bruce" are healed; other names change BattleSpawner.Player without any HP change.
			if(Player == "Lisa"){
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
			}
			if(Player == "Brad"){
				OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
			}
			if(Player == "Bruce"){
				OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
			}
		}
		BattleSpawner.Enemy1 = SS_Enemy1;
		BattleSpawner.Enemy2 = SS_Enemy2;
		BattleSpawner.Enemy3 = SS_Enemy3;
		BattleSpawner.SpecialCase = SpecialCase;
		BattleSpawner.SpawnPool = BG_Pool;
		// The WO enemies fill BT_Spawn slots 4 to 6, and each _Hold copy keeps the value assigned
		// at this point.
		BT_Spawn.Enemy4 = WO_Enemy1;
		BT_Spawn.Enemy5 = WO_Enemy2;
		BT_Spawn.Enemy6 = WO_Enemy3;
		BT_Spawn.Enemy4_Hold = BT_Spawn.Enemy4;
		BT_Spawn.Enemy5_Hold = BT_Spawn.Enemy5;
		BT_Spawn.Enemy6_Hold = BT_Spawn.Enemy6;
		// In a single screen the one item box, its drop and its placement come from the SS_
		// fields.
		BattleSpawner.Item1 = SS_ItemBox;
		BattleSpawner.Item1_Drop = SS_Item;
		BattleSpawner.Item1_Placement = SS_ItemPos;
		// Resets the death menu's continue mode to "Initial" for this battle.
		DeathMenuCursor.ContinueState = "Initial";
		// The first-phase HUD names take the SS enemies one by one, while slots 4 to 6 take the
		// WO enemies one by one.
		PC_HUD.EnemyHold_Phase1_Name1 = SS_Enemy1;
		PC_HUD.EnemyHold_Phase1_Name2 = SS_Enemy2;
		PC_HUD.EnemyHold_Phase1_Name3 = SS_Enemy3;
		PC_HUD.EnemyHold_Phase1_Name4 = WO_Enemy1;
		PC_HUD.EnemyHold_Phase1_Name5 = WO_Enemy2;
		PC_HUD.EnemyHold_Phase1_Name6 = WO_Enemy3;
		// BattleSpawner.BattleGo is set here, and set to true, whatever the cutscene fields hold.
		BattleSpawner.BattleGo = true;
		// An end cutscene ID is kept in ID_Hold and flagged through EndCS. The
		// OV_Controller.BattleGo set here is overwritten by the start-cutscene block below.
		if(CutsceneEnd.Contains("_"))
		{
			CutSceneBase.ID_Hold = CutsceneEnd;
			CutSceneBase.EndCS = true;
			OV_Controller.BattleGo = true;
		}


		// With a start cutscene, control passes to the cutscene with NextStep "MapToBattle" and
		// OV_Controller.BattleGo is false; without one it is true. With both IDs set, for example
		// "A_1" and "B_2", BattleGo ends false.
		if(CutsceneStart.Contains("_"))
		{
			CutSceneBase.CutSceneID = CutsceneStart;
			CutSceneBase.NextStep = "MapToBattle";
			OV_Controller.BattleGo = false;
		}
		else{
			OV_Controller.BattleGo = true;
		}
	}

	/// <summary>
	/// Same steps as SingleScreen but for a two-screen battle: phase-one enemies go to
	/// BattleSpawner and phase-two enemies to BT_Spawn with held copies. The player is not healed
	/// here, and the item data comes from the first-screen DS_ fields.
	/// </summary>
	void TwoScreen()
	{
		OV_Controller.InitialStats = true;
        if (MyBattle == "1"){
                OV_Controller.Battle1 = 1;
            }
            if (MyBattle == "2"){
                OV_Controller.Battle2 = 1;
            }
            if (MyBattle == "3"){
                OV_Controller.Battle3 = 1;
            }
            if (MyBattle == "4"){
                OV_Controller.Battle4 = 1;
            }
            if (MyBattle == "5"){
                OV_Controller.Battle5 = 1;
            }
            if (MyBattle == "6"){
                OV_Controller.Battle6 = 1;
            }
            if (MyBattle == "7"){
                OV_Controller.Battle7 = 1;
            }
            if (MyBattle == "8"){
                OV_Controller.Battle8 = 1;
            }
            if (MyBattle == "9"){
                OV_Controller.Battle9 = 1;
            }
            if (MyBattle == "10"){
                OV_Controller.Battle10 = 1;
            }
            if (MyBattle == "11"){
                OV_Controller.Battle11 = 1;
            }
            if (MyBattle == "12"){
                OV_Controller.Battle12 = 1;
            }
            if (MyBattle == "13"){
                OV_Controller.Battle13 = 1;
            }
            if (MyBattle == "14"){
                OV_Controller.Battle14 = 1;
            }
            if (MyBattle == "15"){
                OV_Controller.Battle15 = 1;
            }
            if (MyBattle == "16"){
                OV_Controller.Battle16 = 1;
            }
            if (MyBattle == "17"){
                OV_Controller.Battle17 = 1;
            }
            if (MyBattle == "18"){
                OV_Controller.Battle18 = 1;
            }
            if (MyBattle == "19"){
                OV_Controller.Battle19 = 1;
            }
            if (MyBattle == "20"){
                OV_Controller.Battle20 = 1;
            }
            if (MyBattle == "21"){
                OV_Controller.Battle21 = 1;
            }
            if (MyBattle == "22"){
                OV_Controller.Battle22 = 1;
            }
            if (MyBattle == "23"){
                OV_Controller.Battle23 = 1;
            }
            if (MyBattle == "24"){
                OV_Controller.Battle24 = 1;
            }
            if (MyBattle == "25"){
                OV_Controller.Battle25 = 1;
            }
            if (MyBattle == "26"){
                OV_Controller.Battle26 = 1;
            }
            if (MyBattle == "27"){
                OV_Controller.Battle27 = 1;
            }
            if (MyBattle == "28"){
                OV_Controller.Battle28 = 1;
            }
            if (MyBattle == "29"){
                OV_Controller.Battle29 = 1;
            }
            if (MyBattle == "30"){
                OV_Controller.Battle30 = 1;
        }
		// Return position and map-point bookkeeping match SingleScreen, including the int.Parse
		// failure on a non-numeric Current_Point.
		OverworldPlayer_Obj.CurrentPosX = transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = transform.position.y + 2f;
		OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
		OV_Controller.Last_Point = OV_Controller.Current_Point;
		OV_Controller.Current_Point = MyPoint;
		OV_Controller.Left_True = LeftLock;
		OV_Controller.Right_True = RightLock;
		OV_Controller.Up_True = UpLock;
		OV_Controller.Down_True = DownLock;
		if(StartGet != string.Empty)
		{
			PC_HUD.CurrentStartGet = StartGet;
		}
		if(EndGet != string.Empty)
		{
			PC_HUD.CurrentEndGet = EndGet;
		}
		BattleSpawner.Music = BGM;
		BattleSpawner.Player = PC_HUD.Player;
		if(Player == "Default"){
			BattleSpawner.Player = PC_HUD.Player;
		}
		// Only the player name is replaced; there is no HP refill in this path.
		if(Player != "Default"){
			BattleSpawner.Player = Player;
		}
		BattleSpawner.Enemy1 = DS_Enemy1_1;
		BattleSpawner.Enemy2 = DS_Enemy2_1;
		BattleSpawner.Enemy3 = DS_Enemy3_1;
		BT_Spawn.Enemy1_2 = DS_Enemy1_2;
		BT_Spawn.Enemy2_2 = DS_Enemy2_2;
		BT_Spawn.Enemy3_2 = DS_Enemy3_2;
		// The _Hold copies keep the phase-two enemy names as assigned here.
		BT_Spawn.Enemy1_2_Hold = BT_Spawn.Enemy1_2;
		BT_Spawn.Enemy2_2_Hold = BT_Spawn.Enemy2_2;
		BT_Spawn.Enemy3_2_Hold = BT_Spawn.Enemy3_2;
		BattleSpawner.Item1 = DS_ItemBox1;
		BattleSpawner.Item1_Drop = DS_Item1;
		BattleSpawner.Item1_Placement = DS_ItemPos1;
		BattleSpawner.SpecialCase = SpecialCase;
		// Logs the special case to the Unity console on every two-screen battle.
		Debug.Log("YELL BELNELIX Spawner Special Case: " + SpecialCase);
		BattleSpawner.SpawnPool = BG_Pool;
		BattleSpawner.BattleGo = true;
		// Unlike SingleScreen, the end cutscene does not touch OV_Controller.BattleGo, so only the
		// start-cutscene check below sets it.
		if(CutsceneEnd.Contains("_"))
		{
			CutSceneBase.ID_Hold = CutsceneEnd;
			CutSceneBase.EndCS = true;
		}

		// This path sets neither DeathMenuCursor.ContinueState nor the PC_HUD EnemyHold names.
		if(CutsceneStart.Contains("_"))
		{
			CutSceneBase.CutSceneID = CutsceneStart;
			CutSceneBase.NextStep = "MapToBattle";
			OV_Controller.BattleGo = false;
		}
		else{
			OV_Controller.BattleGo = true;
		}
	}

	void ThreeScreen()
	{
		OV_Controller.Left_True = LeftLock;
		OV_Controller.Right_True = RightLock;
		OV_Controller.Up_True = UpLock;
		OV_Controller.Down_True = DownLock;
	}

	/// <summary>
	/// Clears all four direction flags plus Moving and Controller on OV_Controller, and sets
	/// PC_HUD.ClearDialog to false. It runs on every qualifying collision, after any setup.
	/// </summary>
	void Stopper()
	{
		OV_Controller.Left_Go = false;
		OV_Controller.Right_Go = false;
		OV_Controller.Up_Go = false;
		OV_Controller.Down_Go = false;
		OV_Controller.Moving = false;
		OV_Controller.Controller = false;
		PC_HUD.ClearDialog = false;
	}
}
