using System.Diagnostics;
using System.Collections.Generic;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class CutsceneCMask : MonoBehaviour
{
	/// <summary>
	/// Selects which Game_State flag Start copies into MyState and Death sets true; it is also
	/// written into the HUD slot IDs, the status icons and the BT_Spawn dossier slots.
	/// </summary>
	public int MyPersonalID;
	public int MySkipPersonalID;
	public string MyName;
	/// <summary>
	/// Counts IdleMov calls; Chase sets it back to 0, and once it reaches 350 IdleMov sets LockedOn
	/// and clears EnemyWent and Listed.
	/// </summary>
	public int myTime = 0;
	/// <summary>
	/// Extra milliseconds added to the 1500 ms Down wait in FallBack; it is reset to 0 once that
	/// wait ends, so it applies to one knockdown only.
	/// </summary>
	public int myDown = 0;
	/// <summary>
	/// Extra milliseconds added to the 700 ms Kneel wait in FallBack, cleared when the battler
	/// stands up.
	/// </summary>
	public int myKneel = 0;
	/// <summary>
	/// Item type names compared with PC_HUD.Object1_Type in Chase; the value "None" keeps a slot
	/// from matching, and a match only counts while the battler is unarmed.
	/// </summary>
	public string PrefWeapon1;
	public string PrefWeapon2;
	public string PrefWeapon3;
	/// <summary>
	/// Steering category that CurrentType falls back to; the code steers by "Grappler", "Brawler",
	/// "Support" and "Sneaky", "Grappler" also makes Start and Update use a child Grapple
	/// component, and "Support" turns a buff into AttackerType 3.
	/// </summary>
	public string BaseType;
	/// <summary>
	/// Speed names mapped in Start to General_Values pairs: "VeryFast", "Fast", "Medium", "Slow" or
	/// "VerySlow"; any other text leaves the matching X and Y speeds at 0.
	/// </summary>
	public string NormalSpeed;
	public string SlowSpeed;
	public string FastSpeed;
	/// <summary>
	/// The inspector value becomes Health_Cap in Start before any continue restore, then serves as
	/// current health; Update holds it at 0 or above and D_Groovy cuts it to the cap unless Armor
	/// is above 0.
	/// </summary>
	public float Health;
	public int GCR1;
	public int GCR2;
	public int GCR3;
	public int GCR4;
	/// <summary>
	/// Copied into KDS by Start; standing up after a knockdown sets KDS to 9, not back to this
	/// value.
	/// </summary>
	public int BaseKDS;
	public AudioClip FallBackSound;
	public AudioClip FallDownSound;
	public AudioClip RegHit;
	/// <summary>
	/// Prefabs spawned as children of the battler: Damage shows a number through DamageBase, Status
	/// shows an icon through StatusBase.
	/// </summary>
	public GameObject Damage;
	public GameObject Status;
	/// <summary>
	/// Spawned at the world origin by Chase when this battler opens the enemy attack menu.
	/// </summary>
	public GameObject IsBox;
	/// <summary>
	/// For a "Grappler", Start replaces this with the object of the child Grapple component, and
	/// Update writes the player ID and a frame number into it each frame.
	/// </summary>
	public GameObject Grapple;
	/// <summary>
	/// Prefabs that DropWeapon spawns 26 units above the battler when it loses weapon 1, 2 or 3.
	/// </summary>
	public GameObject Weapon1;
	public GameObject Weapon2;
	public GameObject Weapon3;
	public GameObject PickUpBox;
	/// <summary>
	/// Hit box prefabs chosen by Hitbox from CurrentAnimation; the matching *_Position vectors
	/// place them.
	/// </summary>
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
	/// <summary>
	/// Offsets from the battler's cached position; Hitbox adds y as is and adds or subtracts x by
	/// facing, so one set of values serves both directions.
	/// </summary>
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
	/// <summary>
	/// Read only by VerticalShakeTest, which copies them into the shake settings in place of the
	/// fixed presets.
	/// </summary>
	public float Magnitude;
	public float Roughness;
	public float FadeOut;
	/// <summary>
	/// Start sets this to the screen height divided by 360, for example 2 on a 720-pixel-high
	/// screen.
	/// </summary>
	public float Scale;
	/// <summary>
	/// Measures the wait before the battler may act; it runs only while the battler has control,
	/// AtCycle is 0 and EnemyWent is false, and Update compares it with TurnGen.
	/// </summary>
	private Stopwatch CycleTimer = new Stopwatch();
	/// <summary>
	/// Times the Down and Kneel stages of a knockdown; Update stops it while the battler lacks
	/// control and the player's controller is off, so only that active time counts.
	/// </summary>
	private Stopwatch FallTimer = new Stopwatch();
	private Stopwatch FollowTimer = new Stopwatch();
	/// <summary>
	/// One stopwatch shared by Slow, Shock, Frozen and Speed in SlowMet; it runs only while the
	/// battler has control and walks, and 9000 ms of such walking ends Slow or Speed.
	/// </summary>
	private Stopwatch SlowTimer = new Stopwatch();
	/// <summary>
	/// Burn and poison tick timers; each fires after 3000 ms of counted time and is then reset.
	/// </summary>
	private Stopwatch BurnTimer = new Stopwatch();
	private Stopwatch PoisonTimer = new Stopwatch();
	private GUIStyle guiStyle = new GUIStyle();

	private Animator MyAnimator;
	/// <summary>
	/// Latch so the zero-health cleanup in Update at timeline 3 runs once per battler.
	/// </summary>
	private bool ZeroHealthHandled;
	
	//Bools
	public bool Controller {get; set;}
	/// <summary>
	/// Copied from the Game_State flag matching MyPersonalID; the Fill methods show this battler's
	/// HUD entry only while it is true.
	/// </summary>
	public bool MyState {get; set;}
	/// <summary>
	/// Set by Chase and cleared by IdleMov; with no speed effect active, SlowMet gives medium walk
	/// speed while it is set and slow speed otherwise.
	/// </summary>
	public bool AtActive {get; set;}
	public bool EnemyWent {get; set;}
	public bool Dactive {get; set;}
	public bool LockedOn {get; set;}
	public bool Listed {get; set;}
	public bool AttackReady {get; set;}
	public bool PassAttack {get; set;}
	public bool PassSetAttack {get; set;}
	public bool PassStun {get; set;}
	public bool PassBuff {get; set;}
	/// <summary>
	/// PassTurnEnd1 to PassTurnEnd4 ask PassAnim to run TurnEnd, AltEnd, AltEnd2 or AltEnd3; each
	/// flag is cleared before its routine runs, so one request runs once.
	/// </summary>
	public bool PassTurnEnd1 {get; set;}
	public bool PassTurnEnd2 {get; set;}
	public bool PassTurnEnd3 {get; set;}
	public bool PassTurnEnd4 {get; set;}
	public bool PassCycleTimer {get; set;}
	/// <summary>
	/// Tracks which way the sprite faces; Flip toggles it together with the x scale sign, so it has
	/// to change only through Flip to stay in step with the sprite.
	/// </summary>
	public bool FlipState {get; set;}
	/// <summary>
	/// While true, Update plays the walking state and applies HoriSpeed and VertSpeed as velocity
	/// each frame; clearing it alone does not stop the body, which is why the code zeroes velocity
	/// whenever it drops to idle.
	/// </summary>
	public bool WalkCycle {get; set;}
	public bool WalkingOn {get; set;}
	public bool OnItem {get; set;}
	/// <summary>
	/// EntHitStun asks Update to start the reaction chosen by hurt; Update then swaps it for
	/// ExtHitStun, which lasts until HurtEnd, a fall or an open menu clears it.
	/// </summary>
	public bool EntHitStun {get; set;}
	public bool ExtHitStun {get; set;}
	public bool Bandaged {get; set;}
	public bool Medicated {get; set;}
	public bool FullHeal {get; set;}
	public bool Slam {get; set;}
	public bool Slim {get; set;}
	public bool Held {get; set;}
	/// <summary>
	/// Set when the final knockdown ends without a respawn; Update skips the whole battle body once
	/// it is true.
	/// </summary>
	public bool Dead {get; set;}
	public bool BulletProof {get; set;}
	
	//Strings
	public string MyHeight {get; set;}
	/// <summary>
	/// Name of the last state passed to SetAnimation; much of the logic tests this string instead
	/// of asking the animator.
	/// </summary>
	public string CurrentAnimation {get; set;}
	/// <summary>
	/// One-shot animation request consumed by PassAnim; it is emptied before the state is set.
	/// </summary>
	public string PassAnimation {get; set;}
	public string AtType {get; set;}
	/// <summary>
	/// Current steering mode: the BaseType value, "Weapon1" to "Weapon3" while going for an item,
	/// or one of the Escape and Separate modes set by Cornering.
	/// </summary>
	public string CurrentType {get; set;}
	public string ItemType {get; set;}
	
	//Floats
	public float MyStatus {get; set;}
	public float MyDamage {get; set;}
	public float OffsetX {get; set;}
	public float OffsetY {get; set;}
	/// <summary>
	/// Milliseconds CycleTimer must pass before the battler may set up an attack; Start gives 0,
	/// 1500 or 3200 by spawn order, and Update sets 3500 whenever control is lost while AtCycle is
	/// 0.
	/// </summary>
	public float TurnGen {get; set;}
	/// <summary>
	/// Approach tolerances: Chase counts the battler in range when within AppHDist+1 horizontally
	/// and AppVDist+1 vertically; Start fixes both vertical values at 5.
	/// </summary>
	public float AppHDist {get; set;}
	public float AppHDistBase {get; set;}
	public float AppVDist {get; set;}
	public float AppVDistBase {get; set;}
	/// <summary>
	/// Frames counted by HurtEnd while PC_HUD.ShockReady holds; at 80 the battler is released to
	/// idle.
	/// </summary>
	public float ShockTimer {get; set;}
	public float CurrentWalkSpeedX {get; set;}
	public float CurrentWalkSpeedY {get; set;}
	public float SlowWalkSpeedX {get; set;}
	public float SlowWalkSpeedY {get; set;}
	public float FastWalkSpeedX {get; set;}
	public float FastWalkSpeedY {get; set;}
	public float NormWalkSpeedX {get; set;}
	public float NormWalkSpeedY {get; set;}
	/// <summary>
	/// Velocity applied while WalkCycle is true; Chase, IdleMov and WalkOn set them, and a later
	/// assignment in the same call replaces an earlier one.
	/// </summary>
	public float HoriSpeed {get; set;}
	public float VertSpeed {get; set;}
	/// <summary>
	/// Set once from the inspector Health in Start; poison and burn damage are percentages of it.
	/// </summary>
	public float Health_Cap {get; set;}
	public float damage {get; set;}	
	/// <summary>
	/// Frame counter for the timed steps of the FallBack and Down sequences; reset to 0 at each
	/// step.
	/// </summary>
	public float TimerBeats {get; set;}
	public float EnemyX {get; set;}
	public float EnemyY {get; set;}
	public float HDistanceToPlayer {get; set;}
	public float VDistanceToPlayer {get; set;}
	public float HDistanceToItem1 {get; set;}
	public float VDistanceToItem1 {get; set;}
	/// <summary>
	/// Sum of horizontal and vertical distance to the player, used to decide which battler takes
	/// the lock-on.
	/// </summary>
	public float TotalDistanceToPlayer {get; set;}
	
	//Ints
	public int AnimMove {get; set;}
	public int AnimationEnd {get; set;}
	public int MyAbsoluteID {get; set;}
	public int MyWeapon {get; set;}
	/// <summary>
	/// Update maps 0 to 3 to the same Grapple frame, 5 to 4 and 6 to 5; TurnEnd sets it back to 0.
	/// </summary>
	public int GrappleOption {get; set;}
	/// <summary>
	/// IdleMov uses Ag 0 to 3 as the four legs of its patrol and 4 as the close-range mode; the
	/// turn-end routines and D_Groovy set it to 4.
	/// </summary>
	public int Ag {get; set;}
	/// <summary>
	/// Frames counted by Chase while in range: the first 30 only hold position, and at 40 the
	/// attack starts and the count resets to 0.
	/// </summary>
	public int Clip {get; set;}
	/// <summary>
	/// 0 while waiting on CycleTimer, 1 once the wait has passed and lock-on is being settled, 2
	/// when Chase opens the attack, 3 when the player's attacker is attacking and this battler is
	/// ready.
	/// </summary>
	public int AtCycle {get; set;}
	/// <summary>
	/// Frame counter shared by the Support and Sneaky vertical sway in Chase, the patrol legs in
	/// IdleMov and the escape moves.
	/// </summary>
	public int Alarm99 {get; set;}
	/// <summary>
	/// Vertical choice in the Escape and Separate modes: 0 undecided, 1 up, 2 down; Cornering
	/// resets it to 0 when it enters a sideways mode.
	/// </summary>
	public int State99 {get; set;}
	public int ThrowID {get; set;}
	public int GrappleCounter {get; set;}
	/// <summary>
	/// Update starts a fall when this is 0 or below and PC_HUD.CanFall is set; FallBack sets it to
	/// 9 when the battler stands.
	/// </summary>
	public int KDS {get; set;}
	/// <summary>
	/// Knockdown stage used by FallBack: 0 standing, 1 knockdown requested, 2 flying back, 3 on the
	/// ground, 4 kneeling.
	/// </summary>
	public int Fall {get; set;}
	/// <summary>
	/// Index of the current nudge step inside the FallBack or Down sequence, advanced as TimerBeats
	/// passes each threshold.
	/// </summary>
	public int FallSpec {get; set;}
	public int ThrowSpec {get; set;}
	public int AttackSpec {get; set;}
	public int Counter {get; set;}
	public int AtSet {get; set;}
	public int Rando {get; set;}
	/// <summary>
	/// Hit reaction request: 1 to 4 pick Hurt1 to Hurt4, 5 Block and 20 Hurt5; values 1 to 5 also
	/// need EntHitStun.
	/// </summary>
	public int hurt {get; set;}
	public int EnemyID {get; set;}
	/// <summary>
	/// Picks the animator ID of the FallBack state: 0 gives 9, 1 gives 30, 2 gives 31, 3 gives 32;
	/// landing resets it to 0.
	/// </summary>
	public int ElementalSetting {get; set;}
	public int ExposedTurn {get; set;}
	public int StunTurn {get; set;}
	public int BlindTurn {get; set;}
	public int BleedTurn {get; set;}
	/// <summary>
	/// Bleed damage banked during the turn; TurnEnd and CancelTurnEnd apply it all at once through
	/// BleedMet, and StatSync caps it at 999.
	/// </summary>
	public int BleedPoint {get; set;}
	public int AtdownTurn {get; set;}
	public int EvadownTurn {get; set;}
	public int Poison {get; set;}
	public int Burn {get; set;}
	public int Slow {get; set;}
	public int SlowAlarm {get; set;}
	/// <summary>
	/// While 1 and PC_HUD.BlindTrigger is set, StatSync spawns a blind icon; it is cleared whenever
	/// the battler has control and PC_HUD.FlexPlex is off.
	/// </summary>
	public int MagicBlind {get; set;}
	public int AcupTurn {get; set;}
	public int AtupTurn {get; set;}
	public int EvaupTurn {get; set;}
	public int Armor {get; set;}
	public int FPArmor {get; set;}
	public int Speed {get; set;}	
	public int ScorchTurn {get; set;}
	public int FrozenTurn {get; set;}	
	public int ShockTurn {get; set;}
	/// <summary>
	/// Four status-icon slots filled from StatSlot1 upward with codes from StatSync, plus the count
	/// of filled slots; the add and remove rules rely on ActiveSlots equalling the number of
	/// non-zero slots.
	/// </summary>
	public int ActiveSlots {get; set;}
	public int StatSlot1 {get; set;}
	public int StatSlot2 {get; set;}
	public int StatSlot3 {get; set;}
	public int StatSlot4 {get; set;}
	
	// Use this for initialization
	void Start ()
	{
		// The battler starts in its base steering mode; Chase and Cornering switch it temporarily
		// and hand it back later.
		CurrentType = BaseType;
		Scale = Screen.height / 360f;
		
		// The number of enemies already registered decides this battler's HUD slot and first wait:
		// the first spawn gets slot 1 and may act at once, the second waits 1500 ms, the third and
		// fourth 3200 ms. A fifth spawn matches no branch and keeps EnemyID 0 and TurnGen 0.
		if (PC_HUD.EnemyCount == 0)
		{ 
			EnemyID = 1;
			TurnGen = 0;
		}
		else if (PC_HUD.EnemyCount == 1)
		{ 
			EnemyID = 2;
			TurnGen = 1500;
		}
		else if (PC_HUD.EnemyCount == 2)
		{ 
			EnemyID = 3;
			TurnGen = 3200;
		}
		else if (PC_HUD.EnemyCount == 3)
		{ 
			EnemyID = 4;
			TurnGen = 3200;
		}
		
		// The count rises after it has been read, so the next battler to run Start takes the next
		// slot; PC_HUD.List is set to the same count.
		PC_HUD.EnemyCount++;
		PC_HUD.List = PC_HUD.EnemyCount;
		
		//General Movement or Manual Override for Walkspeed
		if (NormalSpeed == "VeryFast")
		{
			NormWalkSpeedX = General_Values.HVeryFast;
			NormWalkSpeedY = General_Values.VVeryFast;
		}
		if (NormalSpeed == "Fast")
		{
			NormWalkSpeedX = General_Values.HFast;
			NormWalkSpeedY = General_Values.VFast;
		}
		if (NormalSpeed == "Medium")
		{
			NormWalkSpeedX = General_Values.HMedium;
			NormWalkSpeedY = General_Values.VMedium;
		}
		if (NormalSpeed == "Slow")
		{
			NormWalkSpeedX = General_Values.HSlow;
			NormWalkSpeedY = General_Values.VSlow;
		}
		if (NormalSpeed == "VerySlow")
		{
			NormWalkSpeedX = General_Values.HVerySlow;
			NormWalkSpeedY = General_Values.VVerySlow;
		}
		
		if (SlowSpeed == "VeryFast")
		{
			SlowWalkSpeedX = General_Values.HVeryFast;
			SlowWalkSpeedY = General_Values.VVeryFast;
		}
		if (SlowSpeed == "Fast")
		{
			SlowWalkSpeedX = General_Values.HFast;
			SlowWalkSpeedY = General_Values.VFast;
		}
		if (SlowSpeed == "Medium")
		{
			SlowWalkSpeedX = General_Values.HMedium;
			SlowWalkSpeedY = General_Values.VMedium;
		}
		if (SlowSpeed == "Slow")
		{
			SlowWalkSpeedX = General_Values.HSlow;
			SlowWalkSpeedY = General_Values.VSlow;
		}
		if (SlowSpeed == "VerySlow")
		{
			SlowWalkSpeedX = General_Values.HVerySlow;
			SlowWalkSpeedY = General_Values.VVerySlow;
		}
		
		if (FastSpeed == "VeryFast")
		{
			FastWalkSpeedX = General_Values.HVeryFast;
			FastWalkSpeedY = General_Values.VVeryFast;
		}
		if (FastSpeed == "Fast")
		{
			FastWalkSpeedX = General_Values.HFast;
			FastWalkSpeedY = General_Values.VFast;
		}
		if (FastSpeed == "Medium")
		{
			FastWalkSpeedX = General_Values.HMedium;
			FastWalkSpeedY = General_Values.VMedium;
		}
		if (FastSpeed == "Slow")
		{
			FastWalkSpeedX = General_Values.HSlow;
			FastWalkSpeedY = General_Values.VSlow;
		}
		if (FastSpeed == "VerySlow")
		{
			FastWalkSpeedX = General_Values.HVerySlow;
			FastWalkSpeedY = General_Values.VVerySlow;
		}
		
		
		if (MyPersonalID == 1)
		{
			MyState = Game_State.John;
		}
		if (MyPersonalID == 2)
		{
			MyState = Game_State.CT_Punk;
		}
		if (MyPersonalID == 3)
		{
			MyState = Game_State.Rhonda;
		}
		if (MyPersonalID == 4)
		{
			MyState = Game_State.Gene;
		}
		if (MyPersonalID == 5)
		{
			MyState = Game_State.Heather;
		}
		if (MyPersonalID == 6)
		{
			MyState = Game_State.Abbey;
		}
		if (MyPersonalID == 7)
		{
			MyState = Game_State.Gloria;
		}
		if (MyPersonalID == 8)
		{
			MyState = Game_State.Dan;
		}
		if (MyPersonalID == 9)
		{
			MyState = Game_State.Carlos;
		}
		if (MyPersonalID == 10)
		{
			MyState = Game_State.Mercedez;
		}
		if (MyPersonalID == 11)
		{
			MyState = Game_State.Chris;
		}
		if (MyPersonalID == 12)
		{
			MyState = Game_State.Brick;
		}
		if (MyPersonalID == 13)
		{
			MyState = Game_State.Alex;
		}
		if (MyPersonalID == 14)
		{
			MyState = Game_State.Pratt;
		}
		if (MyPersonalID == 15)
		{
			MyState = Game_State.Keith;
		}
		if (MyPersonalID == 16)
		{
			MyState = Game_State.WJogger;
		}
		if (MyPersonalID == 17)
		{
			MyState = Game_State.Pike;
		}
		if (MyPersonalID == 18)
		{
			MyState = Game_State.JWong;
		}
		if (MyPersonalID == 19)
		{
			MyState = Game_State.Wendy;
		}
		if (MyPersonalID == 20)
		{
			MyState = Game_State.BK_Punk;
		}
		if (MyPersonalID == 21)
		{
			MyState = Game_State.Cyclist1;
		}
		if (MyPersonalID == 22)
		{
			MyState = Game_State.Yang;
		}
		if (MyPersonalID == 23)
		{
			MyState = Game_State.JaneLi;
		}
		if (MyPersonalID == 24)
		{
			MyState = Game_State.Connor;
		}
		if (MyPersonalID == 25)
		{
			MyState = Game_State.Andrea;
		}
		if (MyPersonalID == 26)
		{
			MyState = Game_State.HeartBreaker;
		}
		if (MyPersonalID == 27)
		{
			MyState = Game_State.BlackHeart;
		}
		if (MyPersonalID == 28)
		{
			MyState = Game_State.CrimsonMask;
		}
		if (MyPersonalID == 29)
		{
			MyState = Game_State.Dutch;
		}
		if (MyPersonalID == 30)
		{
			MyState = Game_State.Dylan;
		}
		if (MyPersonalID == 31)
		{
			MyState = Game_State.Rummie;
		}

		// These overwrite whatever FastSpeed chose, so the fast pair ends as HFast and VFast, and
		// the battler begins at medium speed until SlowMet picks another.
		FastWalkSpeedX = General_Values.HFast;
		FastWalkSpeedY = General_Values.VFast;
		CurrentWalkSpeedX = General_Values.HMedium;
		CurrentWalkSpeedY = General_Values.VMedium;	
		
		// SetAnimation needs this Animator, so it has to be fetched before the EnemyShift branch
		// at the end of Start calls SetAnimation.
		MyAnimator = GetComponent<Animator> ();
		// The battler starts with control and a vertical approach tolerance of 5 that Chase
		// compares against.
		Controller = true;
		AppVDist = 5f;
		AppVDistBase = 5f;
		
		// Update calls GetComponent<Grapple> on this object every frame for a "Grappler", so the
		// child has to exist or Update fails.
		if (BaseType == "Grappler")
		{
			Grapple = GetComponentInChildren<Grapple>().gameObject;
		}
		
		// The cap comes from the inspector value before continue scaling changes Health; a
		// restored value above the cap is cut back to it by D_Groovy unless Armor is above 0.
		Health_Cap = Health;
		KDS = BaseKDS;
		
		// A battler that spawns while the battle is already running is marked as walking on.
		if (BattleSpawner.BattleTimeline == 3)
		{
			WalkingOn = true;
		}
		
		// The first three slots also take an absolute ID, raise DeathMenuCursor.AbsoluteCount and
		// pick up the weapon BattleSpawner queued for that slot; zeroing the queued value makes
		// each hand-off happen once. Later slots keep MyAbsoluteID 0 and get no weapon.
		if (EnemyID == 1)
		{	
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;
			
			if (BattleSpawner.WeaponE1 == 1)
			{
				MyWeapon = 1;
				BattleSpawner.WeaponE1 = 0;
			}
			if (BattleSpawner.WeaponE1 == 2)
			{
				MyWeapon = 2;
				BattleSpawner.WeaponE1 = 0;
			}
			if (BattleSpawner.WeaponE1 == 3)
			{
				MyWeapon = 3;
				BattleSpawner.WeaponE1 = 0;
			}
		}
		
		if (EnemyID == 2)
		{
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;
			
			if (BattleSpawner.WeaponE2 == 1)
			{
				MyWeapon = 1;
				BattleSpawner.WeaponE2 = 0;
			}
			if (BattleSpawner.WeaponE2 == 2)
			{
				MyWeapon = 2;
				BattleSpawner.WeaponE2 = 0;
			}
			if (BattleSpawner.WeaponE2 == 3)
			{
				MyWeapon = 3;
				BattleSpawner.WeaponE2 = 0;
			}
		}
		
		if (EnemyID == 3)
		{	
			MyAbsoluteID = EnemyID;
			DeathMenuCursor.AbsoluteCount++;
			
			if (BattleSpawner.WeaponE3 == 1)
			{
				MyWeapon = 1;
				BattleSpawner.WeaponE3 = 0;
			}
			if (BattleSpawner.WeaponE3 == 2)
			{
				MyWeapon = 2;
				BattleSpawner.WeaponE3 = 0;
			}
			if (BattleSpawner.WeaponE3 == 3)
			{
				MyWeapon = 3;
				BattleSpawner.WeaponE3 = 0;
			}
		}
		
		// While OV_Controller.InitialStats is set, the inspector health is saved per absolute ID
		// so a later retry without continuing can reset to it.
		if (OV_Controller.InitialStats)
		{
			if (MyAbsoluteID == 1)
			{
				DeathMenuCursor.BaseEnemy1_Health = Health;
			}
			
			if (MyAbsoluteID == 2)
			{
				DeathMenuCursor.BaseEnemy2_Health = Health;
			}
			
			if (MyAbsoluteID == 3)
			{
				DeathMenuCursor.BaseEnemy3_Health = Health;
			}
		}
		
		// When continuing, health is rebuilt from the value saved at the last defeat. The second
		// group of checks overwrites the first with the saved value plus PercentBack1 of it,
		// rounded up: saved 40 with PercentBack1 0.25 gives ceil(50) = 50. A saved value of 0 or
		// less leaves the inspector health.
		if (DeathMenuCursor.Continuing)
		{	
		if (DeathMenuCursor.Enemy1_Health > 0 && MyAbsoluteID == 1)
		{
			Health = DeathMenuCursor.Enemy1_Health;
		}
		
		if (DeathMenuCursor.Enemy2_Health > 0 && MyAbsoluteID == 2)
		{
			Health = DeathMenuCursor.Enemy2_Health;
		}
		
		if (DeathMenuCursor.Enemy3_Health > 0 && MyAbsoluteID == 3)
		{
			Health = DeathMenuCursor.Enemy3_Health;
		}
		
		if (MyAbsoluteID == 1 && DeathMenuCursor.Enemy1_Health > 0)
		{
			Health = Mathf.Ceil(DeathMenuCursor.Enemy1_Health + (DeathMenuCursor.Enemy1_Health*DeathMenuCursor.PercentBack1));
		}	
		
		if (MyAbsoluteID == 2 && DeathMenuCursor.Enemy2_Health > 0)
		{
			Health = Mathf.Ceil(DeathMenuCursor.Enemy2_Health + (DeathMenuCursor.Enemy2_Health*DeathMenuCursor.PercentBack1));
		}
		
		if (MyAbsoluteID == 3 && DeathMenuCursor.Enemy3_Health > 0)
		{
			Health = Mathf.Ceil(DeathMenuCursor.Enemy3_Health + (DeathMenuCursor.Enemy3_Health*DeathMenuCursor.PercentBack1));
		}
		
		// A slot cleared in the earlier attempt is removed at once. Unity defers Destroy to the
		// end of the frame, so the rest of Start still runs; the name is recorded and both
		// counters are stepped back to undo this battler's registration above.
		if (DeathMenuCursor.Enemy1_BlockRespawn && MyAbsoluteID == 1 && PC_HUD.LastClearedEnemy1 == "None")
		{
			Death();
			PC_HUD.LastClearedEnemy1 = MyName;
			PC_HUD.EnemyCount--;
			DeathMenuCursor.AbsoluteCount--;
		}
		
		if (DeathMenuCursor.Enemy2_BlockRespawn && MyAbsoluteID == 2 && PC_HUD.LastClearedEnemy2 == "None")
		{
			Death();
			PC_HUD.LastClearedEnemy2 = MyName;
			PC_HUD.EnemyCount--;
			DeathMenuCursor.AbsoluteCount--;
		}
		
		if (DeathMenuCursor.Enemy3_BlockRespawn && MyAbsoluteID == 3 && PC_HUD.LastClearedEnemy3 == "None")
		{
			Death();
			PC_HUD.LastClearedEnemy3 = MyName;
			PC_HUD.EnemyCount--;
			DeathMenuCursor.AbsoluteCount--;
		}
		}
		
		// A fresh attempt resets health to the base value saved for this absolute ID; a battler
		// without an absolute ID keeps the inspector value.
		if (!DeathMenuCursor.Continuing)
		{
			if (MyAbsoluteID == 1)
			{
				Health = DeathMenuCursor.BaseEnemy1_Health;
			}
			
			if (MyAbsoluteID == 2)
			{
				Health = DeathMenuCursor.BaseEnemy2_Health;
			}
			
			if (MyAbsoluteID == 3)
			{
				Health = DeathMenuCursor.BaseEnemy3_Health;
			}
		}
		// An enemy shift puts the new battler straight onto the ground in the Down state through
		// SlamJam2, returns the battle to the Movement phase and takes one off EnemyCount.
		if (PC_HUD.EnemyShift)
		{
			SetAnimation("Down", 10);
			PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
			SlamJam2();
			PC_HUD.EnemyCount--;
			
			if (PC_HUD.EnemyShiftFlip)
			{
				Flip ();
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Damage can overshoot; health is held at 0 so the HUD and the <= 0 checks see a floor.
		if (Health < 0)
		{
			Health = 0;
		}
		
		// The battle camera is held while KDS is 0 or below.
		if (KDS <= 0)
		{
			PC_HUD.HoldCam = true;
		}
		
		// A one-shot signal from PC_HUD: moving it to 8 stops it repeating, and KDS -5 with
		// CanFall lets the fall check later in this frame start a knockdown while the timeline is
		// 3.
		if (PC_HUD.RTCS_Point == 7)
		{
			PC_HUD.RTCS_Point = 8;
			KDS = -5;
			PC_HUD.CanFall = true;
		}
		
		// The Grapple child receives the player's ID and a frame number taken from GrappleOption:
		// 0 to 3 pass through, 5 becomes 4, 6 becomes 5, and any other value leaves the last frame
		// in place.
		if (BaseType == "Grappler")
		{
			Grapple.GetComponent<Grapple>().MyPID = PC_HUD.PlayerInt;

			if (GrappleOption == 0)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 0;
			}
			if (GrappleOption == 1)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 1;
			}
			if (GrappleOption == 2)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 2;
			}
			if (GrappleOption == 3)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 3;
			}
			if (GrappleOption == 5)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 4;
			}
			if (GrappleOption == 6)
			{
				Grapple.GetComponent<Grapple>().MyFrame = 5;
			}
		}

		// Depth follows the vertical position, so a battler higher on screen sits at a larger z;
		// the timeline-3 block below repeats this and adds offsets.
		if (PC_HUD.AttackOrder == 0)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
		}
		
		// D_Groovy runs in every timeline, so HUD filling, kill requests and the saved continue
		// health stay current even while the battler walks on or stands idle.
		D_Groovy();
		
		if (PC_HUD.ReList)
		{
			Listed = false;
		}
		
		// Slam and Slim are set from outside this class; the called routine drops the battler to
		// the ground, and SlamJam clears Slam so it runs once.
		if (Slam)
		{
		    SlamJam();
		}
		
		if (Slim)
		{
			SlimSlamJam();
		}

		// The first frame health is gone during the battle, the battler gives up its turn: pending
		// attacks, lock-on and DMCursor.AttackerAttacking are cleared, one is taken off
		// PC_HUD.List and FallTimer starts. The latch stops this repeating while health stays at
		// 0.
		if (BattleSpawner.BattleTimeline == 3 && Health <= 0 && !ZeroHealthHandled)
		{
			ZeroHealthHandled = true;
			PassAnimation = string.Empty;
			PassAttack = false;
			AtCycle = 0;
			PC_HUD.NearestEnemy = 0;
			PC_HUD.EnemyLockOn = true;
			LockedOn = false;
			DMCursor.AttackerAttacking = false;
			PC_HUD.AttackOrder = 0;
			AttackReady = false;
			EnemyWent = true;
			Listed = true;
			PC_HUD.List--;
			PC_HUD.GP_Active = false;
			PassBuff = false;
			FallTimer.Start();
		}

		if (BattleSpawner.BattleTimeline == 3 && !Dead)
		{
			EnemyX = transform.position.x;
			EnemyY = transform.position.y;
			
			// Distances are taken per axis and summed, not as a straight line: the player at (100,
			// 20) and the battler at (70, 30) give 30, 10 and a total of 40.
			HDistanceToPlayer = Mathf.Abs (PC_HUD.PlayerX-EnemyX);
			VDistanceToPlayer = Mathf.Abs (PC_HUD.PlayerY-EnemyY);
			TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;
			
			HDistanceToItem1 = Mathf.Abs (PC_HUD.Object1_Pos.x-EnemyX);
			VDistanceToItem1 = Mathf.Abs (PC_HUD.Object1_Pos.y-EnemyY);
		
			// Later assignments win: while the enemy menu is open the -15 depth offset replaces
			// the others.
			if (PC_HUD.AttackOrder == 0)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
			}
			if (PC_HUD.AttackOrder == 1)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y-20f);
			}
			if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y-15f);
			}
			
			// Control follows PC_HUD.GlobalController, except that a battler that is hurt,
			// countering or in hit stun is not given it here, while one that is falling is.
			if (PC_HUD.GlobalController && hurt == 0 && Counter == 0 && !ExtHitStun && !PC_HUD.Countering)
			{
				Controller = true;
			}
			if (PC_HUD.GlobalController && Fall != 0)
			{
				Controller = true;
			}
			if (!PC_HUD.GlobalController)
			{
				Controller = false;
			}
			
			if (PC_HUD.EnemyWent)
			{
				EnemyWent = false;
			}
			
			// A battler with Dactive set stops walking and drops from Walking to the idle state
			// for its weapon (0 unarmed, 901 armed), with its velocity zeroed.
			if (Dactive)
			{
				WalkCycle = false;
				if (CurrentAnimation == "Walking")
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
				}
			}
			
			// Hit reactions start only when the battler is neither falling nor thrown. Each of
			// hurt 1 to 5 needs EntHitStun, swaps it for ExtHitStun, takes control and clears
			// hurt, so one hit plays one reaction; HurtEnd later waits for AnimationEnd to return
			// it to idle.
			if (Fall == 0 && ThrowSpec == 0)
			{
			if (hurt == 1 && EntHitStun)
			{
				SetAnimation("Hurt1", 1);
				WalkCycle = false;
				Controller = false;
				EntHitStun = false;
				ExtHitStun = true;
				hurt = 0;
				AnimationEnd = 0;
			}
			if (hurt == 2 && EntHitStun)
			{
				SetAnimation("Hurt2", 2);
				WalkCycle = false;
				Controller = false;
				EntHitStun = false;
				ExtHitStun = true;
				hurt = 0;
				AnimationEnd = 0;
			}
			if (hurt == 3 && EntHitStun)
			{
				SetAnimation("Hurt3", 3);
				WalkCycle = false;
				Controller = false;
				EntHitStun = false;
				ExtHitStun = true;
				hurt = 0;
				AnimationEnd = 0;
			}
			if (hurt == 4 && EntHitStun)
			{
				SetAnimation("Hurt4", 4);
				WalkCycle = false;
				Controller = false;
				EntHitStun = false;
				ExtHitStun = true;
				hurt = 0;
				AnimationEnd = 0;
			}
			if (hurt == 5 && EntHitStun)
			{
				SetAnimation("Block", 15);
				WalkCycle = false;
				Controller = false;
				EntHitStun = false;
				ExtHitStun = true;
				hurt = 0;
				AnimationEnd = 0;
			}
			
			// Hurt5 needs no EntHitStun and hurt is not cleared here; HurtEnd ends it based on
			// MCursor.PV_Code.
			if (hurt == 20)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Hurt5", 20);
				}
				
				if (MyWeapon != 0)
				{
					SetAnimation("Hurt5", 23);
				}
			}
			}
			
			// HurtEnd runs after the dispatch above, and the dispatch zeroes AnimationEnd, so a
			// reaction set this frame is not ended at once.
			HurtEnd();
			
			// When the player's attacker attacks while this battler is ready, control returns and
			// AtCycle moves to 3.
			if (DMCursor.AttackerAttacking && AttackReady && !PC_HUD.Countering)
			{
				Controller = true;
				AtCycle = 3;
			}
			
			// Without control the battler is held still and its walk state dropped; a battler
			// still waiting on its turn pauses CycleTimer and raises the wait threshold to 3500
			// ms.
			if (!Controller)
			{
				GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
				
				if (AtCycle == 0)
				{
					CycleTimer.Stop();
					TurnGen = 3500;
				}
  
				if (WalkCycle && !ExtHitStun)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					WalkCycle = false;
				}
				
				if (CurrentAnimation == "Walking" && !ExtHitStun)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					WalkCycle = false;
				}
				
				// Knockdown waits are paused while the player's controller is off, so that time
				// does not use up Down or Kneel time.
				if (Fall > 2 && !PC_HUD.Controller)
				{
					FallTimer.Stop();
				}
				
				// An open menu ends any hit stun so the battler is not left in it.
				if (PC_HUD.OpenMenu)
				{
				EntHitStun = false;
				ExtHitStun = false;
				}
			}
			
			// With control, a paused knockdown timer resumes, and CycleTimer runs until it passes
			// TurnGen; then PassSetAttack is raised and AtCycle becomes 1.
			if (Controller)
			{
				if (Fall > 0)
				{
					FallTimer.Start();
				}
				
				if (AtCycle == 0 && !EnemyWent)
				{
					CycleTimer.Start();
				}
				
				if (AtCycle == 0 && CycleTimer.ElapsedMilliseconds > TurnGen)
				{
					PassSetAttack = true;
					AtCycle = 1;
					CycleTimer.Stop(); 
					
					// With one enemy left, or on PC_HUD.SolidReset, the battler takes the lock-on
					// at once and records its distance.
					if (PC_HUD.EnemyCount <= 1)
					{
						LockedOn = true;
						PC_HUD.NearestEnemy = TotalDistanceToPlayer;
					}
					if (PC_HUD.SolidReset)
					{
						LockedOn = true;
						PC_HUD.NearestEnemy = TotalDistanceToPlayer;
					}
				}
				
				// A falling player or a pending lock reset clears this fighter's lock. Otherwise
				// it takes the lock when none is recorded or its distance is smaller than the one recorded.
				if (AtCycle == 1)
				{
					if (PC_HUD.Fall > 0)
					{
						LockedOn = false;
					}
					else if (PC_HUD.EnemyLockOn)
					{
						LockedOn = false;
					}
					else if (PC_HUD.NearestEnemy == 0 || PC_HUD.NearestEnemy > TotalDistanceToPlayer)
					{
						// Example: with no record (NearestEnemy 0) the first battler at total
						// distance 40 locks and records 40; another at 55 does not; one at 30 also
						// locks and records 30. This block does not clear LockedOn on the battler
						// that lost the record.
						LockedOn = true;
						PC_HUD.NearestEnemy = TotalDistanceToPlayer;
					}
					else if (PC_HUD.Fall > 0 && PC_HUD.EnemyLockOn)
					{
						LockedOn = true;
					}
				}
			}

			// Walking is re-applied every frame while WalkCycle is set: animator ID 8 unarmed or
			// 88 armed, with velocity from HoriSpeed and VertSpeed.
			if (WalkCycle)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Walking", 8);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Walking", 88);
				}
				GetComponent<Rigidbody2D>().velocity = new Vector2 (HoriSpeed, VertSpeed);
			}
			
			// A battler out of health falls only after PC_HUD.CanFall is raised and while it is
			// not held; KDS -1 and Fall 1 start the knockdown, and ClearOnDeath wipes its statuses
			// and records it in a dossier slot.
			if (PC_HUD.CanFall && Health <= 0 && Fall == 0 && !Held)
			{
				KDS = -1;
				Fall = 1;
				ClearOnDeath();
			}
			
			// A broken KDS starts a knockdown through the same CanFall gate but keeps the
			// statuses.
			if (PC_HUD.CanFall && KDS <= 0 && Fall == 0)
			{
				Fall = 1;
			}
			
			// FallBack runs after Fall is set, so a knockdown requested this frame begins in this
			// frame.
			FallBack();
			
			// The y clamp is skipped for a battler with Dactive set.
			if (!Dactive)
			{
				Limits();
			}
			
			// Throw placement, facing and walk-speed effects run each frame; poison and burn tick
			// only while active, and ScorchTurn reuses the burn tick.
			ThrowLoop ();
			Watching ();
			SlowMet ();
			
			if (Poison > 0)
			{
				PoisonMet();
			}
			
			if (Burn > 0)
			{
				BurnMet();
			}
			
			if (ScorchTurn > 0)
			{
				BurnMet();
			}
		}//End Main Body

		// Outside the battle proper, timeline 2 holds the battler idle and still, and timeline 1
		// walks it on.
		if (BattleSpawner.BattleTimeline == 2)
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (MyWeapon == 0)
			{
				SetAnimation("Idle", 0);
			}
			if (MyWeapon != 0)
			{
				SetAnimation("Idle", 901);
			}
		}
		
		if (BattleSpawner.BattleTimeline == 1)
		{
			WalkOn();
		}

		// Both run in every timeline and after all movement, so status icons and any animation or
		// turn-end request set during the frame are settled before it is drawn.
		StatSync();
		
		PassAnim ();
		
	}//End Update
	
	/// <summary>
	/// Turns one pending PassAnimation name into an animator state; the string is emptied first so
	/// the request plays once, and AnimationEnd is zeroed so the end checks wait for the new state.
	/// </summary>
	void PassAnim()
	{				
		if (PassAnimation == "Attack1")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack1", 5);
		}
		if (PassAnimation == "Attack2")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack2", 6);
		}
		if (PassAnimation == "Attack3")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack3", 7);
		}
		if (PassAnimation == "Attack4")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack4", 7);
		}
		if (PassAnimation == "Attack5")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack5", 16);
		}
		// Weapon attacks also set the camera's next pixel size to 3.
		float AtSize = 3;
		if (PassAnimation == "WeaponAttack1")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("WeaponAttack1", 905);
			AtSize = 3;
			
			BattleCameraController.nextPixelSize = AtSize;
		}
		if (PassAnimation == "WeaponAttack2")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("WeaponAttack2", 905);
			AtSize = 3;
			
			BattleCameraController.nextPixelSize = AtSize;
		}
		if (PassAnimation == "WeaponAttack3")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("WeaponAttack3", 905);
			AtSize = 3;
			
			BattleCameraController.nextPixelSize = AtSize;
		}
		if (PassAnimation == "Run")
		{
			PassAnimation = string.Empty;
			SetAnimation("Run", 13);
		}
		// A grab zooms the camera one step in and points it at an offset beside the battler; the
		// offset's sign follows the FlipState of the Enemy_BattleObj on this object, which has to
		// be present.
		if (PassAnimation == "Grab")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Grab", 12);
			BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize+1;
			PC_HUD.GP_Follow = "Point";
			
			if (!GetComponent<Enemy_BattleObj>().FlipState)
			{
				PC_HUD.TDiff = OffsetX*1;
			}
			if (GetComponent<Enemy_BattleObj>().FlipState)
			{
				PC_HUD.TDiff = (OffsetX*-1);
			}
			PC_HUD.TDiffY = OffsetY;
		}
		if (PassAnimation == "Throw1")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Throw1", 1300);
		}
		if (PassAnimation == "Throw2")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Throw2", 1400);
		}
		if (PassAnimation == "Throw3")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Throw3", 1500);
		}
		if (PassAnimation == "Switch")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Switch", 1600);
		}
		if (PassAnimation == "Charge")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Charge", 12);
		}
		if (PassAnimation == "SPCharge")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("SPCharge", 14);
		}
		if (PassAnimation == "Buff1")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Buff1", 12);
		}
		if (PassAnimation == "Buff2")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Buff2", 12);
		}
		if (PassAnimation == "Slouch")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Slouch", 13);
		}
		// A counter marks the fight as countering and moves this battler into the attack layer;
		// AttackOrder 1 gives it the -20 depth offset in Update.
		if (PassAnimation == "Counter")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Counter", 24);
			AnimationEnd = 0;
			PC_HUD.Countering = true;
			PC_HUD.AttackOrder = 1;
		}
		// GCounter plays ID 5 unarmed and 905 armed, and sends the camera into "Combo" follow.
		if (MyWeapon == 0 && PassAnimation == "GCounter")
		{
			PassAnimation = string.Empty;
			PC_HUD.GP_Follow = "Combo";
			AnimationEnd = 0;
			SetAnimation("GCounter", 5);
			AnimationEnd = 0;
			PC_HUD.Countering = true;
			PC_HUD.AttackOrder = 1;
		}
		if (MyWeapon != 0 && PassAnimation == "GCounter")
		{
			PassAnimation = string.Empty;
			PC_HUD.GP_Follow = "Combo";
			AnimationEnd = 0;
			SetAnimation("GCounter", 905);
			AnimationEnd = 0;
			PC_HUD.Countering = true;
			PC_HUD.AttackOrder = 1;
		}
		// Attack1_B also marks countering; Hitbox places its box on the side opposite a normal
		// Attack1.
		if (PassAnimation == "Attack1_B")
		{
			PassAnimation = string.Empty;
			AnimationEnd = 0;
			SetAnimation("Attack1_B", 25);
			PC_HUD.Countering = true;
		}
		// The request flags run in this fixed order, so several set in one frame all run, with the
		// later routines overwriting fields the earlier ones set.
		if (PassTurnEnd1)
		{
			PassTurnEnd1 = false;
			TurnEnd();
		}
		if (PassTurnEnd2)
		{
			PassTurnEnd2 = false;
			AltEnd();
		}
		if (PassTurnEnd3)
		{
			PassTurnEnd3 = false;
			AltEnd2();
		}
		if (PassTurnEnd4)
		{
			PassTurnEnd4 = false;
			AltEnd3();
		}
		if (PassStun)
		{
			PassStun = false;
			StunMet();
		}
		if (PassCycleTimer)
		{
			PassCycleTimer = false;
			CycleTimer.Reset();
		}
	}//End Pass Anim
	
	/// <summary>
	/// Throw variant of Hitbox: it publishes the same attacker data to PC_HUD, then spawns the
	/// alternate throw box for Throw1 or Throw2 at the origin.
	/// </summary>
	void AltHitbox()
	{
		PC_HUD.AggressorFlip = FlipState;
		PC_HUD.AggressorPosition = transform.position;
		PC_HUD.AttackOrder = 1;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
		PC_HUD.AcupTurn = AcupTurn;
		PC_HUD.BlindTurn = BlindTurn;
		
		if (CurrentAnimation == "Throw1")
		{
			Instantiate(AltThrowHitBox1, new Vector2(0, 0), transform.rotation);
		}
		if (CurrentAnimation == "Throw2")
		{
			Instantiate(AltThrowHitBox2, new Vector2(0, 0), transform.rotation);
		}
	}
	
	/// <summary>
	/// Spawns the hit box for the current attack. The attacker's facing, position and buff and
	/// debuff turn counts go to PC_HUD first so the box can read them. Boxes sit at the cached
	/// EnemyX and EnemyY plus the offset; with FlipState set x is added, otherwise subtracted, so
	/// EnemyX 100 and a Hit1 x of 20 give 120 or 80.
	/// </summary>
	void Hitbox()
	{
		PC_HUD.AggressorFlip = FlipState;
		PC_HUD.AggressorPosition = transform.position;
		PC_HUD.AttackOrder = 1;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
		PC_HUD.AcupTurn = AcupTurn;
		PC_HUD.BlindTurn = BlindTurn;
		
		if (FlipState)
		{
		if (CurrentAnimation == "Attack1")
		{
			Instantiate(HitBox1, new Vector2(EnemyX+Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack2")
		{
			Instantiate(HitBox2, new Vector2(EnemyX+Hit2_Position.x, EnemyY+Hit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack3")
		{
			Instantiate(HitBox3, new Vector2(EnemyX+Hit3_Position.x, EnemyY+Hit3_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack4")
		{
			Instantiate(HitBox4, new Vector2(EnemyX+Hit4_Position.x, EnemyY+Hit4_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack5")
		{
			Instantiate(HitBox5, new Vector2(EnemyX+Hit5_Position.x, EnemyY+Hit5_Position.y), transform.rotation);
		}
		
		if (CurrentAnimation == "WeaponAttack1")
		{
			Instantiate(WeaponHitBox1, new Vector2(EnemyX+WeaponHit1_Position.x, EnemyY+WeaponHit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "WeaponAttack2")
		{
			Instantiate(WeaponHitBox2, new Vector2(EnemyX+WeaponHit2_Position.x, EnemyY+WeaponHit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "WeaponAttack3")
		{
			Instantiate(WeaponHitBox3, new Vector2(EnemyX+WeaponHit3_Position.x, EnemyY+WeaponHit3_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Grab")
		{
			Instantiate(GrabHitBox, new Vector2(EnemyX+Grab_Position.x, EnemyY+Grab_Position.y), transform.rotation);
		}
		// Attack1_B puts HitBox1 on the opposite side from Attack1.
		if (CurrentAnimation == "Attack1_B")
		{
			Instantiate(HitBox1, new Vector2(EnemyX-Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Counter")
		{
			Instantiate(CounterHitBox, new Vector2(EnemyX+Counter_Position.x, EnemyY+Counter_Position.y), transform.rotation);
		}
		// GCounter picks its box from MyWeapon: 0 uses HitBox1, and 1 to 3 use the matching weapon
		// box.
		if (CurrentAnimation == "GCounter" && MyWeapon == 0)
		{
			Instantiate(HitBox1, new Vector2(EnemyX+Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 1)
		{
			Instantiate(WeaponHitBox1, new Vector2(EnemyX+WeaponHit1_Position.x, EnemyY+WeaponHit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 2)
		{
			Instantiate(WeaponHitBox2, new Vector2(EnemyX+WeaponHit2_Position.x, EnemyY+WeaponHit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 3)
		{
			Instantiate(WeaponHitBox3, new Vector2(EnemyX+WeaponHit3_Position.x, EnemyY+WeaponHit3_Position.y), transform.rotation);
		}
		}
		
		if (!FlipState)
		{
		if (CurrentAnimation == "Attack1")
		{
			Instantiate(HitBox1, new Vector2(EnemyX-Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack2")
		{
			Instantiate(HitBox2, new Vector2(EnemyX-Hit2_Position.x, EnemyY+Hit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack3")
		{
			Instantiate(HitBox3, new Vector2(EnemyX-Hit3_Position.x, EnemyY+Hit3_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack4")
		{
			Instantiate(HitBox4, new Vector2(EnemyX-Hit4_Position.x, EnemyY+Hit4_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack5")
		{
			Instantiate(HitBox5, new Vector2(EnemyX-Hit5_Position.x, EnemyY+Hit5_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "WeaponAttack1")
		{
			Instantiate(WeaponHitBox1, new Vector2(EnemyX-WeaponHit1_Position.x, EnemyY+WeaponHit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "WeaponAttack2")
		{
			Instantiate(WeaponHitBox2, new Vector2(EnemyX-WeaponHit2_Position.x, EnemyY+WeaponHit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "WeaponAttack3")
		{
			Instantiate(WeaponHitBox3, new Vector2(EnemyX-WeaponHit3_Position.x, EnemyY+WeaponHit3_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Grab")
		{
			Instantiate(GrabHitBox, new Vector2(EnemyX-Grab_Position.x, EnemyY+Grab_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Attack1_B")
		{
			Instantiate(HitBox1, new Vector2(EnemyX+Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "Counter")
		{
			Instantiate(CounterHitBox, new Vector2(EnemyX-Counter_Position.x, EnemyY+Counter_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 0)
		{
			Instantiate(HitBox1, new Vector2(EnemyX-Hit1_Position.x, EnemyY+Hit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 1)
		{
			Instantiate(WeaponHitBox1, new Vector2(EnemyX-WeaponHit1_Position.x, EnemyY+WeaponHit1_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 2)
		{
			Instantiate(WeaponHitBox2, new Vector2(EnemyX-WeaponHit2_Position.x, EnemyY+WeaponHit2_Position.y), transform.rotation);
		}
		if (CurrentAnimation == "GCounter" && MyWeapon == 3)
		{
			Instantiate(WeaponHitBox3, new Vector2(EnemyX-WeaponHit3_Position.x, EnemyY+WeaponHit3_Position.y), transform.rotation);
		}
		}
		
		// Throw and buff boxes are spawned at the origin whatever the facing.
		if (CurrentAnimation == "Throw1")
		{
			Instantiate(ThrowHitBox1, new Vector2(0, 0), transform.rotation);
		}
		if (CurrentAnimation == "Throw2")
		{
			Instantiate(ThrowHitBox2, new Vector2(0, 0), transform.rotation);
		}
		if (CurrentAnimation == "Throw3")
		{
			Instantiate(ThrowHitBox3, new Vector2(0, 0), transform.rotation);
		}
		
		if (CurrentAnimation == "Buff1")
		{
			Instantiate(BuffHitBox1, new Vector2(0, 0), transform.rotation);
		}
		if (CurrentAnimation == "Buff2")
		{
			Instantiate(BuffHitBox2, new Vector2(0, 0), transform.rotation);
		}
		if (CurrentAnimation == "Buff3")
		{
			Instantiate(BuffHitBox3, new Vector2(0, 0), transform.rotation);
		}
	}//End Hit Box
	
	/// <summary>
	/// Steps the battler toward the player or a wanted item and starts its attack once it has
	/// stayed in range long enough. It resets myTime so IdleMov's idle count starts over, and sets
	/// AtActive, which makes SlowMet use medium speed when no speed effect is active.
	/// </summary>
	void Chase()
	{
		myTime = 0;
		
		// An unarmed battler switches to fetching the item on the floor when its type matches a
		// preference, and a later preference overrides an earlier one; an armed battler, or an
		// item matching none, returns it to BaseType.
		if (PrefWeapon1 != "None" && PC_HUD.Object1_Type == PrefWeapon1 && MyWeapon == 0)
		{
			CurrentType = "Weapon1";
		}
		if (PrefWeapon2 != "None" && PC_HUD.Object1_Type == PrefWeapon2 && MyWeapon == 0)
		{
			CurrentType = "Weapon2";
		}
		if (PrefWeapon3 != "None" && PC_HUD.Object1_Type == PrefWeapon3 && MyWeapon == 0)
		{
			CurrentType = "Weapon3";
		}
		else if (MyWeapon == 0 && PC_HUD.Object1_Type != PrefWeapon1 && PC_HUD.Object1_Type != PrefWeapon2 && PC_HUD.Object1_Type != PrefWeapon3)
		{
			CurrentType = BaseType;
		}
		else if (MyWeapon != 0)
		{
			CurrentType = BaseType;
		}
		
		AtActive = true;
		
		// In range means within AppVDist+1 vertically and under AppHDist+1 horizontally: with
		// AppHDist 20 and AppVDist 5, a gap of 20.5 and 6 counts. During the first 30 frames the
		// battler only holds or adjusts its position.
		if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer < AppHDist+1 && Clip < 30)
		{        
            Clip++;
			FollowTimer.Stop();
						
			// A "Sneaky" battler keeps sliding toward the player's side while the player stands
			// still; every other type stops in its idle state.
			if (WalkCycle && !PC_HUD.PlayerMoving)
			{
				if (CurrentType == "Sneaky")
				{
					if (PC_HUD.PlayerX > EnemyX)
					{
						HoriSpeed = CurrentWalkSpeedX;
						WalkCycle = true;
						
						if (!FlipState)
						{
							Flip();
						}
					}
					else if (PC_HUD.PlayerX < EnemyX)
					{
						HoriSpeed = -CurrentWalkSpeedX;
						WalkCycle = true;
						
						if (FlipState)
						{
							Flip();
						}
					}
				}
				else
				{
					WalkCycle = false;
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					VertSpeed = 0;
					HoriSpeed = 0;
				}
			}
			// Any battler stops once the player moves, so it does not drift while waiting.
			if (WalkCycle && PC_HUD.PlayerMoving)
			{
				WalkCycle = false;
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				VertSpeed = 0;
				HoriSpeed = 0;
			}
		}

		else if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer < AppHDist+1 && Clip >= 30 && PC_HUD.GlobalController && !PC_HUD.Countering && !BattleCameraController.Zooming)
		{
			// After 30 frames in range, ten more are counted while the player has global control,
			// no counter is running and the camera is not zooming; leaving range or losing those
			// conditions pauses the count without resetting it.
			if (Clip < 40)
			{
				Clip++;
			}
			
			// At 40 the battler takes its turn: all control is handed off, AtCycle becomes 2 and
			// the count restarts.
			if (Clip >= 40 && !PC_HUD.OpenMenu)
			{
				Controller = false;
				PC_HUD.Controller = false;
				PC_HUD.GlobalController = false;
				AtCycle = 2;
				Clip = 0;

				// PassBuff marks the turn as a buff (AttackerType 2, or 3 for a "Support" base
				// type); otherwise it is a plain attack (1).
				if (PassBuff)
				{
					PassBuff = false;
					PC_HUD.Attacker = MyName;
					PC_HUD.AttackerType = 2;
					
					if (BaseType == "Support")
					{
						PC_HUD.AttackerType = 3;
					}
				}
				else if (!PassBuff)
				{
					PC_HUD.Attacker = MyName;
					PC_HUD.AttackerType = 1;
				}
				
				// PC_HUD.Controller was just set false, so the menu opens whenever the battle is
				// in the Movement phase: the camera follows the enemy, the holder point is set
				// OffsetX to the side, IsBox is spawned and the phase becomes EMenu.
				if (!PC_HUD.Controller && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
				{
					AttackReady = true;
					PC_HUD.YouWaShock = true;
					DMCursor.AttackerAttacking = false;
					PC_HUD.GP_Follow = "Enemy";
					PC_HUD.HolderPosition = new Vector2(transform.position.x+OffsetX,transform.position.y);
					PC_HUD.AggressorPosition = transform.position;
					Instantiate(IsBox, new Vector2(0,0), transform.rotation);	
					PC_HUD.OpenMenu = true;
					
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					
					PC_HUD.AttackOrder = 1;
					
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.EMenu;
				}
				
				// The battler turns to face the player before attacking, and the final facing and
				// position are then published for the hit boxes.
				if (PC_HUD.PlayerX > EnemyX && !FlipState)
				{
					Flip();
				}
				if (PC_HUD.PlayerX < EnemyX && FlipState)
				{
					Flip();
				}
				
				PC_HUD.AggressorFlip = FlipState;
				PC_HUD.AggressorPosition = transform.position;
				
				FollowTimer.Reset();
				FollowTimer.Stop();
				
				if (WalkCycle)
				{
					WalkCycle = false;
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					VertSpeed = 0;
					HoriSpeed = 0;
				}
				
				if (CurrentAnimation == "Walking")
				{
					WalkCycle = false;
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
					VertSpeed = 0;
					HoriSpeed = 0;
				}
			}
			
			// If the menu is already open when the count reaches 40, the turn is cancelled through
			// CancelTurnEnd instead.
			if (Clip >= 40 && PC_HUD.OpenMenu)
			{
				CancelTurnEnd();
			}
		}
		
		//Grappler
		if (CurrentType == "Grappler")
		{
		// "Grappler": walk horizontally toward the player at walk speed until within AppHDist,
		// flipping to face it, then stop and go idle unless the player is moving.
		if (HDistanceToPlayer > AppHDist)
		{
			if (PC_HUD.PlayerX > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.PlayerX < EnemyX)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}
			
			if (HDistanceToPlayer <= AppHDist)
			{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
			}
		}
		if (HDistanceToPlayer <= AppHDist)
		{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
		}
        // Vertical correction runs while more than AppVDist off and within 5000 horizontally, and
        // stops inside AppVDist+1.
        if (VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000)
		{
			if (PC_HUD.PlayerY > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerY < EnemyY)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToPlayer <= AppVDist+1)
			{
				VertSpeed = 0;
			}
		}
		if (VDistanceToPlayer <= AppVDist+1)
		{
				VertSpeed = 0;
		}
		}
		
		//Brawler
		if (CurrentType == "Brawler")
		{
		// "Brawler" steers like "Grappler" but walks horizontally at 1.25 times the speed, so 40
		// becomes 50.
		if (HDistanceToPlayer > AppHDist)
		{
			if (PC_HUD.PlayerX > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX*1.25f;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.PlayerX < EnemyX)
			{
				HoriSpeed = -(CurrentWalkSpeedX*1.25f);
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}
			
			if (HDistanceToPlayer <= AppHDist)
			{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
			}
		}
		if (HDistanceToPlayer <= AppHDist)
		{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
		}
        if (VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000)
		{
			if (PC_HUD.PlayerY > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerY < EnemyY)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToPlayer <= AppVDist+1)
			{
				VertSpeed = 0;
			}
		}
		if (VDistanceToPlayer <= AppVDist+1)
		{
				VertSpeed = 0;
		}
		}
		
		//Support
		if (CurrentType == "Support")
		{
		// "Support" approaches at 0.6 of walk speed while other enemies remain and 0.7 when it is
		// alone.
		if (HDistanceToPlayer > AppHDist)
		{
			if (PC_HUD.PlayerX > EnemyX)
			{
				if (PC_HUD.EnemyCount > 1)
				{
					HoriSpeed = CurrentWalkSpeedX*0.6f;
				}
				if (PC_HUD.EnemyCount <= 1)
				{
					HoriSpeed = CurrentWalkSpeedX*0.7f;
				}
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.PlayerX < EnemyX)
			{
				if (PC_HUD.EnemyCount > 1)
				{
					HoriSpeed = -(CurrentWalkSpeedX*0.6f);
				}
				if (PC_HUD.EnemyCount <= 1)
				{
					HoriSpeed = -(CurrentWalkSpeedX*0.7f);
				}
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}
			
			if (HDistanceToPlayer <= AppHDist)
			{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
			}
		}
		if (HDistanceToPlayer <= AppHDist)
		{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
		}
		
        // Vertical approach happens only once nearly level horizontally (within AppHDist+5), and
        // moving down needs the player at least 5 below.
        if (VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist+5)
		{
			if (PC_HUD.PlayerY > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerY < EnemyY-5)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer <= AppHDist+1)
			{
				VertSpeed = 0;
			}
		}
		// Far from the player (more than AppHDist+10) the battler sways: it moves up while the
		// counter is below 20, down from 21 to 40, and the counter resets at 40; at exactly 20 the
		// previous vertical speed stays.
		if (HDistanceToPlayer > AppHDist+10)
		{
			Alarm99++;
			
			if (Alarm99 < 20)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (Alarm99 > 20)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			
			if (Alarm99 >= 40)
			{
				Alarm99 = 0;
			}
		}
		if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer <= AppHDist+1)
		{
				VertSpeed = 0;
		}
		}
		
		//Sneaky
		if (CurrentType == "Sneaky")
		{
		// "Sneaky" uses the same rules as "Support" but at full walk speed.
		if (HDistanceToPlayer > AppHDist)
		{
			if (PC_HUD.PlayerX > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.PlayerX < EnemyX)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}
			
			if (HDistanceToPlayer <= AppHDist)
			{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
			}
		}
		if (HDistanceToPlayer <= AppHDist)
		{
				HoriSpeed = 0;
				WalkCycle = false;
				if (!PC_HUD.PlayerMoving)
				{
					if (MyWeapon == 0)
					{
						SetAnimation("Idle", 0);
					}
					if (MyWeapon != 0)
					{
						SetAnimation("Idle", 901);
					}
				}
		}
		
        if (VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist+5)
		{
			if (PC_HUD.PlayerY > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerY < EnemyY-5)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer <= AppHDist+1)
			{
				VertSpeed = 0;
			}
		}
		if (HDistanceToPlayer > AppHDist+10)
		{
			Alarm99++;
			
			if (Alarm99 < 20)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (Alarm99 > 20)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			
			if (Alarm99 >= 40)
			{
				Alarm99 = 0;
			}
		}
		if (VDistanceToPlayer <= AppVDist+1 && HDistanceToPlayer <= AppHDist+1)
		{
				VertSpeed = 0;
		}
		}
		
		
		//Weapon1
		if (CurrentType == "Weapon1")
		{
		// "Weapon1": if the item is gone the battler returns to BaseType; otherwise it walks to
		// the item's point.
		if (PC_HUD.Object1_Type == "None")
		{
			CurrentType = BaseType;
		}
		if (HDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.x > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.Object1_Pos.x < EnemyX)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}

			if (HDistanceToItem1 < 0)
			{
				HoriSpeed = 0;
			}
		}

		// Horizontal movement stops within 6 and vertical within 4, so the pickup check below can
		// be met.
		if (HDistanceToItem1 < 6)
		{
			HoriSpeed = 0;
		}
		
        if (VDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.y < EnemyY)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.Object1_Pos.y > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToItem1 <= 4)
			{
				VertSpeed = 0;
			}
		}
		// Reaching within 6 on both axes while unarmed takes weapon 1. TurnEnd runs first and sets
		// the idle state, and the Pickup state set after it replaces that; a PickUpBox is spawned
		// at the battler's position.
		if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6)
		{
			if (MyWeapon == 0)
			{
				MyWeapon = 1;
				TurnEnd();
				SetAnimation("Pickup", 11);
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
			}
		}
		}//End Weapon1
		
		
		//Weapon2
		if (CurrentType == "Weapon2")
		{
		// "Weapon2" and "Weapon3" aim for a point 15 left of and 10 below the item, while the stop
		// and pickup checks still use the distance to the item itself.
		if (PC_HUD.Object1_Type == "None")
		{
			CurrentType = BaseType;
		}
		if (HDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.x-15 > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.Object1_Pos.x-15 < EnemyX)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}

			if (HDistanceToItem1 < 0)
			{
				HoriSpeed = 0;
			}
		}

		if (HDistanceToItem1 < 6)
		{
			HoriSpeed = 0;
		}
		
        if (VDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.y-10 < EnemyY)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.Object1_Pos.y-10 > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToItem1 <= 4)
			{
				VertSpeed = 0;
			}
		}
		if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6)
		{
			if (MyWeapon == 0)
			{
				MyWeapon = 2;
				TurnEnd();
				SetAnimation("Pickup", 11);
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
			}
		}
		}//End Weapon2
		
		
		//Weapon3
		if (CurrentType == "Weapon3")
		{
		// Same as "Weapon2", taking weapon 3.
		if (PC_HUD.Object1_Type == "None")
		{
			CurrentType = BaseType;
		}
		if (HDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.x-15 > EnemyX)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (!FlipState)
				{
					Flip();
				}
			}
			else if (PC_HUD.Object1_Pos.x-15 < EnemyX)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				if (FlipState)
				{
					Flip();
				}
			}

			if (HDistanceToItem1 < 0)
			{
				HoriSpeed = 0;
			}
		}

		if (HDistanceToItem1 < 6)
		{
			HoriSpeed = 0;
		}
		
        if (VDistanceToItem1 > 0)
		{
			if (PC_HUD.Object1_Pos.y-10 < EnemyY)
			{
				VertSpeed = -CurrentWalkSpeedY;
				WalkCycle = true;
			}
			else if (PC_HUD.Object1_Pos.y-10 > EnemyY)
			{
				VertSpeed = CurrentWalkSpeedY;
				WalkCycle = true;
			}
			if (VDistanceToItem1 <= 4)
			{
				VertSpeed = 0;
			}
		}
		if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6)
		{
			if (MyWeapon == 0)
			{
				MyWeapon = 3;
				TurnEnd();
				SetAnimation("Pickup", 11);
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
			}
		}
		}//End Weapon3
	}//End Chase
	
	
	/// <summary>
	/// After all Update work, an idle battler outside an attack snaps to whole-unit x and y and
	/// takes a depth 2 below its y, replacing the depth Update set this frame.
	/// </summary>
	void LateUpdate()
    {
	if (!WalkCycle && CurrentAnimation == "Idle" && PC_HUD.AttackOrder == 0)
	{
	transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), transform.position.y-2f);
	}
    }//End LateUpdate
	
	/// <summary>
	/// Entrance walk for timeline 1: applies the current speeds, sets the status and damage popup
	/// heights for MyHeight ("Standard", "Giant" or "SuperGiant"), then sets a leftward medium
	/// speed and WalkCycle for the next frame, so the first frame stands still unless WalkCycle was
	/// already set.
	/// </summary>
	void WalkOn()
	{
		if (WalkCycle)
		{
			if (MyWeapon == 0)
			{
				SetAnimation("Walking", 8);
			}
			if (MyWeapon != 0)
			{
				SetAnimation("Walking", 88);
			}
			GetComponent<Rigidbody2D>().velocity = new Vector2 (HoriSpeed, VertSpeed);
		}
		if (!WalkCycle)
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2 (0,0);
		}
		
		if (MyHeight == "Standard")
		{
			MyStatus = General_Values.StandardStatus;
			MyDamage = General_Values.StandardDamage;
		}
		if (MyHeight == "Giant")
		{
			MyStatus = General_Values.GiantStatus;
			MyDamage = General_Values.GiantDamage;
		}
		if (MyHeight == "SuperGiant")
		{
			MyStatus = General_Values.SuperGiantStatus;
			MyDamage = General_Values.SuperGiantDamage;
		}
		
		HoriSpeed = -General_Values.HMedium;
		WalkCycle = true;
	}//End WalkOn
	
	/// <summary>
	/// Raises PC_HUD.CanFall, which the fall checks in Update need before a knockdown from low KDS
	/// or zero health.
	/// </summary>
	void CN_Fall()
	{
		PC_HUD.CanFall = true;
	}
	
	/// <summary>
	/// Preset shakes: the horizontal one uses fade-out 0.4 and magnitude 80, the vertical one 0.2
	/// and 60, both with roughness 20; PC_HUD.ScreenShaker asks for the shake.
	/// </summary>
	void HorizontalShake ()
  	{
  	PC_HUD.ScreenShaker = true;
    ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
    ShakeOnKeyPress.BasicMagnitude = 80f;
    ShakeOnKeyPress.BasicRoughness = 20f;
	ShakeOnKeyPress.VertShake = false;
    ShakeOnKeyPress.HoriShake = true;
  	}

	void VerticalShake ()
  	{
  	PC_HUD.ScreenShaker = true;
    ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
    ShakeOnKeyPress.BasicMagnitude = 60f;
    ShakeOnKeyPress.BasicRoughness = 20f;
	ShakeOnKeyPress.VertShake = true;
    ShakeOnKeyPress.HoriShake = false;
  	}
	
	void VerticalShakeTest ()
  	{
		PC_HUD.ScreenShaker = true;
    ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
    ShakeOnKeyPress.BasicMagnitude = Magnitude;
    ShakeOnKeyPress.BasicRoughness = Roughness;
	ShakeOnKeyPress.VertShake = true;
    ShakeOnKeyPress.HoriShake = false;
  	}
	
	/// <summary>
	/// Keeps StatSlot1 to StatSlot4 matching the active effects each frame: first every active
	/// effect claims a slot, then every ended effect gives its slot up. Codes: 1 stun, 2 exposed, 3
	/// slow, 4 AtDown, 5 poison, 6 burn, 7 bleed, 8 blind, 9 Evade Up, 10 AtUp, 11 Armor Up, 12
	/// Speed Up, 13 medicated, 14 full heal, 15 AcUp, 16 bandaged, 18 scorch, 19 frozen, 20 shock.
	/// </summary>
	void StatSync()
	{
		if (BleedPoint > 999)
		{
			BleedPoint = 999;
		}
	  	// While MagicBlind is 1 and the trigger holds, an icon is spawned each frame and BlindTurn
	  	// gets 2 or 3, since the integer Random.Range excludes its upper bound.
	  	if (MagicBlind == 1 && PC_HUD.BlindTrigger)
		{
			GameObject StatusIcon = Instantiate(Status, new Vector2(transform.position.x, transform.position.y+MyStatus), Quaternion.identity);
			StatusIcon.transform.parent = transform;
			StatusBase Control = StatusIcon.GetComponentInChildren<StatusBase>();
			
			Control.Status = "04_Blind";
			Control.StatusId = 4;
			BlindTurn = Random.Range(2,4);
			Control.pid = MyPersonalID;
		}
		
		// Clearing MagicBlind once the battler has control stops the blind icon from being spawned
		// again on later frames.
		if (Controller && !PC_HUD.FlexPlex)
		{
			MagicBlind = 0;
		}
		
		//Status Slot Control For Stun
		if (StunTurn > 0)
		{
			// An effect takes the next slot only when the filled count points there and no earlier
			// slot holds its code: slot 1 when none are filled, slot 2 when one is, and so on. The
			// checks run in sequence, so after claiming slot 1 the slot 2 check sees the code and
			// stops, and an effect is not listed twice. Example: stun and poison both active fill
			// slots 1 and 2 with codes 1 and 5.
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 1;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1)
			{
				StatSlot2 = 1;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1)
			{
				StatSlot3 = 1;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1)
			{
				StatSlot4 = 1;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Exposed
		if (ExposedTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 2;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2)
			{
				StatSlot2 = 2;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2)
			{
				StatSlot3 = 2;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2)
			{
				StatSlot4 = 2;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Slow
		if (Slow > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 3;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3)
			{
				StatSlot2 = 3;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3)
			{
				StatSlot3 = 3;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3)
			{
				StatSlot4 = 3;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For AtDown
		if (AtdownTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 4;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4)
			{
				StatSlot2 = 4;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4)
			{
				StatSlot3 = 4;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4)
			{
				StatSlot4 = 4;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Poison
		if (Poison > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 5;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5)
			{
				StatSlot2 = 5;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5)
			{
				StatSlot3 = 5;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5)
			{
				StatSlot4 = 5;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Burn
		if (Burn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 6;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6)
			{
				StatSlot2 = 6;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6)
			{
				StatSlot3 = 6;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6)
			{
				StatSlot4 = 6;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Bleed
		if (BleedTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 7;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7)
			{
				StatSlot2 = 7;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7)
			{
				StatSlot3 = 7;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7)
			{
				StatSlot4 = 7;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Blind
		if (BlindTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 8;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8)
			{
				StatSlot2 = 8;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8)
			{
				StatSlot3 = 8;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8)
			{
				StatSlot4 = 8;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Evade Up
		if (EvaupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 9;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9)
			{
				StatSlot2 = 9;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9)
			{
				StatSlot3 = 9;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9)
			{
				StatSlot4 = 9;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For AtUp
		if (AtupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 10;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10)
			{
				StatSlot2 = 10;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10)
			{
				StatSlot3 = 10;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10)
			{
				StatSlot4 = 10;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Armor Up
		if (Armor > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 11;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11)
			{
				StatSlot2 = 11;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11)
			{
				StatSlot3 = 11;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11)
			{
				StatSlot4 = 11;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Speed Up
		if (Speed > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 12;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12)
			{
				StatSlot2 = 12;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12)
			{
				StatSlot3 = 12;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12)
			{
				StatSlot4 = 12;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Medicated
		if (Medicated)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 13;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13)
			{
				StatSlot2 = 13;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13)
			{
				StatSlot3 = 13;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13)
			{
				StatSlot4 = 13;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Full Heal
		if (FullHeal)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 14;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14)
			{
				StatSlot2 = 14;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14)
			{
				StatSlot3 = 14;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14)
			{
				StatSlot4 = 14;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For AcUp
		if (AcupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 15;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15)
			{
				StatSlot2 = 15;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15)
			{
				StatSlot3 = 15;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15)
			{
				StatSlot4 = 15;
				ActiveSlots = 4;
			}
		}
		
		
		//Status Slot Control For Bandaged
		if (Bandaged)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 16;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16)
			{
				StatSlot2 = 16;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16)
			{
				StatSlot3 = 16;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16)
			{
				StatSlot4 = 16;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Scorch
		if (ScorchTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 18;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 18)
			{
				StatSlot2 = 18;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 18 && StatSlot1 != 18)
			{
				StatSlot3 = 18;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 18 && StatSlot2 != 18 && StatSlot1 != 18)
			{
				StatSlot4 = 18;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Frozen
		if (FrozenTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 19;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 19)
			{
				StatSlot2 = 19;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 19 && StatSlot1 != 19)
			{
				StatSlot3 = 19;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 19 && StatSlot2 != 19 && StatSlot1 != 19)
			{
				StatSlot4 = 19;
				ActiveSlots = 4;
			}
		}
		
		//Status Slot Control For Shock
		if (ShockTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 20;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 20)
			{
				StatSlot2 = 20;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 20 && StatSlot1 != 20)
			{
				StatSlot3 = 20;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 20 && StatSlot2 != 20 && StatSlot1 != 20)
			{
				StatSlot4 = 20;
				ActiveSlots = 4;
			}
		}
		
		// A negative count means the slots no longer agree with it, so all are emptied and the add
		// pass rebuilds them on the next frame.
		if (ActiveSlots < 0)
		{
			//ERROR
			ActiveSlots = 0;
			StatSlot1 = 0;
			StatSlot2 = 0;
			StatSlot3 = 0;
			StatSlot4 = 0;
		}
		
		//Remove Safety
		if (StunTurn <= 0)
		{
			// When an effect has ended its code is removed from whichever slot holds it, and the
			// StatusDown helpers close the gap. Example: slots 1, 5, 6, 0 with the stun ended
			// become 5, 6, 0, 0 and the count drops from 3 to 2.
			if (StatSlot1 == 1)
			{
				StatusDown1();
			}
			if (StatSlot2 == 1)
			{
				StatusDown2();
			}
			if (StatSlot3 == 1)
			{
				StatusDown3();
			}
			// Slot 4 has nothing after it to shift, so it is emptied directly.
			if (StatSlot4 == 1)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (ExposedTurn <= 0)
		{
			if (StatSlot1 == 2)
			{
				StatusDown1();
			}
			if (StatSlot2 == 2)
			{
				StatusDown2();
			}
			if (StatSlot3 == 2)
			{
				StatusDown3();
			}
			if (StatSlot4 == 2)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (Slow <= 0)
		{
			if (StatSlot1 == 3)
			{
				StatusDown1();
			}
			if (StatSlot2 == 3)
			{
				StatusDown2();
			}
			if (StatSlot3 == 3)
			{
				StatusDown3();
			}
			if (StatSlot4 == 3)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (AtdownTurn <= 0)
		{
			if (StatSlot1 == 4)
			{
				StatusDown1();
			}
			if (StatSlot2 == 4)
			{
				StatusDown2();
			}
			if (StatSlot3 == 4)
			{
				StatusDown3();
			}
			if (StatSlot4 == 4)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (Poison <= 0)
		{
			if (StatSlot1 == 5)
			{
				StatusDown1();
			}
			if (StatSlot2 == 5)
			{
				StatusDown2();
			}
			if (StatSlot3 == 5)
			{
				StatusDown3();
			}
			if (StatSlot4 == 5)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (Burn <= 0)
		{
			if (StatSlot1 == 6)
			{
				StatusDown1();
			}
			if (StatSlot2 == 6)
			{
				StatusDown2();
			}
			if (StatSlot3 == 6)
			{
				StatusDown3();
			}
			if (StatSlot4 == 6)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (BleedTurn <= 0)
		{
			if (StatSlot1 == 7)
			{
				StatusDown1();
			}
			if (StatSlot2 == 7)
			{
				StatusDown2();
			}
			if (StatSlot3 == 7)
			{
				StatusDown3();
			}
			if (StatSlot4 == 7)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (BlindTurn <= 0)
		{
			if (StatSlot1 == 8)
			{
				StatusDown1();
			}
			if (StatSlot2 == 8)
			{
				StatusDown2();
			}
			if (StatSlot3 == 8)
			{
				StatusDown3();
			}
			if (StatSlot4 == 8)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (EvaupTurn <= 0)
		{
			if (StatSlot1 == 9)
			{
				StatusDown1();
			}
			if (StatSlot2 == 9)
			{
				StatusDown2();
			}
			if (StatSlot3 == 9)
			{
				StatusDown3();
			}
			if (StatSlot4 == 9)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (AtupTurn <= 0)
		{
			if (StatSlot1 == 10)
			{
				StatusDown1();
			}
			if (StatSlot2 == 10)
			{
				StatusDown2();
			}
			if (StatSlot3 == 10)
			{
				StatusDown3();
			}
			if (StatSlot4 == 10)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (Armor <= 0)
		{
			if (StatSlot1 == 11)
			{
				StatusDown1();
			}
			if (StatSlot2 == 11)
			{
				StatusDown2();
			}
			if (StatSlot3 == 11)
			{
				StatusDown3();
			}
			if (StatSlot4 == 11)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (Speed <= 0)
		{
			if (StatSlot1 == 12)
			{
				StatusDown1();
			}
			if (StatSlot2 == 12)
			{
				StatusDown2();
			}
			if (StatSlot3 == 12)
			{
				StatusDown3();
			}
			if (StatSlot4 == 12)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (!Medicated)
		{
			if (StatSlot1 == 13)
			{
				StatusDown1();
			}
			if (StatSlot2 == 13)
			{
				StatusDown2();
			}
			if (StatSlot3 == 13)
			{
				StatusDown3();
			}
			if (StatSlot4 == 13)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (!FullHeal)
		{
			if (StatSlot1 == 14)
			{
				StatusDown1();
			}
			if (StatSlot2 == 14)
			{
				StatusDown2();
			}
			if (StatSlot3 == 14)
			{
				StatusDown3();
			}
			if (StatSlot4 == 14)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (AcupTurn <= 0)
		{
			if (StatSlot1 == 15)
			{
				StatusDown1();
			}
			if (StatSlot2 == 15)
			{
				StatusDown2();
			}
			if (StatSlot3 == 15)
			{
				StatusDown3();
			}
			if (StatSlot4 == 15)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (!Bandaged)
		{
			if (StatSlot1 == 16)
			{
				StatusDown1();
			}
			if (StatSlot2 == 16)
			{
				StatusDown2();
			}
			if (StatSlot3 == 16)
			{
				StatusDown3();
			}
			if (StatSlot4 == 16)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (ScorchTurn <= 0)
		{
			if (StatSlot1 == 18)
			{
				StatusDown1();
			}
			if (StatSlot2 == 18)
			{
				StatusDown2();
			}
			if (StatSlot3 == 18)
			{
				StatusDown3();
			}
			if (StatSlot4 == 18)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (FrozenTurn <= 0)
		{
			if (StatSlot1 == 19)
			{
				StatusDown1();
			}
			if (StatSlot2 == 19)
			{
				StatusDown2();
			}
			if (StatSlot3 == 19)
			{
				StatusDown3();
			}
			if (StatSlot4 == 19)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		if (ShockTurn <= 0)
		{
			if (StatSlot1 == 20)
			{
				StatusDown1();
			}
			if (StatSlot2 == 20)
			{
				StatusDown2();
			}
			if (StatSlot3 == 20)
			{
				StatusDown3();
			}
			if (StatSlot4 == 20)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
	}//End Stat Sync
	
	/// <summary>
	/// Empties slot 1 and shifts the later slots down one place, stopping at the first empty slot,
	/// and lowers the count by one.
	/// </summary>
	void StatusDown1()
	{
		ActiveSlots--;
		StatSlot1 = 0;
		
		if (StatSlot2 > 0)
		{
			StatSlot1 = StatSlot2;
			StatSlot2 = 0;
			
			if (StatSlot3 > 0)
			{
				StatSlot2 = StatSlot3;
				StatSlot3 = 0;
				
				if (StatSlot4 > 0)
				{
					StatSlot3 = StatSlot4;
					StatSlot4 = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Same as StatusDown1, starting from slot 2.
	/// </summary>
	void StatusDown2()
	{
		ActiveSlots--;
		StatSlot2 = 0;
		
		if (StatSlot3 > 0)
		{
			StatSlot2 = StatSlot3;
			StatSlot3 = 0;
			
			if (StatSlot4 > 0)
			{
				StatSlot3 = StatSlot4;
				StatSlot4 = 0;
			}
		}
	}
	
	/// <summary>
	/// Same for slot 3; only slot 4 can move into it.
	/// </summary>
	void StatusDown3()
	{
		ActiveSlots--;
		StatSlot3 = 0;
		
		if (StatSlot4 > 0)
		{
			StatSlot3 = StatSlot4;
			StatSlot4 = 0;
		}
	}

	/// <summary>
	/// Sets the current walk speed from the speed effects each frame. Slow, Shock and Frozen give
	/// the slow pair and Speed the fast pair; later blocks overwrite earlier ones, so Speed wins in
	/// a frame where it is active.
	/// </summary>
	void SlowMet()
	{
		if (Slow > 0)
		{
			CurrentWalkSpeedX = SlowWalkSpeedX;
			CurrentWalkSpeedY = SlowWalkSpeedY;
			
			// SlowTimer counts only time spent walking under control; after 9000 ms the Slow
			// effect is cleared and the timer reset.
			if (Controller && WalkCycle)
			{
				SlowTimer.Start();
				
				if (SlowTimer.ElapsedMilliseconds >= 9000)
				{
					Slow = 0;
					SlowTimer.Reset();
				}
			}
			if (!Controller || !WalkCycle)
			{
				SlowTimer.Stop();
			}
        }
		
		// Shock and Frozen use the same timer and, at 9000 ms, clear Slow and reset it; their own
		// turn counts run down through TurnEnd.
		if (ShockTurn > 0)
		{
			CurrentWalkSpeedX = SlowWalkSpeedX;
			CurrentWalkSpeedY = SlowWalkSpeedY;
			
			if (Controller && WalkCycle)
			{
				SlowTimer.Start();
				
				if (SlowTimer.ElapsedMilliseconds >= 9000)
				{
					Slow = 0;
					SlowTimer.Reset();
				}
			}
			if (!Controller || !WalkCycle)
			{
				SlowTimer.Stop();
			}
        }
		
		if (FrozenTurn > 0)
		{
			CurrentWalkSpeedX = SlowWalkSpeedX;
			CurrentWalkSpeedY = SlowWalkSpeedY;
			
			if (Controller && WalkCycle)
			{
				SlowTimer.Start();
				
				if (SlowTimer.ElapsedMilliseconds >= 9000)
				{
					Slow = 0;
					SlowTimer.Reset();
				}
			}
			if (!Controller || !WalkCycle)
			{
				SlowTimer.Stop();
			}
        }
		
		// Speed ends the same way after 9000 ms of walking under control.
		if (Speed > 0)
		{
			CurrentWalkSpeedX = FastWalkSpeedX;
			CurrentWalkSpeedY = FastWalkSpeedY;

			if (Controller && WalkCycle)
			{
				SlowTimer.Start();
				
				if (SlowTimer.ElapsedMilliseconds >= 9000)
				{
					Speed = 0;
					SlowTimer.Reset();
				}
			}
			if (!Controller || !WalkCycle)
			{
				SlowTimer.Stop();
			}
        }
		
		// With no speed effect, a chasing battler walks at medium speed and an idling one at its
		// slow speed.
		if (Slow < 1 && Speed < 1 && ShockTurn <= 0 && FrozenTurn <= 0)
		{
			if (AtActive)
			{
				CurrentWalkSpeedX = General_Values.HMedium;
				CurrentWalkSpeedY = General_Values.VMedium;
			}
			if (!AtActive)
			{
				CurrentWalkSpeedX = SlowWalkSpeedX;
				CurrentWalkSpeedY = SlowWalkSpeedY;
			}
		}
		// Slow and Speed active together cancel each other out.
		if (Slow > 0 && Speed > 0)
		{
			Speed = 0;
			Slow = 0;
		}
	}
	
	/// <summary>
	/// Applies all banked bleed as one hit: a Hurt1 reaction, health lowered, a damage popup at the
	/// standard height and BleedPoint emptied. Example: BleedPoint 12 against 10 health leaves -2,
	/// Update raises that to 0, and CN_Fall lets the knockdown start.
	/// </summary>
	void BleedMet()
	{
		WalkCycle = false;
		
		hurt = 1;
		AnimationEnd = 0;
		EntHitStun = true;
		
		damage = BleedPoint;
		Health -= damage;
		Controller = false;
		BleedPoint = 0;
		
		GameObject DamageCount = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y+General_Values.StandardDamage), Quaternion.identity);
		DamageCount.transform.parent = transform;
		DamageBase Dcontrol = DamageCount.GetComponentInChildren<DamageBase>();
		Dcontrol.Flip = FlipState;
		Dcontrol.BasicDamage = damage;
		
		if (Health <= 0)
		{
			CN_Fall();
		}
	}
	
	/// <summary>
	/// Deals 999 with a Hurt1 reaction, breaks KDS to -100 and raises CanFall, so the fall checks
	/// later in the same Update can start a knockdown.
	/// </summary>
	void KillMet()//Debug Kill Stat
	{
		WalkCycle = false;
		
		hurt = 1;
		AnimationEnd = 0;
		EntHitStun = true;
		
		damage = 999;
		KDS = -100;
		Health -= damage;
		CN_Fall();
		Controller = false;
		
		GameObject DamageCount = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y+General_Values.StandardDamage), Quaternion.identity);
		DamageCount.transform.parent = transform;
		DamageBase Dcontrol = DamageCount.GetComponentInChildren<DamageBase>();
		Dcontrol.Flip = FlipState;
		Dcontrol.BasicDamage = damage;
	}
	
	/// <summary>
	/// Spends the turn through TurnEnd first, then shows a "Stuned" icon with StatusId 201 and its
	/// Pickle flag set, starts a Hurt1 reaction, clears DMCursor.AttackerAttacking, returns to the
	/// Movement phase and plays the hit sound at the origin at the game's effect volume. StunTurn
	/// ends at 0, so StatSync drops the stun slot.
	/// </summary>
	void StunMet()
    {
		TurnEnd();
		GameObject StatusIcon = Instantiate(Status, new Vector2(transform.position.x, transform.position.y+MyStatus), Quaternion.identity);
		StatusIcon.transform.parent = transform;
		StatusBase Control = StatusIcon.GetComponentInChildren<StatusBase>();
		Control.Status = "Stuned";
		Control.StatusId = 201;
		Control.pid = MyPersonalID;
		
		hurt = 1;
		AnimationEnd = 0;
		EntHitStun = true;
		Control.Pickle = true;
		DMCursor.AttackerAttacking = false;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
		StunTurn = 0;
	}//End Stun

	/// <summary>
	/// Each 3000 ms of time with control takes one poison count and deals 1 to 3 percent of
	/// Health_Cap, rounded up: a cap of 200 gives 2 to 6. The timer pauses while the battler lacks
	/// control.
	/// </summary>
	void PoisonMet()
	{
		if (Controller)
		{
			PoisonTimer.Start();
			
			if (PoisonTimer.ElapsedMilliseconds > 3000)
			{
				Poison -= 1;
				PoisonTimer.Reset();
			
				damage = Mathf.Ceil(Health_Cap*Random.Range(0.01f,0.03f));
				Health -= damage;
				
				GameObject DamageCount = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y+MyDamage), Quaternion.identity);
				DamageCount.transform.parent = transform;
				DamageBase Dcontrol = DamageCount.GetComponentInChildren<DamageBase>();
				Dcontrol.BasicDamage = damage;
				Dcontrol.Flip = FlipState;
			}
		}
		if (!Controller)
		{
			PoisonTimer.Stop();
		}
	}
	
	/// <summary>
	/// Burn ticks only while the battler walks under control: every 3000 ms it deals 3 to 5 percent
	/// of Health_Cap rounded up (a cap of 200 gives 6 to 10), interrupts the walk with a Hurt1
	/// reaction and lowers Burn by one when it is positive. Update also calls it for ScorchTurn,
	/// where Burn may already be 0.
	/// </summary>
	void BurnMet()
	{
		if (Controller && WalkCycle)
		{
			BurnTimer.Start();
			
			if (BurnTimer.ElapsedMilliseconds > 3000)
			{
				if (Burn > 0)
				{
				Burn -= 1;
				}
				
				BurnTimer.Reset();
				
				damage = Mathf.Ceil(Health_Cap*Random.Range(0.03f,0.05f));
				Health -= damage;
				hurt = 1;
				EntHitStun = true;
				WalkCycle = false;
				
				GameObject DamageCount = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y+MyDamage), Quaternion.identity);
				DamageCount.transform.parent = transform;
				DamageBase Dcontrol = DamageCount.GetComponentInChildren<DamageBase>();
				Dcontrol.BasicDamage = damage;
				Dcontrol.Flip = FlipState;
			}
		}
		if (!Controller || !WalkCycle)
		{
			BurnTimer.Stop();
		}
	}
	
	/// <summary>
	/// Mirrors the sprite by negating the x scale and toggles FlipState with it.
	/// </summary>
	void Flip()
	{
		FlipState = !FlipState;
		Vector3 scale = transform.localScale;
		scale.x *= -1;
        transform.localScale = scale;
	}
	
	/// <summary>
	/// Ends hit reactions. While PC_HUD.ShockReady is set and the player has global control, the
	/// battler stays without control for 80 frames as ShockTimer counts, then returns to idle and
	/// the shock flag, Held and the timer are cleared.
	/// </summary>
	void HurtEnd()
	{
		
		if (PC_HUD.ShockReady && ShockTimer < 80 && PC_HUD.GlobalController)
		{
			ShockTimer++;
			Controller = false;
		}
		else if (PC_HUD.ShockReady && ShockTimer >= 80 && PC_HUD.GlobalController)
		{
			if (MyWeapon == 0)
			{
				SetAnimation("Idle", 0);
			}
			if (MyWeapon != 0)
			{
				SetAnimation("Idle", 901);
			}
			AnimationEnd = 0;
			hurt = 0;
			ExtHitStun = false;
			PC_HUD.ShockReady = false;
			Held = false;
			ShockTimer = 0;
			Controller = true;
		}

		 // Hurt1 to Hurt4 and Block keep the battler still until AnimationEnd reads 1, then go to
		 // idle and clear hurt and ExtHitStun so control can return.
		 if (CurrentAnimation == "Hurt1")
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (AnimationEnd == 1 && AnimationEnd == 1)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
				ExtHitStun = false;
			}
		}
		if (CurrentAnimation == "Hurt2")
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (AnimationEnd == 1)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
				ExtHitStun = false;
			}
		}
		if (CurrentAnimation == "Hurt3")
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (AnimationEnd == 1)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
				ExtHitStun = false;
			}
		}
		if (CurrentAnimation == "Hurt4")
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (AnimationEnd == 1)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
				ExtHitStun = false;
			}
		}
		// Hurt5 returns to idle as soon as MCursor.PV_Code is 0 or 223; for any other code it
		// stays.
		if (CurrentAnimation == "Hurt5")
		{
			if (MCursor.PV_Code == 0)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
			}
			if (MCursor.PV_Code == 223)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
			}
		}
		if (CurrentAnimation == "Block")
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
			if (AnimationEnd == 1)
			{
				if (MyWeapon == 0)
				{
					SetAnimation("Idle", 0);
				}
				if (MyWeapon != 0)
				{
					SetAnimation("Idle", 901);
				}
				AnimationEnd = 0;
				hurt = 0;
				ExtHitStun = false;
			}
		}
		
	}//End Hurt End
	
	/// <summary>
	/// Positions and shows or hides a battler the player is holding.
	/// </summary>
	void ThrowLoop()
	{
		if (Held)
		{
			// While the grapple is active the battler lies in the Down state, drops any weapon, is
			// placed beside the player by the grapple ID in PC_HUD.Gpid and is hidden. For most
			// IDs the side swaps with PC_HUD.AggressorFlip: Gpid 101 with the player at x 100 puts
			// it at 140 or 60. The new z comes from the y before the move.
			if (PC_HUD.GrappleActive == 1)
			{
				SetAnimation("Down", 10);
				
				//Flip-Battler
				if (PC_HUD.AggressorFlip)
				{
					if (PC_HUD.Gpid == 101)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+40f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState != PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 201)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x-33f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState == PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 202)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+46f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState == PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 203)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+50f, PC_HUD.PlayerPosition.y-8f, transform.position.y);
					}
					if (PC_HUD.Gpid == 204)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x-50f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState != PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 301)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
					}
				}
				
				if (!PC_HUD.AggressorFlip)
				{
					if (PC_HUD.Gpid == 101)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x-40f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState != PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 201)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+33f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState == PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 202)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x-46f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState == PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 203)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+50f, PC_HUD.PlayerPosition.y-8f, transform.position.y);
					}
					if (PC_HUD.Gpid == 204)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x+50f, PC_HUD.PlayerPosition.y, transform.position.y);
						if (FlipState != PC_HUD.PlayerFlip)
						{
						Flip ();
						}
					}
					if (PC_HUD.Gpid == 301)
					{
					if (MyWeapon == 1)
					{
						DropWeapon(1);
						MyWeapon = 0;
					}
					if (MyWeapon == 2)
					{
						DropWeapon(2);
						MyWeapon = 0;
					}
					if (MyWeapon == 3)
					{
						DropWeapon(3);
						MyWeapon = 0;
					}
					transform.position = new Vector3(PC_HUD.PlayerPosition.x-0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
					}
				}
				
				GetComponent<Renderer>().enabled = false;
			}
			// Once the grapple ends the battler is shown again.
			if (PC_HUD.GrappleActive == 0)
			{
				GetComponent<Renderer>().enabled = true;
			}
			
			// A held battler standing idle plays the Held state.
			if (Fall == 0 && hurt == 0 && CurrentAnimation == "Idle")
			{
				SetAnimation("Held", 21);
			}
			
			// The hold ends when the player's side regains global control.
			if (PC_HUD.GlobalController)
			{
				Held = false;
			}
		}
		// A slim slam leaves the renderer off; it is turned back on here once the grapple ends,
		// and Slim is cleared.
		if (PC_HUD.GrappleActive == 0 && Slim)
		{
			GetComponent<Renderer>().enabled = true;
			Slim = false;
		}
	}//End ThrowLoop
	
	/// <summary>
	/// Turns the battler to face the same way as the player unless a shock is ready, then reports
	/// it through PC_HUD.IsSet.
	/// </summary>
	void GotSet()
	{
		if (FlipState != PC_HUD.PlayerFlip && !PC_HUD.ShockReady)
		{
			Flip();
		}

		PC_HUD.IsSet = true;
	}//End GotSet
	
	/// <summary>
	/// While walking on its feet the battler keeps facing the player.
	/// </summary>
	void Watching()
	{
		if (Fall <= 0 && CurrentAnimation == "Walking")
		{
			if (PC_HUD.PlayerX > EnemyX && !FlipState)
			{
				Flip();
			}
			if (PC_HUD.PlayerX < EnemyX && FlipState)
			{
				Flip();
			}
		}
	}
	
	/// <summary>
	/// Knockdown sequence driven by Fall, FallSpec and TimerBeats, advanced once per frame from
	/// Update.
	/// </summary>
	void FallBack ()
	{	
		// Fly-back steps: step 1 moves straight to 2, then after 7 frames, 7 more and 10 more the
		// sprite moves 12 along x away from the attacker and 6 down, again 12 and 6, and finally 4
		// down. With the 16-unit lift when the fall starts, it lands at its starting height 36
		// units away.
		if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
		{
			FallSpec = 2;
			TimerBeats = 0;
		}
		else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
		{
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, -6, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, -6, 0);
				}
			FallSpec = 3;
			TimerBeats = 0;
		}
		else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
		{
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, -6, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, -6, 0);
				}
			FallSpec = 4;
			TimerBeats = 0;
		}
		else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
		{
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(0, -4, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(0, -4, 0);
				}
			FallSpec = 5;
			TimerBeats = 0;
		}
		//Down
		
		else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
		{
			// Down bounce: after 5 frames it rises 2, and 8 frames later it drops 2 and FallSpec
			// ends at 0.
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(0, 2, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(0, 2, 0);
				}
			
			FallSpec = 2;
			TimerBeats = 0;
		}
		else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
		{
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(0, -2, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(0, -2, 0);
				}
			FallSpec = 0;
			TimerBeats = 0;
		}
		
		// Fall 1 starts the knockdown: the fly-back state is picked by ElementalSetting, the
		// sprite jumps 16 up and 12 away from the attacker, any weapon is dropped and FallSpec
		// starts at 1.
		if (Fall == 1)
		{
		if (ElementalSetting == 0)
		{
			SetAnimation("FallBack", 9);
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, 16, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, 16, 0);
				}
		}
		if (ElementalSetting == 1)
		{
			SetAnimation("FallBack", 30);
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, 16, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, 16, 0);
				}
		}
		if (ElementalSetting == 2)
		{
			SetAnimation("FallBack", 31);
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, 16, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, 16, 0);
				}
		}
		if (ElementalSetting == 3)
		{
			SetAnimation("FallBack", 32);
			if (PC_HUD.AggressorPosition.x < transform.position.x)
				{
					transform.Translate(12, 16, 0);
				}
				if (PC_HUD.AggressorPosition.x >= transform.position.x)
				{
					transform.Translate(-12, 16, 0);
				}
		}
		if (MyWeapon == 1)
		{
			DropWeapon(1);
			MyWeapon = 0;
		}
		if (MyWeapon == 2)
		{
			DropWeapon(2);
			MyWeapon = 0;
		}
		if (MyWeapon == 3)
		{
			DropWeapon(3);
			MyWeapon = 0;
		}
		MyWeapon = 0;
		FallSpec = 1;
		TimerBeats = 0;
		// The player side regains control during the flight, the facing is set from the attacker's
		// side, and Fall 2 stops this setup from repeating.
		PC_HUD.GlobalController = true;
		PC_HUD.Controller = true;
		if (PC_HUD.AggressorPosition.x < transform.position.x && FlipState)
		{
			Flip ();
		}
		if (PC_HUD.AggressorPosition.x >= transform.position.x && !FlipState)
		{
			Flip ();
		}
		Fall = 2;
		AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
		EntHitStun = false;
		ExtHitStun = false;
		}
		
		// Fall 2 counts frames for the nudges above; when the fly-back ends after step 5 the
		// battler lands: Down state, Fall 3, FallTimer on, landing sound, vertical shake, and
		// AltEnd2 hands control back.
		if (Fall == 2)
		{
			TimerBeats++;
			
			if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
			{
				SetAnimation("Down", 10);
				Fall = 3;
				FallTimer.Start();
				AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
				TimerBeats = 0;
				FallSpec = 1;
				ElementalSetting = 0;
				
				VerticalShake();
				
				AltEnd2();
			}
		}//End Fall 2
		
		// On the ground the Down state is re-applied each frame. A battler showing Down while Fall
		// is not 3 kneels after 120 frames if it has health and the player has global control.
		if (Fall == 3)
		{
			SetAnimation("Down", 10);
			TimerBeats++;
		}
		else if (CurrentAnimation == "Down")
		{
			TimerBeats++;
			
			if (TimerBeats > 120 && Health > 0 && PC_HUD.GlobalController)
			{
				SetAnimation("Kneel", 11);
				Fall = 4;
				FallTimer.Reset();
				FallTimer.Start();
				TimerBeats = 0;
			}
		}
		
		// After 1500 ms plus myDown on the ground with global control, a battler out of health
		// either sets BT_Spawn.SpawnOne when spawning is allowed, or is marked Dead, removed from
		// EnemyCount and given the death state; a battler with health kneels and FallTimer
		// restarts.
		if (FallTimer.ElapsedMilliseconds >= 1500+myDown && Fall == 3 && PC_HUD.GlobalController)
		{
			if (Health <= 0)
			{
				if (BT_Spawn.CanSpawn)
				{
					BT_Spawn.SpawnOne = true;
				}
				if(!BT_Spawn.CanSpawn)
				{
					PC_HUD.EnemyCount--;
					Dead = true;
					SetAnimation("Death", 666);
				}
			}
			if (Health > 0)
			{
				SetAnimation("Kneel", 11);
				Fall = 4;
				FallTimer.Reset();
				FallTimer.Start();
				TimerBeats = 0;
			}
			myDown = 0;
		}
		
		// After 700 ms plus myKneel kneeling it stands in its idle state, KDS is set to 9 and
		// AltEnd ends its turn.
		if (FallTimer.ElapsedMilliseconds >= 700+myKneel && Fall == 4 && PC_HUD.GlobalController)
		{
			myKneel = 0;
			if (MyWeapon == 0)
			{
				SetAnimation("Idle", 0);
			}
			if (MyWeapon != 0)
			{
				SetAnimation("Idle", 901);
			}
			Fall = 0;
			FallTimer.Reset();
			FallTimer.Stop();
			KDS = 9;
			EntHitStun = false;
			ExtHitStun = false;
			AltEnd();
			
		}
	}//End Fall Back
	
	/// <summary>
	/// Spawns the dropped weapon's prefab 26 above the cached battler position; the caller sets
	/// MyWeapon to 0.
	/// </summary>
	void DropWeapon(int Drop)
	{
		if (Drop == 1)
		{
			Instantiate(Weapon1, new Vector2(EnemyX, EnemyY+26), transform.rotation);
		}
		if (Drop == 2)
		{
			Instantiate(Weapon2, new Vector2(EnemyX, EnemyY+26), transform.rotation);
		}
		if (Drop == 3)
		{
			Instantiate(Weapon3, new Vector2(EnemyX, EnemyY+26), transform.rotation);
		}
	}
	
	/// <summary>
	/// Only a walking battler that is not falling is clamped, and the clamp also sets depth to the
	/// limit value.
	/// </summary>
	void Limits()//Keeps Battler within y boundaries
	{
		//Y
		if (Fall <= 0 && CurrentAnimation == "Walking")
		{
		if (transform.position.y <= PC_HUD.LimitDown)
		{
			transform.position = new Vector3(transform.position.x, PC_HUD.LimitDown, PC_HUD.LimitDown);
		}
		else if (transform.position.y >= PC_HUD.LimitUp)
		{
			transform.position = new Vector3(transform.position.x, PC_HUD.LimitUp, PC_HUD.LimitUp);
		}
		}
	}
	
	/// <summary>
	/// Lands a slim-slammed battler in the Down state with FallTimer running and clears the throw
	/// and hold state on PC_HUD; unlike SlamJam it plays no sound and leaves the renderer as it is.
	/// </summary>
	void SlimSlamJam()
	{
		hurt = 0;
		SetAnimation("Down", 10);
		Fall = 3;
		FallTimer.Start();
		PC_HUD.ThrowId = "None";
		Held = false;
		hurt = 0;
		EntHitStun = false;
		PC_HUD.Holding = false;
		ThrowSpec = 0;
		AnimationEnd = 0;
		Controller = false;
		Slam = false;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 0f;
	}//End SlamJam
	
	/// <summary>
	/// Landing after a slam: Down state, Fall 3, FallTimer on, landing sound, throw and hold state
	/// cleared, sprite shown again, and AltEnd2 returns control to every side.
	/// </summary>
	void SlamJam()
	{
		hurt = 0;
		SetAnimation("Down", 10);
		Fall = 3;
		FallTimer.Start();
		AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
		PC_HUD.ThrowId = "None";
		Held = false;
		hurt = 0;
		EntHitStun = false;
		PC_HUD.Holding = false;
		ThrowSpec = 0;
		AnimationEnd = 0;
		Controller = false;
		Slam = false;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 0f;
		GetComponent<Renderer>().enabled = true;
		
		AltEnd2();
	}//End SlamJam
	
	/// <summary>
	/// Landing used by Start for an enemy shift; it also clears PC_HUD.EnemyShift and
	/// EnemyShiftFlip so the shift is applied once.
	/// </summary>
	void SlamJam2()
	{
		hurt = 0;
		SetAnimation("Down", 10);
		Fall = 3;
		PC_HUD.EnemyShift = false;
		PC_HUD.EnemyShiftFlip = false;
		FallTimer.Start();
		PC_HUD.ThrowId = "None";
		Held = false;
		hurt = 0;
		EntHitStun = false;
		PC_HUD.Holding = false;
		ThrowSpec = 0;
		AnimationEnd = 0;
		Controller = false;
		Slam = false;
		PC_HUD.NearestEnemyForGrappleID = 0f;
		PC_HUD.NearestEnemyForGrappleDist = 0f;
		GetComponent<Renderer>().enabled = true;
	}//End SlamJam
	
	/// <summary>
	/// Ends a turn whose attack menu was already open. It steps the same turn counters as TurnEnd
	/// except Scorch, Frozen and Shock, and leaves CycleTimer, GrappleOption, Countering and the
	/// camera zoom flag alone. Counters may go below 0; StatSync treats 0 or less as ended.
	/// </summary>
	void CancelTurnEnd()
	{
		Ag = 4;
		hurt = 0;
        ExposedTurn -= 1;
        StunTurn -= 1;
        BlindTurn -= 1;
        AtdownTurn -= 1;
        BleedTurn -= 1;
		AcupTurn -= 1;
		AtupTurn -= 1;
		EvaupTurn -= 1;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
		if (MyWeapon == 0)
		{
			SetAnimation("Idle", 0);
		}
		if (MyWeapon != 0)
		{
			SetAnimation("Idle", 901);
		}
		PassAnimation = string.Empty;
		PassAttack = false;
		AtCycle = 0;
		Controller = true;
        AtType = "None";
		PC_HUD.NearestEnemy = 0;
		PC_HUD.EnemyLockOn = true;
		LockedOn = false;
		PC_HUD.Controller = true;
		PC_HUD.GlobalController = true;
		DMCursor.AttackerAttacking = false;
		PC_HUD.AttackOrder = 0;
		AttackReady = false;
		EnemyWent = true;
		Listed = true;
		PC_HUD.List--;
		PC_HUD.GP_Active = false;
		PassBuff = false;

		// Bleed banked during the turn is applied last.
		if (BleedPoint > 0)
		{
			BleedMet();
		}
	}//End Cancel Turn End
	
	/// <summary>
	/// Full end of this battler's turn: every turn-counted status drops by one, the battler returns
	/// to idle with control and a reset CycleTimer, and lock-on, attack order, countering and
	/// global control are handed back on PC_HUD. Poison, Burn, Slow and Speed are not counted here
	/// and run on their own timers.
	/// </summary>
	void TurnEnd()
	{
		Ag = 4;
		hurt = 0;
        ExposedTurn -= 1;
        StunTurn -= 1;
        BlindTurn -= 1;
        AtdownTurn -= 1;
        BleedTurn -= 1;
		AcupTurn -= 1;
		AtupTurn -= 1;
		EvaupTurn -= 1;
		ScorchTurn -= 1;
		FrozenTurn -= 1;
		ShockTurn -= 1;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
		if (MyWeapon == 0)
		{
			SetAnimation("Idle", 0);
		}
		if (MyWeapon != 0)
		{
			SetAnimation("Idle", 901);
		}
		PassAnimation = string.Empty;
		PassAttack = false;
		AtCycle = 0;
		Controller = true;
		CycleTimer.Reset();
		GrappleOption = 0;
        AtType = "None";
		PC_HUD.NearestEnemy = 0;
		PC_HUD.EnemyLockOn = true;
		LockedOn = false;
		PC_HUD.Controller = true;
		PC_HUD.GlobalController = true;
		DMCursor.AttackerAttacking = false;
		PC_HUD.AttackOrder = 0;
		AttackReady = false;
		PC_HUD.Countering = false;
		EnemyWent = true;
		Listed = true;
		PC_HUD.List--;
		PC_HUD.GP_Active = false;
		PassBuff = false;
		BattleCameraController.debugZooming = false;

		if (BleedPoint > 0)
		{
			BleedMet();
		}
	}//End Turn End
	
	/// <summary>
	/// Ends the turn without touching status counts or the PC_HUD controller flags: the battler
	/// idles with control, CycleTimer restarts and lock-on is released, PC_HUD.EnemyWent is raised
	/// and PC_HUD.List drops by one.
	/// </summary>
	void AltEnd()
	{
		Ag = 4;
		AtCycle = 0;
		PC_HUD.EnemyWent = true;
		hurt = 0;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
		if (MyWeapon == 0)
		{
			SetAnimation("Idle", 0);
		}
		if (MyWeapon != 0)
		{
			SetAnimation("Idle", 901);
		}
		AtCycle = 0;
		Controller = true;
		CycleTimer.Reset();
		PC_HUD.NearestEnemy = 0;
		PC_HUD.EnemyLockOn = true;
		LockedOn = false;
		AttackReady = false;
		PC_HUD.Countering = false;
		AtType = "None";
		EnemyWent = true;
		Listed = true;
		PC_HUD.List--;
		PC_HUD.GP_Active = false;
		PassBuff = false;
		BattleCameraController.debugZooming = false;
	}//End Alt Turn End
	
	/// <summary>
	/// Returns control to the battler and to both PC_HUD controller flags and resets the attack
	/// layer and CycleTimer, without releasing lock-on or touching PC_HUD.List or status counts.
	/// </summary>
	void AltEnd2()
	{
		Ag = 4;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
		if (MyWeapon == 0)
		{
			SetAnimation("Idle", 0);
		}
		if (MyWeapon != 0)
		{
			SetAnimation("Idle", 901);
		}
		AtCycle = 0;
		Controller = true;
		CycleTimer.Reset();
		PC_HUD.Controller = true;
		PC_HUD.GlobalController = true;
		PC_HUD.AttackOrder = 0;
		PC_HUD.GP_Active = false;
		PC_HUD.Countering = false;
        AtType = "None";
		PassBuff = false;
		BattleCameraController.debugZooming = false;
	}//End Alt Turn End 2
	
	/// <summary>
	/// Like AltEnd2 but leaves AtCycle, CycleTimer and the camera zoom flag as they are.
	/// </summary>
	void AltEnd3()
	{
		Ag = 4;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
		if (MyWeapon == 0)
		{
			SetAnimation("Idle", 0);
		}
		if (MyWeapon != 0)
		{
			SetAnimation("Idle", 901);
		}
		Controller = true;
		PC_HUD.Controller = true;
		PC_HUD.GlobalController = true;
		PC_HUD.AttackOrder = 0;
		PC_HUD.GP_Active = false;
        AtType = "None";
		PassBuff = false;
		PC_HUD.Countering = false;
	}//End Alt Turn End 3
	
	/// <summary>
	/// Keeps the state name used by this class's checks and the animator's "Animation" integer in
	/// step; both are passed together because the logic reads the name while the animator plays the
	/// ID.
	/// </summary>
	void SetAnimation(string NewAnim, int AnimId)
	{
		CurrentAnimation = NewAnim;
		MyAnimator.SetInteger("Animation", AnimId);
	}
	
	/// <summary>
	/// Publishes this battler's health, cap, KDS, turn-wait time, distance, ID, name, position and
	/// armor flag into HUD slot 1.
	/// </summary>
	void Fill1()
	{
		if (MyState)
		{
			PC_HUD.EnemyShow1 = true;
		}
		else if (!MyState)
		{
			PC_HUD.EnemyShow1 = false;
		}

		PC_HUD.EnemyHP1 = Health;
		PC_HUD.EnemyHPC1 = Health_Cap;
		PC_HUD.EnemyKDS1 = KDS;
		PC_HUD.EnemyTurn1 = CycleTimer.ElapsedMilliseconds;
		PC_HUD.EnemyDistance1 = TotalDistanceToPlayer;
		PC_HUD.EnemyID1 = MyPersonalID;
		PC_HUD.EnemyName1 = MyName;
		PC_HUD.Enemy1Position = transform.position;
		
		if (Armor > 0)
		{
			PC_HUD.EnemyArmor1 = true;
		}
		if (Armor <= 0)
		{
			PC_HUD.EnemyArmor1 = false;
		}
	}
	
	/// <summary>
	/// Same for slot 2. If slot 1 has been emptied, the battler claims it and takes EnemyID 1, so
	/// from the next frame it fills slot 1 and slot 2 is hidden.
	/// </summary>
	void Fill2()
	{
		if (MyState)
		{
			PC_HUD.EnemyShow2 = true;
		}
		else if (!MyState)
		{
			PC_HUD.EnemyShow2 = false;
		}
		
		PC_HUD.EnemyHP2 = Health;
		PC_HUD.EnemyHPC2 = Health_Cap;
		PC_HUD.EnemyKDS2 = KDS;
		PC_HUD.EnemyTurn2 = CycleTimer.ElapsedMilliseconds;
		PC_HUD.EnemyDistance2 = TotalDistanceToPlayer;
		PC_HUD.EnemyID2 = MyPersonalID;
		PC_HUD.EnemyName2 = MyName;
		PC_HUD.Enemy2Position = transform.position;
		
		if (Armor > 0)
		{
			PC_HUD.EnemyArmor2 = true;
		}
		if (Armor <= 0)
		{
			PC_HUD.EnemyArmor2 = false;
		}
		
		if (PC_HUD.EnemyID1 == 0)
		{
			PC_HUD.EnemyID1 = MyPersonalID;
			PC_HUD.EnemyID2 = 0;
			PC_HUD.EnemyShow2 = false;
			EnemyID = 1;
		}
	}
	
	/// <summary>
	/// Same for slot 3, moving up to slot 2 when that one is empty.
	/// </summary>
	void Fill3()
	{
		if (MyState)
		{
			PC_HUD.EnemyShow3 = true;
		}
		else if (!MyState)
		{
			PC_HUD.EnemyShow3 = false;
		}

		PC_HUD.EnemyHP3 = Health;
		PC_HUD.EnemyHPC3 = Health_Cap;
		PC_HUD.EnemyKDS3 = KDS;
		PC_HUD.EnemyTurn3 = CycleTimer.ElapsedMilliseconds;
		PC_HUD.EnemyDistance3 = TotalDistanceToPlayer;
		PC_HUD.EnemyID3 = MyPersonalID;
		PC_HUD.EnemyName3 = MyName;
		PC_HUD.Enemy3Position = transform.position;
		
		if (Armor > 0)
		{
			PC_HUD.EnemyArmor3 = true;
		}
		if (Armor <= 0)
		{
			PC_HUD.EnemyArmor3 = false;
		}
		
		if (PC_HUD.EnemyID2 == 0)
		{
			PC_HUD.EnemyID2 = MyPersonalID;
			PC_HUD.EnemyID3 = 0;
			PC_HUD.EnemyShow3 = false;
			EnemyID = 2;
		}
	}
	
	/// <summary>
	/// A battler beyond the third slot only waits: when slot 3 empties it takes it with its name
	/// and visibility and becomes EnemyID 3.
	/// </summary>
	void Fill4()
	{
		if (PC_HUD.EnemyID3 == 0)
		{
			PC_HUD.EnemyID3 = MyPersonalID;
			PC_HUD.EnemyName3 = MyName;
			PC_HUD.EnemyShow3 = MyState;
			EnemyID = 3;
		}
	}
	
	/// <summary>
	/// Removes the battler for good. Unity destroys the object at the end of the frame, so the rest
	/// of the method still runs: it blocks this absolute ID from respawning on a continue, empties
	/// its HUD slot and sets the Game_State flag for its personal ID.
	/// </summary>
	void Death()
	{
		Destroy(gameObject);
		
		if (MyAbsoluteID == 1)
		{
			DeathMenuCursor.Enemy1_BlockRespawn = true;
		}
		
		if (MyAbsoluteID == 2)
		{
			DeathMenuCursor.Enemy2_BlockRespawn = true;
		}
		
		if (MyAbsoluteID == 3)
		{
			DeathMenuCursor.Enemy3_BlockRespawn = true;
		}
		
		if (EnemyID == 1)
		{
			PC_HUD.EnemyID1 = 0;
			PC_HUD.EnemyShow1 = false;
		}
		
		if (EnemyID == 2)
		{
			PC_HUD.EnemyID2 = 0;
			PC_HUD.EnemyShow2 = false;
		}
		
		if (EnemyID == 3)
		{
			PC_HUD.EnemyID3 = 0;
			PC_HUD.EnemyShow3 = false;
		}
		
		if (MyPersonalID == 1 && !Game_State.John)
		{
			Game_State.John = true;
		}
		if (MyPersonalID == 2 && !Game_State.CT_Punk)
		{
			Game_State.CT_Punk = true;
		}
		if (MyPersonalID == 3)
		{
			if (!Game_State.Rhonda)
			{
				Game_State.Rhonda = true;
			}
			// Personal ID 3 also sets Game_State.FirstItem to 8 every time it dies.
			Game_State.FirstItem = 8;
		}
		if (MyPersonalID == 4 && !Game_State.Gene)
		{
			Game_State.Gene = true;
		}
		if (MyPersonalID == 5 && !Game_State.Heather)
		{
			Game_State.Heather = true;
		}
		if (MyPersonalID == 6 && !Game_State.Abbey)
		{
			Game_State.Abbey = true;
		}
		if (MyPersonalID == 7 && !Game_State.Gloria)
		{
			Game_State.Gloria = true;
		}
		if (MyPersonalID == 8 && !Game_State.Dan)
		{
			Game_State.Dan = true;
		}
		if (MyPersonalID == 9 && !Game_State.Carlos)
		{
			Game_State.Carlos = true;
		}
		if (MyPersonalID == 10 && !Game_State.Mercedez)
		{
			Game_State.Mercedez = true;
		}
		if (MyPersonalID == 11 && !Game_State.Chris)
		{
			Game_State.Chris = true;
		}
		if (MyPersonalID == 12 && !Game_State.Brick)
		{
			Game_State.Brick = true;
		}
		if (MyPersonalID == 13 && !Game_State.Alex)
		{
			Game_State.Alex = true;
		}
		if (MyPersonalID == 14 && !Game_State.Pratt)
		{
			Game_State.Pratt = true;
		}
		if (MyPersonalID == 15 && !Game_State.Keith)
		{
			Game_State.Keith = true;
		}
		if (MyPersonalID == 16 && !Game_State.WJogger)
		{
			Game_State.WJogger = true;
		}
		if (MyPersonalID == 17 && !Game_State.Pike)
		{
			Game_State.Pike = true;
		}
		if (MyPersonalID == 18 && !Game_State.JWong)
		{
			Game_State.JWong = true;
		}
		if (MyPersonalID == 19 && !Game_State.Wendy)
		{
			Game_State.Wendy = true;
		}
		if (MyPersonalID == 20 && !Game_State.BK_Punk)
		{
			Game_State.BK_Punk = true;
		}
		if (MyPersonalID == 21 && !Game_State.Cyclist1)
		{
			Game_State.Cyclist1 = true;
		}
		if (MyPersonalID == 22 && !Game_State.Yang)
		{
			Game_State.Yang = true;
		}
		if (MyPersonalID == 23 && !Game_State.JaneLi)
		{
			Game_State.JaneLi = true;
		}
		if (MyPersonalID == 24 && !Game_State.Connor)
		{
			Game_State.Connor = true;
		}
		if (MyPersonalID == 25 && !Game_State.Andrea)
		{
			Game_State.Andrea = true;
		}
		if (MyPersonalID == 26 && !Game_State.HeartBreaker)
		{
			Game_State.HeartBreaker = true;
		}
		if (MyPersonalID == 27 && !Game_State.BlackHeart)
		{
			Game_State.BlackHeart = true;
		}
		if (MyPersonalID == 28 && !Game_State.CrimsonMask)
		{
			Game_State.CrimsonMask = true;
		}
		if (MyPersonalID == 29 && !Game_State.Dutch)
		{
			Game_State.Dutch = true;
		}
		if (MyPersonalID == 30 && !Game_State.Dylan)
		{
			Game_State.Dylan = true;
		}
		if (MyPersonalID == 31 && !Game_State.Rummie)
		{
			Game_State.Rummie = true;
		}
	}
	
	/// <summary>
	/// Roaming for a battler that is not chasing. It clears AtActive, so SlowMet gives slow speed,
	/// counts myTime, finishes a pickup and then steers by CurrentType; each type calls Cornering
	/// first, so a battler near an edge or crowding the player can switch to an escape or separate
	/// mode in the same call.
	/// </summary>
	void IdleMov()
	{
		AtActive = false;
		myTime++;

		if (myTime >= 350)
		{
			LockedOn = true;
			EnemyWent = false;
			Listed = false;
		}
		
		// A finished Pickup returns the battler to its base steering and clears PC_HUD.PickedUp.
		if (CurrentAnimation == "Pickup" && AnimationEnd == 1)
		{
			CurrentType = BaseType;
			AnimationEnd = 0;
			PC_HUD.PickedUp = false;
		}
		
		//Sneaky Walking
		if (CurrentType == "Sneaky")
		{
		Cornering();
		
		Alarm99++;
		// "Sneaky" patrols in a diamond while more than 50 away horizontally or 24 vertically: Ag
		// 0 to 3 each set a diagonal and move on after about 13, 16, 16 and 13 calls.
		if (HDistanceToPlayer > 50 || VDistanceToPlayer > 24)
		{
			if (Ag == 0 && Ag != 4)
			{
				HoriSpeed = -SlowWalkSpeedX;
				VertSpeed = SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 12)
				{
					Ag = 1;
					Alarm99 = 0;
				}
			}
			if (Ag == 1 && Ag != 4)
			{
				HoriSpeed = -SlowWalkSpeedX;
				VertSpeed = -SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 15)
				{
					Ag = 2;
					Alarm99 = 0;
				}
			}
			if (Ag == 2 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX;
				VertSpeed = -SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 15)
				{
					Ag = 3;
					Alarm99 = 0;
				}
			}
			if (Ag == 3 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX;
				VertSpeed = SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 12)
				{
					Ag = 0;
					Alarm99 = 0;
				}
			}
		}
		
		// Within 18 by 16 of the player the patrol gives way to Ag 4.
		if (HDistanceToPlayer < 18 && VDistanceToPlayer < 16)
		{
			Ag = 4;
			
		}
		//Walk Timer Sneaky
		if (Ag == 4)
		{
			// Both branches below set HoriSpeed, so horizontally the battler moves away from the
			// player, or stops when level with it, and the patrol leg only decides VertSpeed.
			// Beyond 60 horizontally the patrol restarts at leg 2 or leg 0 by side.
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		else
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		}
		
		//Support Walking
		if (CurrentType == "Support")
		{
		// "Support" patrols while more than 80 away horizontally or 24 vertically, with legs of 21
		// calls, and switches to Ag 4 inside 60 by 20.
		Cornering();
		
		Alarm99++;
		if (HDistanceToPlayer > 80 || VDistanceToPlayer > 24)
		{
			if (Ag == 0 && Ag != 4)
			{
				HoriSpeed = -SlowWalkSpeedX;
				VertSpeed = SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 1;
					Alarm99 = 0;
				}
			}
			if (Ag == 1 && Ag != 4)
			{
				HoriSpeed = -SlowWalkSpeedX;
				VertSpeed = -SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 2;
					Alarm99 = 0;
				}
			}
			if (Ag == 2 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX;
				VertSpeed = -SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 3;
					Alarm99 = 0;
				}
			}
			if (Ag == 3 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX;
				VertSpeed = SlowWalkSpeedY;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 0;
					Alarm99 = 0;
				}
			}
		}
		
		if (HDistanceToPlayer < 60 && VDistanceToPlayer < 20)
		{
			Ag = 4;
		}
		//Walk Timer Support
		if (Ag == 4)
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			// Under Ag 4 the patrol restarts beyond 90 horizontally, otherwise beyond 60.
			if (HDistanceToPlayer > 90)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		else
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		}//End Support Walking
		
		//Brawler Walking
		if (CurrentType == "Brawler")
		{
		Cornering();

		Alarm99++;
		// "Brawler" patrols whenever more than 30 away horizontally, at 0.6 of slow speed with
		// legs of 21 calls.
		if (HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
		{
			if (Ag == 0 && Ag != 4)
			{
				HoriSpeed = -(SlowWalkSpeedX*0.6f);
				VertSpeed = SlowWalkSpeedY*0.6f;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 1;
					Alarm99 = 0;
				}
			}
			if (Ag == 1 && Ag != 4)
			{
				HoriSpeed = -(SlowWalkSpeedX*0.6f);
				VertSpeed = -(SlowWalkSpeedY*0.6f);
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 2;
					Alarm99 = 0;
				}
			}
			if (Ag == 2 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX*0.6f;
				VertSpeed = -(SlowWalkSpeedY*0.6f);
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 3;
					Alarm99 = 0;
				}
			}
			if (Ag == 3 && Ag != 4)
			{
				HoriSpeed = SlowWalkSpeedX*0.6f;
				VertSpeed = SlowWalkSpeedY*0.6f;
				WalkCycle = true;
				
				if (Alarm99 > 20)
				{
					Ag = 0;
					Alarm99 = 0;
				}
			}
		}
		
		if (HDistanceToPlayer < 16 && VDistanceToPlayer < 16)
		{
			Ag = 4;
		}
		//Walk Timer Brawler
		if (Ag == 4)
		{
			// Under Ag 4 the brawler backs off at 0.7 of walk speed, and moves right when exactly
			// level with the player.
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -(CurrentWalkSpeedX*0.7f);
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX*0.7f;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX == transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX*0.7f;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		else
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		}//End Brawler walking
		
		//Grappler Walking
		if (CurrentType == "Grappler")
		{
		// "Grappler" legs move for 40 calls, then hold VertSpeed at 0 until 60, when the next leg
		// begins; HoriSpeed is still set by the block that follows.
		Cornering();

		Alarm99++;
		if (HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
		{
			if (Ag == 0 && Ag != 4)
			{
				if (Alarm99 <= 40)
				{
				HoriSpeed = -(SlowWalkSpeedX*0.6f);
				VertSpeed = SlowWalkSpeedY*0.6f;
				WalkCycle = true;
				}
				if (Alarm99 > 40)
				{
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				}
				
				if (Alarm99 > 60)
				{
				Ag = 1;
				Alarm99 = 0;
				}
			}
			if (Ag == 1 && Ag != 4)
			{
				if (Alarm99 <= 40)
				{
				HoriSpeed = -(SlowWalkSpeedX*0.6f);
				VertSpeed = -(SlowWalkSpeedY*0.6f);
				WalkCycle = true;
				}
				if (Alarm99 > 40)
				{
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				}
				
				if (Alarm99 > 60)
				{
				Ag = 2;
				Alarm99 = 0;
				}
			}
			if (Ag == 2 && Ag != 4)
			{
				if (Alarm99 <= 40)
				{
				HoriSpeed = SlowWalkSpeedX*0.6f;
				VertSpeed = -(SlowWalkSpeedY*0.6f);
				WalkCycle = true;
				}
				if (Alarm99 > 40)
				{
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				}

				if (Alarm99 > 60)
				{
				Ag = 3;
				Alarm99 = 0;
				}
			}
			if (Ag == 3 && Ag != 4)
			{
				if (Alarm99 <= 40)
				{
				HoriSpeed = SlowWalkSpeedX*0.6f;
				VertSpeed = SlowWalkSpeedY*0.6f;
				WalkCycle = true;
				}
				if (Alarm99 > 40)
				{
				HoriSpeed = 0;
				VertSpeed = 0;
				WalkCycle = false;
				}

				if (Alarm99 > 60)
				{
				Ag = 0;
				Alarm99 = 0;
				}
			}
		}
		
		if (HDistanceToPlayer < 16 && VDistanceToPlayer < 16)
		{
			Ag = 4;
		}
		
		//Walk Timer Grappler
		if (Ag == 4)
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX == transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		else//Walk Timer
		{
			if (PC_HUD.PlayerX > transform.position.x)
			{
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else if (PC_HUD.PlayerX < transform.position.x)
			{
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
			}
			else
			{
				HoriSpeed = 0;
			}
			
			if (HDistanceToPlayer > 60)
			{
				if (PC_HUD.PlayerX > transform.position.x)
				{
					Alarm99 = 0;
					Ag = 2;
				}
				else if (PC_HUD.PlayerX < transform.position.x)
				{
					Alarm99 = 0;
					Ag = 0;
				}
			}
		}
		}//End Grappler walking
		
		//Cornering
		if (CurrentType == "EscapeUp")
		{
			// Escape modes move the battler away from a limit, vertically at 0.9 of walk speed or
			// horizontally at walk speed, and hand back to BaseType with Ag 4 once more than 15
			// (vertical) or 105 (horizontal) from the limit.
			if (transform.position.y <= PC_HUD.LimitDown+15)
			{
				VertSpeed = CurrentWalkSpeedY*0.9f;
				WalkCycle = true;
			}
			if (transform.position.y > PC_HUD.LimitDown+15)
			{
				CurrentType = BaseType;
				Ag = 4;
				VertSpeed = 0;
			}
		}
		if (CurrentType == "EscapeDown")
		{
			if (transform.position.y >= PC_HUD.LimitUp-15)
			{
				VertSpeed = -(CurrentWalkSpeedY*0.9f);
				WalkCycle = true;
			}
			if (transform.position.y < PC_HUD.LimitUp-15)
			{
				CurrentType = BaseType;
				Ag = 4;
				VertSpeed = 0;
			}
		}
		
		if (CurrentType == "EscapeRight")
		{
			if (transform.position.x <= PC_HUD.LimitLeft+105)
			{						
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				//Z check
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					// The vertical choice is made once per sideways move, while State99 is 0:
					// these four checks compare the height with the player's and with -50 and -70
					// to pick 1 (up) or 2 (down).
					if (transform.position.y <= -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -70 && State99 == 0)
					{
					State99 = 1;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -70 && State99 == 0)
					{
					State99 = 1;
					}
				}//End Z Check	
			
				// In state 1 the battler climbs while at or below y 50; above that it descends
				// only while still within 65 of the left limit.
				if (State99 == 1)
				{
					if (transform.position.y <= 50)
						{
						VertSpeed = CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y > 50)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = -CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
				}
				else if (State99 == 2)
				{
					if (transform.position.y >= 70)
						{
						VertSpeed = -CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y < 70)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
					// In state 2 this last assignment leaves the battler moving down for the
					// frame.
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
						Alarm99++;
				}
				else
				{
					VertSpeed = 0;
				}
			}
			if (transform.position.x > PC_HUD.LimitLeft+105)
			{
				CurrentType = BaseType;
				Ag = 4;
			}
		}
		
		if (CurrentType == "EscapeLeft")
		{
			// "EscapeLeft" mirrors "EscapeRight", moving left from the right limit until 105 clear
			// of it.
			if (transform.position.x >= PC_HUD.LimitRight-105)
			{							
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				//Z check
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -70 && State99 == 0)
					{
					State99 = 1;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -70 && State99 == 0)
					{
					State99 = 1;
					}
				}//End Z Check
				
				if (State99 == 1)
				{
					if (transform.position.y <= 50)
						{
						VertSpeed = CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y > 50)
						{
							if (transform.position.x < PC_HUD.LimitRight-65)
							{
							VertSpeed = -CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
				}
				else if (State99 == 2)
				{
					if (transform.position.y >= 70)
						{
						VertSpeed = -CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y < 70)
						{
							if (transform.position.x < PC_HUD.LimitRight-65)
							{
							VertSpeed = CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
						Alarm99++;
				}
				else
				{
					VertSpeed = 0;
				}
			}
			if (transform.position.x < PC_HUD.LimitRight-105)
			{
				CurrentType = BaseType;
				Ag = 4;
				VertSpeed = 0;
			}
		}
		
		if (CurrentType == "SeparateRight")
		{
			// "SeparateRight" walks right past the player with the same vertical choice as the
			// escapes, and hands back once more than 10 beyond it.
			if (transform.position.x <= PC_HUD.PlayerPosition.x)
			{						
				HoriSpeed = CurrentWalkSpeedX;
				WalkCycle = true;
				
				//Z check
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -70 && State99 == 0)
					{
					State99 = 1;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -70 && State99 == 0)
					{
					State99 = 1;
					}
				}//End Z Check	
			
				if (State99 == 1)
				{
					if (transform.position.y <= 50)
						{
						VertSpeed = CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y > 50)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = -CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
				}
				else if (State99 == 2)
				{
					if (transform.position.y >= 70)
						{
						VertSpeed = -CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y < 70)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
						Alarm99++;
				}
				else
				{
					VertSpeed = 0;
				}
			}
			if (transform.position.x > PC_HUD.PlayerPosition.x+10)
			{
				CurrentType = BaseType;
				Ag = 4;
			}
		}
		
		if (CurrentType == "SeparateLeft")
		{
			// "SeparateLeft" is the mirror, handing back once more than 10 left of the player.
			if (transform.position.x > PC_HUD.PlayerPosition.x)
			{							
				HoriSpeed = -CurrentWalkSpeedX;
				WalkCycle = true;
				
				//Z check
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -70 && State99 == 0)
					{
					State99 = 1;
					}
				}
				if (transform.position.y > PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y > -50 && State99 == 0)
					{
					State99 = 2;
					}
				}
				if (transform.position.y <= PC_HUD.PlayerPosition.y)
				{
					if (transform.position.y <= -70 && State99 == 0)
					{
					State99 = 1;
					}
				}//End Z Check
				
				if (State99 == 1)
				{
					if (transform.position.y <= 50)
						{
						VertSpeed = CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y > 50)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = -CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
				}
				else if (State99 == 2)
				{
					if (transform.position.y >= 70)
						{
						VertSpeed = -CurrentWalkSpeedY;
						WalkCycle = true;
							Alarm99++;
						}
					if (transform.position.y < 70)
						{
							if (transform.position.x < PC_HUD.LimitLeft+65)
							{
							VertSpeed = CurrentWalkSpeedY;
							WalkCycle = true;
								Alarm99++;
							}
						}
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
						Alarm99++;
				}
				else
				{
					VertSpeed = 0;
				}
			}
			if (transform.position.x < PC_HUD.PlayerPosition.x-10)
			{
				CurrentType = BaseType;
				Ag = 4;
			}
		}
		//End Cornering
	}//End IdleMov
	
	/// <summary>
	/// Picks an escape mode near the limits; later checks win, so in a corner the horizontal escape
	/// is kept. Example: with LimitLeft -200, any x at or below -165 gives "EscapeRight".
	/// </summary>
	void Cornering()
	{
		if (transform.position.y <= PC_HUD.LimitDown+5)
		{
			CurrentType = "EscapeUp";
		}
		if (transform.position.y >= PC_HUD.LimitUp-5)
		{
			CurrentType = "EscapeDown";
		}
		if (transform.position.x <= PC_HUD.LimitLeft+35)
		{
			CurrentType = "EscapeRight";
			State99 = 0;
		}
		if (transform.position.x >= PC_HUD.LimitRight-35)
		{
			CurrentType = "EscapeLeft";
			State99 = 0;
		}
		// For the second battler, when both of the first two stand on the same side of the player
		// it is sent across to the other side; this check comes last and overrides the edge
		// escapes.
		if (EnemyID == 2)
		{
		if (PC_HUD.Enemy1Position.x > PC_HUD.PlayerPosition.x)
		{
			if (PC_HUD.Enemy2Position.x > PC_HUD.PlayerPosition.x)
			{
				CurrentType = "SeparateLeft";
				State99 = 0;
			}
		}
		if (PC_HUD.Enemy1Position.x < PC_HUD.PlayerPosition.x)
		{
			if (PC_HUD.Enemy2Position.x < PC_HUD.PlayerPosition.x)
			{
				CurrentType = "SeparateRight";
				State99 = 0;
			}
		}
		}
	}//End Cornering
	
	/// <summary>
	/// Wipes every status count and flag so nothing ticks or shows on a knocked-out battler.
	/// </summary>
	void ClearOnDeath()
	{
		AcupTurn  = 0;
		AtdownTurn  = 0;
		AtupTurn = 0;
		BleedTurn = 0;
		BlindTurn = 0;
		EvadownTurn = 0;
		EvaupTurn = 0;
		ExposedTurn = 0;
		StunTurn = 0;
		Poison = 0;
		Burn = 0;
		Medicated = false;
		Bandaged = false;
		Armor = 0;
		Speed = 0;
		FullHeal = false;
		Slow = 0;
		FrozenTurn = 0;
		ScorchTurn = 0;
		ShockTurn = 0;
		
		// The personal ID goes into the first empty dossier slot of four on BT_Spawn; with all
		// four filled nothing is recorded.
		if (BT_Spawn.HoldDossier_1 == 0)
		{
			BT_Spawn.HoldDossier_1 = MyPersonalID;
		}
		else if (BT_Spawn.HoldDossier_2 == 0)
		{
			BT_Spawn.HoldDossier_2 = MyPersonalID;
		}
		else if (BT_Spawn.HoldDossier_3 == 0)
		{
			BT_Spawn.HoldDossier_3 = MyPersonalID;
		}
		else if (BT_Spawn.HoldDossier_4 == 0)
		{
			BT_Spawn.HoldDossier_4 = MyPersonalID;
		}
	}
	
	/// <summary>
	/// Per-frame upkeep run in every timeline: idle mode, debug keys, invincibility, HUD slot
	/// filling, kill requests and the saved continue health.
	/// </summary>
	void D_Groovy()//Odds and Ends Consolidated for cleanliness
	{
		// An idle battler with control is put in Ag 4, so IdleMov starts in its close-range mode.
		if (PC_HUD.GlobalController && Controller && CurrentAnimation == "Idle")
		{
			Ag = 4;
		}
		// With debug on, holding Space, End or Y together with a number key sets a status, buff or
		// AtSet value on every frame the keys stay held.
		if (PC_HUD.DebugOn)
		{
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1))
			{
				AtupTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2))
			{
				AtdownTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3))
			{
				AcupTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha4))
			{
				BlindTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5))
			{
				ExposedTurn = 3;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6))
			{
				BleedTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha7))
			{
				StunTurn = 2;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha8))
			{
				Poison = 3;
			}
			if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha9))
			{
				Burn = 2;
			}
			
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha1))
			{
				Slow = 1;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha2))
			{
				Speed = 1;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha3))
			{
				Bandaged = true;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha4))
			{
				Medicated = true;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha5))
			{
				Armor = 20;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha6))
			{
				FullHeal = true;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha7))
			{
				BulletProof = true;
			}
			if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha8))
			{
				EvaupTurn = 3;
			}
			
			if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha1))
			{
				AtSet = 1;
			}
			if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha2))
			{
				AtSet = 2;
			}
			if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha3))
			{
				AtSet = 3;
			}
			if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha4))
			{
				AtSet = 4;
			}
			if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha5))
			{
				AtSet = 5;
			}
		}
		
		// Invincible enemies are refilled to the cap every frame.
		if (PC_HUD.EnemyInvincible)
		{
			Health = Health_Cap;
		}
		
		//HUD Fill
		if (EnemyID == 1)
		{
		// Each battler fills its HUD slot, copies that slot's PC_HUD.Dactive flag into Dactive and
		// reacts to that slot's kill request; only slot 1 feeds the aggressor position when the
		// camera follows "EnemyAT".
		Fill1();
			if (PC_HUD.Dactive1)
			{
				Dactive = true;
			}
			if (!PC_HUD.Dactive1)
			{
				Dactive = false;
			}
			
			if (PC_HUD.KillEnemy1)
			{
				KillMet();
				PC_HUD.KillEnemy1 = false;
			}
			if (PC_HUD.GP_Follow == "EnemyAT")
			{
				PC_HUD.AggressorPosition = transform.position;
			}
		}
		else if (EnemyID == 2)
		{
		Fill2();
			if (PC_HUD.Dactive2)
			{
				Dactive = true;
			}
			if (!PC_HUD.Dactive2)
			{
				Dactive = false;
			}
			
			if (PC_HUD.KillEnemy2)
			{
				KillMet();
				PC_HUD.KillEnemy2 = false;
			}
		}
		else if (EnemyID == 3)
		{
		Fill3();
			if (PC_HUD.Dactive3)
			{
				Dactive = true;
			}
			if (!PC_HUD.Dactive3)
			{
				Dactive = false;
			}
			
			if (PC_HUD.KillEnemy3)
			{
				KillMet();
				PC_HUD.KillEnemy3 = false;
			}
		}
		if (EnemyID > 3)
		{
			Fill4();
		}
		
		
		//KillSwitch
		if (EnemyID == 1 && PC_HUD.KillEnemy1)
		{
			// Kill requests: slot 1 removes the battler through Death, while slots 2 and 3 take
			// 999 health and raise CanFall so it falls.
			PC_HUD.KillEnemy1 = false;
			Death();
		}
		else if (EnemyID == 2 && PC_HUD.KillEnemy2)
		{
			PC_HUD.KillEnemy2 = false;
			Health -= 999f;
			CN_Fall();
		}
		else if (EnemyID == 3 && PC_HUD.KillEnemy3)
		{
			PC_HUD.KillEnemy3 = false;
			Health -= 999f;
			CN_Fall();
		}
		
		
		// The current health is saved each frame so a continue after defeat can restore it.
		if (MyAbsoluteID == 1)
		{
			DeathMenuCursor.Enemy1_Health = Health;
		}
		
		if (MyAbsoluteID == 2)
		{
			DeathMenuCursor.Enemy2_Health = Health;
		}
		
		if (MyAbsoluteID == 3)
		{
			DeathMenuCursor.Enemy3_Health = Health;
		}
		
		// Health above the cap is kept only while Armor is above 0.
		if (Armor <= 0 && Health > Health_Cap)
		{
			Health = Health_Cap;
 		}
		
	}//End D_Groovy

}//End Main Class
