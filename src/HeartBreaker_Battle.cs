/*
 * Drives one enemy's battle behaviour by polling flags and animation state on the Enemy_BattleObj
 * component on the same object each frame. Update consumes the PassAttack and PassSetAttack flags
 * to run Attack and AttackSetter, runs CounterLoop only while BattleSpawner.BattleTimeline is 3
 * and the enemy is not dead, and runs AttackLoop on every frame. AttackSetter picks an attack set
 * from health and a roll, Attack turns that set into a requested animation and chains it to a turn
 * end, and AttackLoop applies the movement and visibility steps signalled by AnimMove. All
 * coordination goes through shared fields: PassAnimation, Counter and the PassTurnEnd flags on
 * Enemy_BattleObj, and static fields on PC_HUD.
 */
using UnityEngine;

public class HeartBreaker_Battle : MonoBehaviour
{
	/// <summary>
	/// Horizontal distance for attack set 1, copied into AppHDist and AppHDistBase by AttackSetter
	/// when AtSet becomes 1.
	/// </summary>
	public float AtSet1 = 20f;
	/// <summary>
	/// Horizontal distance for attack set 2. Below 10% health it is also used as set 1's
	/// AppHDistBase, while set 2's base drops to 15.
	/// </summary>
	public float AtSet2 = 26f;
	// Use this for initialization
	void Start()
	{

	}
	// Update is called once per frame
	void Update()
	{
		// Each flag is cleared before its handler runs, so one raise of the flag gives exactly one
		// call.
		if (GetComponent<Enemy_BattleObj>().PassAttack == true)
		{
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}
		// CounterLoop is gated on timeline value 3 and on Dead being false, so grapple and counter
		// handling stops once the enemy dies.
		if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
		{
			CounterLoop();
		}
		// AttackLoop runs on every frame, even after death, so the Death animation's show and hide
		// signals are still applied.
		AttackLoop();
	}
	void AttackLoop()
	{
		// AnimMove is a one-shot signal. Each branch acts on value 1 or 2 and then resets it to 0,
		// so an effect is applied once per signal. During Death, 1 hides the renderer and 2 shows
		// it again.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				this.gameObject.GetComponent<Renderer>().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				this.gameObject.GetComponent<Renderer>().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		// Attack1 moves +16,+4 on step 1 and +14,-4 on step 2, with x mirrored when FlipState is
		// false. That is a net 30 units along local x and no y change. Attack2 moves -14,+4 then
		// -16,-4, a net -30, so Attack1 followed by Attack2 returns the enemy to where it started.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState == true)
				{
					this.transform.Translate(16, 4, 0, Space.Self);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState == false)
				{
					this.transform.Translate(-16, 4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState == true)
				{
					this.transform.Translate(14, -4, 0, Space.Self);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState == false)
				{
					this.transform.Translate(-14, -4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState == true)
				{
					this.transform.Translate(-14, 4, 0, Space.Self);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState == false)
				{
					this.transform.Translate(14, 4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState == true)
				{
					this.transform.Translate(-16, -4, 0, Space.Self);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState == false)
				{
					this.transform.Translate(16, -4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
	}
	void CounterLoop()
	{
		// The health bands are checked from high to low, and each later match overwrites the
		// earlier one. With Health_Cap 100 and Health 35, the 70% band sets GCR2 /
		// GrappleCounterCooloff and the 40% band then replaces it with GCR3 /
		// GrappleCounterCooloff. At exactly 70% health neither of the first two bands assigns
		// anything, so GrappleCounter keeps its previous value.
		if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * .70f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .70f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .40f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .10f))
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		// GCLock overrides every health band, forcing the chance to -100.
		if (GetComponent<Enemy_BattleObj>().GCLock == true)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = -100;
		}
		// While held, the enemy publishes its grapple chance to PC_HUD unless a free throw is
		// active.
		if (GetComponent<Enemy_BattleObj>().Held == true)
		{
			if (PC_HUD.FreeThrow == false)
			{
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			// A failed grapple is consumed here. The flag is reset, the enemy is released, and
			// Counter is set to 1 to start the counter sequence below.
			if (PC_HUD.GrappleFail == 1)
			{
				GetComponent<Enemy_BattleObj>().hurt = 0;
				GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj>().Held = false;
			}
		}
		if (GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			// If the player and the enemy share the same FlipState, the enemy plays GCounter.
			// Otherwise it plays Attack1_B.
			if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}
			// Moving Counter to 30 keeps this block from running again. The finishing blocks below
			// act only when Counter is 40.
			GetComponent<Enemy_BattleObj>().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// The GCounter finish also requires HoldForCounter. Both finishes end the turn through
		// PassTurnEnd4 and set GCLock, which pins later grapple chances to -100.
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			GetComponent<Enemy_BattleObj>().GCLock = true;
		}
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			GetComponent<Enemy_BattleObj>().GCLock = true;
		}
		// A Counter value of 3 starts the plain Counter animation. Moving to 4 means the animation
		// is requested only once.
		if (GetComponent<Enemy_BattleObj>().Counter == 3)
		{
			GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
			GetComponent<Enemy_BattleObj>().Counter = 4;
		}
		// When the Counter animation ends, the enemy returns to Idle, player and global control
		// are restored, a player reset is flagged, and the turn ends.
		if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			PC_HUD.PlayerReset = true;
			GetComponent<Enemy_BattleObj>().Controller = true;
		}
	}
	void Attack()
	{
		// A new attack starts only from Idle. The checks after this block advance an attack that
		// is already running, and they are evaluated only on frames where PassAttack was raised.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
		{
			// Random.Range with int bounds excludes the maximum, so Dice is between 0 and 100.
			int Dice = UnityEngine.Random.Range(0, 101);
			// KDS is raised to at least 1 and a non-positive Health is reset to 5 before the enemy
			// acts.
			if (GetComponent<Enemy_BattleObj>().KDS <= 0)
			{
				GetComponent<Enemy_BattleObj>().KDS = 1;
			}
			if (GetComponent<Enemy_BattleObj>().Health <= 0)
			{
				GetComponent<Enemy_BattleObj>().Health = 5;
			}
			// A stunned enemy attacks only when Dice is 51 to 100 (50 of the 101 values).
			// Otherwise it raises PassStun instead of attacking.
			if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
			{
				if (Dice > 50)
				{
					PC_HUD.EnemyWent = true;
					if (GetComponent<Enemy_BattleObj>().AtSet == 1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
					}
					// The weapon checks come after the AtSet checks, so any MyWeapon value of 1 to
					// 3 replaces the set's animation.
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
					}
					// While bleeding, each attack step adds ceil(Health_Cap times 3% to 5%) to
					// BleedPoint. For example, Health_Cap 200 adds between 6 and 10.
					if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
					{
						GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(.03f, .05f));
					}
					// The enemy's y position is snapped to the player's y, and its x is kept.
					this.transform.position = new Vector2(this.transform.position.x, (PC_HUD.PlayerY));
				}
				else if (Dice <= 50)
				{
					GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
			if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
			{
				PC_HUD.EnemyWent = true;
				if (GetComponent<Enemy_BattleObj>().AtSet == 1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
				}
				if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
				{
					GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(.03f, .05f));
				}
				this.transform.position = new Vector2(this.transform.position.x, (PC_HUD.PlayerY));
			}
		}
		// When Attack1 finishes, Attack2 is chained, and a bleeding enemy adds bleed a second
		// time.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
			if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(.03f, .05f));
			}
		}
		// Each final attack animation raises PassTurnEnd1 once its AnimationEnd is 1. AnimationEnd
		// is not cleared here.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}
	void AttackSetter()
	{
		// Rando is between 0 and 100. The vertical distances are fixed for both attack sets.
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
		GetComponent<Enemy_BattleObj>().AppVDist = 6f;
		GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
		// As in CounterLoop, later health bands overwrite earlier ones. With Health_Cap 100,
		// Health 25 and Rando 30, the 60% band picks set 2 and then the 30% band (Rando > 5)
		// replaces it with set 1, at distance AtSet1.
		if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * .6f))
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
		}
		// At exactly 60% health neither of the first two bands matches, so AtSet and the
		// horizontal distances keep their previous values.
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .6f))
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
		}
		// Below 30% health, set 2 is chosen only when Rando is 0 to 5, which is 6 of the 101
		// values.
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .3f))
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
		}
		// Below 10% health the odds stay the same as below 30%, but the bases differ: set 2 gets a
		// base of 15 and set 1 gets AtSet2 as its base.
		if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .1f))
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 15f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 5)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
			}
		}
	}
}
