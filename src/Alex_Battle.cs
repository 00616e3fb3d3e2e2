/*
 * Drives one enemy's battle turns by reading and writing flags on the Enemy_BattleObj component of
 * the same GameObject, along with static state on PC_HUD, BattleSpawner and
 * BattleCameraController. Each frame, Update consumes the one-shot PassSetAttack request, which
 * picks a move (AtSet 1, 2 or 3) from health and a random roll. It also consumes the PassAttack
 * request, which starts that move's animation, and a finished move raises PassTurnEnd1. SpecReset
 * then reapplies the approach distances for the chosen AtSet every frame, overriding what
 * AttackSetter wrote. While BattleTimeline equals 3, CounterLoop runs the grapple counter
 * sequence, which ends by raising PassTurnEnd4.
 */
using System;
using UnityEngine;

public class Alex_Battle : MonoBehaviour
{
	/// <summary>
	/// Prefab cloned twice by ChargeMet for the stat-up popups; it must hold a StatusBase in its
	/// children, since ChargeMet uses that component without a null check.
	/// </summary>
	public GameObject Status;

	/// <summary>
	/// SpecReset writes this as the horizontal approach distance for AtSet 1, and as the base
	/// horizontal distance for both AtSet 1 and AtSet 2.
	/// </summary>
	public float AtSet1 = 22f;

	/// <summary>
	/// SpecReset writes this as the horizontal approach distance for AtSet 2; the base distance for
	/// that set still comes from AtSet1.
	/// </summary>
	public float AtSet2 = 22f;

	private void Start()
	{
	}

