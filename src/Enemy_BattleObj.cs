/*
 * Sets up one enemy fighter when it enters a battle. Start reads the shared PC_HUD.EnemyCount to
 * pick this enemy's slot number and turn offset, then increments it, so the order in which enemies
 * start decides their IDs. It turns the inspector speed names into General_Values walk speeds and
 * copies a Game_State flag chosen by personal ID. It caches the animator and icon children, takes
 * any pending weapon from BattleSpawner, handles an enemy carried over by PC_HUD.EnemyShift, and
 * stores its starting health into PC_HUD hold slots matched by name.
 */
using UnityEngine;
using System.Diagnostics;
using Ionic.Zlib;

public partial class Enemy_BattleObj : MonoBehaviour 
{
	/// <summary>
	/// Filled by Start from the Animator on this object, so it stays null until Start has run.
	/// </summary>
	private Animator MyAnimator;

	/// <summary>
	/// Start maps values 1 to 31 onto one Game_State flag each for MyState; any other value leaves
	/// MyState false.
	/// </summary>
	public int MyPersonalID;
	public int MySkipPersonalID;
	public string MyName;

	public int myTime;
	public int myDown;
	public int myKneel;

	public string PrefWeapon1;
	public string PrefWeapon2;
	public string PrefWeapon3;
	/// <summary>
	/// Copied into CurrentType at Start; the exact value "Grappler" also makes Start look up the
	/// Grapple child.
	/// </summary>
	public string BaseType;

	/// <summary>
	/// Each speed name must be exactly "VeryFast", "Fast", "Medium", "Slow" or "VerySlow", case
	/// included; any other string leaves that pair of walk speeds at 0.
	/// </summary>
	public string NormalSpeed;
	public string SlowSpeed;
	public string FastSpeed;

	/// <summary>
	/// Inspector value for starting health, which Start copies into Health_Cap.
	/// </summary>
	public float Health;

	public int GCR1;
	public int GCR2;
	public int GCR3;
	public int GCR4;
	/// <summary>
	/// Start copies this into KDS.
	/// </summary>
	public int BaseKDS;

	public AudioClip FallBackSound;
	public AudioClip FallDownSound;
	public AudioClip RegHit;
	public GameObject Damage;
	public GameObject Status;
	public GameObject IsBox;
	public GameObject Grapple;
	public GameObject Weapon1;
	public GameObject Weapon2;
	public GameObject Weapon3;
	public GameObject PickUpBox;

	public GameObject HitBox1;
	public GameObject HitBox2;
	public GameObject HitBox3;
	public GameObject HitBox4;
	public GameObject HitBox5;

	public GameObject WeaponHitBox1;
	public GameObject WeaponHitBox2;
	public GameObject WeaponHitBox3;

	public GameObject GrabHitBox;

	public GameObject CounterHitBox;

	public GameObject ThrowHitBox1;
	public GameObject ThrowHitBox2;
	public GameObject ThrowHitBox3;

	public GameObject AltThrowHitBox1;
	public GameObject AltThrowHitBox2;

	public GameObject BuffHitBox1;
	public GameObject BuffHitBox2;
	public GameObject BuffHitBox3;

	public Vector2 Hit1_Position;
	public Vector2 Hit2_Position;
	public Vector2 Hit3_Position;
	public Vector2 Hit4_Position;
	public Vector2 Hit5_Position;

	public Vector2 WeaponHit1_Position;
	public Vector2 WeaponHit2_Position;
	public Vector2 WeaponHit3_Position;

	public Vector2 Grab_Position;

	public Vector2 Counter_Position;

	public float Magnitude;
	public float Roughness;
	public float FadeOut;

	public float Scale;

	/// <summary>
	/// A new Stopwatch starts stopped, with zero elapsed time.
	/// </summary>
	Stopwatch CycleTimer = new Stopwatch();
	Stopwatch FallTimer = new Stopwatch();
	Stopwatch FollowTimer = new Stopwatch ();
	Stopwatch SlowTimer = new Stopwatch();
	Stopwatch BurnTimer = new Stopwatch ();
	Stopwatch PoisonTimer = new Stopwatch ();

	GUIStyle guiStyle = new GUIStyle();

	public int AnimMove{ get; set; }

	public int AnimationEnd{ get; set; }
	public string CurrentAnimation { get; set; }
	public string PassAnimation { get; set; }

