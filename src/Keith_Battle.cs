/*
 * Runs one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj component
 * of the same object, plus static PC_HUD and camera state. Each frame, Update consumes the
 * PassAttack and PassSetAttack requests, runs grapple-counter logic during timeline phase 3, moves
 * or blinks the sprite, and reapplies approach distances. AttackSetter picks an attack set (AtSet)
 * from a random roll weighted by remaining health. Attack, run once per PassAttack request, starts
 * that set's opening animation when idle. On later requests it chains follow-ups or raises
 * PassTurnEnd1 once the current animation has ended. Set 5 plays Charge, whose end calls ChargeMet
 * to spawn status or heal markers and write matching turn counters.
 */
using UnityEngine;

/// <summary>
/// Every method fetches Enemy_BattleObj with GetComponent on each access, so that component must
/// sit on this same GameObject; if it is absent, the first member access throws.
/// </summary>
public class Keith_Battle : MonoBehaviour
{
	/// <summary>
	/// Prefab that ChargeMet spawns for each status marker. The StatusBase fetched from it with
	/// GetComponentInChildren is used without a null check, so the prefab must carry one on itself
	/// or a child.
	/// </summary>
	public GameObject Status;
	/// <summary>
	/// Prefab for heal markers in ChargeMet, which needs a HealBase on itself or a child.
	/// </summary>
	public GameObject Heal;
	/// <summary>
	/// Played at the world origin at Game_State.SF_Vol volume whenever Attack starts a set-5
	/// Charge.
	/// </summary>
	public AudioClip PowerUp;
	/// <summary>
	/// Horizontal approach distance copied into both AppHDist and AppHDistBase while AtSet is 1.
	/// AtSet2, AtSet3, AtSet4 and AtSet6 serve sets 2, 3, 4 and 6 the same way, and set 5 uses
	/// DistSet instead.
	/// </summary>
	public float AtSet1 = 30.0f;
	public float AtSet2 = 24.0f;
	public float AtSet3 = 20.0f;
	public float AtSet4 = 24.0f;
	public float AtSet6 = 20.0f;
	/// <summary>
	/// Written to both axes and both bases when AttackSetter picks set 5. SpecReset writes the
	/// literal 5000 for that set, so the two agree only while this field keeps its default.
	/// </summary>
	public float DistSet = 5000;

	/// <summary>
	/// Whole-number roll from 0 to 100 that selects ChargeMet's branch. It is rerolled only after
	/// ChargeMet returns, so each charge uses the roll made at the end of the previous one, and the
	/// first charge sees the default 0.
	/// </summary>
	public float OrochiRando { get; set; }

	void Start ()
	{

	}

	/// <summary>
	/// Request handling runs before SpecReset. AppVDist is set to 6 by AttackSetter in this frame,
	/// then set back to 5 by SpecReset before Update returns.
	/// </summary>
	void Update ()
	{
		if(GetComponent<Enemy_BattleObj>().PassAttack)
		{
			// The flag is cleared before acting, so each PassAttack raised elsewhere produces
			// exactly one Attack call.
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}

		if(GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}

		// Counter handling runs only in battle timeline phase 3, and never for a dead enemy.
		if(BattleSpawner.BattleTimeline == 3)
		{
			if(!GetComponent<Enemy_BattleObj>().Dead)
			{
				CounterLoop();
			}
		}

		// Runs every frame regardless of timeline phase or death, because it also drives the Death
		// blink.
		AttackLoop();

		SpecReset();
	}