	private void Update()
	{
		// PassAttack and PassSetAttack are one-shot requests: each is cleared before its handler
		// runs, so the handler fires once per request.
		if (GetComponent<Enemy_BattleObj>().PassAttack)
		{
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		if (GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}
		// The counter sequence runs only while BattleTimeline equals 3 and this enemy is not dead.
		if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
		{
			CounterLoop();
		}
		// Both run every frame, and SpecReset runs last, so its distances win over anything
		// AttackSetter wrote earlier in the same frame.
		AttackLoop();
		SpecReset();
	}

	/// <summary>
	/// Reapplies the approach settings for the current AtSet on every frame. It replaces
	/// AttackSetter's AppVDist of 4 with 5 and its AppHDist of 22 with the inspector values, but
	/// leaves AppVDistBase alone. AtSet 3 keeps both distances at 5000 and PassBuff on; any other
	/// AtSet value changes nothing.
	/// </summary>
	private void SpecReset()
	{
		if (GetComponent<Enemy_BattleObj>().AtSet == 1)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj>().AppVDist = 5f;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if (GetComponent<Enemy_BattleObj>().AtSet == 2)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj>().AppVDist = 5f;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if (GetComponent<Enemy_BattleObj>().AtSet == 3)
		{
			GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj>().PassBuff = true;
		}
	}

	private void AttackLoop()
	{
		// While the Death animation plays, AnimMove acts as a one-shot signal: 1 hides the
		// renderer and 2 shows it. Each value is reset to 0 so it is applied only once.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				base.gameObject.GetComponent<Renderer>().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				base.gameObject.GetComponent<Renderer>().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
	}

	/// <summary>
	/// Picks the grapple counter chance from the remaining health. The bands are tested from high
	/// to low and later ones overwrite earlier ones: Health 35 of Health_Cap 100 passes the &lt;70
	/// and &lt;40 tests and ends on GCR3. At exactly 70% neither of the first two tests passes, so
	/// GrappleCounter keeps its earlier value.
	/// </summary>
	private void CounterLoop()
	{
		if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
		}
		// When the player's facing differs from this enemy's FlipState, the chance is forced to
		// -50, overriding every health band.
		if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter = -50;
		}
		// While the enemy is held, the chance is published to PC_HUD unless a free throw is in
		// progress. A failed grapple (GrappleFail == 1) is consumed here: the enemy is released,
		// and Counter = 1 starts the counter sequence below in this same call.
		if (GetComponent<Enemy_BattleObj>().Held)
		{
			if (!PC_HUD.FreeThrow)
			{
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			if (PC_HUD.GrappleFail == 1)
			{
				GetComponent<Enemy_BattleObj>().hurt = 0;
				GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj>().Held = false;
			}
		}
		// Counter 1 starts the counter: GCounter when the facing matches the player's, Attack1_B
		// otherwise. Counter then jumps to 30 so this branch does not restart on the next frame.
		if (GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
			{
				GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}
			GetComponent<Enemy_BattleObj>().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// The counter finishes only once Counter reads 40 and the animation has reported its end;
		// the GCounter path also needs HoldForCounter. Both paths return to Idle, zero Counter and
		// raise PassTurnEnd4.
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
	}

	/// <summary>
	/// Starts the chosen move from Idle and, on later calls, detects the end of the move's
	/// animation. Update is the only caller, so the end checks below run only in a frame where
	/// PassAttack was raised.
	/// </summary>
	private void Attack()
	{
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
		{
			// Integer Random.Range excludes its upper bound, so roll is 0 to 100 inclusive.
			int roll = UnityEngine.Random.Range(0, 101);
			// Before acting, KDS is clamped to at least 1 and a Health of zero or less is raised
			// to 5.
			if (GetComponent<Enemy_BattleObj>().KDS <= 0)
			{
				GetComponent<Enemy_BattleObj>().KDS = 1;
			}
			if (GetComponent<Enemy_BattleObj>().Health <= 0f)
			{
				GetComponent<Enemy_BattleObj>().Health = 5f;
			}
			// A stunned enemy acts only when roll is 51 to 100, which is 50 of the 101 values;
			// otherwise it raises PassStun instead of attacking. The two StunTurn branches exclude
			// each other, so at most one move starts per call.
			if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
			{
				if (roll > 50)
				{
					PC_HUD.EnemyWent = true;
					// Bleed adds the ceiling of 3 to 5 percent of Health_Cap: Health_Cap 200 with
					// a factor of 0.043 gives 8.6, stored as 9.
					if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
					{
						GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((float)GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
						// Attack2 snaps the enemy to the player's Y and zooms the camera onto the
						// enemy; Attack1 only snaps Y; Charge zooms without moving.
						base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
						BattleCameraController.ZoomState = 1;
						PC_HUD.GP_Follow = "EnemyAT";
						BattleCameraController.nextPixelSize++;
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 3)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
						BattleCameraController.ZoomState = 1;
						PC_HUD.GP_Follow = "EnemyAT";
						BattleCameraController.nextPixelSize++;
					}
				}
				else if (roll <= 50)
				{
					GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
			// An unstunned enemy starts the same moves as above, without the roll.
			if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
			{
				PC_HUD.EnemyWent = true;
				if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
				{
					GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((float)GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
					base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
					BattleCameraController.ZoomState = 1;
					PC_HUD.GP_Follow = "EnemyAT";
					BattleCameraController.nextPixelSize++;
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 3)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
					BattleCameraController.ZoomState = 1;
					PC_HUD.GP_Follow = "EnemyAT";
					BattleCameraController.nextPixelSize++;
				}
			}
		}
		// When Charge ends, ChargeMet grants the buffs and ends the turn; when Attack1 or Attack2
		// ends, the turn just ends.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Charge" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			ChargeMet();
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}

	/// <summary>
	/// Chooses the next move by rolling Rando from 0 to 100 and applying the health tiers in order;
	/// each lower tier that applies overwrites the earlier result using the same roll. Above 60%
	/// health, 0–75 gives AtSet 1, 76–85 AtSet 2 and 86–100 Charge. Below 60% the splits are 0–50,
	/// 51–80 and 81–100, and below 30% they are 0–40, 41–70 and 71–100. At exactly 60% health no
	/// tier applies and AtSet keeps its previous value.
	/// </summary>
	private void AttackSetter()
	{
		GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
		if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 75)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 75)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			// Charge (AtSet 3) is chosen only when AtupTurn and Speed are both 0 or less; if
			// either is still positive, the roll falls back to AtSet 1, not 2.
			if (GetComponent<Enemy_BattleObj>().Rando > 85)
			{
				if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().Speed <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 3;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 || GetComponent<Enemy_BattleObj>().Speed > 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = 22f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
					GetComponent<Enemy_BattleObj>().AppVDist = 4f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
				}
			}
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 50)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			// For example, Health 50 of Health_Cap 100 with Rando 85 first sets AtSet 2, then this
			// test replaces it with 3, or with 1 while AtupTurn or Speed is above 0.
			if (GetComponent<Enemy_BattleObj>().Rando > 80)
			{
				if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().Speed <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 3;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 || GetComponent<Enemy_BattleObj>().Speed > 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = 22f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
					GetComponent<Enemy_BattleObj>().AppVDist = 4f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
				}
			}
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 70)
			{
				if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().Speed <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 3;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 || GetComponent<Enemy_BattleObj>().Speed > 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = 22f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
					GetComponent<Enemy_BattleObj>().AppVDist = 4f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
				}
			}
		}
		// Uses the same 40/70 split as the 30% tier, so for a given Rando it reapplies the same
		// result.
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando <= 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 40)
			{
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = 22f;
				GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
				GetComponent<Enemy_BattleObj>().AppVDist = 4f;
				GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
			}
			if (GetComponent<Enemy_BattleObj>().Rando > 70)
			{
				if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().Speed <= 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 3;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5000f;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 || GetComponent<Enemy_BattleObj>().Speed > 0)
				{
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = 22f;
					GetComponent<Enemy_BattleObj>().AppHDistBase = 22f;
					GetComponent<Enemy_BattleObj>().AppVDist = 4f;
					GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
				}
			}
		}
	}

	/// <summary>
	/// Resolves the Charge move: it ends the turn and spawns an attack-up popup and a speed-up
	/// popup, parented to the enemy so they follow it. It also sets AtupTurn to 2 and Speed to 1,
	/// which keeps AttackSetter from choosing Charge again until both fall to 0 or below.
	/// </summary>
	private void ChargeMet()
	{
		GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		// Each popup spawns above the enemy, offset by General_Values.StandardStatus.
		GameObject atUpPopup = UnityEngine.Object.Instantiate(Status, new Vector2(base.transform.position.x, base.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
		atUpPopup.transform.parent = base.transform;
		StatusBase atUpStatus = atUpPopup.GetComponentInChildren<StatusBase>();
		atUpStatus.Status = "02_AtUp";
		atUpStatus.StatusId = 2;
		GetComponent<Enemy_BattleObj>().AtupTurn = 2;
		atUpStatus.pid = 99;
		atUpStatus.MyCounter = 0;
		GameObject speedUpPopup = UnityEngine.Object.Instantiate(Status, new Vector2(base.transform.position.x, base.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
		speedUpPopup.transform.parent = base.transform;
		StatusBase speedUpStatus = speedUpPopup.GetComponentInChildren<StatusBase>();
		speedUpStatus.Status = "17_SpeedUp";
		speedUpStatus.StatusId = 17;
		GetComponent<Enemy_BattleObj>().Speed = 1;
		speedUpStatus.pid = 99;
		atUpStatus.MyCounter = 30;
		// Charge leaves hurt at 1, while a failed grapple in CounterLoop sets it to 0.
		GetComponent<Enemy_BattleObj>().hurt = 1;
	}
}
