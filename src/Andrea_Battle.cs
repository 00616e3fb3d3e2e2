/*
 * Drives one enemy's battle behaviour through the Enemy_BattleObj component on the same object.
 * Each frame it reads and clears that component's one-shot flags, then writes back animation
 * requests, turn-end flags and shared static PC_HUD state. AttackSetter picks the next move from a
 * health-weighted roll and stores it in AtSet along with approach distances. Attack later turns
 * AtSet into an Attack1 or Grab animation and chains Grab into Throw1 or Throw2. CounterLoop runs
 * only in timeline phase 3 and steps a Counter-driven state machine for the grapple reply and the
 * Counter animation, while AttackLoop applies position and visibility nudges signalled through
 * AnimMove.
 */
using System;
using UnityEngine;

/// <summary>
/// Every method fetches Enemy_BattleObj with GetComponent on each access, so that component must
/// sit on this same GameObject. All battle state lives there or in the static PC_HUD, not in this
/// class.
/// </summary>
public class Andrea_Battle : MonoBehaviour
{
	private void Start()
	{
	}

	/// <summary>
	/// Each flag is cleared before its method runs, so one raise is handled once. AttackLoop runs
	/// every frame with no Dead check, so the Death animation's visibility steps still apply after
	/// death.
	/// </summary>
	private void Update()
	{
		if (base.GetComponent<Enemy_BattleObj>().PassAttack)
		{
			base.GetComponent<Enemy_BattleObj>().PassAttack = false;
			this.Attack();
		}
		if (base.GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			base.GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			this.AttackSetter();
		}
		// Counter handling is limited to timeline phase 3 and a living enemy. In other phases
		// Counter and GrappleCounter keep their last values.
		if (BattleSpawner.BattleTimeline == 3 && !base.GetComponent<Enemy_BattleObj>().Dead)
		{
			this.CounterLoop();
		}
		this.AttackLoop();
	}

