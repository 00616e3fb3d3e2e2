/*
 * Runs a battle-setup screen and hands the choices to other classes through static properties.
 * Start clears HUD and cutscene state, calls FillAll and FillStages, and picks a tutorial leg from
 * the Enemy1 text. While PC_HUD.SpawnBattle is false, Update only hides the GUITexture. When it is
 * true and BattleGo is set, Update spawns a battle every frame. Otherwise Update reads menu input:
 * a cursor (SpawnState) picks a slot and keys change that slot's index into the string lists.
 * Stick_RButton spawns the chosen setup and calls D_Groovy to unlock every move and stock items,
 * and New_Game builds a fixed gym scene and then destroys its own GameObject.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class BattleSpawner : MonoBehaviour
{
	/// <summary>
	/// While true, Update calls SpawnStage, Spawn and ResetStage on every frame and skips all menu
	/// input. Nothing here clears it, so it stays set until another class changes it.
	/// </summary>
	public static bool BattleGo
	{
		get;
		set;
	}

	/// <summary>
	/// Cleared by New_Game just before that method destroys the spawner.
	/// </summary>
	public static bool NewGo
	{
		get;
		set;
	}

	/// <summary>
	/// Written from Players[Player_N] only when the left or right key actually moves Player_N in
	/// cursor state 0.
	/// </summary>
	public static string Player
	{
		get;
		set;
	}

	/// <summary>
	/// Start calls Contains on this string before anything assigns it, so it must be non-null when
	/// the component starts or a NullReferenceException is thrown.
	/// </summary>
	public static string Enemy1
	{
		get;
		set;
	}

	public static string Enemy2
	{
		get;
		set;
	}

	public static string Enemy3
	{
		get;
		set;
	}

	public static int WeaponE1
	{
		get;
		set;
	}

	public static int WeaponE2
	{
		get;
		set;
	}

	public static int WeaponE3
	{
		get;
		set;
	}

	public static string Enemy1_2
	{
		get;
		set;
	}

	public static string Enemy2_2
	{
		get;
		set;
	}

	public static string Enemy3_2
	{
		get;
		set;
	}

	public static string Enemy1_3
	{
		get;
		set;
	}

	public static string Enemy2_3
	{
		get;
		set;
	}

	public static string Enemy3_3
	{
		get;
		set;
	}

	public static string SpecialCase
	{
		get;
		set;
	}

	/// <summary>
	/// Index into Enemies for slot 1. Update wraps it (below 0 becomes EnemyCount, above EnemyCount
	/// becomes 0), and the arrow keys keep it within 0..EnemyCount inclusive. So Enemies needs at
	/// least EnemyCount + 1 entries for Enemies[Enemy1_N] not to throw.
	/// </summary>
	public int Enemy1_N
	{
		get;
		set;
	}

	public int Enemy2_N
	{
		get;
		set;
	}

	public int Enemy3_N
	{
		get;
		set;
	}

	/// <summary>
	/// Kept in 0..4 by the arrow keys, so Players must have at least five entries. It has no wrap
	/// check and no Tier condition.
	/// </summary>
	public int Player_N
	{
		get;
		set;
	}

	/// <summary>
	/// Kept in 0..3 by the arrow keys, so MusicList must have at least four entries.
	/// </summary>
	public int Music_N
	{
		get;
		set;
	}

	/// <summary>
	/// Kept in 0..Items.Count - 1 by the arrow keys. Items is still indexed on every arrow press,
	/// so an empty list throws.
	/// </summary>
	public int Item_N
	{
		get;
		set;
	}

	/// <summary>
	/// Kept below Stages.Count by the arrows, but the number keys set it directly to 1, 10, 20, 30,
	/// 40, 50 or 81. Key 7 therefore needs Stages to hold at least 82 entries.
	/// </summary>
	public int Stage1_N
	{
		get;
		set;
	}

	/// <summary>
	/// Wrapped to 0..2 in Update. Every slot edit in cursor states 1–6 requires Tier == 0, so at
	/// Tier 1 or 2 only the player slot can change. Nothing in this class changes Tier except the
	/// wrap.
	/// </summary>
	public static int Tier
	{
		get;
		set;
	}

	/// <summary>
	/// Incremented each frame while BattleGo is set and the value is 10 or less, so it stops at 11:
	/// at 10 it goes to 11, and the next check fails.
	/// </summary>
	public static int LoaderAlarm
	{
		get;
		set;
	}

	public static string Music
	{
		get;
		set;
	}

	public static string SpawnPool
	{
		get;
		set;
	}

	public static string Stage1
	{
		get;
		set;
	}

	public static int Stage2
	{
		get;
		set;
	}

	public static int Stage3
	{
		get;
		set;
	}

	/// <summary>
	/// Inclusive upper bound for all three enemy indices. It is both the wrap target and the
	/// arrow-key limit.
	/// </summary>
	public int EnemyCount
	{
		get;
		set;
	}

	public static string Item1
	{
		get;
		set;
	}

	public static string Item1_Drop
	{
		get;
		set;
	}

	public static string Item1_Placement
	{
		get;
		set;
	}

	public static string Item2
	{
		get;
		set;
	}

	public static string Item2_Drop
	{
		get;
		set;
	}

	public static string Item2_Placement
	{
		get;
		set;
	}

	public static string Item3
	{
		get;
		set;
	}

	public static string Item3_Drop
	{
		get;
		set;
	}

	public static string Item3_Placement
	{
		get;
		set;
	}

	/// <summary>
	/// Menu cursor: 0 player, 1–3 enemy slots, 4 music, 5 item, 6 stage. The wrap checks run before
	/// M_Down and M_Up are read, so a step to 7 or -1 lasts one frame. No slot matches during that
	/// frame, and the next frame wraps it to 0 or 6.
	/// </summary>
	public static int SpawnState
	{
		get;
		set;
	}

	/// <summary>
	/// Start sets it to 1 on every scene start.
	/// </summary>
	public static int BattleTimeline
	{
		get;
		set;
	}

	public static float Item1_X
	{
		get;
		set;
	}

	public static float Item1_Y
	{
		get;
		set;
	}

	public static float Item2_X
	{
		get;
		set;
	}

	public static float Item2_Y
	{
		get;
		set;
	}

	public static float Item3_X
	{
		get;
		set;
	}

	public static float Item3_Y
	{
		get;
		set;
	}

	public Texture2D[] Images;

	/// <summary>
	/// Public references set on the component. New_Game passes Gym1–3, BoxingBag, SnackMachine,
	/// Lisa, BGM4, Hud1, Hud2, NuRefund, EnemyHealthBars and Ready to Instantiate.
	/// </summary>
	public GameObject TJohn;

	public GameObject Lisa;

	public GameObject Brad;

	public GameObject Bruce;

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

	public GameObject Brick;

	public GameObject Alex;

	public GameObject Manju;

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

	public GameObject Dump;

	public GameObject Reznor;

	public GameObject BoxingBag;

	public GameObject NewsBox;

	public GameObject MailBox;

	public GameObject TrashCan;

	public GameObject SodaMachine;

	public GameObject SnackMachine;

	public GameObject Bench;

	public GameObject Chopper;

	public GameObject Chopper2;

	public GameObject Chopper3;

	public GameObject NuBoxingBag;

	public GameObject Barriers;

	public GameObject ParkTrash;

	public GameObject Knife;

	public GameObject Baton;

	public GameObject Weapon3;

	public GameObject Weapon4;

	public GameObject Weapon5;

	public GameObject Hud1;

	public GameObject Hud2;

	public GameObject NuRefund;

	public GameObject EnemyHealthBars;

	public GameObject Ready;

	public GameObject RealTimeCutsceneManager;

	public GameObject BGM1;

	public GameObject BGM2;

	public GameObject BGM3;

	public GameObject BGM4;

	public GameObject Gym1;

	public GameObject Gym2;

	public GameObject Gym3;

	public GameObject SoNo1_l1;

	public GameObject SoNo1_l2;

	public GameObject SoNo1_l3;

	public GameObject SoNo1_m1_1;

	public GameObject SoNo1_m1_2;

	public GameObject SoNo1_m2_1;

	public GameObject SoNo1_m2_2;

	public GameObject SoNo1_r1;

	public GameObject SoNo1_r2;

	public GameObject SoNo1_r3;

	public GameObject SoNo2_l1;

	public GameObject SoNo2_l2;

	public GameObject SoNo2_l3;

	public GameObject SoNo2_m1_1;

	public GameObject SoNo2_m1_2;

	public GameObject SoNo2_m2_1;

	public GameObject SoNo2_m2_2;

	public GameObject SoNo2_r1;

	public GameObject SoNo2_r2;

	public GameObject SoNo2_r3;

	public GameObject LEF1_l1;

	public GameObject LEF1_l2;

	public GameObject LEF1_l3;

	public GameObject LEF1_m1_1;

	public GameObject LEF1_m1_2;

	public GameObject LEF1_m2_1;

	public GameObject LEF1_m2_2;

	public GameObject LEF1_r1;

	public GameObject LEF1_r2;

	public GameObject LEF1_r3;

	public GameObject LEF2_l1;

	public GameObject LEF2_l2;

	public GameObject LEF2_l3;

	public GameObject LEF2_m1_1;

	public GameObject LEF2_m1_2;

	public GameObject LEF2_m2_1;

	public GameObject LEF2_m2_2;

	public GameObject LEF2_r1;

	public GameObject LEF2_r2;

	public GameObject LEF2_r3;

	public GameObject CTown1_l1;

	public GameObject CTown1_l2;

	public GameObject CTown1_l3;

	public GameObject CTown1_m1;

	public GameObject CTown1_m2;

	public GameObject CTown1_m3;

	public GameObject CTown1_ml1;

	public GameObject CTown1_ml2;

	public GameObject CTown1_ml3;

	public GameObject CTown1_r1;

	public GameObject CTown1_r2;

	public GameObject CTown1_r3;

	public GameObject CTown2_l1;

	public GameObject CTown2_l2;

	public GameObject CTown2_l3;

	public GameObject CTown2_m1;

	public GameObject CTown2_m2;

	public GameObject CTown2_m3;

	public GameObject CTown2_r1;

	public GameObject CTown2_r2;

	public GameObject CTown2_r3;

	public GameObject Park1_l1;

	public GameObject Park1_l2;

	public GameObject Park1_l3;

	public GameObject Park1_m1;

	public GameObject Park1_m2;

	public GameObject EFDR1_l1;

	public GameObject EFDR1_l2;

	public GameObject EFDR1_m1;

	public GameObject EFDR1_m2;

	public GameObject EFDR2_l1;

	public GameObject EFDR2_l2;

	public GameObject EFDR2_l3;

	public GameObject EFDR2_m1;

	public GameObject EFDR2_m2;

	public GameObject CityHall_l1;

	public GameObject CityHall_l2;

	public GameObject CityHall_m1;

	public GameObject CityHall_m2;

	public GameObject CityHall_r1;

	public GameObject CityHall_r2;

	public GameObject DumpBank;

	private float NativeWidth = 960f;

	private float NativeHeight = 360f;

	/// <summary>
	/// Read by Enemy1_N, Enemy2_N and Enemy3_N. The number keys index it at up to 80, so it needs
	/// at least 81 entries for key 7.
	/// </summary>
	public List<string> Enemies = new List<string>();

	public List<string> Players = new List<string>();

	public List<string> MusicList = new List<string>();

	public List<string> Items = new List<string>();

	public List<string> Stages = new List<string>();

	private void Start()
	{
		// Forces a full garbage collection once, when this component starts.
		GC.Collect();
		PC_HUD.MusicSwitch = false;
		OV_Controller.LoadOut = false;
		BattleSpawner.BattleTimeline = 1;
		PC_HUD.EnemyCount = 0;
		PC_HUD.EnemySlots = 0f;
		// Reset to "None" before FillAll and FillStages run, so a stage name from an earlier
		// battle is not carried over.
		BattleSpawner.Stage1 = "None";
		FillAll();
		FillStages();
		PC_HUD.SceneState = 0;
		CutSceneBase.CutSceneID = string.Empty;
		CutSceneBase.CutSceneActive = false;
		PC_HUD.SafeTrue = false;
		PC_HUD.SafeChance = false;
		PC_HUD.LastSafeHit = false;
		// These three substring checks are independent, so an Enemy1 text containing more than one
		// of the names runs more than one tutorial leg, in this order.
		if (BattleSpawner.Enemy1.Contains("BoxingBag"))
		{
			TutorialLeg1();
		}
		if (BattleSpawner.Enemy1.Contains("TJohn"))
		{
			TutorialLeg2();
		}
		if (BattleSpawner.Enemy1.Contains("SnackMachine"))
		{
			TutorialLeg3();
		}
		// These nine HUD enemy fields are cleared after the tutorial legs, so anything the legs
		// write to them is overwritten here.
		PC_HUD.EnemyName1 = string.Empty;
		PC_HUD.EnemyHP1 = 0f;
		PC_HUD.EnemyID1 = 0f;
		PC_HUD.EnemyName2 = string.Empty;
		PC_HUD.EnemyHP2 = 0f;
		PC_HUD.EnemyID2 = 0f;
		PC_HUD.EnemyName3 = string.Empty;
		PC_HUD.EnemyHP3 = 0f;
		PC_HUD.EnemyID3 = 0f;
	}

	private void Update()
	{
		// With SpawnBattle off, the GUITexture is hidden and no spawning or input handling
		// happens. GetComponent throws if the GameObject has no GUITexture.
		if (!PC_HUD.SpawnBattle)
		{
			GUITexture component = GetComponent<GUITexture>();
			component.enabled = false;
			return;
		}
		if (PC_HUD.SpawnBattle)
		{
			GUITexture component = GetComponent<GUITexture>();
			component.enabled = true;
			if (BattleGo && BattleSpawner.LoaderAlarm <= 10)
			{
				BattleSpawner.LoaderAlarm++;
			}
			// There is no one-shot guard here, so the three calls repeat every frame for as long
			// as BattleGo stays true.
			if (BattleGo)
			{
				SpawnStage();
				Spawn();
				ResetStage();
			}
			if (!BattleGo)
			{
				// Wrap checks run only in menu mode, before input is read, so they correct values
				// left out of range by the previous frame.
				if (BattleSpawner.SpawnState < 0)
				{
					BattleSpawner.SpawnState = 6;
				}
				if (BattleSpawner.SpawnState > 6)
				{
					BattleSpawner.SpawnState = 0;
				}
				if (Enemy1_N < 0)
				{
					Enemy1_N = EnemyCount;
				}
				if (Enemy2_N < 0)
				{
					Enemy2_N = EnemyCount;
				}
				if (Enemy3_N < 0)
				{
					Enemy3_N = EnemyCount;
				}
				if (Enemy1_N > EnemyCount)
				{
					Enemy1_N = 0;
				}
				if (Enemy2_N > EnemyCount)
				{
					Enemy2_N = 0;
				}
				if (Enemy3_N > EnemyCount)
				{
					Enemy3_N = 0;
				}
				if (BattleSpawner.Tier > 2)
				{
					BattleSpawner.Tier = 0;
				}
				if (BattleSpawner.Tier < 0)
				{
					BattleSpawner.Tier = 2;
				}
				// M_Down moves the cursor forward and M_Up moves it back. Both are applied if both
				// are true in the same frame, which cancels out.
				if (PC_Ctrl.M_Down)
				{
					BattleSpawner.SpawnState++;
				}
				if (PC_Ctrl.M_Up)
				{
					BattleSpawner.SpawnState--;
				}
				// Number keys jump the selected slot to a fixed index, and only at Tier 0. For
				// example, cursor 2 with key 3 sets Enemy2_N to 30; Stage1 and all three enemy
				// names are then re-read from the lists. The player, music and item slots ignore
				// these keys, but the refresh still runs.
				if (Input.GetKeyDown(KeyCode.Alpha1))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 1;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 1;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 1;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 1;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha2))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 19;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 19;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 19;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 10;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha3))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 30;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 30;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 30;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 20;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha4))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 46;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 46;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 46;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 30;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha5))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 60;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 60;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 60;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 40;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha6))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 70;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 70;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 70;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 50;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				if (Input.GetKeyDown(KeyCode.Alpha7))
				{
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0)
					{
						Enemy1_N = 80;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0)
					{
						Enemy2_N = 80;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0)
					{
						Enemy3_N = 80;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0)
					{
						Stage1_N = 81;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				// Left arrow steps the slot under the cursor down by one and stops at 0. Stage,
				// music, item and enemy names are then re-read whatever the cursor state, so those
				// lists must be non-empty for any press.
				if (PC_Ctrl.M_Left)
				{
					if (BattleSpawner.SpawnState == 0 && Player_N > 0)
					{
						Player_N--;
						BattleSpawner.Player = Players[Player_N];
					}
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0 && Enemy1_N > 0)
					{
						Enemy1_N--;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0 && Enemy2_N > 0)
					{
						Enemy2_N--;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0 && Enemy3_N > 0)
					{
						Enemy3_N--;
					}
					if (BattleSpawner.SpawnState == 4 && BattleSpawner.Tier == 0 && Music_N > 0)
					{
						Music_N--;
					}
					if (BattleSpawner.SpawnState == 5 && BattleSpawner.Tier == 0 && Item_N > 0)
					{
						Item_N--;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0 && Stage1_N > 0)
					{
						Stage1_N--;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Music = MusicList[Music_N];
					BattleSpawner.Item1 = Items[Item_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				// Right arrow mirrors the left arrow, with upper limits of 4 for Player_N, 3 for
				// Music_N, Count - 1 for Item_N and Stage1_N, and EnemyCount for the enemy
				// indices.
				if (PC_Ctrl.M_Right)
				{
					if (BattleSpawner.SpawnState == 0 && Player_N < 4)
					{
						Player_N++;
						BattleSpawner.Player = Players[Player_N];
					}
					if (BattleSpawner.SpawnState == 1 && BattleSpawner.Tier == 0 && Enemy1_N < EnemyCount)
					{
						Enemy1_N++;
					}
					if (BattleSpawner.SpawnState == 2 && BattleSpawner.Tier == 0 && Enemy2_N < EnemyCount)
					{
						Enemy2_N++;
					}
					if (BattleSpawner.SpawnState == 3 && BattleSpawner.Tier == 0 && Enemy3_N < EnemyCount)
					{
						Enemy3_N++;
					}
					if (BattleSpawner.SpawnState == 4 && BattleSpawner.Tier == 0 && Music_N < 3)
					{
						Music_N++;
					}
					if (BattleSpawner.SpawnState == 5 && BattleSpawner.Tier == 0 && Item_N < Items.Count - 1)
					{
						Item_N++;
					}
					if (BattleSpawner.SpawnState == 6 && BattleSpawner.Tier == 0 && Stage1_N < Stages.Count - 1)
					{
						Stage1_N++;
					}
					BattleSpawner.Stage1 = Stages[Stage1_N];
					BattleSpawner.Music = MusicList[Music_N];
					BattleSpawner.Item1 = Items[Item_N];
					BattleSpawner.Enemy1 = Enemies[Enemy1_N];
					BattleSpawner.Enemy2 = Enemies[Enemy2_N];
					BattleSpawner.Enemy3 = Enemies[Enemy3_N];
				}
				// Confirms the setup. CSpawnStage is used here instead of the SpawnStage used in
				// the BattleGo path, and then Spawn and ResetStage run in the same order. BattleGo
				// is not set, so the menu keeps reading input on later frames.
				if (PC_Ctrl.Stick_RButton)
				{
					CSpawnStage();
					Spawn();
					ResetStage();
					PC_HUD.CurrentSetting = "BattleMode";
					// D_Groovy below also writes these same HP values and sets the HP caps.
					OV_Controller.Lisa_HP = 160f;
					OV_Controller.Brad_HP = 200f;
					OV_Controller.Bruce_HP = 120f;
					PC_HUD.CurrentStartGet = string.Empty;
					PC_HUD.CurrentEndGet = string.Empty;
					D_Groovy();
					// Sets Game_State.FirstItem and FirstBlind to 99 and TabState to 2 after
					// D_Groovy, so these three are the last values written on confirm.
					Game_State.FirstItem = 99;
					Game_State.FirstBlind = 99;
					Game_State.TabState = 2;
				}
			}
		}
	}

	/// <summary>
	/// Prepares battle mode. It turns off BT_Spawn spawning, sets InitialStats, sets the three
	/// Game_State lock values to 1 and every listed move or combo flag to true. It also puts 3 of
	/// each listed PC_HUD consumable in stock, and fills HP to its cap for Lisa (160), Brad (200)
	/// and Bruce (120) with FP caps of 90. Only the confirm path in Update calls it.
	/// </summary>
	private void D_Groovy()
	{
		BT_Spawn.CanSpawn = false;
		OV_Controller.InitialStats = true;
		Game_State.SuperLock = 1;
		Game_State.RollLock = 1;
		Game_State.ParryLock = 1;
		Game_State.GlacialUpper = true;
		Game_State.BlazingLariat = true;
		Game_State.DragonBolt = true;
		Game_State.BoxingJabL = true;
		Game_State.BoxingJabR = true;
		Game_State.Chinshot = true;
		Game_State.LegKick = true;
		Game_State.BoxingUppercut = true;
		Game_State.DashingStraight = true;
		Game_State.CookedBodyShots = true;
		Game_State.MiddleKick = true;
		Game_State.LisaGrab = true;
		Game_State.KnucklePunch = true;
		Game_State.AbdomenDestroyers = true;
		Game_State.SkullCrusher = true;
		Game_State.JudoThrow = true;
		Game_State.Mount = true;
		Game_State.GroundPound = true;
		Game_State.LSwitchBack = true;
		Game_State.LCombo1 = true;
		Game_State.LCombo2 = true;
		Game_State.LCombo3 = true;
		Game_State.LCombo4 = true;
		Game_State.LCombo5 = true;
		Game_State.HeelPunchL = true;
		Game_State.HeelPunchR = true;
		Game_State.Elbow = true;
		Game_State.GutPunch = true;
		Game_State.Uppercut = true;
		Game_State.ToeKick = true;
		Game_State.BradGrab = true;
		Game_State.SwitchToBack = true;
		Game_State.BodySlam = true;
		Game_State.GrabPunch = true;
		Game_State.GrabHeadbutt = true;
		Game_State.PileDriver = true;
		Game_State.MexicanBradPlex = true;
		Game_State.BrainBuster = true;
		Game_State.BCombo1 = true;
		Game_State.BCombo2 = true;
		Game_State.BrucePunchL = true;
		Game_State.BrucePunchR = true;
		Game_State.SolarPlexusPunch = true;
		Game_State.JkDLowKick = true;
		Game_State.HighPricedKick = true;
		Game_State.TallyKick = true;
		Game_State.SpinningTripKick = true;
		Game_State.SuaveSweep = true;
		Game_State.Cotovelada = true;
		Game_State.BruceGrab = true;
		Game_State.Switcheroo = true;
		Game_State.JamDestroyer = true;
		Game_State.BrCombo1 = true;
		Game_State.BrCombo2 = true;
		Game_State.BrCombo3 = true;
		Game_State.BrCombo4 = true;
		Game_State.BrCombo5 = true;
		Game_State.BrCombo6 = true;
		Game_State.BrCombo7 = true;
		Game_State.BrCombo1Tech = true;
		Game_State.BrCombo2Tech = true;
		Game_State.BrCombo3Tech = true;
		Game_State.BrCombo4Tech = true;
		Game_State.BrCombo5Tech = true;
		Game_State.BrCombo6Tech = true;
		Game_State.BrCombo7Tech = true;
		Game_State.Counter = true;
		PC_HUD.MChickenSm = 3;
		PC_HUD.MChickenMd = 3;
		PC_HUD.MFPColaSm = 3;
		PC_HUD.MFPColaMd = 3;
		PC_HUD.MStickyBandage = 3;
		PC_HUD.MFirstAidSm = 3;
		PC_HUD.MFirstAidLg = 3;
		PC_HUD.MAntidoteX = 3;
		PC_HUD.MEyeDrops = 3;
		PC_HUD.MRagingsky = 3;
		PC_HUD.MDefenderade = 3;
		PC_HUD.MSpeeddemon = 3;
		OV_Controller.Lisa_HP_Cap = 160f;
		OV_Controller.Lisa_HP = 160f;
		OV_Controller.Bruce_HP_Cap = 120f;
		OV_Controller.Bruce_HP = 120f;
		OV_Controller.Brad_HP_Cap = 200f;
		OV_Controller.Brad_HP = 200f;
		OV_Controller.Lisa_FP_Cap = 90f;
		OV_Controller.Bruce_FP_Cap = 90f;
		OV_Controller.Brad_FP_Cap = 90f;
	}

	private void New_Game()
	{
		// Three gym backgrounds are placed 320 units apart along x (0, 320, 640) at y 0.
		UnityEngine.Object.Instantiate(Gym1, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(Gym2, new Vector2(320f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(Gym3, new Vector2(640f, 0f), base.transform.rotation);
		// Item spots are fixed coordinates, independent of this spawner's position.
		UnityEngine.Object.Instantiate(BoxingBag, new Vector2(-3f, -67f), base.transform.rotation);
		UnityEngine.Object.Instantiate(BoxingBag, new Vector2(100f, -82f), base.transform.rotation);
		UnityEngine.Object.Instantiate(SnackMachine, new Vector2(566f, -67f), base.transform.rotation);
		PC_HUD.Dropper2 = "Apple";
		// Lisa is the only party member placed, 200 left of and 62 below the spawner's own
		// position, and the HUD player fields are set to match.
		UnityEngine.Object.Instantiate(Lisa, new Vector2(base.transform.position.x - 200f, base.transform.position.y - 62f), base.transform.rotation);
		PC_HUD.PlayerInt = 1;
		PC_HUD.Player = "Lisa";
		PC_HUD.Dactive1 = true;
		PC_HUD.Scroller = 0;
		PC_HUD.ScrollBat = 1;
		PC_HUD.SceneId = "Tutorial1";
		PC_HUD.SceneState = 0;
		UnityEngine.Object.Instantiate(BGM4, new Vector2(0.4f, 0.5f), base.transform.rotation);
		// Time values of -1 and turn alarms of 1 are written for all three HUD slots before the
		// HUD objects are created.
		PC_HUD.Time1 = -1f;
		PC_HUD.Time2 = -1f;
		PC_HUD.Time3 = -1f;
		PC_HUD.TurnAlarm1 = 1;
		PC_HUD.TurnAlarm2 = 1;
		PC_HUD.TurnAlarm3 = 1;
		UnityEngine.Object.Instantiate(Hud1, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(Hud2, new Vector2(0.5f, 0.5f), base.transform.rotation);
		UnityEngine.Object.Instantiate(NuRefund, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(EnemyHealthBars, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(Ready, new Vector2(0.4f, 0.5f), base.transform.rotation);
		Start_Screen.NewGameStart = false;
		PC_HUD.CurrentStartGet = string.Empty;
		PC_HUD.CurrentEndGet = string.Empty;
		BattleSpawner.NewGo = false;
		// Destroying the spawner ends its Update, while the static properties set above keep their
		// values for other classes.
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
