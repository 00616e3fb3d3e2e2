/*
 * Drives one enemy's battle behaviour. It reads and writes flags on the Enemy_BattleObj component
 * of the same GameObject and on static PC_HUD fields. Each frame, Update consumes the PassAttack
 * and PassSetAttack requests: AttackSetter picks an attack set and approach distances, and Attack
 * starts or chains attack animations and raises PassTurnEnd1 when one finishes. During battle
 * timeline stage 3, CounterLoop runs a state machine kept in the Counter field. AttackLoop then
 * turns AnimMove signals 1 and 2 into visibility changes or fixed position steps, resetting
 * AnimMove to 0 each time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BK_Punk_Battle : MonoBehaviour {

	/// <summary>
	/// Horizontal approach distance for attack set 1. AttackSetter copies it into AppHDist whenever
	/// set 1 is chosen. It is public, so the Inspector value replaces the 20.
	/// </summary>
	public float AtSet1 = 20;
	/// <summary>
	/// Horizontal approach distance for attack set 2, copied into AppHDist whenever AttackSetter
	/// chooses set 2.
	/// </summary>
	public float AtSet2 = 26;
	
	void Start () {

	}
	
	void Update () {
		// Each request flag is cleared before its handler runs, so one raise of the flag runs the
		// handler once.
		if (GetComponent<Enemy_BattleObj>().PassAttack)
		{
			GetComponent<Enemy_BattleObj>().PassAttack=false;
			Attack();
		}
		if (GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack=false;
			AttackSetter();
		}
		// CounterLoop runs only in timeline stage 3 and while the enemy is not Dead, but
		// AttackLoop runs on every frame.
		if (BattleSpawner.BattleTimeline==3&&!GetComponent<Enemy_BattleObj>().Dead)
		{
			CounterLoop();
		}
		AttackLoop();
	}

	/// <summary>
	/// Applies one movement step per AnimMove signal for the current animation, then zeroes
	/// AnimMove so the same signal is not applied on the next frame.
	/// </summary>
	void AttackLoop ()
	{
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Death")
		{
			// During Death, signal 1 hides the renderer and signal 2 shows it again.
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{
				gameObject.GetComponent<Renderer>().enabled=false;
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{
				gameObject.GetComponent<Renderer>().enabled=true;
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack1")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{
				// FlipState picks the sign of the x step. Attack1 moves 16 out and 4 up, then 14
				// out and 4 down, for a net 30 units along x at the original height.
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(16, 4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-16, 4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(14, -4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-14, -4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack2")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{
				// Attack2 mirrors Attack1 in the opposite x direction (14 then 16). Attack1
				// followed by Attack2 therefore returns the enemy to its starting x.
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-14, 4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(14, 4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-16, -4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(16, -4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Counter")
		{
			// Counter and GCounter use the same two steps as Attack1, a net 30 units along x.
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(16, 4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-16, 4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(14, -4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-14, -4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="GCounter")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(16, 4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-16, 4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{
				if (GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(14, -4, 0, Space.World);
				}
				if (!GetComponent<Enemy_BattleObj>().FlipState)
				{
					transform.Translate(-14, -4, 0, Space.World);
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
	}


	/// <summary>
	/// Sets the grapple counter chance from health, reports it to PC_HUD while held, and steps the
	/// Counter state machine: 1 starts a grapple counter, 30 waits, 40 with a finished animation
	/// ends it, 3 starts a plain counter, and 4 finishes it.
	/// </summary>
	void CounterLoop ()
	{
		// Later bands overwrite earlier ones, so the lowest matching band wins. With Health_Cap
		// 100 and Health 35, the GCR2 assignment runs and is then overwritten by GCR3. At exactly
		// 70% no band matches and GrappleCounter keeps its previous value.
		if (GetComponent<Enemy_BattleObj>().Health>GetComponent<Enemy_BattleObj>().Health_Cap*0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1/GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2/GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.4f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3/GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4/GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
		}
		// GCLock overrides any band with -100.
		if (GetComponent<Enemy_BattleObj>().GCLock)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = -100;
		}
		if (GetComponent<Enemy_BattleObj>().Held)
		{
			// While PC_HUD.FreeThrow is set, the previously published GrappleChance is left as it
			// was.
			if (!PC_HUD.FreeThrow)
			{
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			// A failed grapple clears hurt, releases the hold and enters Counter state 1.
			// GrappleFail is reset so the same failure triggers only once.
			if (PC_HUD.GrappleFail==1)
			{
				GetComponent<Enemy_BattleObj>().hurt=0;
				GetComponent<Enemy_BattleObj>().Counter=1;
				PC_HUD.GrappleFail=0;
				GetComponent<Enemy_BattleObj>().Held=false;
			}
		}
		if (GetComponent<Enemy_BattleObj>().Counter==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;			
			// A matching facing plays GCounter, and an opposite facing plays Attack1_B.
			if (PC_HUD.PlayerFlip==GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation="GCounter";
			}
			if (PC_HUD.PlayerFlip!=GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation="Attack1_B";
			}
			// Moving to 30 keeps this block from replaying the animation on the next frame. Both
			// end checks below wait for 40, which this method never assigns.
			GetComponent<Enemy_BattleObj>().Counter=30;
			PC_HUD.ActiveCounter=true;
			PC_HUD.Countering=true;
		}

		// The GCounter ending also requires HoldForCounter, while the Attack1_B ending below does
		// not. Both end the turn through PassTurnEnd4 and set GCLock, which pins GrappleCounter to
		// -100 from the next frame on.
		if (GetComponent<Enemy_BattleObj>().Counter==40&&GetComponent<Enemy_BattleObj>().CurrentAnimation=="GCounter"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1&&GetComponent<Enemy_BattleObj>().HoldForCounter)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().Counter=0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4=true;
			GetComponent<Enemy_BattleObj>().GCLock=true;
		}

		if (GetComponent<Enemy_BattleObj>().Counter==40&&GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack1_B"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().Counter=0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4=true;
			GetComponent<Enemy_BattleObj>().GCLock=true;
		}

		if (GetComponent<Enemy_BattleObj>().Counter==3)
		{
			GetComponent<Enemy_BattleObj>().PassAnimation="Counter";
			// Moving to 4 starts the Counter animation only once, and the next block waits for
			// that animation to finish.
			GetComponent<Enemy_BattleObj>().Counter=4;
		}

		// Finishing the plain counter hands control back to the player through the PC_HUD flags
		// and the enemy's own Controller flag, and ends the turn.
		if (GetComponent<Enemy_BattleObj>().Counter==4&&GetComponent<Enemy_BattleObj>().CurrentAnimation=="Counter"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().Counter=0;
			PC_HUD.Controller=true;
			PC_HUD.GlobalController=true;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4=true;
			PC_HUD.PlayerReset=true;
			GetComponent<Enemy_BattleObj>().Controller=true;
		}
	}

	/// <summary>
	/// Called only on frames where PassAttack was raised. From Idle it either starts an attack or,
	/// when stunned, may raise PassStun instead. On later calls it chains Attack1 into Attack2 and
	/// raises PassTurnEnd1 once any final attack animation has ended.
	/// </summary>
	void Attack ()
	{

		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Idle")
		{
			// Range with int arguments excludes the maximum, so Rando is 0 to 100.
			int Rando = UnityEngine.Random.Range(0, 101);
			// KDS is raised to at least 1 and Health is set to 5 when it is 0 or below, before the
			// turn goes on.
			if (GetComponent<Enemy_BattleObj>().KDS<=0)
			{
				GetComponent<Enemy_BattleObj>().KDS=1;
			}
			if (GetComponent<Enemy_BattleObj>().Health<=0)
			{
				GetComponent<Enemy_BattleObj>().Health=5;
			}
			if (GetComponent<Enemy_BattleObj>().StunTurn>0||GetComponent<Enemy_BattleObj>().StunTurn>0)
			{
				// While stunned, values 51 to 100 (50 of the 101) attack and values 0 to 50 raise
				// PassStun.
				if (Rando>50)
				{
					PC_HUD.EnemyWent=true;
					
					// AtSet picks Attack1 or Attack3. A MyWeapon of 1 to 3 is checked afterwards,
					// so its weapon animation replaces either one.
					if (GetComponent<Enemy_BattleObj>().AtSet==1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="Attack1";
					}
					if (GetComponent<Enemy_BattleObj>().AtSet==2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="Attack3";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon==1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack1";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon==2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack2";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon==3)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack3";
					}
					// While bleeding, BleedPoint grows by a rounded-up 3 to 5 percent of
					// Health_Cap. With Health_Cap 200, that is 6 to 10.
					if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
					{
						GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*UnityEngine.Random.Range(0.03f, 0.05f));
					}
					// Only y changes, and it snaps to the player's y so that the attack is on the
					// player's row.
					transform.position=new Vector2(transform.position.x, PC_HUD.PlayerY);
				}
				else if (Rando<=50)
				{
					GetComponent<Enemy_BattleObj>().PassStun=true;
				}
			}
			// When StunTurn is 0 or below, the attack always starts, with the same animation
			// choice, bleed step and y snap as above.
			if (GetComponent<Enemy_BattleObj>().StunTurn<=0)
			{
				PC_HUD.EnemyWent=true;
				if (GetComponent<Enemy_BattleObj>().AtSet==1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="Attack1";
				}
				if (GetComponent<Enemy_BattleObj>().AtSet==2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="Attack3";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon==1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack1";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon==2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack2";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon==3)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="WeaponAttack3";
				}
				if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
				{
					GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*UnityEngine.Random.Range(0.03f, 0.05f));
				}
				transform.position=new Vector2(transform.position.x, PC_HUD.PlayerY);
			}
		}
		// A finished Attack1 chains into Attack2 and adds a second bleed increment. A finished
		// Attack2 then ends the turn.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack1"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Attack2";
			if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*UnityEngine.Random.Range(0.03f, 0.05f));
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack2"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}

		// Attack3 and the weapon attacks end the turn straight away, without a follow-up
		// animation.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack3"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
			
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="WeaponAttack1"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="WeaponAttack2"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="WeaponAttack3"&&GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
	}

	/// <summary>
	/// Rolls an attack set and approach distances from health. The vertical distances are always 6
	/// and 5, and the horizontal distance comes from AtSet1 or AtSet2 with a band-specific base.
	/// </summary>
	void AttackSetter()
	{
		// Rando is 0 to 100 and is stored on Enemy_BattleObj. Every band below reads this same
		// roll.
		GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
		GetComponent<Enemy_BattleObj>().AppVDist = 6.0f;
		GetComponent<Enemy_BattleObj>().AppVDistBase = 5.0f;
		// The bands overlap and are checked from highest to lowest health, so the last match wins.
		// For example, with Health_Cap 100, Health 25 and Rando 15, the under-60% band picks set
		// 2, then the under-30% band overrides it with set 1, AppHDist 20 and base 22. At exactly
		// 60%, no band matches and the earlier values stay.
		if (GetComponent<Enemy_BattleObj>().Health>GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=40)
			{
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase=30.0f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>40)
			{
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=22.0f;
			}
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=25)
			{
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase=32.0f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>25)
			{
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=22.0f;
			}
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.3f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=10)
			{
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase=34.0f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>10)
			{
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=22.0f;
			}
		}
		// Below 10% health, the odds of set 2 rise back to 21 of 101 rolls. This band uses base 15
		// for set 2 and base 30 for set 1.
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=20)
			{
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase=15.0f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>20)
			{
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=30.0f;
			}
		}
	}


}
