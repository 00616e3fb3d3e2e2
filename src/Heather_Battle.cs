/*
 * Runs one enemy's battle behaviour frame by frame, mostly by reading and writing fields on the
 * Enemy_BattleObj component on the same GameObject and static fields on PC_HUD. Update consumes
 * two one-shot request flags: PassSetAttack makes AttackSetter choose the next move (AtSet) and
 * its approach distances, and PassAttack makes Attack turn that choice into an animation and
 * report the end of the turn. SpecReset then re-applies the distances and PassBuff for the stored
 * AtSet every frame, so AtSet is the value that decides them. CounterLoop runs only in timeline
 * phase 3 and steps a grapple-counter state machine keyed on the Counter value.
 */
using UnityEngine;

/// <summary>
/// Every member fetches Enemy_BattleObj again with GetComponent, so that component must sit on this
/// GameObject; if it is absent, GetComponent yields null and the first member access throws.
/// AttackLoop also needs a Renderer on the same object.
/// </summary>
public class Heather_Battle : MonoBehaviour {

	/// <summary>
	/// Horizontal approach distance used whenever AtSet is 1; it is written to both AppHDist and
	/// AppHDistBase, while the other moves use 5000 for both axes. As a public field, the value set
	/// in the Unity inspector replaces this initializer.
	/// </summary>
	public float AtSet1 = 18f;
	public float AtSetDistance = 5000f;

    // Start is called before the first frame update
    void Start() {

	}

	// Update is called once per frame
	void Update() {
		// Each request flag is cleared before its handler runs, so one raised flag triggers
		// exactly one call. The completion checks at the end of Attack therefore run only on
		// frames when PassAttack has been raised.
		if (GetComponent<Enemy_BattleObj>().PassAttack) {
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		if (GetComponent<Enemy_BattleObj>().PassSetAttack) {
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}

		// The counter state machine only advances during timeline phase 3 and stops as soon as the
		// enemy is marked Dead. AttackLoop and SpecReset still run every frame regardless.
		if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead) {
			CounterLoop();
		}
		AttackLoop();

		// Runs last in the frame, so any AtSet picked earlier in this frame gets its distances
		// here in the same frame.
		SpecReset();
	}

	/// <summary>
	/// Rewrites AppHDist, AppVDist and PassBuff from AtSet every frame, overwriting values other
	/// code may have changed in between. AtSet 1 gets the short AtSet1/5 range with PassBuff
	/// cleared; 2, 3 and 4 all get 5000 on both axes with PassBuff set. Any other AtSet value
	/// leaves the fields untouched.
	/// </summary>
	private void SpecReset() {
		if (GetComponent<Enemy_BattleObj>().AtSet == 1) {
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
		if (GetComponent<Enemy_BattleObj>().AtSet == 2) {
			GetComponent<Enemy_BattleObj>().AppHDist = 5000;
			GetComponent<Enemy_BattleObj>().AppVDist = 5000;
			GetComponent<Enemy_BattleObj>().PassBuff = true;
		}
		if (GetComponent<Enemy_BattleObj>().AtSet == 3) {
			GetComponent<Enemy_BattleObj>().AppHDist = 5000;
			GetComponent<Enemy_BattleObj>().AppVDist = 5000;
			GetComponent<Enemy_BattleObj>().PassBuff = true;
		}
		if (GetComponent<Enemy_BattleObj>().AtSet == 4) {
			GetComponent<Enemy_BattleObj>().AppHDist = 5000;
			GetComponent<Enemy_BattleObj>().AppVDist = 5000;
			GetComponent<Enemy_BattleObj>().PassBuff = true;
		}
	}

	/// <summary>
	/// Only acts while the Death animation plays. AnimMove works as a one-shot command: the
	/// renderer is toggled once and AnimMove is reset to 0, so it has no effect on later frames
	/// until it is set again.
	/// </summary>
	private void AttackLoop() {
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death") {
			if (GetComponent<Enemy_BattleObj>().AnimMove == 1) //DISAPPEAR
            {
				gameObject.GetComponent<Renderer>().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove == 2) //APPEAR
            {
				gameObject.GetComponent<Renderer>().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
	}

	/// <summary>
	/// The health bands are checked in order and later ones overwrite earlier ones, so the lowest
	/// matching band wins. Example: Health_Cap 200, Health 60 gives 60 &lt; 140 → GCR2, then 60
	/// &lt; 80 → GCR3, and 60 &lt; 20 fails, so GrappleCounter ends as GCR3. When Health is exactly
	/// 70% of the cap, neither of the first two tests passes and the previous value stays.
	/// </summary>
	private void CounterLoop() {
		if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .7f) {
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .7f) {
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .4f) {
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f) {
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
		}
		// While the player holds this enemy, its GrappleCounter is pushed into the HUD's grapple
		// chance each frame. During a free throw the HUD keeps its own value.
		if (GetComponent<Enemy_BattleObj>().Held == true) {
			if(PC_HUD.FreeThrow == false) {
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			// A failed grapple, reported by the HUD as GrappleFail 1, releases the hold and starts
			// the counter sequence at state 1. GrappleFail is cleared here so the same failure is
			// not handled twice.
			if (PC_HUD.GrappleFail == 1) {
				GetComponent<Enemy_BattleObj>().hurt = 0; //QUEUE DOWN ATTACK
				GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj>().Held = false;
			}
		}

		// State 1 picks the counter animation from facing: GCounter when the player's flip matches
		// this enemy's FlipState, Attack1_B otherwise. AnimationEnd is cleared first so a finish
		// flag left over from an earlier animation cannot end the new one at once.
		if (GetComponent<Enemy_BattleObj>().Counter == 1) {
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			if(PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState) {
				GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState) {
				GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}
			// Moving to 30 straight away keeps this block from firing again next frame. The
			// finishing checks below only react once Counter holds 40, a value this class never
			// assigns.
			GetComponent<Enemy_BattleObj>().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}

		// The GCounter finish also needs HoldForCounter, while the Attack1_B finish below does
		// not. Both go back to Idle, reset Counter to 0 and raise PassTurnEnd4.
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter) {
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}

		// State 3 is a separate entry point from state 1. It plays the plain Counter animation and
		// moves straight to state 4, so it starts only once.
		if (GetComponent<Enemy_BattleObj>().Counter == 3) // SELECT
        {
			GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
			GetComponent<Enemy_BattleObj>().Counter = 4;
		}

		// When the Counter animation finishes, the enemy returns to Idle, Counter goes back to 0,
		// and both the player's and this enemy's Controller flags plus PlayerReset are raised
		// alongside PassTurnEnd4.
		if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			PC_HUD.Controller = true; // For AT Turn;                
			PC_HUD.GlobalController = true; // For HP Turn;                
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			PC_HUD.PlayerReset = true;
			GetComponent<Enemy_BattleObj>().Controller = true;
		}
	}

