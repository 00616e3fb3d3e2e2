/*
 * Drives one player character in a phase-based battle: each frame Update reads shared static state
 * on PC_HUD, MCursor and other classes, writes this character's armor, flip, position and exposed
 * turns back to them, and branches on PC_HUD.BattlePhase into movement, hurt handling, menu
 * attacks and a scripted walk-on. A nonzero hurt code picks a hurt, block or no-sell animation,
 * and HurtEnd returns the character to idle once AnimationEnd reaches 1, giving control back only
 * if PC_HUD.GlobalController allows. LateUpdate then snaps the idle position and calls
 * PlayerMovement and QT only while the phase, control, fall and hurt checks all pass. Start must
 * run first because it caches the Animator and the four status icons that Update writes to every
 * frame.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public partial class Lisa_PC : MonoBehaviour
{
	private readonly Stopwatch FallTimer = new Stopwatch();
	private readonly Stopwatch SlowTimer = new Stopwatch();
	private readonly Stopwatch BurnTimer = new Stopwatch();
	private readonly Stopwatch PoisonTimer = new Stopwatch();

	/// <summary>
	/// Cached in Start. Every Rigidbody2D lookup in this class goes through it, so it must be set
	/// before Update or LateUpdate run.
	/// </summary>
	private Animator Lisa;
	/// <summary>
	/// Update, HurtEnd and LateUpdate compare this string against exact names such as "Hurt1",
	/// "Walking" and "Idle". Those names must match what the animation setters store, or the
	/// matching branch never fires.
	/// </summary>
	public string CurrentAnimation;
	public int myTime;
	public int myDown;
	public int myKneel;
	public bool mySwing;

	public GameObject MenuBaseObj;
	public GameObject MenuCursorObj;
	public GameObject WepMenuBaseObj;
	public GameObject WepMenuCursorObj;

	/// <summary>
	/// Start replaces these four references with the icon objects found among this object's
	/// children, so any inspector assignment is overwritten.
	/// </summary>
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

	public GameObject LisaHitBox1;
	public GameObject LisaHitBox2;
	public GameObject LisaHitBox3;
	public GameObject Super;

	public GameObject KnifeAttack;
	public GameObject BatonAttack;
	public GameObject PipeAttack;
	public GameObject ChainAttack;
	public GameObject TwoXFourAttack;

	public GameObject KnifeThrow;
	public GameObject LisaJabLBox;
	public GameObject LisaJabRBox;
	public GameObject LisaChinshotBox;
	public GameObject LisaLegKickBox;
	public GameObject LisaMidKickBox;
	public GameObject LisaDashStraightBox;
	public GameObject LisaUppercutBox;
	public GameObject LisaBodyBlowsBox;
	public GameObject LisaGrabBox;
	public GameObject LisaKucklePunchBox;
	public GameObject LisaAbDestroyerBox;
	public GameObject LisaSkullCrusherBox;
	public GameObject LisaHipTossBox;

	public GameObject PVLisaJabLBox;
	public GameObject PVLisaJabRBox;
	public GameObject PVLisaChinshotBox;
	public GameObject PVLisaLegKickBox;
	public GameObject PVLisaMidKickBox;
	public GameObject PVLisaDashStraightBox;
	public GameObject PVLisaUppercutBox;
	public GameObject PVLisaBodyBlowsBox;
	public GameObject PVLisaGrabBox;
	public GameObject PVThrowBox;
	public GameObject PickUpBox;

	public AudioClip RegHit;
	public AudioClip UseItm;
	public AudioClip FP_Itm;
	public AudioClip TripShot;
	public AudioClip DFendr;
	public AudioClip EyeDrp;
	public AudioClip Bndg;

	/// <summary>
	/// Copies the walk speeds from General_Values into the static speed properties, clears the fall
	/// and death state, and puts the character in its idle pose for the current weapon.
	/// </summary>
	void Start()
	{
		MediumWalkSpeedX = General_Values.PHMedium;
		MediumWalkSpeedY = General_Values.PVMedium;

		SlowWalkSpeedX = General_Values.PHSlow;
		SlowWalkSpeedY = General_Values.PVSlow;

		FastWalkSpeedX = General_Values.PHFast;
		FastWalkSpeedY = General_Values.PVFast;

		// A Fall value of 0 means no fall is in progress. Hurt handling and player movement both
		// run only while it stays 0.
		PC_HUD.Fall = 0;
		Dead = false;

		MCursor.PvGo = false;
		MyGrapple = "None";

		Lisa = GetComponent<Animator>();
		SetIdle(MyWeapon);

		PC_HUD.Controller = true;

		// GetComponentInChildren returns null when no child has the component, so a missing icon
		// or grapple child makes .gameObject throw here.
		Icon1 = GetComponentInChildren<Icon1>().gameObject;
		Icon2 = GetComponentInChildren<Icon2>().gameObject;
		Icon3 = GetComponentInChildren<Icon3>().gameObject;
		Icon4 = GetComponentInChildren<Icon4>().gameObject;
		GP_Prototype = GetComponentInChildren<PrototypeGrapple>().gameObject;

		Icon1.GetComponent<Icon1>().Flipper = 1;
		Icon2.GetComponent<Icon2>().Flipper = 1;
		Icon3.GetComponent<Icon3>().Flipper = 1;
		Icon4.GetComponent<Icon4>().Flipper = 1;

		// These counters are static, so their values outlive this object and are shared by every
		// instance. Start resets them for each new character.
		UpperCutTurns = 0;
		StraightTurns = 0;
		MenuAttack = 0;
	}

	void Update()
	{
		// The slot values are copied every frame, so the icons always show the current status
		// slots without any separate notification.
		Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
		Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
		Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
		Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;

		//Startup
		Debug.Log("BattlePhase= " + PC_HUD.BattlePhase);
		Debug.Log("Controller= " + PC_HUD.Controller);
		Debug.Log("GlobalController= " + PC_HUD.GlobalController);
		Debug.Log("Zooming= " + BattleCameraController.Zooming);
		Debug.Log("PauseOff= " + TutorialBase.PauseOff);
		Debug.Log("ActivePlayer= " + PC_HUD.ActivePlayer);
		// Armor is pushed to the HUD each frame rather than when it changes.
		PC_HUD.ArmorPoints = Armor;
		PC_HUD.FPArmorPoints = FPArmor;

		if (PC_HUD.SceneId == "Tutorial3")
		{
			// In this scene a flipped player is never left as the active player.
			if (PC_HUD.PlayerFlip && PC_HUD.ActivePlayer)
			{
				PC_HUD.ActivePlayer = false;
			}
		}

		//Equiping Weapons
		MyWeapon = PC_HUD.PCWeapon;

		//Controll and Velocity
		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu && !PC_HUD.Controller)
		{
			// Without control in the enemy menu phase, the body is held still and walking is
			// cancelled.
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			WalkCycle = false;
		}

		//bugfix patch for over Screen flips
		if (PC_HUD.PlayerReset)
		{
			// Runs on every frame for as long as PC_HUD.PlayerReset stays true.
			AltEndTurn();
		}

		if (PC_HUD.RTCS_Setting == "BikersEnd" && PC_HUD.RTCS_Point == 2)
		{
			// Unity's Destroy takes effect at the end of the frame, so the rest of this Update
			// still runs once.
			Destroy(gameObject);
		}

		if (PC_HUD.ResetPlayerPosition)
		{
			// The reset spawn point already has z equal to y, matching the depth rule applied
			// below.
			transform.position = new Vector3(-120, -62, -62);
			PC_HUD.ResetPlayerPosition = false;
		}

		if (MyDebuffClear)
		{
			// The static flag is cleared before ClearBuffs runs, so one request clears the buffs
			// exactly once.
			MyDebuffClear = false;
			ClearBuffs();
		}

		if (PC_HUD.AttackOrder == 0)
		{
			// Setting z to y gives depth ordering by height. A character at y = -62 gets z = -62
			// and sits nearer the camera than one at y = -40, which gets z = -40.
			transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
		}

		//Flip
		if (PC_HUD.Flipper)
		{
			Flip();
			PC_HUD.Flipper = false;
			// The icons get Flipper = 1 after each flip, the same value Start gives them.
			Icon1.GetComponent<Icon1>().Flipper = 1;
			Icon2.GetComponent<Icon2>().Flipper = 1;
			Icon3.GetComponent<Icon3>().Flipper = 1;
			Icon4.GetComponent<Icon4>().Flipper = 1;
		}

		//Kill Player
		if (PC_HUD.KillPlayer)
		{
			// Subtracting 999 pushes health to zero or below. The movement branch then sees
			// HealthPoints <= 0 and starts the defeat fall.
			PC_HUD.HealthPoints -= 999f;
			PC_HUD.KillPlayer = false;
		}

		PC_HUD.PlayerFlip = FlipState;

		//Slam Bool
		if (Slam)
		{
			SlamJam();
		}

		if (!Dead)
		{
			if (DMCursor.MeaningOfLife)
			{
				Preview();
			}

			// A knockdown score of zero or less starts a fall, but only when none is running and
			// falling is allowed.
			if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0)
			{
				if (PC_HUD.CanFall)
				{
					PC_HUD.Fall = 1;
				}
			}

			// In the movement phase FallBack runs here and again later in that branch, so it
			// executes twice per frame there.
			FallBack();
		}

		PC_HUD.PlayerPosition = transform.position;

		//In Basic Movement Battle Phase

		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !Dead)
		{
			//obtaining position X and Y so it is known in entire game
			PC_HUD.PlayerX = transform.position.x;
			PC_HUD.PlayerY = transform.position.y;

			if (PC_HUD.AttackOrder == 0)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
			}


			// When control is taken away mid-attack, any quick-time or weapon swing animation is
			// cut back to idle. The combo step and hit flag are also reset, so the next attack
			// starts fresh.
			if (PC_HUD.Controller == false)
			{
				Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				WalkCycle = false;

				if (CurrentAnimation == "QT1")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "QT2")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "QT3")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "Weapon_KnifeAttack")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "Weapon_BatonAttack")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "Weapon_PipeAttack")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "Weapon_TwoXFourAttack")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}

				if (CurrentAnimation == "Weapon_ChainAttack")
				{
					SetIdle(MyWeapon);
					QT_Next = 0;
					PC_HUD.HitSomething = false;
				}
			}

			// Hurt codes 1 to 4 and 66 play a hurt animation and drop any held weapon; 5 plays
			// Block and 6 plays NoSell, and both keep the weapon. For example, hurt = 3 plays
			// "Hurt3" with 20 and drops the weapon. The code is not cleared here, so SetAnimation
			// repeats every frame until HurtEnd resets hurt to 0.
			if (PC_HUD.Fall == 0)
			{
				//TakingDamage
				if (hurt > 0)
				{
					PC_HUD.Controller = false;
				}


				if (hurt == 1)
				{
					SetAnimation("Hurt1", 18);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 2)
				{
					SetAnimation("Hurt2", 19);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 3)
				{
					SetAnimation("Hurt3", 20);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 4)
				{
					SetAnimation("Hurt4", 21);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 66)
				{
					SetAnimation("HurtGrap", 66);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 5)
				{
					SetAnimation("Block", 23);
				}

				if (hurt == 6)
				{
					SetAnimation("NoSell", 89);
				}
			}
			HurtEnd();

			//Movement
			if (WalkCycle)
			{
				// While walking, the velocity comes straight from HoriSpeed and VertSpeed, which
				// are set outside Update.
				SetWalk(MyWeapon);
				Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
			}
			if (!WalkCycle)
			{
				Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);


				if (CurrentAnimation == "Walking")
				{
					SetIdle(MyWeapon);
				}
			}

			//Fall Back on Defeat
			if (PC_HUD.HealthPoints <= 0f)
			{
				// The Fall <= 0 guard makes ClearOnDeath run only once, on the frame the fall
				// begins.
				if (PC_HUD.Fall <= 0)
				{
					PC_HUD.Fall = 1;
					ClearOnDeath();
				}
			}

			if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0)
			{
				if (PC_HUD.CanFall)
				{
					PC_HUD.Fall = 1;
				}
			}

			FallBack();

			NextAttack();


			// SlowMet runs every frame. The poison and burn handlers run only while their counters
			// are positive.
			SlowMet(); // Moderate Status Commponent //

			if (Poison > 0)
			{
				PoisonMet();
			}

			if (Burn > 0)
			{
				BurnMet();
			}

			PC_HUD.ExposedTurns = ExposedTurn;
		}

		//In Main Battle Menu
		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.PMenu && !Dead)
		{
			if (PC_HUD.AttackOrder == 0)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
			}

			// Attack order 100 places the character 15 units nearer the camera than the normal
			// depth rule.
			if (PC_HUD.AttackOrder == 100)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 15);
			}

			NextAttack();

			if (MenuAttack == 1)
			{
				// The int overload of Random.Range excludes its upper bound, so AttackRand is 0 to
				// 100. Values 51 to 100, 50 of the 101 outcomes, lose the turn to stun while a
				// stun is active. For example, with StunTurn = 2, a roll of 73 zeroes the menu
				// slots and calls StunMet, while a roll of 50 attacks.
				int AttackRand = (Random.Range(0, 101));
				Stunner = true;

				if (StunTurn > 0)
				{
					if (AttackRand > 50 && Stunner == true)
					{
						MCursor.Slot1 = 0;
						MCursor.Slot2 = 0;
						MCursor.Slot3 = 0;
						StunMet();
						Stunner = false;
						MenuAttack = 0;
					}
					else if (AttackRand <= 50 && Stunner == true)
					{
						FirstAttack();
						NuRefundBase.Zactive = true;
						Stunner = false;
						MenuAttack = 0;
					}
				}
				else if (StunTurn <= 0)
				{
					FirstAttack();
					NuRefundBase.Zactive = true;
				}
			}

			// A preview is shown when either the main cursor or the weapon cursor raises its flag.
			if (MCursor.MeaningOfLife)
			{
				Preview();
			}

			if (WepMCursor.MeaningOfLife)
			{
				Preview();
			}
		}

		//Not in basic movement BattlePhase nor DebuffBattlePhase Update Components
		if (PC_HUD.BattlePhase != PC_HUD.BattlePhases.Movement && !Dead)
		{
			if (PC_HUD.Fall == 0)
			{
				//TakingDamage
				if (hurt > 0)
				{
					PC_HUD.Controller = false;
				}


				if (hurt == 1)
				{
					SetAnimation("Hurt1", 18);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 2)
				{
					SetAnimation("Hurt2", 19);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 3)
				{
					SetAnimation("Hurt3", 20);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 4)
				{
					SetAnimation("Hurt4", 21);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 66)
				{
					SetAnimation("HurtGrap", 66);
					if (MyWeapon != "None")
					{
						DropWeapon(MyWeapon);
					}
				}

				if (hurt == 5)
				{
					SetAnimation("Block", 23);
				}

				if (hurt == 6)
				{
					SetAnimation("NoSell", 89);
				}
			}
			HurtEnd();
		}

		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Redying)
		{
			// While re-readying, the character is frozen in the idle pose.
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
			SetIdle(MyWeapon);
		}




		if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.WalkOn)
		{
			WalkOn();
		}

		// These four calls run on every frame, whatever the phase and whether or not the character
		// is dead.
		AnimationMovement();
		ThrowLoop();
		StatSync();
		D_Groovy();
	}





	/// <summary>
	/// Runs after every Update, so the position snap and movement input see this frame's final
	/// state.
	/// </summary>
	void LateUpdate()
	{
		if (WalkCycle == false)
		{
			if (CurrentAnimation == "Idle")
			{
				if (PC_HUD.AttackOrder == 0)
				{
					// An idle character is snapped to whole units, and z is set to the unrounded y
					// minus 2. For example, (10.6, -3.4) becomes (11, -3, -5.4).
					transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), transform.position.y - 2);
				}
			}
		}

		// Movement needs the movement phase, a living character, control and no pending hurt. It
		// also needs no combo step, no fall, an inactive player, no open menu, no super and no
		// counter.
		if ((PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !Dead) && PC_HUD.Controller && hurt == 0)
		{
			if (QT_Next == 0)
			{
				if (PC_HUD.Fall == 0)
				{
					if (PC_HUD.ActivePlayer == false && hurt == 0 && !MenuBase.MenuExist)
					{
						if (CurrentAnimation != "Super" && PC_HUD.CounterGo == false)
						{
							PlayerMovement();
						}
					}
				}
			}

			if (PC_HUD.ActivePlayer)
			{
				// Becoming the active player stops any motion PlayerMovement just applied.
				Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
				WalkCycle = false;
			}

			QT();

			if (MCursor.PV_Code != 0)
			{
				// A nonzero preview code is consumed once: the pose returns to idle and the code
				// is cleared.
				SetIdle(MyWeapon);
				MCursor.PV_Code = 0;
			}
		}
	}

	/// <summary>
	/// Drives the scripted entrance. WalkCycle is set true at the end, so from the second frame on
	/// the character walks at the fixed HMedium - 0.15 horizontal speed, not at HoriSpeed.
	/// </summary>
	void WalkOn()
	{
		if (WalkCycle == true)
		{
			SetWalk(MyWeapon);
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(General_Values.HMedium - 0.15f, VertSpeed);
		}
		if (WalkCycle == false)
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);


			if (CurrentAnimation == "Walking")
			{
				SetIdle(MyWeapon);
			}
		}

		// Speed Settings //

		HoriSpeed = General_Values.HMedium;

		WalkCycle = true;
	}

	//Shakey Shake Camera
	void HorizontalShake()
	{
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
		ShakeOnKeyPress.BasicMagnitude = 80;
		ShakeOnKeyPress.BasicRoughness = 20;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}

	void VerticalShake()
	{
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 6;
		ShakeOnKeyPress.BasicRoughness = 6;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	//Hurt Animation Sets player back to an idle position
	void HurtEnd()
	{
		if (CurrentAnimation == "Hurt1")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);

				AnimationEnd = 0;
				hurt = 0;

				PC_HUD.ActiveGrapple = false;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}

		if (CurrentAnimation == "Hurt2")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);

				AnimationEnd = 0;
				hurt = 0;

				PC_HUD.ActiveGrapple = false;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}

		if (CurrentAnimation == "Hurt3")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);

				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}

		if (CurrentAnimation == "Hurt4")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);

				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}

		if (CurrentAnimation == "HurtGrap")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);

				AnimationEnd = 0;
				hurt = 0;
				PC_HUD.ActiveGrapple = false;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}

		if (CurrentAnimation == "Block")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);


				AnimationEnd = 0;
				hurt = 0;

				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}



		if (CurrentAnimation == "NoSell")
		{
			Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1)
			{
				SetIdle(MyWeapon);


				AnimationEnd = 0;
				hurt = 0;
				if (PC_HUD.GlobalController)
				{
					PC_HUD.Controller = true;
					if (Game_State.FirstItem == 0)
					{
						Game_State.FirstItem = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Hides all four status icons; VisDown shows them again.
	/// </summary>
	void VisUp()
	{
		Icon1.GetComponent<Icon1>().Visible = false;
		Icon2.GetComponent<Icon2>().Visible = false;
		Icon3.GetComponent<Icon3>().Visible = false;
		Icon4.GetComponent<Icon4>().Visible = false;
	}

	void VisDown()
	{
		Icon1.GetComponent<Icon1>().Visible = true;
		Icon2.GetComponent<Icon2>().Visible = true;
		Icon3.GetComponent<Icon3>().Visible = true;
		Icon4.GetComponent<Icon4>().Visible = true;
	}

	/// <summary>
	/// Serves as the completion signal for the reaction animations: HurtEnd acts when it equals 1
	/// and resets it to 0.
	/// </summary>
	public int AnimationEnd { get; set; }


	//Movement Speeds
	public static float WalkSpeedX { get; set; }
	public static float WalkSpeedY { get; set; }
	public static float SlowWalkSpeedX { get; set; }
	public static float SlowWalkSpeedY { get; set; }
	public static float FastWalkSpeedX { get; set; }
	public static float FastWalkSpeedY { get; set; }
	public static float MediumWalkSpeedX { get; set; }
	public static float MediumWalkSpeedY { get; set; }


	public float HoriSpeed { get; set; }

	public float VertSpeed { get; set; }

	//Player Conditions
	public int hurt { get; set; }

	/// <summary>
	/// "None" means no weapon is held. Update overwrites this every frame from PC_HUD.PCWeapon.
	/// </summary>
	public string MyWeapon { get; set; }
	public string MyGrapple { get; set; }

	public float damage { get; set; }

	public bool Slam { get; set; }

	public bool Held { get; set; }

	public bool Stunner { get; set; }

	public bool FlipState { get; set; }

	public bool VFlipState { get; set; }

	public bool WalkCycle { get; set; }

	public bool Dead { get; set; }

	public bool OnItem { get; set; }

	public int QT_Next { get; set; }

	/// <summary>
	/// Static, so a value of 1 set from any menu code makes this character take its first-attack
	/// roll in the player menu phase.
	/// </summary>
	public static int MenuAttack { get; set; }

	/// <summary>
	/// Static request flag that Update consumes by calling ClearBuffs once.
	/// </summary>
	public static bool MyDebuffClear { get; set; }

	public int FallSpec { get; set; }

	public int ThrowSpec { get; set; }

	public int Counter { get; set; }

	public int AnimMove { get; set; }

	public int GrapChance { get; set; }



	// Start Debuff Component //
	public float TimerBeats { get; set; }

	public int ExposedTurn { get; set; }

	public int ScorchTurn { get; set; }

	public int FrozenTurn { get; set; }

	public int ShockTurn { get; set; }

	public int StunTurn { get; set; }

	public int BlindTurn { get; set; }

	public int BleedTurn { get; set; }

	public int BleedPoint { get; set; }

	public int AtdownTurn { get; set; }

	public int EvadownTurn { get; set; }

	/// <summary>
	/// The Update handlers run only while Poison or Burn is above zero.
	/// </summary>
	public int Poison { get; set; }

	public int Burn { get; set; }

	public int Slow { get; set; }

	public int SlowAlarm { get; set; }


	// Start Buff Component 

	public int AcupTurn { get; set; }
	public int AtupTurn { get; set; }
	public int EvaupTurn { get; set; }

	//Armor Points
	public int Armor { get; set; }
	public int FPArmor { get; set; }

	//Speed Points (for Swap)
	public int Speed { get; set; }

	//Stat Conditions
	public bool Bandaged { get; set; }
	public bool Medicated { get; set; }
	public bool FullHeal { get; set; }
	public bool BulletProof { get; set; }

	public int ActiveSlots { get; set; }

	/// <summary>
	/// Update mirrors these four slots into the matching icons on every frame.
	/// </summary>
	public int StatSlot1 { get; set; }
	public int StatSlot2 { get; set; }
	public int StatSlot3 { get; set; }
	public int StatSlot4 { get; set; }

	/// <summary>
	/// These static turn counters start at zero in Start.
	/// </summary>
	public static int UpperCutTurns { get; set; }

	public static int StraightTurns { get; set; }

	public static int MidKickSpecial { get; set; }
}