	public bool Controller{ get; set; }

	public string MyHeight{ get; set; }
	public float MyStatus{ get; set; }
	public float MyDamage{ get; set; }
	public bool MyState { get; set; }
	public bool MySpawn { get; set; }
	public int MyAbsoluteID { get; set; }
	public int MyWeapon { get; set; }
	public int GrappleOption { get; set; }
	public int MyEmergencyCounter { get; set; }
	public int CounterHold { get; set; }

	public bool KnockbackSound{ get; set; }
	public bool CFall{ get; set; }
	public int GrappleCounterCooloff{ get; set; }
	public int StrikeCounterCooloff{ get; set; }
	public bool HoldForCounter{ get; set; }
	public bool GCLock{ get; set; }

	public string AtType{ get; set; }
	public float OffsetX{ get; set; }
	public float OffsetY{ get; set; }

	/// <summary>
	/// Set in Start from the spawn slot: 0 for the first enemy, 1500 for the second, 3200 for the
	/// third and fourth.
	/// </summary>
	public float TurnGen{ get; set; }

	public bool AtActive{ get; set; }

	public float AppHDist{ get; set; }
	public float AppHDistBase{ get; set; }

	public float AppVDist{ get; set; }
	public float AppVDistBase{ get; set; }

	public bool EnemyWent{ get; set; }
	public bool Dactive{ get; set; }
	public int Ag { get; set; }
	public int Clip{ get; set; }
	public bool LockedOn { get; set; }
	public bool Listed { get; set; }
	public int AtCycle{ get; set; }
	public bool AttackReady { get; set; }
	public bool PassAttack { get; set; }
	public bool PassSetAttack { get; set; }
	public bool PassStun { get; set; }
	public bool PassBuff { get; set; }
	public bool PassTurnEnd1 { get; set; }
	public bool PassTurnEnd2 { get; set; }
	public bool PassTurnEnd3 { get; set; }
	public bool PassTurnEnd4 { get; set; }
	public bool PassCycleTimer { get; set; }
	public string CurrentType{ get; set; }
	public bool FlipState{ get; set; }
	public bool WalkCycle{ get; set; }
	public bool WalkingOn{ get; set; }
	public int Alarm99{ get; set; }
	public int State99{ get; set; }

	public float ShockTimer { get; set; }

	public float CurrentWalkSpeedX{ get; set; }
	public float CurrentWalkSpeedY{ get; set; }

	public float SlowWalkSpeedX{ get; set; }
	public float SlowWalkSpeedY{ get; set; }

	public float FastWalkSpeedX{ get; set; }
	public float FastWalkSpeedY{ get; set; }

	public float NormWalkSpeedX{ get; set; }
	public float NormWalkSpeedY{ get; set; }

	public float HoriSpeed{ get; set; }
	public float VertSpeed{ get; set; }

    public int hurt { get; set;}
	public bool Dead{ get; set; }
	public bool OnItem{ get; set; }
	public string ItemType{ get; set; }
	public bool EntHitStun{ get; set; }
	public bool ExtHitStun{ get; set; }

	public float Health_Cap{ get; set; }

	public float damage { get; set;}
	public int ElementalSetting{ get; set; }

	public float TimerBeats{ get; set; }

	public int MagicBlind { get; set; }
	public int MagicPoison { get; set; }
	public int MagicDispel { get; set; }

	public float EnemyX{ get; set; }
	public float EnemyY{ get; set; }

	public float HDistanceToPlayer { get; set; }
	public float VDistanceToPlayer { get; set; }

	public float HDistanceToItem1 { get; set; }
	public float VDistanceToItem1 { get; set; }

	public float HDistanceToItem2 { get; set; }
	public float VDistanceToItem2 { get; set; }

	public float HDistanceToItem3 { get; set; }
	public float VDistanceToItem3 { get; set; }