	/// <summary>
	/// Starts a move only from Idle. Once the move animation is playing, the checks at the bottom
	/// watch for AnimationEnd and raise PassTurnEnd1. Attack1 is the one move that chains, into
	/// Attack2, before the turn ends.
	/// </summary>
	private void Attack() { // 2 END
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
			// Random.Range with int arguments excludes the upper bound, so Rando1 is 0..100. With
			// a positive StunTurn, 50 of the 101 values (51..100) let the enemy act and 51 values
			// raise PassStun instead.
			int Rando1 = Random.Range(0, 101);
			// Before a move is chosen, KDS is raised to at least 1 and Health at or below zero is
			// set to 5.
			if(GetComponent<Enemy_BattleObj>().KDS <= 0) {
				GetComponent<Enemy_BattleObj>().KDS = 1;
			}
			if (GetComponent<Enemy_BattleObj>().Health <= 0) {
				GetComponent<Enemy_BattleObj>().Health = 5;
			}

			if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0) {
				if (Rando1 > 50) {
					PC_HUD.EnemyWent = true;
					if (GetComponent<Enemy_BattleObj>().AtSet == 1) {

						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
						// Only the Y coordinate is moved to the player's; X is kept. Assigning a
						// Vector2 to the Vector3 position sets Z to 0.
						transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY); //SET Y AXIS TO PLAYER Y AXIS

					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 2) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 3) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
					}
					if (GetComponent<Enemy_BattleObj>().AtSet == 4) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
					}
					// The weapon checks come after the AtSet checks, so a MyWeapon of 1 to 3
					// overwrites whatever animation AtSet chose.
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 1) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 2) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
					}
					if (GetComponent<Enemy_BattleObj>().MyWeapon == 3) {
						GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
					}
					if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1) {
						// Bleed adds a random 3%–5% of Health_Cap, rounded up. Example: Health_Cap
						// 150 gives 4.5..7.5, which becomes 5..8 points. For Attack1 this is added
						// again when the chain moves to Attack2, so that move adds bleed twice.
						GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
					}
				}
				else if (Rando1 <= 50) {
					GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
			// When not stunned, the move is always taken, with the same selection, position snap
			// and bleed rules as the stunned success path above.
			if (GetComponent<Enemy_BattleObj>().StunTurn <= 0) {
				PC_HUD.EnemyWent = true;
				if (GetComponent<Enemy_BattleObj>().AtSet == 1)
				{

					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY); //SET Y AXIS TO PLAYER Y AXIS

				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 2) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 3) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
				}
				if (GetComponent<Enemy_BattleObj>().AtSet == 4) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 1) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 2) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
				}
				if (GetComponent<Enemy_BattleObj>().MyWeapon == 3) {
					GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
				}
				if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1) {
					GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
				}
			}
		}
		// Attack1 hands over to Attack2 instead of ending the turn. AnimationEnd is cleared so the
		// Attack2 check below does not see Attack1's finish.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
			if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1) {
				GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
			}
		}
		// Each finished move raises PassTurnEnd1. The flag is not cleared here and is raised again
		// on every call while the finished animation stays current.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Slouch" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}

	/// <summary>
	/// Rando is stored on Enemy_BattleObj and is 0..100. The move is chosen by enemy count and
	/// health band; within a count, the bands are tested in order and a later matching band
	/// overwrites an earlier result. When the roll falls in the buff window, the first three-way
	/// branch picks 2 when AtupTurn is not positive, else 3 when Armor is not positive, else 4.
	/// Together these three branches cover every case.
	/// </summary>
	private void AttackSetter() {
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
		// Alone, the enemy uses the regular attack (AtSet 1) more often as health drops. Example:
		// Health at 20% of the cap with Rando 10 takes the buff branch in the under-60% band (10 ≤
		// 15), then the under-30% band overwrites it with AtSet 1 (10 > 5).
		if (PC_HUD.EnemyCount == 1) {
			// At exactly 60% health, neither this band nor the under-60% band applies, and with
			// health above 30% no other band does either. AtSet then keeps its previous value
			// unless a weapon forces AtSet 1 at the end.
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 30) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 30) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 15) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 15) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
			// Only this band clears PassBuff when it chooses AtSet 1. Elsewhere the flag is
			// cleared by SpecReset in the same frame's Update.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 5) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
					GetComponent<Enemy_BattleObj>().PassBuff = false;
				}
			}
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f) {
				// With Rando in 0..100, only a roll of exactly 0 buffs below 10% health. That is 1
				// chance in 101.
				if (GetComponent<Enemy_BattleObj>().Rando <= 0) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 0) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
		}

		// With two enemies the buff windows are wider: 51 of 101 rolls above 60% health and 26
		// below 60%. Below 30% they narrow to 6 rolls.
		if (PC_HUD.EnemyCount == 2) {
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 50) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 50) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 25) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 25) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 5) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 5) {
					GetComponent<Enemy_BattleObj>().AtSet = 1;
					GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
					GetComponent<Enemy_BattleObj>().AppVDist = 5;
				}
			}
		}
		// With three or more enemies, no branch picks AtSet 1, so without a weapon this enemy only
		// chooses among 2, 3 and 4. The low roll keeps the AtupTurn-first order, while the high
		// roll checks Armor first.
		if (PC_HUD.EnemyCount > 2) {
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <=  40) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				// Above the buff window the order flips: a non-positive Armor gives 3 before
				// AtupTurn is considered, so the same state can lead to a different move depending
				// on the roll.
				if (GetComponent<Enemy_BattleObj>().Rando > 40) {
					if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 100) {
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
			}
			// Example: Health at 50% of the cap with Rando 80 skips the above-60% band, takes the
			// Armor-first branch (80 > 25), and is then overwritten to AtSet 4 because 80 > 75.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 25) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 25) {
					if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 75) {
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
			}
			// From here down, rolls above 50 (50 of 101) end on AtSet 4, overriding whatever the
			// Armor-first branch picked.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 5) {
					if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 50) {
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
			}
			// Below 10% health this band runs after the under-30% band with the same thresholds.
			// It therefore gives the same AtSet for the same roll and state.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f) {
				if (GetComponent<Enemy_BattleObj>().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 5) {
					if (GetComponent<Enemy_BattleObj>().Armor <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 3;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 2;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0) {
						GetComponent<Enemy_BattleObj>().AtSet = 4;
						GetComponent<Enemy_BattleObj>().AppHDist = 5000;
						GetComponent<Enemy_BattleObj>().AppVDist = 5000;
						GetComponent<Enemy_BattleObj>().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj>().Rando > 50) {
					GetComponent<Enemy_BattleObj>().AtSet = 4;
					GetComponent<Enemy_BattleObj>().AppHDist = 5000;
					GetComponent<Enemy_BattleObj>().AppVDist = 5000;
					GetComponent<Enemy_BattleObj>().PassBuff = true;
				}
			}
		}
		// Runs last, so an enemy holding any weapon always ends on the regular attack with its
		// short range, whatever was chosen above. Attack then swaps in the matching weapon
		// animation.
		if (GetComponent<Enemy_BattleObj>().MyWeapon > 0) {
			GetComponent<Enemy_BattleObj>().AtSet = 1;
			GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj>().AppVDist = 5;
			GetComponent<Enemy_BattleObj>().PassBuff = false;
		}
    }
}
