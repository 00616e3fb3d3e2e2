/*
 * Per-frame battle behaviour for one enemy, run entirely through flags on the sibling
 * Enemy_BattleObj component and static PC_HUD fields. Update consumes the one-shot PassAttack and
 * PassSetAttack requests by clearing each before running Attack or AttackSetter. It runs
 * CounterLoop only in timeline phase 3 while the enemy is alive, and runs AttackLoop on every
 * frame. AttackSetter picks move set 1 (strike) or 2 (grab) and its approach distances from health
 * and a roll. Attack then walks that set as a chain of animations, advancing whenever AnimationEnd
 * reads 1 and ending the turn through PassTurnEnd1.
 */
using UnityEngine;
using UnityEngine.UI;
//AI for Dylan
public class Dylan_Battle : MonoBehaviour {
	/// <summary>
	/// Horizontal approach distance copied into AppHDist and AppHDistBase when AttackSetter picks
	/// set 1.
	/// </summary>
	public float AtSet1 = 30;
	/// <summary>
	/// Horizontal approach distance used when AttackSetter picks set 2, the grab-and-throw set.
	/// </summary>
	public float AtSet2 = 32; //throw 2
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The flag is cleared before the call, so each request runs Attack once rather than on
		// every later frame.
		if(GetComponent<Enemy_BattleObj>().PassAttack){
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		if(GetComponent<Enemy_BattleObj>().PassSetAttack){
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}
		// Counter handling runs only in battle phase 3 and is skipped once the enemy is dead.
		if(BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead){
			CounterLoop();
		}
		AttackLoop();
	}
	//Movement during certain animations
	void AttackLoop(){
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death"){
			// AnimMove is a one-shot signal from the animation: 1 hides the sprite, 2 shows it,
			// and resetting it to 0 keeps the change from repeating next frame.
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
				gameObject.GetComponent<Renderer>().enabled = false;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
				gameObject.GetComponent<Renderer>().enabled = true;
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1"){
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
				// FlipState picks the sign of the horizontal step, so the lunge always heads the
				// way the enemy faces.
				if(GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(16, 4, 0, Space.Self);
				}
				if(!GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(-16, 4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
				if(GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(14, -4, 0, Space.Self);
				}
				if(!GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(-14, -4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
		// Attack2 mirrors Attack1, so after all four steps the net move is zero. With FlipState
		// true: 16 + 14 - 14 - 16 = 0 horizontally and 4 - 4 + 4 - 4 = 0 vertically.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2"){
			if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
				if(GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(-14, 4, 0, Space.Self);
				}
				if(!GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(14, 4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
			if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
				if(GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(-16, -4, 0, Space.Self);
				}
				if(!GetComponent<Enemy_BattleObj>().FlipState){
					transform.Translate(16, -4, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj>().AnimMove = 0;
			}
		}
	}
	//Dylan's use of Counters
	void CounterLoop(){
		// Later bands overwrite earlier ones, so the lowest band reached wins. With Health_Cap 100
		// and Health 35, the value is set to GCR2 below 70, then GCR3 below 40, and GCR4 is not
		// reached. At exactly 70 neither of the first two tests passes, so the previous
		// GrappleCounter stays.
		if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .7f){
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .7f){
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .4f){
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f){
			GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
		}
		// While the player holds this enemy, its counter value is published as the grapple chance
		// unless a free throw is active. A failed grapple clears hurt, releases the hold and arms
		// the counter.
		if(GetComponent<Enemy_BattleObj>().Held){
			if(!PC_HUD.FreeThrow){
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			if(PC_HUD.GrappleFail == 1){
				GetComponent<Enemy_BattleObj>().hurt = 0;
				GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj>().Held = false;
			}
		}
		// Counter 1 is a one-frame trigger. It picks GCounter when both sides face the same way
		// and Attack1_B otherwise, then moves Counter to 30 so this block does not fire again.
		if(GetComponent<Enemy_BattleObj>().Counter == 1){
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			if(PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState){
				GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if(PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState){
				GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}
			GetComponent<Enemy_BattleObj>().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// Both finishing paths wait for Counter to read 40 and the chosen animation to end. Only
		// the GCounter path also requires HoldForCounter.
		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter){
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		if(GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().Counter = 0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
	}
	//AI stuff is based off of these inputs into each move set.
	void Attack(){
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle"){
			// Integer Random.Range excludes its maximum, so Dec is 0 to 100. A stunned enemy acts
			// only on 51 to 100, which is 50 of the 101 values, and otherwise raises PassStun.
			int Dec = Random.Range(0,101);
			// Non-positive KDS and Health are raised to fixed minimums before the action is
			// chosen.
			if(GetComponent<Enemy_BattleObj>().KDS <= 0){
				GetComponent<Enemy_BattleObj>().KDS = 1;
			}
			if(GetComponent<Enemy_BattleObj>().Health <= 0){
				GetComponent<Enemy_BattleObj>().Health = 5;
			}
			PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
			if(GetComponent<Enemy_BattleObj>().StunTurn >0 || GetComponent<Enemy_BattleObj>().StunTurn > 0){
				if(Dec > 50){
					PC_HUD.EnemyWent = true;
					if(GetComponent<Enemy_BattleObj>().AtSet == 1){
						GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
					}
					if(GetComponent<Enemy_BattleObj>().AtSet == 2){
						GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
						if(!GetComponent<Enemy_BattleObj>().FlipState){
							// The grab snaps the enemy 19 units beside the player, on the side
							// given by FlipState. The y value is then replaced with PlayerY a few
							// lines below.
							transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y);
						}
						if(GetComponent<Enemy_BattleObj>().FlipState){
							transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y);
						}
					}
					// Each action under bleed adds the ceiling of 3 to 5 percent of Health_Cap.
					// For example, a cap of 120 gives 3.6 to 6.0, so 4 to 6 points.
					if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
						GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
					}
					transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
				}else if(Dec <= 50){
					GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
			if(GetComponent<Enemy_BattleObj>().StunTurn <= 0){
				PC_HUD.EnemyWent = true;
				if(GetComponent<Enemy_BattleObj>().AtSet == 1){
					GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
				}
				if(GetComponent<Enemy_BattleObj>().AtSet == 2){
					GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
					if(!GetComponent<Enemy_BattleObj>().FlipState){
						transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y);
					}
					if(GetComponent<Enemy_BattleObj>().FlipState){
						transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y);
					}
				}
				if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
						GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
				}
				transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
			}
		}
		// Set 1 chains from Attack1 to Attack2 to the turn end. Resetting AnimationEnd here stops
		// the same finish from being read twice.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
			if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
				GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
			}
		}
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		// Grab moves on to Throw1 only if the player side reports a hold. Otherwise the animation
		// end is consumed and the enemy stays in Grab.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
				GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
				if(PC_HUD.Holding && GetComponent<Enemy_BattleObj>().AtSet == 2){
					PC_HUD.ThrowId = "Dylan1";
					GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
				}
		}
		// After the throw, control and targeting go back to the player side: the attack cycle,
		// lock-on, attack order, grapple state and throw id are reset before the turn ends.
		if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
			GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj>().AtCycle = 0;
			GetComponent<Enemy_BattleObj>().Controller = true;
			GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
			PC_HUD.NearestEnemy = 0;
			PC_HUD.EnemyLockOn = true;
			GetComponent<Enemy_BattleObj>().LockedOn = false;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			DMCursor.AttackerAttacking = false;
			PC_HUD.AttackOrder = 0;
			GetComponent<Enemy_BattleObj>().AttackReady = false;
			GetComponent<Enemy_BattleObj>().EnemyWent  = true;
			PC_HUD.GlobalGrapple = false;
			PC_HUD.ThrowId = "None";
			GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
	}
	void AttackSetter(){
		// Rando is 0 to 100, and each lower health band overwrites the previous choice, raising
		// the grab share from 60 to 90 percent. With Health_Cap 100, Health 25 and Rando 25, the
		// 60 percent band picks set 2, the 30 percent band keeps set 2 since 25 is above 20, and
		// the 10 percent band does not apply. At exactly 60 percent health neither of the first
		// two bands passes, so the previous AtSet is kept unless a lower band applies.
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
		// The vertical approach distance is reset to 7 on every pick, whichever set is chosen.
		GetComponent<Enemy_BattleObj>().AppVDist = 7;
		GetComponent<Enemy_BattleObj>().AppVDistBase = 7;
		if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f){
			if(GetComponent<Enemy_BattleObj>().Rando <= 40){
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 40){
				// Only the grab set writes AtType and the offsets, so choosing set 1 leaves
				// whatever values were there before.
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX = 10;
				GetComponent<Enemy_BattleObj>().OffsetY = 0;
			}
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f){
			if(GetComponent<Enemy_BattleObj>().Rando <= 30){
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 30){
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX = 10;
				GetComponent<Enemy_BattleObj>().OffsetY = 0;
			}
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f){
			if(GetComponent<Enemy_BattleObj>().Rando <= 20){
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 20){
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX = 10;
				GetComponent<Enemy_BattleObj>().OffsetY = 0;
			}
		}
		if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f){
			if(GetComponent<Enemy_BattleObj>().Rando <= 10){
				GetComponent<Enemy_BattleObj>().AtSet = 1;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
			}
			if(GetComponent<Enemy_BattleObj>().Rando > 10){
				GetComponent<Enemy_BattleObj>().AtSet = 2;
				GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
				GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
				GetComponent<Enemy_BattleObj>().AtType = "Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX = 10;
				GetComponent<Enemy_BattleObj>().OffsetY = 0;
			}
		}
	}
}
