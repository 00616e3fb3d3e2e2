/*
 * Runs one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj component
 * on the same object, plus a few static fields on PC_HUD and BattleSpawner. Each frame, Update
 * runs AttackSetter when PassSetAttack is raised. AttackSetter rolls a number and, from the enemy
 * count and remaining health, picks a move code AtSet and its approach distances. Attack runs when
 * PassAttack is raised: it turns AtSet, or a held weapon, into an animation request and raises
 * PassTurnEnd1 when that animation ends. CounterLoop handles grapple odds and the counter sequence
 * while the battle timeline is at 3, AttackLoop applies the per-frame effects of the Death and
 * Attack3 animations, and SpecReset rewrites the distances for the current AtSet at the end of
 * every frame. PassAttack, PassSetAttack, AnimMove and GrappleFail are cleared as they are
 * consumed, so each signal acts once.
 */
using UnityEngine;

/// <summary>
/// All state lives on the sibling Enemy_BattleObj, and GetComponent is called again for every read
/// and write. That component must therefore be present on this object whenever any method here
/// runs, or the first field access throws a NullReferenceException.
/// </summary>
public class Jackie_Battle : MonoBehaviour {
	/// <summary>
	/// Horizontal approach distance used whenever AtSet is 1. AttackSetter writes it to AppHDist,
	/// and SpecReset also copies it to AppHDistBase; the vertical distance for this code is always
	/// 5.
	/// </summary>
	public float AtSet1 = 20f;
	/// <summary>
	/// Horizontal approach distance for AtSet 5, handled the same way as AtSet1: written to
	/// AppHDist and AppHDistBase, with the vertical distance fixed at 5.
	/// </summary>
	public float AtSet5 = 20f;
	/// <summary>
	/// Distance AttackSetter writes to both AppHDist and AppVDist when it picks buff code 2, 3 or
	/// 4. SpecReset writes the literal 5000 for those codes later in the same Update, so both only
	/// agree while this stays at its default of 5000.
	/// </summary>
	public float AtSetDistance = 5000f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// PassAttack and PassSetAttack are one-shot requests. Each flag is cleared before its
		// handler runs, so one raise triggers one call, and the handler runs again only when the
		// flag is raised again.
		if (GetComponent<Enemy_BattleObj> ().PassAttack) {
			GetComponent<Enemy_BattleObj> ().PassAttack = false;
			Attack ();
		}
		// If both flags are up in the same frame, Attack runs first. The attack then uses the
		// AtSet picked by an earlier request, not the one rolled a few lines later.
		if (GetComponent<Enemy_BattleObj> ().PassSetAttack) {
			GetComponent<Enemy_BattleObj> ().PassSetAttack = false;
			AttackSetter ();
		}
		// Grapple and counter handling only happens while BattleSpawner.BattleTimeline reads 3 and
		// this enemy is not dead. Outside that phase Counter, Held and GrappleCounter are left as
		// they are.
		if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead) {
			CounterLoop ();
		}
		// AttackLoop and SpecReset run on every frame whatever the phase. SpecReset comes last, so
		// the distances it writes are the ones standing at the end of Update, including on frames
		// where AttackSetter ran.
		AttackLoop ();
		SpecReset ();
	}

	/// <summary>
	/// Re-derives the distances and PassBuff from AtSet on every frame. Codes 1 and 5 take their
	/// horizontal distance from the matching field, copy it to AppHDistBase as well, use a vertical
	/// distance of 5 and clear PassBuff. Any AtSet outside 1 to 5, such as 0, leaves every field
	/// unchanged.
	/// </summary>
	void SpecReset(){
		if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj> ().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			// Clearing PassBuff here matters because AttackSetter never clears it when it switches
			// to code 1 or 5. A buff flag left over from an earlier pick is dropped in the same
			// frame.
			GetComponent<Enemy_BattleObj> ().PassBuff = false;
		}
		if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
			GetComponent<Enemy_BattleObj> ().AppHDistBase = AtSet5;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			GetComponent<Enemy_BattleObj> ().PassBuff = false;
		}
		// Codes 2, 3 and 4 get 5000 on both axes and raise PassBuff. AppHDistBase is not touched
		// for these codes, so it keeps the last value set for code 1 or 5.
		if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;
		}
		if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {
			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;
		}
		if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {
			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;
		}
	}

	/// <summary>
	/// Turns AnimMove signals into one-time effects for two animations. Each handled signal is
	/// reset to 0 so it acts in a single frame only, and AnimMove is left alone while any other
	/// animation plays.
	/// </summary>
	void AttackLoop(){
		// During Death, signal 1 hides the renderer and signal 2 shows it again, so alternating 1
		// and 2 toggles the object's visibility.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Death") {
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {
				gameObject.GetComponent<Renderer> ().enabled = false;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				gameObject.GetComponent<Renderer> ().enabled = true;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
		}
		// During Attack3, signal 1 moves the object one unit up and signal 2 one unit down, along
		// its local axes. The horizontal step is +1 when FlipState is true and -1 when it is
		// false. A 1 followed by a 2 leaves the height unchanged and shifts x by two units; with
		// FlipState true, x goes from 0 to 2.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3") {
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {
				if (GetComponent<Enemy_BattleObj> ().FlipState) {
					transform.Translate (1f, 1f, 0, Space.Self);
				}
				if (!GetComponent<Enemy_BattleObj> ().FlipState) {
					transform.Translate (-1f, 1f, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				if (GetComponent<Enemy_BattleObj> ().FlipState) {
					transform.Translate (1f, -1f, 0, Space.Self);
				}
				if (!GetComponent<Enemy_BattleObj> ().FlipState) {
					transform.Translate (-1f, -1f, 0, Space.Self);
				}
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
		}
	}

	/// <summary>
	/// Sets the grapple counter chance from remaining health, publishes it while the enemy is held,
	/// and runs the counter sequence. Counter acts as a small state value: 1 starts a counter and
	/// 30 means its animation has been requested. The sequence ends only once Counter reads 40,
	/// after which it returns to 0; this class itself only moves Counter from 1 to 30 and from 40
	/// to 0.
	/// </summary>
	void CounterLoop(){
		// The health thresholds are checked in order, and each later match overwrites the earlier
		// one, so the lowest band reached wins. With Health_Cap 100 and Health 30: 30 < 70 picks
		// GCR2, 30 < 40 then picks GCR3, and 30 < 10 fails, so GrappleCounter ends as GCR3. Health
		// above 70 gives GCR1 and health below 10 gives GCR4.
		if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap*0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR1;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap*0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR2;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap*0.4f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR3;
		}
		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap*0.1f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR4;
		}
		// While the enemy is held, the chance is copied into PC_HUD.GrappleChance on every frame.
		// When PC_HUD.FreeThrow is set, the copy is skipped and whatever value PC_HUD already
		// holds stays.
		if (GetComponent<Enemy_BattleObj> ().Held) {
			if (PC_HUD.FreeThrow == false) {
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj> ().GrappleCounter;
			}
			// A failed grapple, reported as PC_HUD.GrappleFail == 1, is consumed here. The flag
			// goes back to 0 so it fires once, hurt is zeroed and the hold is released. Counter =
			// 1 then starts the counter in this same frame, because the next block is checked
			// right after.
			if (PC_HUD.GrappleFail == 1) {
				GetComponent<Enemy_BattleObj> ().hurt = 0;
				GetComponent<Enemy_BattleObj> ().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj> ().Held = false;
			}
		}

		// AnimationEnd is cleared first, so an end flag left over from an earlier animation cannot
		// finish the new counter animation straight away. Counter then moves to 30, so this block
		// runs only once per start.
		if (GetComponent<Enemy_BattleObj> ().Counter == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			// If the player's flip matches this enemy's FlipState, GCounter is requested;
			// otherwise Attack1_B is requested. The two conditions are opposite, so exactly one of
			// them applies.
			if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj> ().FlipState) {
				GetComponent<Enemy_BattleObj> ().PassAnimation = "GCounter";
			}
			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj> ().FlipState) {
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1_B";
			}
			GetComponent<Enemy_BattleObj> ().Counter = 30;
			// Both PC_HUD flags are raised here and are never lowered anywhere in this class.
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// The GCounter path ends only when Counter reads 40, GCounter has finished and
		// HoldForCounter is set. The Attack1_B path below has no HoldForCounter condition. Either
		// ending clears AnimationEnd, requests Idle, resets Counter to 0 and raises PassTurnEnd4.
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;
			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;
			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}
	}

	/// <summary>
	/// Starts the enemy's move while it is idle and moves multi-part moves along when their
	/// animations end. Attack is only called on frames where PassAttack was raised, so the
	/// end-of-animation checks below only see AnimationEnd on those frames.
	/// </summary>
	void Attack(){
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Idle") {
			// The integer overload of Random.Range excludes its upper bound, so Skilli runs from 0
			// to 100 inclusive. It is drawn on every idle call but only read when StunTurn is
			// above 0.
			int Skilli = Random.Range (0, 101);
			// Before a move is chosen, KDS at zero or below is raised to 1 and Health at zero or
			// below is set to 5, so both are positive from here on.
			if (GetComponent<Enemy_BattleObj> ().KDS <= 0) {
				GetComponent<Enemy_BattleObj> ().KDS = 1;
			}
			if (GetComponent<Enemy_BattleObj> ().Health <= 0) {
				GetComponent<Enemy_BattleObj> ().Health = 5;
			}
			// When stunned, rolls from 51 to 100 (50 of the 101 outcomes) let the enemy act
			// normally. Rolls from 0 to 50 only raise PassStun, and no animation is requested.
			if (GetComponent<Enemy_BattleObj> ().StunTurn > 0 || GetComponent<Enemy_BattleObj> ().StunTurn > 0) {
				if (Skilli > 50){
					// Acting sets PC_HUD.EnemyWent. The animation comes from AtSet: 1 is Attack1,
					// 2 is Buff1, 3 is Buff2, 4 is Slouch and 5 is Attack3, while any other code
					// requests nothing. Codes 1 and 5 also move the enemy to the player's height
					// while keeping its x.
					PC_HUD.EnemyWent = true;
					if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
						// Assigning a Vector2 to transform.position also sets z to 0.
						transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
					}
					if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff1";
					}
					if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff2";
					}
					if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Slouch";
					}
					if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
						transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
					}
					// A weapon replaces the AtSet animation with WeaponAttack1, 2 or 3, because it
					// is written afterwards. AttackSetter forces AtSet to 1 whenever MyWeapon is
					// above 0, so the height snap above still happens before a weapon attack.
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
					}
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
					}
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
					}
					// While bleeding, each move start adds between 3% and 5% of Health_Cap to
					// BleedPoint, rounded up. With Health_Cap 120 the product lies between 3.6 and
					// 6.0, so 4 to 6 is added; a draw of 0.04 gives 4.8, which is stored as 5.
					if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
						GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * (Random.Range (0.03f, 0.05f)));
					}
				}
				else if (Skilli <= 50) {
					// The stunned, failed roll only sets PassStun. EnemyWent is not raised and
					// CurrentAnimation stays Idle.
					GetComponent<Enemy_BattleObj> ().PassStun = true;
				}
			}
			// This unstunned path repeats the acting branch above without a roll. StunTurn is
			// either above 0 or not, so only one of the two paths can run in a call.
			if (GetComponent<Enemy_BattleObj> ().StunTurn <= 0) {
				PC_HUD.EnemyWent = true;
				if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
					transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
				}
				if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff1";
				}
				if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff2";
				}
				if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Slouch";
				}
				if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
					transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
				}
				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
				}
				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
				}
				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3) {
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
				}
				if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
					GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * (Random.Range (0.03f, 0.05f)));
				}
			}
		}

		// Attack1 chains into Attack2 when it finishes. AnimationEnd is cleared so the same end
		// flag is not read again as the end of Attack2, and bleeding adds a second BleedPoint
		// amount.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
			if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
				GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * (Random.Range (0.03f, 0.05f)));
			}
		}

		// Every move other than Attack1 raises PassTurnEnd1 once its animation has ended. Attack1
		// reaches this point only through Attack2. These checks do not clear AnimationEnd, so it
		// stays at 1.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Buff1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Buff2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Slouch" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1){
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
	}

	/// <summary>
	/// Rolls Rando from 0 to 100 and picks the next move code AtSet, with its distances, from a
	/// table chosen by PC_HUD.EnemyCount: 1, 2, or more than 2. Within a table the health blocks
	/// are separate ifs, checked from high health to low. Every band that the health falls under
	/// runs, so the lowest band's result is the one that stands. With EnemyCount below 1 no table
	/// runs, and AtSet keeps its value unless the weapon override applies.
	/// </summary>
	void AttackSetter(){
		GetComponent<Enemy_BattleObj> ().Rando = Random.Range(0,101);
		// Single-enemy table. In each band, Rando 0 to 5 picks a buff code and anything above 5
		// picks 1. A higher cut-off then replaces 1 with 5, and that cut-off drops as health
		// falls: 85 above 60% health, 65 below 60%, 55 below 30% and 25 below 10%.
		if (PC_HUD.EnemyCount == 1) {
			if (GetComponent<Enemy_BattleObj> ().Health > GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 5) {
					// Buff chooser: Speed at or below 0 gives 2. Otherwise AtupTurn at or below 0
					// gives 3, and otherwise, with both positive, it gives 4. Each choice sets
					// both distances to AtSetDistance and raises PassBuff.
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				// For codes 1 and 5 only AppHDist and AppVDist are written here. PassBuff is
				// cleared later in the same Update, by SpecReset.
				if (GetComponent<Enemy_BattleObj> ().Rando > 5) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				// Worked case at 80% health: Rando 90 first sets 1, then 90 > 85 replaces it with
				// 5. Of the 101 outcomes, 6 give a buff, 80 give code 1 and 15 give code 5.
				if (GetComponent<Enemy_BattleObj> ().Rando > 85) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			// At 20% health both this block and the 30% block run. The 30% block writes last, so
			// its cut-off of 55 is the one that counts.
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 5) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 65) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			// Below 30% health, Rando above 55 (45 of the 101 outcomes) gives code 5.
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 5) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 55) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			// Below 10% health this block writes last. Rando above 25 gives code 5, so 75 of the
			// 101 outcomes pick 5 and 20 pick 1.
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 5) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 5) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 25) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
		}
		// Two-enemy table, identical in every health band. A first chooser for Rando 0 to 20 is
		// followed by a second chooser for 0 to 40, and any roll up to 20 passes both, so the
		// second pick stands for all of 0 to 40. Final result: 0 to 40 gives the second chooser's
		// buff code, 41 to 50 gives code 4, 51 to 80 gives 1 and 81 to 100 gives 5.
		if (PC_HUD.EnemyCount == 2) {
			if (GetComponent<Enemy_BattleObj> ().Health > GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				// Second chooser: AtupTurn at or below 0 gives 2, otherwise Speed at or below 0
				// gives 3, and otherwise it gives 4. With Speed 0 and AtupTurn 2, the first
				// chooser picks 2 and this one replaces it with 3.
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				// Rando from 41 to 50 keeps code 4 with buff distances. Above 50 the next blocks
				// replace it, and the PassBuff they leave raised is cleared by SpecReset for codes
				// 1 and 5.
				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 80) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			// Same checks as the band above. Lower health bands rerun the identical table, so with
			// two enemies health does not change the result.
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 80) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 80) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 80) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
		}
		// Table for more than two enemies. Rando 0 to 35 runs the first chooser and 0 to 70 runs
		// the second, whose pick stands for all of 0 to 70. Rolls from 71 to 100 give code 4, so
		// every outcome here is a buff code until the weapon override below.
		if (PC_HUD.EnemyCount > 2) {
			if (GetComponent<Enemy_BattleObj> ().Health > GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			// Same checks as the band above. The lower health bands rerun an identical table for
			// this enemy count.
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().AtupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {
					if (GetComponent<Enemy_BattleObj> ().AtupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
					else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AtupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4;
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
		}
		// A weapon forces code 1 whatever the roll: horizontal distance AtSet1, vertical distance
		// 5 and PassBuff off. Attack then swaps the Attack1 animation for the matching
		// WeaponAttack animation.
		if (GetComponent<Enemy_BattleObj> ().MyWeapon > 0) {
			GetComponent<Enemy_BattleObj> ().AtSet = 1;
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			GetComponent<Enemy_BattleObj> ().PassBuff = false;
		}
	}
}