	/// <summary>
	/// Applies one-shot moves keyed by AnimMove. Each branch acts on value 1 or 2 and then resets
	/// AnimMove to 0, so a step fires once each time AnimMove is set, not every frame.
	/// </summary>
	private void AttackLoop()
	{
		// During Death, AnimMove 1 hides the renderer and 2 shows it again.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				base.gameObject.GetComponent<Renderer>().enabled = false;
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				base.gameObject.GetComponent<Renderer>().enabled = true;
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
		{
			// Attack1 lunges up and forward, then drops. With FlipState true, +16,+4 followed by
			// +14,-4 gives a net +30 on x and 0 on y, and unflipped mirrors this to -30. Translate
			// uses Space.Self, so the object's own rotation affects the direction.
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				if (base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(16f, 4f, 0f, Space.Self);
				}
				if (!base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(-16f, 4f, 0f, Space.Self);
				}
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				if (base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(14f, -4f, 0f, Space.Self);
				}
				if (!base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(-14f, -4f, 0f, Space.Self);
				}
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		// Attack2 uses the opposite horizontal signs of Attack1, a net -30 when flipped and +30
		// otherwise, with the same rise and fall.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
		{
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 1)
			{
				if (base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(-14f, 4f, 0f, Space.Self);
				}
				if (!base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(14f, 4f, 0f, Space.Self);
				}
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (base.GetComponent<Enemy_BattleObj>().AnimMove == 2)
			{
				if (base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(-16f, -4f, 0f, Space.Self);
				}
				if (!base.GetComponent<Enemy_BattleObj>().FlipState)
				{
					base.transform.Translate(16f, -4f, 0f, Space.Self);
				}
				base.GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
	}

	/// <summary>
	/// Sets the grapple chance from health and publishes it while held. It advances Counter through
	/// two chains: 1 to 2 to 10 to 0 for a grab-and-throw reply, and 3 to 4 to 0 for the Counter
	/// animation. Each waiting stage needs the matching CurrentAnimation with AnimationEnd 1, then
	/// clears AnimationEnd so the next stage does not see a stale end.
	/// </summary>
	private void CounterLoop()
	{
		// Later thresholds overwrite earlier ones, so the lowest matching band wins. With
		// Health_Cap 100 and Health 35 the value goes to GCR2, then to GCR3, and stays GCR3. At
		// exactly 70 percent none of the tests hold, so GrappleCounter keeps its previous value.
		if ((float)base.GetComponent<Enemy_BattleObj>().Health > (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
		{
			base.GetComponent<Enemy_BattleObj>().GrappleCounter = base.GetComponent<Enemy_BattleObj>().GCR1;
		}
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
		{
			base.GetComponent<Enemy_BattleObj>().GrappleCounter = base.GetComponent<Enemy_BattleObj>().GCR2;
		}
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
		{
			base.GetComponent<Enemy_BattleObj>().GrappleCounter = base.GetComponent<Enemy_BattleObj>().GCR3;
		}
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
		{
			base.GetComponent<Enemy_BattleObj>().GrappleCounter = base.GetComponent<Enemy_BattleObj>().GCR4;
		}
		// When the player's facing differs from this enemy's, -50 overrides every health band.
		if (PC_HUD.PlayerFlip != base.GetComponent<Enemy_BattleObj>().FlipState)
		{
			base.GetComponent<Enemy_BattleObj>().GrappleCounter = -50;
		}
		if (base.GetComponent<Enemy_BattleObj>().Held)
		{
			// GrappleChance is copied only outside a free throw, so during a free throw PC_HUD
			// keeps whatever chance it already had.
			if (!PC_HUD.FreeThrow)
			{
				PC_HUD.GrappleChance = base.GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			// A failed grapple releases the hold and starts the reply chain at Counter 1.
			// GrappleFail is reset to 0 so the reply is not triggered again on the next frame.
			if (PC_HUD.GrappleFail == 1)
			{
				base.GetComponent<Enemy_BattleObj>().hurt = 0;
				base.GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				base.GetComponent<Enemy_BattleObj>().Held = false;
			}
		}
		// This is the final stage of the reply. After Throw2 finishes, it returns control to both
		// sides, clears lock-on and grapple state, sets Counter to 0 and ends the turn with
		// PassTurnEnd1. It is tested before the stage that sets Counter to 10, so a chain that
		// reaches 10 in this frame finishes on a later frame.
		if (base.GetComponent<Enemy_BattleObj>().Counter == 10 && base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && base.GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			base.GetComponent<Enemy_BattleObj>().AtCycle = 0;
			base.GetComponent<Enemy_BattleObj>().Controller = true;
			base.GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
			PC_HUD.NearestEnemy = 0f;
			PC_HUD.EnemyLockOn = true;
			base.GetComponent<Enemy_BattleObj>().LockedOn = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			PC_HUD.AttackOrder = 0;
			PC_HUD.GlobalGrapple = false;
			base.GetComponent<Enemy_BattleObj>().GrappleOption = 0;
			PC_HUD.ThrowId = "None";
			base.GetComponent<Enemy_BattleObj>().Counter = 0;
			base.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		// Counter 1 requests Grab, takes control away from the player and records this enemy's
		// position as both holder and aggressor. Counter moves straight to 2, so this block runs
		// for one frame only.
		if (base.GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			base.GetComponent<Enemy_BattleObj>().Counter = 2;
			PC_HUD.Controller = false;
			PC_HUD.GlobalController = false;
			PC_HUD.HolderPosition = new Vector2(base.transform.position.x, base.transform.position.y);
			PC_HUD.AggressorPosition = new Vector2(base.transform.position.x, base.transform.position.y);
			PC_HUD.Gpid = 0;
		}
		// Once Grab ends, the player is marked held and Throw2 is requested with its throw id.
		// TDiff is -10 when unflipped and +10 when flipped.
		if (base.GetComponent<Enemy_BattleObj>().Counter == 2 && base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && base.GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			PC_HUD.Holding = true;
			base.GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			PC_HUD.ThrowId = "Andrea2";
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
			PC_HUD.HolderPosition = new Vector2(base.transform.position.x, base.transform.position.y);
			base.GetComponent<Enemy_BattleObj>().Counter = 10;
			PC_HUD.GP_Follow = "Point";
			if (!base.GetComponent<Enemy_BattleObj>().FlipState)
			{
				PC_HUD.TDiff = -10f;
			}
			if (base.GetComponent<Enemy_BattleObj>().FlipState)
			{
				PC_HUD.TDiff = 10f;
			}
		}
		// Counter 3 requests the Counter animation. When it ends, stage 4 restores player and
		// enemy control, ends the turn with PassTurnEnd4 and asks for a player reset.
		if (base.GetComponent<Enemy_BattleObj>().Counter == 3)
		{
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
			base.GetComponent<Enemy_BattleObj>().Counter = 4;
		}
		if (base.GetComponent<Enemy_BattleObj>().Counter == 4 && base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && base.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			base.GetComponent<Enemy_BattleObj>().Counter = 0;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			base.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			PC_HUD.PlayerReset = true;
			base.GetComponent<Enemy_BattleObj>().Controller = true;
		}
	}

	/// <summary>
	/// Starts a move only from Idle, and on later calls watches for the end of Attack1, Grab,
	/// Throw1 or Throw2. Update calls this only when PassAttack was raised, so the end checks below
	/// run only on those calls.
	/// </summary>
	private void Attack()
	{
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
		{
			// Random.Range with ints excludes the upper bound, so the roll runs from 0 to 100
			// inclusive.
			int roll = UnityEngine.Random.Range(0, 101);
			// Before acting, KDS is kept at 1 or more, and a Health of 0 or less is raised to 5.
			if (base.GetComponent<Enemy_BattleObj>().KDS <= 0)
			{
				base.GetComponent<Enemy_BattleObj>().KDS = 1;
			}
			if ((float)base.GetComponent<Enemy_BattleObj>().Health <= 0f)
			{
				base.GetComponent<Enemy_BattleObj>().Health = 5f;
			}
			// The stunned and unstunned branches are exclusive, because nothing between them
			// changes StunTurn.
			if (base.GetComponent<Enemy_BattleObj>().StunTurn > 0 || base.GetComponent<Enemy_BattleObj>().StunTurn > 0)
			{
				// While stunned, it acts only when the roll is above 50, which is 50 of the 101 values.
				// Otherwise it passes the turn as stunned.
				if (roll > 50)
				{
					PC_HUD.EnemyWent = true;
					// AtSet, chosen by AttackSetter, picks the move. 1 is Attack1. 2 is Grab after
					// snapping 19 units beside the player, at +19 on x when unflipped and -19 when
					// flipped. 3 is Attack1 if facing differs from the player, and Grab otherwise.
					if (base.GetComponent<Enemy_BattleObj>().AtSet == 1)
					{
						base.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					}
					if (base.GetComponent<Enemy_BattleObj>().AtSet == 2)
					{
						base.GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
						if (!base.GetComponent<Enemy_BattleObj>().FlipState)
						{
							base.transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
						}
						if (base.GetComponent<Enemy_BattleObj>().FlipState)
						{
							base.transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
						}
					}
					if (base.GetComponent<Enemy_BattleObj>().AtSet == 3)
					{
						if (base.GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip)
						{
							base.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						}
						if (base.GetComponent<Enemy_BattleObj>().FlipState == PC_HUD.PlayerFlip)
						{
							base.GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
							if (!base.GetComponent<Enemy_BattleObj>().FlipState)
							{
								base.transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
							}
							if (base.GetComponent<Enemy_BattleObj>().FlipState)
							{
								base.transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
							}
						}
					}
					// While bleeding, BleedPoint grows by 3 to 5 percent of Health_Cap, rounded
					// up. With Health_Cap 200 that adds 6 to 10.
					if (base.GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
					{
						base.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((float)base.GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
					}
					// The y coordinate is then set to PlayerY, which overrides the y taken from
					// PlayerPosition in the Grab placement.
					base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
				}
				else if (roll <= 50)
				{
					// A failed stun roll only raises PassStun. EnemyWent is not set and no
					// animation is requested.
					base.GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
			// Unstunned, the same move choice runs without any roll.
			if (base.GetComponent<Enemy_BattleObj>().StunTurn <= 0)
			{
				PC_HUD.EnemyWent = true;
				if (base.GetComponent<Enemy_BattleObj>().AtSet == 1)
				{
					base.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
				}
				if (base.GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					base.GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
					if (!base.GetComponent<Enemy_BattleObj>().FlipState)
					{
						base.transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
					}
					if (base.GetComponent<Enemy_BattleObj>().FlipState)
					{
						base.transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
					}
				}
				if (base.GetComponent<Enemy_BattleObj>().AtSet == 3)
				{
					if (base.GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip)
					{
						base.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					}
					if (base.GetComponent<Enemy_BattleObj>().FlipState == PC_HUD.PlayerFlip)
					{
						base.GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
						if (!base.GetComponent<Enemy_BattleObj>().FlipState)
						{
							base.transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
						}
						if (base.GetComponent<Enemy_BattleObj>().FlipState)
						{
							base.transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
						}
					}
				}
				if (base.GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
				{
					base.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((float)base.GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
				}
				base.transform.position = new Vector2(base.transform.position.x, PC_HUD.PlayerY);
			}
		}
		// When Attack1 ends, only PassTurnEnd1 is raised; AnimationEnd is not cleared here.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && base.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		// After Grab ends, the player is marked held and the throw follows from AtSet: 2 leads to
		// Throw1 and 3 leads to Throw2, each with its own ThrowId and holder position. AtSet 1
		// picks no throw.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && base.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			PC_HUD.Holding = true;
			if (PC_HUD.Holding)
			{
				if (base.GetComponent<Enemy_BattleObj>().AtSet == 2)
				{
					PC_HUD.ThrowId = "Andrea1";
					base.GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
					PC_HUD.HolderPosition = new Vector2(base.transform.position.x, base.transform.position.y);
				}
				if (base.GetComponent<Enemy_BattleObj>().AtSet == 3)
				{
					PC_HUD.ThrowId = "Andrea2";
					base.GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
					PC_HUD.HolderPosition = new Vector2(base.transform.position.x, base.transform.position.y);
				}
			}
		}
		// Ending Throw2 resets the battle state. It returns to Idle, sets AtCycle to 0, restarts
		// the cycle timer, clears lock-on and the DMCursor attacker flag, and gives control back
		// to player and enemy. It also sets ThrowId to None, clears the hold flags and ends the
		// turn with PassTurnEnd1.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && base.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			base.GetComponent<Enemy_BattleObj>().AtCycle = 0;
			base.GetComponent<Enemy_BattleObj>().Controller = true;
			base.GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
			PC_HUD.NearestEnemy = 0f;
			PC_HUD.EnemyLockOn = true;
			base.GetComponent<Enemy_BattleObj>().LockedOn = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			DMCursor.AttackerAttacking = false;
			PC_HUD.AttackOrder = 0;
			base.GetComponent<Enemy_BattleObj>().AttackReady = false;
			base.GetComponent<Enemy_BattleObj>().EnemyWent = true;
			PC_HUD.ThrowId = "None";
			base.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
			PC_HUD.Held = false;
			PC_HUD.Holding = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalGrapple = false;
		}
		// Ending Throw1 runs the same reset as Throw2, so keep the two blocks in step when editing
		// either.
		if (base.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && base.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			base.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			base.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			base.GetComponent<Enemy_BattleObj>().AtCycle = 0;
			base.GetComponent<Enemy_BattleObj>().Controller = true;
			base.GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
			PC_HUD.NearestEnemy = 0f;
			PC_HUD.EnemyLockOn = true;
			base.GetComponent<Enemy_BattleObj>().LockedOn = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			DMCursor.AttackerAttacking = false;
			PC_HUD.AttackOrder = 0;
			base.GetComponent<Enemy_BattleObj>().AttackReady = false;
			base.GetComponent<Enemy_BattleObj>().EnemyWent = true;
			PC_HUD.ThrowId = "None";
			base.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
			PC_HUD.Held = false;
			PC_HUD.Holding = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalGrapple = false;
		}
	}

	/// <summary>
	/// Rolls Rando from 0 to 100 and picks AtSet plus approach distances by health band. Bands are
	/// tested in order and later ones overwrite earlier ones, so the lowest matching band decides.
	/// AtSet 1 leaves AtType and the offsets untouched, so they keep earlier values.
	/// </summary>
	private void AttackSetter()
	{
		base.GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
		// Vertical approach distance is fixed at 6, with base 5, for every move; only the
		// horizontal distance varies.
		base.GetComponent<Enemy_BattleObj>().AppVDist = 6f;
		base.GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;
		// Above 60 percent health, only Rando 0 gives AtSet 1, a 1 in 101 chance. Values 1 to 60
		// give AtSet 2, and 61 to 100 give AtSet 3 because the > 60 test overwrites the > 0
		// result.
		if ((float)base.GetComponent<Enemy_BattleObj>().Health > (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if (base.GetComponent<Enemy_BattleObj>().Rando <= 0)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 1;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 0)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 2;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 4f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 60)
			{
				// AtSet 3 approaches to the AtSet1 distance, not AtSet2, with a smaller x offset
				// than AtSet 2.
				base.GetComponent<Enemy_BattleObj>().AtSet = 3;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 3f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
		}
		// Below 60 percent, 0 to 50 gives 1, 51 to 75 gives 2, and 76 to 100 gives 3. At exactly
		// 60 percent neither this band nor the one above matches, so AtSet keeps its last value.
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
		{
			if (base.GetComponent<Enemy_BattleObj>().Rando <= 50)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 1;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 50)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 2;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 4f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 75)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 3;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 3f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
		}
		// Below 30 percent the split becomes 0 to 30, 31 to 70 and 71 to 100. With Health_Cap 100,
		// Health 25 and Rando 72, the band above first gives 2, and this band then gives 3.
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
		{
			if (base.GetComponent<Enemy_BattleObj>().Rando <= 30)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 1;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 30)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 2;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 4f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 70)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 3;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 3f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
		}
		// Below 10 percent the same split as the 30 percent band is applied again, so the result
		// does not change from it.
		if ((float)base.GetComponent<Enemy_BattleObj>().Health < (float)base.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
		{
			if (base.GetComponent<Enemy_BattleObj>().Rando <= 30)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 1;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 30)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 2;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet2;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 4f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
			if (base.GetComponent<Enemy_BattleObj>().Rando > 70)
			{
				base.GetComponent<Enemy_BattleObj>().AtSet = 3;
				base.GetComponent<Enemy_BattleObj>().AppHDist = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AppHDistBase = this.AtSet1;
				base.GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				base.GetComponent<Enemy_BattleObj>().OffsetX = 3f;
				base.GetComponent<Enemy_BattleObj>().OffsetY = 0f;
			}
		}
	}

	/// <summary>
	/// Horizontal approach distance used for AtSet 1 and AtSet 3. As a public field it is
	/// serialized by Unity, so the value in a scene or prefab can differ from 20.
	/// </summary>
	public float AtSet1 = 20f;

	/// <summary>
	/// Horizontal approach distance for AtSet 2, the grab that is followed by Throw1.
	/// </summary>
	public float AtSet2 = 28f;

	public float AtSet3 = 20f;
}
