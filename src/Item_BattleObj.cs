/*
 * Runs one breakable box in a battle scene: it counts down Health, picks animator states by
 * integer id, and, once its break animation reports AnimationEnd, destroys itself and records the
 * break in PC_HUD. Start reads the PC_HUD broken flags so a box broken earlier is removed as soon
 * as it loads. While unparented, Update drives the visuals, the hop movement and the death
 * handling. While parented, it copies its drop choice and flip state from the parent's
 * Enemy_Battle_Runner instead. DropItem turns the Dropper string into a spawned prefab at the box
 * position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Item_BattleObj : MonoBehaviour {

	private Animator ItemBox;
	/// <summary>
	/// The name "Chopper" gets special handling: Start sets EnemyCount to 1, the death branch
	/// freezes menus and spawns ChickenSm, and DropItem adds SpecialDrop.
	/// </summary>
	public string MyName;

	/// <summary>
	/// Drop prefabs that DropItem spawns; each is chosen by a Dropper string spelled exactly like
	/// the field name.
	/// </summary>
	public GameObject Apple;
	public GameObject Orange;
	public GameObject HotDog;
	public GameObject ChickenSm;
	public GameObject BBQRibs;
	public GameObject MixedGreens;
	public GameObject ChickenMd;
	public GameObject ChickenLg;
	public GameObject FPColaSm;
	public GameObject FPColaMd;
	public GameObject FPColaLg;
	public GameObject StickyBandage;
	public GameObject FirstAidSm;
	public GameObject FirstAidLg;
	public GameObject AntidoteX;
	public GameObject EyeDrops;
	public GameObject RKOEnergy;
	public GameObject TripleShot;
	public GameObject Ragingsky;
	public GameObject ChickenLgx;
	public GameObject ChickenMdx;
	public GameObject Tofudog;
	public GameObject Chocolatebar;
	public GameObject Accusense;
	public GameObject Defenderade;
	public GameObject Speeddemon;
	public GameObject SpecialDrop;

	public AudioClip HitSound;
	public AudioClip FallSound;

	/// <summary>
	/// When this equals 1, Update destroys the box and sets the broken flags; Start resets it to 0.
	/// </summary>
	public int AnimationEnd { get; set; }

	public string CurrentAnimation { get; set; }

	/// <summary>
	/// Starts at 30, which is the intact state; below 30 the box shows Hurt1, and at 0 or less it
	/// shows Dead.
	/// </summary>
	public int Health { get; set; }
	/// <summary>
	/// A value of 20 switches to the Preview animation (id 3 while intact, 4 once damaged); it is
	/// reset to 0 when the preview ends.
	/// </summary>
	public int hurt { get; set;}

	public string Dropper { get; set;}

	public bool Ag_Flip { get; set; }
	public bool FlipState { get; set; }

	public int Moving { get; set; }
	public int MoveAlarm { get; set; }

	public int VizAlarm { get; set; }

	public string VizState { get; set; }
	public bool CoreViz { get; set; }

	/// <summary>
	/// While LoadEX is true, EX_Alarm rises by one per Update, so the box is destroyed after 300
	/// frames whatever the frame rate.
	/// </summary>
	public bool LoadEX;
	public float EX_Alarm;

	// Use this for initialization
	void Start () {
		// ItemBox must be assigned before the SetAnimation call further down, because SetAnimation
		// writes to this Animator.
		ItemBox = GetComponent<Animator> ();

		Health = 30;
		VizAlarm = 0;

		AnimationEnd = 0;

		// Both position checks can pass, and the later one wins: x = 100 gets Dropper2, x = 0 gets
		// Dropper1, and x = -95 keeps Dropper null, so DropItem then spawns nothing from it.
		if (transform.position.x > -90)
			Dropper = PC_HUD.Dropper1;

		if (transform.position.x > 90)
			Dropper = PC_HUD.Dropper2;

		if (MyName == "Chopper")
			PC_HUD.EnemyCount = 1;

		//Parenting
		if (transform.parent != null)
			SetAnimation("Nothing", 666);

		//Remove If Broken
		if (transform.position.x > -90 && PC_HUD.BrokenBox1 == true)
			Destroy (gameObject);

		// Destroy only takes effect at the end of the frame, so Start still runs to its end; a box
		// at x > 90 is removed if either flag is set.
		if (transform.position.x > 90 && PC_HUD.BrokenBox2 == true)
			Destroy (gameObject);
		
	}

	void Update() {

		//Record EXIT
		if (LoadEX == true) 
		{
			EX_Alarm += 1;

			if (EX_Alarm >= 300)
				Destroy(this.gameObject);
		}
			
		//No Parenting
		if (transform.parent == null) 
		{
			// Copying y into z makes depth follow vertical position while AttackOrder is 0.
			if (PC_HUD.AttackOrder == 0)
				transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.y);

			if (Health > 0)
				gameObject.GetComponent <Renderer> ().enabled = true;

			//Moving Animation
			if (Moving > 0)
				MoveAlarm++;

			// This is a three-step hop timed by MoveAlarm. At frame 5 the box moves up 3 and 1
			// sideways (left if Ag_Flip), at 10 it moves by zero, and at 15 it moves down 3 and 1
			// sideways again, a net of 2 sideways. The counter advances even when the gate blocks
			// the moves, so a gated hop still ends at 15.
			if (Moving == 1) 
			{
				if (MoveAlarm == 5) 
				{
					if (PC_HUD.GlobalController == true || PC_HUD.EnemyCount <= 0)
					{
						if (Ag_Flip == true)
							transform.Translate (-1, 3, 0, Space.World);

						if (Ag_Flip == false)
							transform.Translate (1, 3, 0, Space.World);
					}
				}

				if (MoveAlarm == 10) 
				{
					if (PC_HUD.GlobalController == true || PC_HUD.EnemyCount <= 0)
					{
						if (Ag_Flip == true)
							transform.Translate (0, 0, 0, Space.World);

						if (Ag_Flip == false)
							transform.Translate (0, 0, 0, Space.World);
					}
				}

				if (MoveAlarm == 15) 
				{
					if (PC_HUD.GlobalController == true || PC_HUD.EnemyCount <= 0)
					{
						if (Ag_Flip == true)
							transform.Translate (-1, -3, 0, Space.World);

						if (Ag_Flip == false)
							transform.Translate (1, -3, 0, Space.World);
					}
					Moving = 0;
					MoveAlarm = 0;
				}
			}


			//Break Visual
			if (Health > 0)
			{
				// The checks run in order and later ones override earlier ones, so EnemyCount <= 0
				// always leaves the effect visible.
				if (PC_HUD.SceneState < 4 && PC_HUD.SceneId == "Tutorial1")
					GetComponentInChildren<Break_FX> ().Viz = true;

				if (PC_HUD.SceneState >= 4)
					GetComponentInChildren<Break_FX> ().Viz = false;

				if (BattleSpawner.BattleTimeline >= 3)
					GetComponentInChildren<Break_FX> ().Viz = false;

				if (PC_HUD.EnemyCount <= 0)
					GetComponentInChildren<Break_FX> ().Viz = true;
			}

			if (Health == 30) 
			{
				if (hurt == 20)
					SetAnimation ("Preview", 3);

				// Preview is held until MCursor.PV_Code returns to 0, then the box falls back to
				// its normal state.
				if (CurrentAnimation == "Preview" && MCursor.PV_Code == 0) 
				{
					SetAnimation ("Idle", 0);
					hurt = 0;
				}

				if (CurrentAnimation == "Nothing") 
				{
					SetAnimation ("Idle", 0);
					hurt = 0;
				}
			}

			if (Health < 30) 
			{
				if (hurt == 20)
					SetAnimation ("Preview", 4);

				if (CurrentAnimation == "Preview" && MCursor.PV_Code == 0) 
				{
					SetAnimation ("Hurt1", 1);
					hurt = 0;
					GetComponentInChildren<Break_FX> ().Viz = true;
				}

				// While Health is below 30, this reapplies Hurt1 on every frame that PV_Code is 0,
				// not just once.
				if (MCursor.PV_Code == 0) 
				{
					SetAnimation ("Hurt1", 1);
					GetComponentInChildren<Break_FX> ().Viz = true;
				}

			}

			if (Health < 10) 
			{
				if (hurt == 20)
					SetAnimation ("Preview", 4);

				if (CurrentAnimation == "Preview" && MCursor.PV_Code == 0) 
				{
					SetAnimation ("Hurt1", 1);
					hurt = 0;
					GetComponentInChildren<Break_FX> ().Viz = true;
				}

				if (MCursor.PV_Code == 0) 
				{
					SetAnimation ("Hurt1", 1);
					GetComponentInChildren<Break_FX> ().Viz = true;
				}

			}

			// Health <= 0 also meets the < 30 and < 10 blocks above, which set Hurt1 first; Dead
			// is set last, so it wins within the same frame.
			if (Health <= 0) 
			{
				SetAnimation ("Dead", 2);
				GetComponentInChildren<Break_FX> ().Viz = true;

				if (PC_HUD.SceneState == 5) 
				{
					// Moving to 6 makes the SceneState == 5 check fail on later frames, so this
					// runs once.
					PC_HUD.SceneState = 6;
					PC_HUD.EnemyCount = 0;
				}

				// QTFrozen is set true inside this block, which makes it a once-only guard, so
				// ChickenSm spawns a single time.
				if (MyName == "Chopper" && MCursor.QTFrozen == false) 
				{
					MCursor.OP_Menu_Frozen = true;
					PC_HUD.ActivePlayer = true;
					MCursor.QTFrozen = true;
					Instantiate (ChickenSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);
				}

			}

			if (AnimationEnd == 1) 
			{
				// Because Destroy is deferred, the flags below are still recorded this frame, and
				// Start in later loads of the box reads them.
				Destroy (gameObject);

				if (transform.position.x > -90 && PC_HUD.BrokenBox1 == false)
					PC_HUD.BrokenBox1 = true;

				if (transform.position.x > 90 && PC_HUD.BrokenBox2 == false)
					PC_HUD.BrokenBox2 = true;
			}
			CoreViz = false;
		}

		//Parenting
		if (transform.parent != null) 
		{
			CoreViz = true;
			// This needs the parent to carry an Enemy_Battle_Runner, and it overwrites the Dropper
			// chosen in Start on every frame.
			Dropper = transform.parent.GetComponent <Enemy_Battle_Runner> ().FoodDrop;

			//Flip
			if (transform.parent.GetComponent <Enemy_Battle_Runner> ().FlipState != FlipState)
				Flip ();
		}

	}

	/// <summary>
	/// Keeps the string name and the Animator integer in step, since Update's branches compare
	/// CurrentAnimation rather than the Animator state.
	/// </summary>
	void SetAnimation(string NewAnim, int AnimId) 
	{
		CurrentAnimation = NewAnim;
		ItemBox.SetInteger ("Animation", AnimId);
	}

	void Flip() {
		// Flip toggles only the flag; Update compares it with the parent's each frame, so one
		// toggle brings them back in line.
		FlipState = !FlipState;
	}

	/// <summary>
	/// Spawns the prefab named by Dropper at the box's x and y with z = 0. For "Random",
	/// Random.Range(0, 10) returns 0 through 9, and 0 spawns nothing; for example, a roll of 4
	/// spawns ChickenSm.
	/// </summary>
	void DropItem() 
	{

		if (Dropper == "Random") 
		{
			int item_roll = Random.Range(0, 10);

			if (item_roll == 1)
				Instantiate (Apple, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 2)
				Instantiate (Orange, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 3)
				Instantiate (HotDog, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 4)
				Instantiate (ChickenSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 5)
				Instantiate (BBQRibs, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 6)
				Instantiate (MixedGreens, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 7)
				Instantiate (ChickenMd, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 8)
				Instantiate (ChickenLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 9)
				Instantiate (FPColaSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 10)
				Instantiate (FPColaMd, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 11)
				Instantiate (FPColaLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 12)
				Instantiate (StickyBandage, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 13)
				Instantiate (FirstAidSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 14)
				Instantiate (FirstAidLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 15)
				Instantiate (AntidoteX, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 16)
				Instantiate (EyeDrops, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 17)
				Instantiate (RKOEnergy, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 18)
				Instantiate (TripleShot, new Vector2(transform.position.x, transform.position.y), transform.rotation);

			if (item_roll == 19)
				Instantiate (Ragingsky, new Vector2(transform.position.x, transform.position.y), transform.rotation);
		}

		// Names are matched exactly, so an unknown or null Dropper spawns no named item.
		if (Dropper == "Apple")
			Instantiate (Apple, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Orange")
			Instantiate (Orange, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "HotDog")
			Instantiate (HotDog, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "ChickenSm")
			Instantiate (ChickenSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "BBQRibs")
			Instantiate (BBQRibs, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "MixedGreens")
			Instantiate (MixedGreens, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "ChickenMd")
			Instantiate (ChickenMd, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "ChickenLg")
			Instantiate (ChickenLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "FPColaSm")
			Instantiate (FPColaSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "FPColaMd")
			Instantiate (FPColaMd, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "FPColaLg")
			Instantiate (FPColaLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "StickyBandage")
			Instantiate (StickyBandage, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "FirstAidSm")
			Instantiate (FirstAidSm, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "FirstAidLg")
			Instantiate (FirstAidLg, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "AntidoteX")
			Instantiate (AntidoteX, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "EyeDrops")
			Instantiate (EyeDrops, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "RKOEnergy")
			Instantiate (RKOEnergy, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "TripleShot")
			Instantiate (TripleShot, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Ragingsky")
			Instantiate (Ragingsky, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "ChickenLgx")
			Instantiate (ChickenLgx, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "ChickenMdx")
			Instantiate (ChickenMdx, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Tofudog")
			Instantiate (Tofudog, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Chocolatebar")
			Instantiate (Chocolatebar, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Accusense")
			Instantiate (Accusense, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Defenderade")
			Instantiate (Defenderade, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		if (Dropper == "Speeddemon")
			Instantiate (Speeddemon, new Vector2(transform.position.x, transform.position.y), transform.rotation);

		//Exception
		if (MyName == "Chopper")
			Instantiate (SpecialDrop, new Vector2(190, -62), transform.rotation);
	}
}
