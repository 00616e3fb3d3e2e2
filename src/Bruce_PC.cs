/*
 * Drives the player character each frame by reading and writing the static PC_HUD state, and
 * branches on PC_HUD.BattlePhase to choose what runs. Update turns flags set elsewhere (reset,
 * kill, flip, debuff clear) into actions, mirrors health, armour and position back to PC_HUD,
 * plays hurt reactions, sets walk velocity and runs the menu-phase stun roll. LateUpdate snaps an
 * idle character to whole units and, while the player has control, runs PlayerMovement and QT. A
 * hurt starts when hurt is set to a code; SetAnimation plays its reaction, and HurtEnd returns to
 * idle once AnimationEnd reaches 1. Start must run first, because Update uses the Animator and
 * icon references it assigns.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class Bruce_PC : MonoBehaviour {
	private Stopwatch FallTimer = new Stopwatch();
	private Stopwatch SlowTimer = new Stopwatch();
	private Stopwatch BurnTimer = new Stopwatch();
	private Stopwatch PoisonTimer = new Stopwatch();
	/// <summary>
	/// Assigned in Start; the Rigidbody2D used for every velocity change below is fetched through
	/// this Animator's GetComponent.
	/// </summary>
	private Animator Bruce;

	/// <summary>
	/// Compared by exact string all through Update, LateUpdate and HurtEnd, so names such as
	/// "Walking", "Idle" and "Hurt1" must match what the animation code stores.
	/// </summary>
	public string CurrentAnimation;

	public int myTime;
	public int myDown;
	public int myKneel;
	public bool mySwing;

	/// <summary>
	/// HurtEnd treats 1 as the signal that the current reaction has finished and puts it back to 0.
	/// </summary>
	public int AnimationEnd {
		get;
		set;
	}

	/// <summary>
	/// These speeds are static, so every instance shares them, and the last Start to run sets them.
	/// </summary>
	public static float WalkSpeedX {
		get;
		set;
	}

	public static float WalkSpeedY {
		get;
		set;
	}

	public static float SlowWalkSpeedX {
		get;
		set;
	}

	public static float SlowWalkSpeedY {
		get;
		set;
	}

	public static float FastWalkSpeedX {
		get;
		set;
	}

	public static float FastWalkSpeedY {
		get;
		set;
	}

	public static float MediumWalkSpeedX {
		get;
		set;
	}

	public static float MediumWalkSpeedY {
		get;
		set;
	}

	public float HoriSpeed {
		get;
		set;
	}

	public float VertSpeed {
		get;
		set;
	}

	/// <summary>
	/// Codes read by Update: 1 to 4 and 66 play a hurt animation and drop a held weapon, 5 plays
	/// Block, 6 plays NoSell. Any value above 0 takes control away while PC_HUD.Fall is 0.
	/// </summary>
	public int hurt {
		get;
		set;
	}

	public string MyWeapon {
		get;
		set;
	}

	public string MyGrapple {
		get;
		set;
	}

	public float damage {
		get;
		set;
	}

	public bool Slam {
		get;
		set;
	}

	public bool Held {
		get;
		set;
	}

	public bool Stunner {
		get;
		set;
	}

	public bool FlipState {
		get;
		set;
	}

	public bool VFlipState {
		get;
		set;
	}

	public bool WalkCycle {
		get;
		set;
	}

	public bool Dead {
		get;
		set;
	}

	public bool OnItem {
		get;
		set;
	}

	public int QT_Next {
		get;
		set;
	}

	/// <summary>
	/// When this is 1 during the PMenu phase, Update runs the stun roll before the first attack.
	/// </summary>
	public static int MenuAttack {
		get;
		set;
	}

	/// <summary>
	/// A one-shot request: Update clears it and calls ClearBuffs once.
	/// </summary>
	public static bool MyDebuffClear {
		get;
		set;
	}

	public int FallSpec {
		get;
		set;
	}

	public int ThrowSpec {
		get;
		set;
	}

	public int Counter {
		get;
		set;
	}

	public int AnimMove {
		get;
		set;
	}

	public int GrapChance {
		get;
		set;
	}

	public float TimerBeats {
		get;
		set;
	}

	public int ExposedTurn {
		get;
		set;
	}

	public int ScorchTurn {
		get;
		set;
	}

	public int FrozenTurn {
		get;
		set;
	}

	public int ShockTurn {
		get;
		set;
	}

	/// <summary>
	/// While this is above 0, a menu attack has a chance of being replaced by StunMet.
	/// </summary>
	public int StunTurn {
		get;
		set;
	}

	public int BlindTurn {
		get;
		set;
	}

	public int BleedTurn {
		get;
		set;
	}

	public int BleedPoint {
		get;
		set;
	}


	public int AtdownTurn {
		get;
		set;
	}

	public int EvadownTurn {
		get;
		set;
	}

	public int Poison {
		get;
		set;
	}

	public int Burn {
		get;
		set;
	}

	public int Slow {
		get;
		set;
	}

	public int SlowAlarm {
		get;
		set;
	}

	public int AcupTurn {
		get;
		set;
	}

	public int AtupTurn {
		get;
		set;
	}

	public int EvaupTurn {
		get;
		set;
	}

	public int Armor {
		get;
		set;
	}

	public int FPArmor {
		get;
		set;
	}

	public int Speed {
		get;
		set;
	}

	public bool Bandaged {
		get;
		set;
	}

	public bool Medicated {
		get;
		set;
	}

	public bool FullHeal {
		get;
		set;
	}

	public bool BulletProof {
		get;
		set;
	}

	public int ActiveSlots {
		get;
		set;
	}

	/// <summary>
	/// Copied to the matching icon's StatSlot in every Update.
	/// </summary>
	public int StatSlot1 {
		get;
		set;
	}

	public int StatSlot2 {
		get;
		set;
	}

	public int StatSlot3 {
		get;
		set;
	}

	public int StatSlot4 {
		get;
		set;
	}

	public static int HPTurns {
		get;
		set;
	}

	public static int StraightTurns {
		get;
		set;
	}

	public static bool BruceLowKickSpecial {
		get;
		set;
	}

	public static bool BruceTallyKickSpecial {
		get;
		set;
	}

	public float BruceChance {
		get;
		set;
	}


	public GameObject MenuBaseObj;

	public GameObject MenuCursorObj;

	public GameObject WepMenuBaseObj;

	public GameObject WepMenuCursorObj;

	public GameObject Icon1;
	public GameObject Icon2;
	public GameObject Icon3;
	public GameObject Icon4;

	public GameObject GP_Prototype;

	public GameObject Damage;

	public GameObject Status;

	public GameObject Heal;

	public GameObject DemoPause;
	public GameObject DemoPause2;
	public GameObject DemoPauseXBX;
	public GameObject DemoPauseXBX2;
	public GameObject DemoPausePSX;
	public GameObject DemoPausePSX2;
	public GameObject DemoPausePCK;
	public GameObject DemoPausePCK2;
	public GameObject DemoPauseGEN;
	public GameObject DemoPauseGEN2;

	public GameObject Knife;
	public GameObject Baton;
	public GameObject Pipe;
	public GameObject Chain;
	public GameObject TwoXFour;

	public AudioClip FallBackSound;

	public GameObject BruceHitBox1;
	public GameObject BruceHitBox2;
	public GameObject BruceHitBox3;

	public GameObject Super;

	public GameObject KnifeAttack;
	public GameObject BatonAttack;
	public GameObject PipeAttack;
	public GameObject ChainAttack;
	public GameObject TwoXFourAttack;
	public GameObject KnifeThrow;

	// These are for basic scene player
	public GameObject BrucePunchLBox;
	public GameObject BrucePunchRBox;
	public GameObject BrucePlexusPunchBox;
	public GameObject BruceCotoveladaBox;
	public GameObject BruceLowKickBox;
	public GameObject BruceHighPriceKickBox;
	public GameObject BruceTallykickBox;
	public GameObject BruceSpinKickBox;
	public GameObject BruceSuaveSweepBox;
	public GameObject BruceGrabBox;
	public GameObject BruceJamDestroyerBox;

	// These are for PROB Version
	public GameObject PVBrucePunchLBox;
	public GameObject PVBrucePunchRBox;
	public GameObject PVBrucePlexusPunchBox;
	public GameObject PVBruceCotoveladaBox;
	public GameObject PVBruceLowKickBox;
	public GameObject PVBruceHighPriceKickBox;
	public GameObject PVBruceTallykickBox;
	public GameObject PVBruceSpinKickBox;
	public GameObject PVBruceSuaveSweepBox;
	public GameObject PVBruceGrabBox;
	public GameObject PVThrowBox;
	public GameObject PickUpBox;

	// These are sound effects
	public AudioClip RegHit;
	public AudioClip UseItm;
	public AudioClip FP_Itm;
	public AudioClip TripShot;
	public AudioClip DFendr;
	public AudioClip EyeDrp;
	public AudioClip Bndg;

	/// <summary>
	/// Resets the shared statics and sets up the child references that Update relies on.
	/// </summary>
	void Start() {
		BruceLowKickSpecial = false;
		BruceTallyKickSpecial = false;

		// The names are shifted against their sources: Medium takes the Fast values, Slow takes
		// the Medium values and Fast takes the VeryFast values. WalkSpeedX and WalkSpeedY are not
		// set here.
		MediumWalkSpeedX = General_Values.PHFast;
		MediumWalkSpeedY = General_Values.PVFast;

		SlowWalkSpeedX = General_Values.PHMedium;
		SlowWalkSpeedY = General_Values.PVMedium;

		FastWalkSpeedX = General_Values.PHVeryFast;
		FastWalkSpeedY = General_Values.PVVeryFast;

		PC_HUD.Fall = 0;
		Dead = false;
		MCursor.PvGo = false;
		MyGrapple = "None";
		Bruce = GetComponent<Animator>();
		SetIdle(MyWeapon);
		PC_HUD.Controller = true;

		// Each child must carry the named component; otherwise GetComponentInChildren returns null
		// and .gameObject throws.
		Icon1 = GetComponentInChildren<Icon1>().gameObject;
		Icon2 = GetComponentInChildren<Icon2>().gameObject;
		Icon3 = GetComponentInChildren<Icon3>().gameObject;
		Icon4 = GetComponentInChildren<Icon4>().gameObject;

		GP_Prototype = GetComponentInChildren<PrototypeGrapple>().gameObject;

		// Flipper is set to 1 here and again after each flip in Update.
		Icon1.GetComponent<Icon1>().Flipper = 1;
		Icon2.GetComponent<Icon2>().Flipper = 1;
		Icon3.GetComponent<Icon3>().Flipper = 1;
		Icon4.GetComponent<Icon4>().Flipper = 1;

		HPTurns = 0;
		StraightTurns = 0;
		MenuAttack = 0;
	}

	void Update() {
		Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
		Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
		Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
		Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;

		PC_HUD.ArmorPoints = Armor;
		PC_HUD.FPArmorPoints = FPArmor;

		if (PC_HUD.SceneId == "Tutorial3" && PC_HUD.PlayerFlip && PC_HUD.ActivePlayer) {
			PC_HUD.ActivePlayer = false;
		}

		// Overwritten from PC_HUD every frame, so a weapon assigned locally lasts only until the
		// next Update.
		MyWeapon = PC_HUD.PCWeapon;

		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu && PC_HUD.Controller == false) {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			WalkCycle = false;
		}

		//V0.2125 STUFF
		if (PC_HUD.PlayerReset == true) {
			AltEndTurn();
		}

		if (PC_HUD.RTCS_Setting == "BikersEnd" && PC_HUD.RTCS_Point == 2) {
			// Destroy takes effect at the end of the frame, so the rest of this Update still runs.
			Destroy(gameObject);
		}

		if (PC_HUD.ResetPlayerPosition == true) {
			// z matches y, which follows the sorting rule applied below.
			transform.position = new Vector3(-120, -62, -62);
			PC_HUD.ResetPlayerPosition = false;
		}

		//V0.2 STUFF
		if (MyDebuffClear == true) {
			MyDebuffClear = false;
			ClearBuffs();
		}

		//PLAYER SORTING LAYER
		if (PC_HUD.AttackOrder == 0) {
			transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
		}

		if (PC_HUD.Flipper == true) {
			Flip();
			PC_HUD.Flipper = false;

			Icon1.GetComponent<Icon1>().Flipper = 1;
			Icon2.GetComponent<Icon2>().Flipper = 1;
			Icon3.GetComponent<Icon3>().Flipper = 1;
			Icon4.GetComponent<Icon4>().Flipper = 1;
		}

		if (PC_HUD.KillPlayer == true) {
			// Subtracting 999 drives health to zero or below; for example 120 becomes -879, and
			// the Movement-phase check further down then starts the fall.
			PC_HUD.HealthPoints = PC_HUD.HealthPoints - 999;
			PC_HUD.KillPlayer = false;
		}

		// Written after any Flip call this frame, so PC_HUD sees the new facing.
		PC_HUD.PlayerFlip = FlipState;

		if (Slam == true) {
			SlamJam();
		}

		//PRE-GAME
		if (Dead == false) {
			if (DMCursor.MeaningOfLife == true) {
				Preview();
			}
			// A fall starts only when KDS is used up, no fall is in progress and falling is
			// allowed.
			if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0 && PC_HUD.CanFall == true) {
				PC_HUD.Fall = 1;
			}
			// FallBack also runs in the Movement block below, so in that phase it is called twice
			// per frame.
			FallBack();
		}

		PC_HUD.PlayerPosition = transform.position;

		//MAIN GAME
		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && Dead == false) {
			PC_HUD.PlayerX = transform.position.x;
			PC_HUD.PlayerY = transform.position.y;

			//PLAYER SORTING LAYER
			if (PC_HUD.AttackOrder == 0) {
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
			}

			// Once control is taken away, any quick-time or weapon attack animation is cut back to
			// idle, the chain counter is reset and the hit flag is cleared.
			if (PC_HUD.Controller == false) {
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				WalkCycle = false;
				if (CurrentAnimation == "QT1") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "QT2") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "QT3") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				//New Weapon Stuff
				if (CurrentAnimation == "Weapon_KnifeAttack") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "Weapon_BatonAttack") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "Weapon_PipeAttack") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "Weapon_TwoXFourAttack") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
				if (CurrentAnimation == "Weapon_ChainAttack") {
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
			}
			//HURTS
			if (PC_HUD.Fall == 0) {
				// SetAnimation and DropWeapon are called again on every frame that hurt stays set,
				// until HurtEnd clears hurt.
				if (hurt > 0) {
					PC_HUD.Controller = false;
				}
				if (hurt == 1) {
					SetAnimation("Hurt1", 18);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 2) {
					SetAnimation("Hurt2", 19);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 3) {
					SetAnimation("Hurt3", 20);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 4) {
					SetAnimation("Hurt4", 21);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 66) {
					SetAnimation("HurtGrap", 66);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 5) {
					SetAnimation("Block", 23);
				}
				if (hurt == 6) {
					SetAnimation("NoSell", 89);
				}
			}
			// Called even while falling, so a reaction already playing can still finish.
			HurtEnd();
			//MOVEMENT
			if (WalkCycle == true){
				SetWalk(MyWeapon);
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
			}
			//STOP WALKING
			if (WalkCycle == false){
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				if (CurrentAnimation == "Walking") {
					SetIdle(MyWeapon);
				}
			}
			
			// Only the Movement phase checks for death; a negative Fall also counts as not yet
			// falling.
			if (PC_HUD.HealthPoints <= 0f && PC_HUD.Fall <= 0) {
				PC_HUD.Fall = 1;
				ClearOnDeath();
			}
			if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0 && PC_HUD.CanFall == true) {
				PC_HUD.Fall = 1;
			}
			FallBack();
			NextAttack();
			SlowMet();
			
			if (Poison > 0) {
				PoisonMet();
			}
			if (Burn > 0) {
				BurnMet();
			}
			
			PC_HUD.ExposedTurns = ExposedTurn;
		}

		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.PMenu && Dead == false) {
			//PLAYER SORTING LAYER
			if (PC_HUD.AttackOrder == 0) {
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
			}

			if (PC_HUD.AttackOrder == 100) {
				// An AttackOrder of 100 puts z 15 below y; for example y -40 gives z -55.
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 15);
			}

			NextAttack();

			if (MenuAttack == 1) {
				// Random.Range with ints excludes the upper bound, giving 0 to 100. The values 51
				// to 100 stun, 50 of 101 outcomes, about 49.5 percent.
				int az = UnityEngine.Random.Range(0, 101);
				// Stunner is set to true just before it is checked, so both inner tests depend
				// only on az.
				Stunner = true;
				if (StunTurn > 0) {
					if (az > 50 && Stunner == true) {
						MCursor.Slot1 = 0;
						MCursor.Slot2 = 0;
						MCursor.Slot3 = 0;
						StunMet();
						Stunner = false;
						MenuAttack = 0;
					}
					else if (az <= 50 && Stunner == true) {
						FirstAttack();
						NuRefundBase.Zactive = true;
						Stunner = false;
						MenuAttack = 0;
					}
				}
				else if (StunTurn <= 0) {
					FirstAttack();
					NuRefundBase.Zactive = true;
				}
			}

			if (MCursor.MeaningOfLife == true) {
				Preview();
			}
			if (WepMCursor.MeaningOfLife == true) {
				Preview();
			}
		}

		// Movement and the other phases are handled in separate blocks, so the hurt codes are
		// processed once per frame in whichever phase is active.
		if (PC_HUD.BattlePhase != PC_HUD.BattlePhases.Movement && Dead == false) {
			//HURTS
			if (PC_HUD.Fall == 0) {
				if (hurt > 0) {
					PC_HUD.Controller = false;
				}
				if (hurt == 1) {
					SetAnimation("Hurt1", 18);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 2) {
					SetAnimation("Hurt2", 19);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 3) {
					SetAnimation("Hurt3", 20);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 4) {
					SetAnimation("Hurt4", 21);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 66) {
					SetAnimation("HurtGrap", 66);
					if (MyWeapon != "None") {
						DropWeapon(MyWeapon);
					}
				}
				if (hurt == 5) {
					SetAnimation("Block", 23);
				}
				if (hurt == 6) {
					SetAnimation("NoSell", 89);
				}
			}
			HurtEnd();
		}

		// Runs whether or not the character is dead.
		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Redying) {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			SetIdle(MyWeapon);
		}

		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.WalkOn) {
			WalkOn();
		}
		//OPTIONAL STUFF
		AnimationMovement();
		ThrowLoop();
		StatSync();

		D_Groovy();
	}
	//LATE UPDATES
	void LateUpdate() {
		if (WalkCycle == false && CurrentAnimation == "Idle" && PC_HUD.AttackOrder == 0) {
			transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), transform.position.y - 2);
		}
		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && Dead == false && PC_HUD.Controller == true && hurt == 0) {
			//MOVEMENT
			if (QT_Next == 0 && PC_HUD.Fall == 0 && PC_HUD.ActivePlayer == false && hurt == 0 && MenuBase.MenuExist == false && CurrentAnimation != "Super" && PC_HUD.CounterGo == false) {
				PlayerMovement();
			}
			if (PC_HUD.ActivePlayer == true) {
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				WalkCycle = false;
			}
			QT();
			
			// A nonzero preview code returns the character to idle once and is then cleared.
			if (MCursor.PV_Code != 0) {
				SetIdle(MyWeapon);
				MCursor.PV_Code = 0;
			}
		}
	}

	/// <summary>
	/// Walks with a fixed horizontal speed of HMedium minus 0.15 rather than HoriSpeed. WalkCycle
	/// is set to true only at the end, so the first call with WalkCycle false stops and idles, and
	/// the calls after that walk.
	/// </summary>
	void WalkOn() {
		if (WalkCycle == true){
				SetWalk(MyWeapon);
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(General_Values.HMedium - .15f, VertSpeed);
			}
			//STOP WALKING
			if (WalkCycle == false){
				Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				if (CurrentAnimation == "Walking") {
					SetIdle(MyWeapon);
				}
			}
			HoriSpeed = General_Values.HMedium;
			WalkCycle = true;
	}

	/// <summary>
	/// Sets the screen-shake flag together with horizontal-only settings; everything is written in
	/// one call, so the shaker reads a complete set.
	/// </summary>
	void HorizontalShake() {
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = .4f;
		ShakeOnKeyPress.BasicMagnitude = 80;
		ShakeOnKeyPress.BasicRoughness = 20;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}

	void VerticalShake() {
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 6;
		ShakeOnKeyPress.BasicRoughness = 6;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	/// <summary>
	/// Each known reaction holds velocity at zero while it plays. When AnimationEnd is 1, it
	/// returns to idle and clears hurt. Control comes back only if PC_HUD.GlobalController is true,
	/// and FirstItem moves from 0 to 1 the first time that happens. Block and NoSell leave
	/// ActiveGrapple unchanged.
	/// </summary>
	void HurtEnd() {
		if (CurrentAnimation == "Hurt1") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "Hurt2") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "Hurt3") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "Hurt4") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "HurtGrap") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "Block") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
		if (CurrentAnimation == "NoSell") {
			Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			if (AnimationEnd == 1) {
				SetIdle(MyWeapon);
				AnimationEnd = 0;
				hurt = 0;
				if (PC_HUD.GlobalController == true) {
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0) {
						Game_State.FirstItem = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets all four icons' Visible to false; VisDown sets them to true.
	/// </summary>
	void VisUp() {
		Icon1.GetComponent<Icon1>().Visible = false;
		Icon2.GetComponent<Icon2>().Visible = false;
		Icon3.GetComponent<Icon3>().Visible = false;
		Icon4.GetComponent<Icon4>().Visible = false;
	}

	void VisDown() {
		Icon1.GetComponent<Icon1>().Visible = true;
		Icon2.GetComponent<Icon2>().Visible = true;
		Icon3.GetComponent<Icon3>().Visible = true;
		Icon4.GetComponent<Icon4>().Visible = true;
	}
}