	/// <summary>
	/// Reapplies, every frame, the approach distances for the current AtSet. For the attack sets,
	/// vertical distance is 5 and PassBuff is cleared. An AtSet outside 1 to 6 leaves every value
	/// untouched.
	/// </summary>
	void SpecReset()
	{
		if(GetComponent<Enemy_BattleObj>().AtSet == 1)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if(GetComponent<Enemy_BattleObj>().AtSet == 2)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if(GetComponent<Enemy_BattleObj>().AtSet == 3)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if(GetComponent<Enemy_BattleObj>().AtSet == 4)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if(GetComponent<Enemy_BattleObj>().AtSet == 6)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet6;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet6;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		// Set 5 writes 5000 to both axes and keeps PassBuff raised. It leaves AppHDistBase alone,
		// which AttackSetter already set to DistSet.
		if(GetComponent<Enemy_BattleObj>().AtSet == 5)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = 5000;
			GetComponent<Enemy_BattleObj>().AppVDist = 5000;
			GetComponent<Enemy_BattleObj>().PassBuff = true;
		}
	}

	/// <summary>
	/// Per-frame animation side effects. AnimMove works as a one-shot signal: each value handled
	/// here is reset to 0 so it acts once, except the Attack1 slide, which lasts while AnimMove
	/// stays 1.
	/// </summary>
	void AttackLoop()
	{
		// During Death, AnimMove 1 hides the renderer and 2 shows it again, so alternating signals
		// make the sprite blink.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				// Only the renderer is switched; the GameObject and its scripts stay active.
				gameObject.GetComponent<Renderer>().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if(GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				gameObject.GetComponent<Renderer>().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}

		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
		{
			// Published on every frame of Attack1 so PC_HUD has the attacking enemy's current
			// position as it slides.
			PC_HUD.AggressorPosition = this.transform.position;

			// While AnimMove is 1, the enemy slides 80 units per second in local space: rightward
			// when FlipState is true, leftward otherwise. At 60 frames per second that is about
			// 1.33 units a frame.
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				if(GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(Vector2.right * 80 * Time.deltaTime);
				}
				
				if(!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(- Vector2.right * 80 * Time.deltaTime);
				}
			}
		}
	}

	/// <summary>
	/// Sets GrappleCounter from the health band, then runs a small state machine on Counter. A
	/// value of 1 starts a counter animation and moves to 30. A value of 40, together with that
	/// animation's end, returns to Idle, resets Counter to 0 and raises PassTurnEnd4. Nothing in
	/// this class moves Counter from 30 to 40.
	/// </summary>
	void CounterLoop()
	{
		// Bands are tested from high to low health and later matches overwrite earlier ones, so
		// the lowest matching band wins. For Health_Cap 200 and Health 30: 30 < 140 picks GCR2, 30
		// < 80 picks GCR3, and 30 < 20 fails, leaving GCR3. At exactly 70% of cap neither of the
		// first two tests passes, and GrappleCounter keeps its previous value.
		if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
		}

		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
		}

		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
		}

		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
		}

		// While Held, GrappleChance is refreshed every frame, so a band change mid-hold reaches
		// PC_HUD at once.
		if(GetComponent<Enemy_BattleObj>().Held)
		{
			// During a free throw, PC_HUD.GrappleChance keeps whatever value it already has
			// instead of this enemy's counter.
			if(!PC_HUD.FreeThrow)
			{
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			// A failed grapple is consumed here: hurt is cleared, the hold is released, and
			// Counter becomes 1. The block below therefore starts the counter in this same frame.
			if(PC_HUD.GrappleFail == 1)
			{
				GetComponent<Enemy_BattleObj>().hurt = 0;
				GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj>().Held = false;
			}
		}

		if(GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			// Cleared so the end of the counter animation is detected fresh, not carried over from
			// the animation that was playing.
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

			// When player and enemy flip flags match, the grapple counter GCounter plays;
			// otherwise Attack1_B plays.
			if(PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if(PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}

			// Moving to 30 stops this block from running again next frame; the two end checks
			// below wait for 40.
			GetComponent<Enemy_BattleObj>().Counter = 30;
			// Both PC_HUD flags are raised as the counter starts; nothing in this class lowers
			// them.
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		
		// GCounter also needs HoldForCounter before it can finish, which Attack1_B below does not.
		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			// PassTurnEnd4 is raised by both counter endings; normal attacks end with PassTurnEnd1
			// instead.
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}

		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
	}

	/// <summary>
	/// Starts a move only while the current animation is Idle. On later calls it advances attack
	/// chains by whichever animation has reported its end. The end of a set-5 Charge also triggers
	/// ChargeMet here.
	/// </summary>
	void Attack()
	{
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
		{
			// Integer Random.Range excludes its upper bound, so Rando runs from 0 to 100
			// inclusive.
			int Rando = Random.Range(0,101);

			// KDS is held at 1 or more whenever the enemy starts a move.
			if(GetComponent<Enemy_BattleObj>().KDS <= 0)
			{
				GetComponent<Enemy_BattleObj>().KDS = 1;
			}

			// Health at or below 0 is raised to 5 when a move starts. 5 is also the threshold at
			// which ChargeMet takes its last-stand branch.
			if(GetComponent<Enemy_BattleObj>().Health <= 0)
			{
				GetComponent<Enemy_BattleObj>().Health = 5;
			}

			if(GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
			{
				// A stunned enemy acts only on Rando 51 to 100, which is 50 of the 101 possible
				// values. Otherwise it raises PassStun and does not move.
				if(Rando > 50)
				{
					// EnemyWent is raised for every acting turn, before the animation is chosen.
					PC_HUD.EnemyWent = true;

					if(GetComponent<Enemy_BattleObj>().AtSet == 1)
					{
						// Distance tests run in order and later matches overwrite earlier ones. At
						// distance 15, the <= 20 test picks Attack2 and then < 16 replaces it with
						// Attack3; at 25, only Attack1 applies. Every choice snaps the enemy's y
						// to the player's while keeping its x.
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 16)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
					}
					if(GetComponent<Enemy_BattleObj>().AtSet == 2)
					{
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
					}
					if(GetComponent<Enemy_BattleObj>().AtSet == 6)
					{
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
						if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
						{
							GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
							transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
						}
					}
					// Sets 3 and 4 ignore distance: set 3 always opens with Attack2 and set 4 with
					// Attack3.
					if(GetComponent<Enemy_BattleObj>().AtSet == 3)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
					if(GetComponent<Enemy_BattleObj>().AtSet == 4)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}

					// Set 5 does not reposition the enemy. It starts Charge, plays PowerUp, points
					// the camera-follow target at the enemy and raises nextPixelSize by one for
					// the zoom.
					if(GetComponent<Enemy_BattleObj>().AtSet == 5)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";

						// PlayClipAtPoint plays through a temporary source, so the sound is not
						// tied to this object's lifetime.
						AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0,0,0), Game_State.SF_Vol);

						BattleCameraController.ZoomState = 1;
						PC_HUD.GP_Follow = "EnemyAT";
						BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
					}
					// While bleeding, each move adds the ceiling of 3 to 5% of Health_Cap to
					// BleedPoint. For Health_Cap 200 that is 6 to 10 points.
					if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
					{
						GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
					}
				}
				else if(Rando <= 50)
				{
					GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}

			// The unstunned path mirrors the stunned one without the roll, except that set 1 has
			// no Attack3 option here: distance above 20 gives Attack1, anything else gives
			// Attack2.
			if(GetComponent<Enemy_BattleObj>().StunTurn <= 0)
			{
				PC_HUD.EnemyWent = true;

				if(GetComponent<Enemy_BattleObj>().AtSet == 1)
				{
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 6)
				{
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
					if(GetComponent<Enemy_BattleObj>().HDistanceToPlayer <= 20)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
						transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
					}
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 3)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
					transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 4)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
					transform.position = (new Vector2(transform.position.x, PC_HUD.PlayerY));
				}

				if(GetComponent<Enemy_BattleObj>().AtSet == 5)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";

					AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0,0,0), Game_State.SF_Vol);

					BattleCameraController.ZoomState = 1;
					PC_HUD.GP_Follow = "EnemyAT";
					BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + 1;
				}
				if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
				{
					GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
				}
			}
		}

		// Chains advance when a later PassAttack arrives after the current animation has reported
		// its end. AnimationEnd is cleared before the next animation is queued so the new one's
		// end is not mistaken for the old. Set 1 follows Attack1 with Attack2, and set 2 follows
		// it with Attack3.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().AtSet == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

			// Each follow-up hit adds bleed the same way the opening move does.
			if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
			}
		}

		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().AtSet == 2)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";

			if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
			}
		}

		// Set 6 sends both Attack1 and Attack2 on to Attack5.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().AtSet == 6)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack5";

			if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
			}
		}

		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().AtSet == 6)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack5";

			if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + ((int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
			}
		}

		// Attack2 ends the turn for every set except 6, which continues to Attack5 above. Attack3
		// and Attack5 always end it.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().AtSet != 6)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}

		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}

		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack5" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}

		// The end of Charge applies ChargeMet's effects first and only then rerolls OrochiRando
		// for the next charge.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Charge" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			ChargeMet();

			OrochiRando = (float)Random.Range(0, 101);
		}
	}

	/// <summary>
	/// Chooses the next AtSet from a 0 to 100 roll kept on Enemy_BattleObj.Rando, and writes that
	/// set's approach distances. Within each health block the tests run top to bottom and later
	/// matches overwrite earlier ones, so each roll lands in one band. Set 5 is taken only when no
	/// attack-up, accuracy-up or evasion-up turns remain; otherwise its band falls back to set 4.
	/// </summary>
	void AttackSetter()
	{
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);

		// Above 60% of cap the bands are: 95 to 100 gives set 1, 80 to 94 set 2, 75 to 79 set 6,
		// 70 to 74 set 4, 5 to 69 set 5 or 4, and 0 to 4 set 3. For example, Rando 72 passes < 95,
		// < 80 and < 75, fails < 70, and ends as set 4.
		if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))
		{
			if(GetComponent<Enemy_BattleObj>().Rando >= 95)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
				// Attack sets get vertical distance 6 with base 5; SpecReset writes AppVDist back
				// to 5 later in the same Update.
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 95)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 80)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 6;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet6;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet6;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 75)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 4;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 70)
			{
				// Set 5 gives both axes DistSet and raises PassBuff.
				if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().AcupTurn <= 0 && GetComponent<Enemy_BattleObj>().EvaupTurn <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 5;
					GetComponent<Enemy_BattleObj>().AppHDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppHDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}

				else
				{
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
					GetComponent<Enemy_BattleObj>().AppVDist = 6;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
				}
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 3;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
		}

		// Below 60% the bands are: 85 to 100 gives set 1, 73 to 84 set 2, 70 to 72 set 6, 60 to 69
		// set 4, 10 to 59 set 5 or 4, and 0 to 9 set 3. At exactly 60% neither this block nor the
		// one above runs and the lower blocks cannot match, so AtSet keeps its previous value.
		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))
		{
			if(GetComponent<Enemy_BattleObj>().Rando >= 85)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 85)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 73)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 6;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet6;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet6;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 70)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 4;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 60)
			{
				if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().AcupTurn <= 0 && GetComponent<Enemy_BattleObj>().EvaupTurn <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 5;
					GetComponent<Enemy_BattleObj>().AppHDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppHDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}

				else
				{
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
					GetComponent<Enemy_BattleObj>().AppVDist = 6;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
				}
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 10)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 3;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
		}

		// Below 30% the block above has already run, but this block's bands cover every roll, so
		// its result replaces that one. The bands are: 80 to 100 gives set 1, 58 to 79 set 2, 55
		// to 57 set 6, 50 to 54 set 4, 5 to 49 set 5 or 4, and 0 to 4 set 3.
		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f))
		{
			if(GetComponent<Enemy_BattleObj>().Rando >= 80)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 80)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 58)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 6;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet6;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet6;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 55)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 4;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 50)
			{
				if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().AcupTurn <= 0 && GetComponent<Enemy_BattleObj>().EvaupTurn <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 5;
					GetComponent<Enemy_BattleObj>().AppHDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppHDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}

				else
				{
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
					GetComponent<Enemy_BattleObj>().AppVDist = 6;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
				}
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 3;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
		}

		// Below 10% this block overrides again. The bands are: 95 to 100 gives set 1, 80 to 94 set
		// 2, 75 to 79 set 6, 70 to 74 set 4, and 0 to 69 set 5 or 4.
		if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f))
		{
			if(GetComponent<Enemy_BattleObj>().Rando >= 95)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 95)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 0)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 3;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 80)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 6;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet6;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet6;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 75)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 4;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
				GetComponent<Enemy_BattleObj>().AppVDist = 6;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
			}
			if(GetComponent<Enemy_BattleObj>().Rando < 70)
			{
				if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().AcupTurn <= 0 && GetComponent<Enemy_BattleObj>().EvaupTurn <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 5;
					GetComponent<Enemy_BattleObj>().AppHDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppHDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDist = DistSet;
					GetComponent<Enemy_BattleObj>().AppVDistBase = DistSet;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}

				else
				{
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
					GetComponent<Enemy_BattleObj>().AppVDist = 6;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
				}
			}
		}
	}

	/// <summary>
	/// Applies the effect of a finished Charge. Each branch spawns three markers from the Status or
	/// Heal prefab, StandardStatus above the enemy, and parents them to this object so they follow
	/// it. Status markers get pid 99 and MyCounter 0, 30 or 45 by their slot. Each branch also
	/// writes the matching turn counter, flag or health change on Enemy_BattleObj.
	/// </summary>
	void ChargeMet()
	{
		// This is the last-stand case when health is 5 or less. It gives short buffs (2 turns) and
		// heavy bleed. Like every other branch, it raises PassTurnEnd1.
		if(GetComponent<Enemy_BattleObj>().Health <= 5)
		{
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "02_AtUp"; StatusW.StatusId = 2;
			GetComponent<Enemy_BattleObj>().AtupTurn = 2;
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "05_AccUp"; AccStatusW.StatusId = 5;
			GetComponent<Enemy_BattleObj>().AcupTurn = 2;
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "10_Bleed"; BleedStatusW.StatusId = 10;
			GetComponent<Enemy_BattleObj>().BleedTurn = 2;
			BleedStatusW.pid = 99;
			// BleedPoint is overwritten with 999 here, rather than added to as in Attack.
			GetComponent<Enemy_BattleObj>().BleedPoint = 999;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando <= 10)
		{
			// Roll 0 to 10 gives attack-up and evasion-up, each lasting 3 to 6 turns from integer
			// Random.Range(3, 7), and sets Slow to 1.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "02_AtUp"; StatusW.StatusId = 2;
			GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "18_EvUp"; AccStatusW.StatusId = 18;
			GetComponent<Enemy_BattleObj>().EvaupTurn = Random.Range(3, 7);
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "16_Slow"; BleedStatusW.StatusId = 16;
			GetComponent<Enemy_BattleObj>().Slow = 1;
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 10 && OrochiRando <= 25)
		{
			// Roll 11 to 25 gives accuracy-up and bleed for 3 to 6 turns each, and sets Speed to
			// 1.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "05_AccUp"; StatusW.StatusId = 5;
			GetComponent<Enemy_BattleObj>().AcupTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "17_SpeedUp"; AccStatusW.StatusId = 17;
			GetComponent<Enemy_BattleObj>().Speed = 1;
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "10_Bleed"; BleedStatusW.StatusId = 10;
			GetComponent<Enemy_BattleObj>().BleedTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 25 && OrochiRando <= 45)
		{
			// Roll 26 to 45 gives attack-up and weak for 3 to 6 turns each, plus a heal marker.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "02_AtUp"; StatusW.StatusId = 2;
			GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Heal, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			HealBase AccStatusW = NewAccStatus.GetComponentInChildren<HealBase>();
			// The marker only displays 50; the health itself is raised by the same 50 on the next
			// line.
			AccStatusW.Heal = 50;
			GetComponent<Enemy_BattleObj>().Health = GetComponent<Enemy_BattleObj>().Health + 50;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "01_Weak"; BleedStatusW.StatusId = 1;
			GetComponent<Enemy_BattleObj>().AtdownTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 45 && OrochiRando <= 75)
		{
			// Roll 46 to 75 gives attack-up, accuracy-up and stun, each lasting 3 to 6 turns.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "02_AtUp"; StatusW.StatusId = 2;
			GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "05_AccUp"; AccStatusW.StatusId = 5;
			GetComponent<Enemy_BattleObj>().AcupTurn = Random.Range(3, 7);
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "06_Stun"; BleedStatusW.StatusId = 6;
			GetComponent<Enemy_BattleObj>().StunTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 75 && OrochiRando <= 90)
		{
			// Roll 76 to 90 heals 25, shown and applied as in the 26 to 45 branch, and gives
			// evasion-up and blind for 3 to 6 turns each.
			GameObject NewStatus = Instantiate(Heal, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			HealBase StatusW = NewStatus.GetComponentInChildren<HealBase>();
			StatusW.Heal = 25;
			GetComponent<Enemy_BattleObj>().Health = GetComponent<Enemy_BattleObj>().Health + 25;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "18_Evade"; AccStatusW.StatusId = 18;
			GetComponent<Enemy_BattleObj>().EvaupTurn = Random.Range(3, 7);
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "04_Blind"; BleedStatusW.StatusId = 4;
			GetComponent<Enemy_BattleObj>().BlindTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 90 && OrochiRando <= 95)
		{
			// Roll 91 to 95 gives weak and bleed for 3 to 6 turns each, and sets Slow to 1.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "01_Weak"; StatusW.StatusId = 1;
			GetComponent<Enemy_BattleObj>().AtdownTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "16_Slow"; AccStatusW.StatusId = 16;
			GetComponent<Enemy_BattleObj>().Slow = 1;
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "10_Bleed"; BleedStatusW.StatusId = 10;
			GetComponent<Enemy_BattleObj>().BleedTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		else if(OrochiRando > 95 && OrochiRando <= 100)
		{
			// Roll 96 to 100 gives attack-up and accuracy-up for 3 to 6 turns each, and sets Speed
			// to 1. Because OrochiRando is always a whole number from 0 to 100, the seven roll
			// branches cover every value.
			GameObject NewStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewStatus.transform.parent = gameObject.transform;
			StatusBase StatusW = NewStatus.GetComponentInChildren<StatusBase>();
			StatusW.Status = "02_AtUp"; StatusW.StatusId = 2;
			GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
			StatusW.pid = 99;
			StatusW.MyCounter = 0;

			GameObject NewAccStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewAccStatus.transform.parent = gameObject.transform;
			StatusBase AccStatusW = NewAccStatus.GetComponentInChildren<StatusBase>();
			AccStatusW.Status = "17_Haste"; AccStatusW.StatusId = 17;
			GetComponent<Enemy_BattleObj>().Speed = 1;
			AccStatusW.pid = 99;
			AccStatusW.MyCounter = 30;

			GameObject NewBleedStatus = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			NewBleedStatus.transform.parent = gameObject.transform;
			StatusBase BleedStatusW = NewBleedStatus.GetComponentInChildren<StatusBase>();
			BleedStatusW.Status = "05_AccUp"; BleedStatusW.StatusId = 5;
			GetComponent<Enemy_BattleObj>().AcupTurn = Random.Range(3, 7);
			BleedStatusW.pid = 99;
			BleedStatusW.MyCounter = 45;

			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}
}