	public float TotalDistanceToPlayer { get; set; }
	public bool Slam{ get; set; }
	public bool Slim{ get; set; }
	public bool Held{ get; set; }
	public int ThrowID{ get; set; }
	public int GrappleCounter{ get; set; }
	public int KDS{ get; set; }
	public int Fall{ get; set; }
	public int FallSpec{ get; set; }
	public int ThrowSpec{ get; set; }
	public int AttackSpec{ get; set; }
	public int Counter{ get; set; }
	public int AtSet{ get; set; }
	public int Rando{ get; set; }
	/// <summary>
	/// Ranges from 1 to 4 by start order; a fifth enemy matches no branch in Start and keeps 0.
	/// </summary>
	public int EnemyID{ get; set; }
	public int ExposedTurn{ get; set; }
	public int StunTurn{ get; set; }
	public int BlindTurn{ get; set; }
	public int BleedTurn{ get; set; }
	public int BleedPoint{ get; set; }
	public int AtdownTurn{ get; set; }
	public int EvadownTurn{ get; set; }
	public int Poison{ get; set; }
	public int Burn{ get; set; }
	public int Slow{ get; set; }
    public int SlowAlarm { get; set; }
	public int AcupTurn{ get; set; }
	public int AtupTurn{ get; set; }
	public int EvaupTurn{ get; set; }
	public int Armor{ get; set; }
	public int FPArmor{ get; set; }
	public int Speed{ get; set; }
	public bool Bandaged{ get; set; }
	public bool Medicated{ get; set; }
	public bool FullHeal{ get; set; }
	public bool BulletProof{ get; set; }
	public int ScorchTurn{ get; set; }
	public int FrozenTurn{ get; set; }
	public int ShockTurn{ get; set; }
	public int ActiveSlots{ get; set; }
	public int StatSlot1{ get; set; }
	public int StatSlot2{ get; set; }
	public int StatSlot3{ get; set; }
	public int StatSlot4{ get; set; }
	public GameObject Icon1{ get; set; }
	public GameObject Icon2{ get; set; }
	public GameObject Icon3{ get; set; }
	public GameObject Icon4{ get; set; }
	public bool FlipGrip{ get; set; }

    public int Dubs;

