/*
 * Drives one battle enemy's turn by reading and writing the Enemy_BattleObj on the same object and
 * static fields on PC_HUD and BattleSpawner. Each frame Update consumes the one-shot PassAttack
 * and PassSetAttack requests, runs the counter logic while BattleSpawner.BattleTimeline is 3 and
 * the enemy is alive, then applies sprite movement cues. AttackSetter picks an attack set and
 * approach distances from remaining health and a random roll, and Attack later turns that choice
 * into an animation request and chains finished animations into turn-end flags. Animation progress
 * comes back through CurrentAnimation, AnimMove and AnimationEnd, which this script resets to 0
 * after acting so each event is handled once.
 */
using UnityEngine;
public class Dutch_Battle : MonoBehaviour
{
	void Start ()
	{

	}
	void Update ()
	{
		// Attack only runs on frames where PassAttack has been raised, so both its attack start
		// and its end-of-animation checks wait on that flag; it is cleared first so one request
		// gives one call.
		if(GetComponent<Enemy_BattleObj>().PassAttack == true)
		{
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		if(GetComponent<Enemy_BattleObj>().PassSetAttack == true)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}
		if(BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
		{
			CounterLoop();
		}
	// AttackLoop runs every frame, unlike the other three calls, so movement cues are never
	// missed.
	AttackLoop ();
	}
	/// <summary>
	/// AnimMove 1 and 2 are one-frame cues from the animation; each branch resets AnimMove to 0 so
	/// a cue moves or toggles the sprite once even though this runs every frame.
	/// </summary>
	void AttackLoop ()
	{
		// In Death, cue 1 hides the renderer and cue 2 shows it again, so alternating cues make
		// the sprite blink.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				gameObject.GetComponent<Renderer> ().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if(GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				gameObject.GetComponent<Renderer> ().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		
		// With FlipState true, Attack1 moves +16,+4 then +14,-4, a net 30 units along x and 0 in
		// y; Attack2 below moves -14,+4 then -16,-4, so the full combo ends back at the starting
		// spot.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1") 
			{
				if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
				{
					// FlipState only picks the sign of x; Space.World keeps the step on world axes
					// whatever the object's rotation.
					if (GetComponent<Enemy_BattleObj> ().FlipState == true) 
					{
						transform.Translate (16, 4, 0, Space.World);
					}
					if (GetComponent<Enemy_BattleObj> ().FlipState == false) 
					{
						transform.Translate (-16, 4, 0, Space.World);
					}
	            GetComponent<Enemy_BattleObj>().AnimMove = 0;
				}
				if(GetComponent<Enemy_BattleObj>().AnimMove == 2)
				{
	            	if (GetComponent<Enemy_BattleObj> ().FlipState == true)
					{
						transform.Translate (14, -4, 0, Space.World);
					}
					if (GetComponent<Enemy_BattleObj> ().FlipState == false)
					{
						transform.Translate (-14, -4, 0, Space.World);
					}
	            GetComponent<Enemy_BattleObj>().AnimMove = 0;
				}
			}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2") 
			{
				if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
				{
	            	if (GetComponent<Enemy_BattleObj> ().FlipState == true)
					{
						transform.Translate (-14, 4, 0, Space.World);
					}
					if (GetComponent<Enemy_BattleObj> ().FlipState == false)
					{
						transform.Translate (14, 4, 0, Space.World);
					}
	            GetComponent<Enemy_BattleObj>().AnimMove = 0;
				}
				if(GetComponent<Enemy_BattleObj>().AnimMove == 2)
				{
	            	if (GetComponent<Enemy_BattleObj> ().FlipState == true) 
					{
						transform.Translate (-16, -4, 0, Space.World);
					}
					if (GetComponent<Enemy_BattleObj> ().FlipState == false)
					{
						transform.Translate (16, -4, 0, Space.World);
					}
	            GetComponent<Enemy_BattleObj>().AnimMove = 0;
				}
			}
		}
	/// <summary>
	/// Health bands are checked from high to low and each later match overwrites GrappleCounter, so
	/// the lowest band wins; with Health_Cap 100 and Health 25, the 70% and 40% tests both pass and
	/// GCR3 is kept.
	/// </summary>
	void CounterLoop ()
	{
			if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
			{
				GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
			}
			if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
			{
				GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
			}
			if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
			{
				GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
			}
			if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
			{
				GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
			}
		// While held, the chance is published to PC_HUD.GrappleChance unless a free throw is
		// active; a GrappleFail of 1 from the HUD is consumed here, releases the hold and starts
		// the counter by setting Counter to 1.
		if (GetComponent<Enemy_BattleObj>().Held == true)
		{
			if (PC_HUD.FreeThrow == false)
			{
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj> ().GrappleCounter;
			}
			if (PC_HUD.GrappleFail == 1) 
			{
				GetComponent<Enemy_BattleObj> ().hurt = 0;
				GetComponent<Enemy_BattleObj> ().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj> ().Held = false;
			}
		}
		// Counter works as a state code: 1 starts a grapple counter, 30 waits, 40 finishes it, and
		// 3 then 4 run the ordinary counter; this file sets 40 nowhere, so the two finishing
		// checks below only fire once something else does.
		if(GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
				// Same facing as the player plays GCounter; opposite facing plays Attack1_B.
				if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj> ().FlipState)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "GCounter";
				}
				if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj> ().FlipState) 
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
				}
			// Moving straight to 30 stops this block from re-requesting the animation on the next
			// frame.
			GetComponent<Enemy_BattleObj>().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// Finishing GCounter also needs HoldForCounter; both finishing paths return to Idle, reset
		// Counter to 0 and end the turn through PassTurnEnd4.
		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		// Moving to 4 at once means the Counter animation is requested only one time.
		if(GetComponent<Enemy_BattleObj>().Counter == 3)
		{
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Counter";
			GetComponent<Enemy_BattleObj> ().Counter = 4;
		}
		// After the Counter animation ends, control goes back to the player through the PC_HUD
		// controller flags and PlayerReset, and the turn ends through PassTurnEnd4.
		if(GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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
	/// <summary>
	/// A new attack only starts from Idle; Random.Range with int bounds excludes the upper bound,
	/// so Rando is 0 to 100.
	/// </summary>
	void Attack ()
	{
			if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
			{
				int Rando = Random.Range (0, 101);

			if (GetComponent<Enemy_BattleObj> ().KDS <= 0) 
			{
				GetComponent<Enemy_BattleObj> ().KDS = 1;
			}
			if (GetComponent<Enemy_BattleObj> ().Health <= 0) 
			{
				GetComponent<Enemy_BattleObj> ().Health = 5;
			}
			if (GetComponent<Enemy_BattleObj> ().StunTurn > 0 || GetComponent<Enemy_BattleObj> ().StunTurn > 0) 
				{
					// While stunned, 51 to 100 (50 of the 101 values) attacks and 0 to 50 raises
					// PassStun instead.
					if (Rando > 50) 
					{
						PC_HUD.EnemyWent = true;
						// AtSet picks Attack1 or Attack3, then any MyWeapon of 1 to 3 overwrites
						// it because it is assigned later.
						if(GetComponent<Enemy_BattleObj>().AtSet == 1)
						{
							GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
						}
						if(GetComponent<Enemy_BattleObj>().AtSet == 2)
						{
							GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
						}
						if(GetComponent<Enemy_BattleObj>().MyWeapon == 1)
						{
							GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
						}
						if(GetComponent<Enemy_BattleObj>().MyWeapon == 2)
						{
							GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
						}
						if(GetComponent<Enemy_BattleObj>().MyWeapon == 3)
						{
							GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
						}
						// Bleed adds the ceiling of 3 to 5% of Health_Cap; with Health_Cap 200, a
						// roll of 0.031 gives 6.2, stored as 7.
						if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
						{
							GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (.03f, .05f));
						}
						// Only y is snapped to the player's row; x is kept.
						transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
					} 
					else if (Rando <= 50) 
					{
						GetComponent<Enemy_BattleObj> ().PassStun = true;
					}
				}
			// Unstunned enemies take the same attack path with no roll.
			if (GetComponent<Enemy_BattleObj> ().StunTurn <= 0) 
			{
				PC_HUD.EnemyWent = true;
				if(GetComponent<Enemy_BattleObj>().AtSet == 1)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
				}
				if(GetComponent<Enemy_BattleObj>().MyWeapon == 1)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
				}
				if(GetComponent<Enemy_BattleObj>().MyWeapon == 2)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
				}
				if(GetComponent<Enemy_BattleObj>().MyWeapon == 3)
				{
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
				}
				if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
				{
					GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (.03f, .05f));
				}
				transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
			}
		}
	//Attack 1 end
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
			{
			// Attack1 chains into Attack2 and adds another bleed tick, so an AtSet 1 combo can add
			// bleed twice in one turn.
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
			if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
			{
				GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (.03f, .05f));
			}
			}
	//Attack 2 end
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			// Attack2, Attack3 and every weapon attack end the enemy's turn through PassTurnEnd1
			// once their animation finishes.
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	//Attack 3 End
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	//Weapon End
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		//Weapon End
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		//Weapon End
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}
	/// <summary>
	/// Rando is stored on Enemy_BattleObj, and the health bands below are tested in order with
	/// later matches overwriting earlier ones; AtSet 1 pairs with a horizontal approach of 24 and
	/// AtSet 2 with 22.
	/// </summary>
	void AttackSetter()
	{
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);
		GetComponent<Enemy_BattleObj>().AppVDist = 6;
		GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
		if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if(GetComponent<Enemy_BattleObj>().Rando <= -80)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 24;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 0)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
			}
		}
		// With Health_Cap 100, Health 25 and Rando 40, this band gives AtSet 1, then the 30% band
		// overwrites it with AtSet 2 because 40 is above 35.
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if(GetComponent<Enemy_BattleObj>().Rando <= 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 24;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
			}
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
		{
			if(GetComponent<Enemy_BattleObj>().Rando <= 35)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 24;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 35)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
			}
		}
		// Below 10% the split matches the 30% band, but AtSet 2 sets AppHDistBase to 30 while
		// AppHDist stays 22.
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
		{
			if(GetComponent<Enemy_BattleObj>().Rando <= 35)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 24;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 35)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
			}
		}
	}
}