	/// <summary>
	/// Unity runs this once, before this object's first Update. It reads and changes static
	/// counters, so each enemy must start in the intended order.
	/// </summary>
	void Start()
	{
		CurrentType = BaseType;

		// Ratio of screen height to a 360-pixel base, for example 1080 / 360 = 3.
		Scale = Screen.height / 360f;

		// EnemyCount is read before it is incremented. With two enemies already started, it reads
		// 2, so this enemy gets EnemyID 3 and TurnGen 3200.
		if (PC_HUD.EnemyCount == 0) {EnemyID = 1; TurnGen = 0;}
		else if (PC_HUD.EnemyCount == 1) {EnemyID = 2; TurnGen = 1500;}
		else if (PC_HUD.EnemyCount == 2) {EnemyID = 3; TurnGen = 3200;}
        else if (PC_HUD.EnemyCount == 3) { EnemyID = 4; TurnGen = 3200; }

		// The increment happens after the ID is chosen, so the next enemy to start gets the next
		// slot; List mirrors the new count.
		PC_HUD.EnemyCount++;
		PC_HUD.List = PC_HUD.EnemyCount;
		GrappleCounterCooloff = 1;
		StrikeCounterCooloff = 1;

        // These checks are independent ifs, but the names are distinct, so at most one of each
        // group of five matches.
        if (NormalSpeed == "VeryFast") { NormWalkSpeedX = General_Values.HVeryFast; NormWalkSpeedY = General_Values.VVeryFast; }
        if (NormalSpeed == "Fast") { NormWalkSpeedX = General_Values.HFast; NormWalkSpeedY = General_Values.VFast; }
        if (NormalSpeed == "Medium") { NormWalkSpeedX = General_Values.HMedium; NormWalkSpeedY = General_Values.VMedium; }
        if (NormalSpeed == "Slow") { NormWalkSpeedX = General_Values.HSlow; NormWalkSpeedY = General_Values.VSlow; }
        if (NormalSpeed == "VerySlow") { NormWalkSpeedX = General_Values.HVerySlow; NormWalkSpeedY = General_Values.VVerySlow; }

        if (SlowSpeed == "VeryFast") { SlowWalkSpeedX = General_Values.HVeryFast; SlowWalkSpeedY = General_Values.VVeryFast; }
        if (SlowSpeed == "Fast") { SlowWalkSpeedX = General_Values.HFast; SlowWalkSpeedY = General_Values.VFast; }
        if (SlowSpeed == "Medium") { SlowWalkSpeedX = General_Values.HMedium; SlowWalkSpeedY = General_Values.VMedium; }
        if (SlowSpeed == "Slow") { SlowWalkSpeedX = General_Values.HSlow; SlowWalkSpeedY = General_Values.VSlow; }
        if (SlowSpeed == "VerySlow") { SlowWalkSpeedX = General_Values.HVerySlow; SlowWalkSpeedY = General_Values.VVerySlow; }

        if (FastSpeed == "VeryFast") { FastWalkSpeedX = General_Values.HVeryFast; FastWalkSpeedY = General_Values.VVeryFast; }
        if (FastSpeed == "Fast") { FastWalkSpeedX = General_Values.HFast; FastWalkSpeedY = General_Values.VFast; }
        if (FastSpeed == "Medium") { FastWalkSpeedX = General_Values.HMedium; FastWalkSpeedY = General_Values.VMedium; }
        if (FastSpeed == "Slow") { FastWalkSpeedX = General_Values.HSlow; FastWalkSpeedY = General_Values.VSlow; }
        if (FastSpeed == "VerySlow") { FastWalkSpeedX = General_Values.HVerySlow; FastWalkSpeedY = General_Values.VVerySlow; }

		// MyState receives the flag's value at spawn time as a bool copy, so later changes to the
		// Game_State flag are not seen here.
		if (MyPersonalID == 1) MyState = Game_State.John;
		if (MyPersonalID == 2) MyState = Game_State.CT_Punk;
		if (MyPersonalID == 3) MyState = Game_State.Rhonda;
		if (MyPersonalID == 4) MyState = Game_State.Gene;
		if (MyPersonalID == 5) MyState = Game_State.Heather;
		if (MyPersonalID == 6) MyState = Game_State.Abbey;
		if (MyPersonalID == 7) MyState = Game_State.Gloria;
		if (MyPersonalID == 8) MyState = Game_State.Dan;
		if (MyPersonalID == 9) MyState = Game_State.Carlos;
		if (MyPersonalID == 10) MyState = Game_State.Mercedez;
		if (MyPersonalID == 11) MyState = Game_State.Chris;
		if (MyPersonalID == 12) MyState = Game_State.Brick;
		if (MyPersonalID == 13) MyState = Game_State.Alex;
		if (MyPersonalID == 14) MyState = Game_State.Pratt;
		if (MyPersonalID == 15) MyState = Game_State.Keith;
		if (MyPersonalID == 16) MyState = Game_State.WJogger;
		if (MyPersonalID == 17) MyState = Game_State.Pike;
		if (MyPersonalID == 18) MyState = Game_State.JWong;
		if (MyPersonalID == 19) MyState = Game_State.Wendy;
		if (MyPersonalID == 20) MyState = Game_State.BK_Punk;
		if (MyPersonalID == 21) MyState = Game_State.Cyclist1;
		if (MyPersonalID == 22) MyState = Game_State.Yang;
		if (MyPersonalID == 23) MyState = Game_State.JaneLi;
		if (MyPersonalID == 24) MyState = Game_State.Connor;
		if (MyPersonalID == 25) MyState = Game_State.Andrea;
		if (MyPersonalID == 26) MyState = Game_State.HeartBreaker;
		if (MyPersonalID == 27) MyState = Game_State.BlackHeart;
		if (MyPersonalID == 28) MyState = Game_State.CrimsonMask;
		if (MyPersonalID == 29) MyState = Game_State.Dutch;
		if (MyPersonalID == 30) MyState = Game_State.Dylan;
		if (MyPersonalID == 31) MyState = Game_State.Rummie;

		// The current speed always starts at Medium, whatever NormalSpeed resolved to.
		CurrentWalkSpeedX = General_Values.HMedium;
		CurrentWalkSpeedY = General_Values.VMedium;

		MyAnimator = GetComponent<Animator> ();

		Controller = true;

		AppVDist = 5;
		AppVDistBase = 5;

		CounterHold = 0;

		// Each of the four icon components must be on this object or an active child. Otherwise
		// GetComponentInChildren returns null, reading .gameObject throws, and the rest of Start
		// is skipped.
		Icon1 = GetComponentInChildren<Icon1> ().gameObject;
        Icon2 = GetComponentInChildren<Icon2> ().gameObject;
        Icon3 = GetComponentInChildren<Icon3> ().gameObject;
        Icon4 = GetComponentInChildren<Icon4> ().gameObject;

        // Only grapplers look up their Grapple child; other types keep the inspector reference.
        if (BaseType == "Grappler")   Grapple = GetComponentInChildren<Grapple>().gameObject;

        Icon1.GetComponent<Icon1> ().Flipper = 1;
        Icon2.GetComponent<Icon2> ().Flipper = 1;
        Icon3.GetComponent<Icon3> ().Flipper = 1;
        Icon4.GetComponent<Icon4> ().Flipper = 1;

		// Health_Cap keeps the starting health, which the hold slots below record.
		Health_Cap = Health;	KDS = BaseKDS;

        // On timeline 3, enemies start with walking on.
        if (BattleSpawner.BattleTimeline == 3) WalkingOn = true;

		// Only IDs 1 to 3 set MyAbsoluteID and bump DeathMenuCursor.AbsoluteCount, so a fourth
		// enemy keeps MyAbsoluteID 0. A pending weapon of 1, 2 or 3 is copied to MyWeapon and its
		// slot is reset to 0, which consumes it and stops the following ifs from matching. Any
		// other value leaves MyWeapon 0 and leaves the slot unchanged.
		if (EnemyID == 1) {
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;

			if (BattleSpawner.WeaponE1 == 1) {MyWeapon = 1; BattleSpawner.WeaponE1 = 0;}
			if (BattleSpawner.WeaponE1 == 2) {MyWeapon = 2; BattleSpawner.WeaponE1 = 0;}
			if (BattleSpawner.WeaponE1 == 3) {MyWeapon = 3; BattleSpawner.WeaponE1 = 0;}

		}	if (EnemyID == 2) {
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;

			if (BattleSpawner.WeaponE2 == 1) {MyWeapon = 1; BattleSpawner.WeaponE2 = 0;}
			if (BattleSpawner.WeaponE2 == 2) {MyWeapon = 2; BattleSpawner.WeaponE2 = 0;}
			if (BattleSpawner.WeaponE2 == 3) {MyWeapon = 3; BattleSpawner.WeaponE2 = 0;}

		}	if (EnemyID == 3) {
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;

            if (BattleSpawner.WeaponE3 == 1) { MyWeapon = 1; BattleSpawner.WeaponE3 = 0; }
            if (BattleSpawner.WeaponE3 == 2) { MyWeapon = 2; BattleSpawner.WeaponE3 = 0; }
            if (BattleSpawner.WeaponE3 == 3) { MyWeapon = 3; BattleSpawner.WeaponE3 = 0; }

		}

		if (OV_Controller.InitialStats == true) {}
		if (DeathMenuCursor.Continuing == true) {}
        if (DeathMenuCursor.Continuing == false) {}

        // A shifted-in enemy starts in the "Down" animation, switches the battle to the Movement
        // phase and runs SlamJam2. The decrement cancels this enemy's earlier increment of
        // EnemyCount, but List keeps the incremented value. The enemy is flipped when
        // EnemyShiftFlip is set.
        if (PC_HUD.EnemyShift == true) { SetAnimation("Down", 10); PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement; SlamJam2 (); PC_HUD.EnemyCount--; if(PC_HUD.EnemyShiftFlip) Flip();}

		// Set at the end of Start, after the setup above.
		PassSetAttack = true;

        // In the "Initial" continue state, Health_Cap is written into every phase-1 hold slot
        // whose name equals MyName. If several names match, all of them are written; if none
        // match, no slot changes.
        if (DeathMenuCursor.ContinueState == "Initial") {
            if (MyName == PC_HUD.EnemyHold_Phase1_Name1) PC_HUD.EnemyHold_Phase1_Health1 = Health_Cap;
            if (MyName == PC_HUD.EnemyHold_Phase1_Name2) PC_HUD.EnemyHold_Phase1_Health2 = Health_Cap;
            if (MyName == PC_HUD.EnemyHold_Phase1_Name3) PC_HUD.EnemyHold_Phase1_Health3 = Health_Cap;
            if (MyName == PC_HUD.EnemyHold_Phase1_Name4) PC_HUD.EnemyHold_Phase1_Health4 = Health_Cap;
            if (MyName == PC_HUD.EnemyHold_Phase1_Name5) PC_HUD.EnemyHold_Phase1_Health5 = Health_Cap;
            if (MyName == PC_HUD.EnemyHold_Phase1_Name6) PC_HUD.EnemyHold_Phase1_Health6 = Health_Cap;
        }
	}
}
