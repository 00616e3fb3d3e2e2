/*
 * Drives one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj
 * component of the same GameObject and static flags on PC_HUD. Each frame Update consumes the
 * PassAttack and PassSetAttack request flags, calling Attack to start or continue an attack chain
 * and AttackSetter to roll the next attack set from current health. While
 * BattleSpawner.BattleTimeline is 3 and the enemy is alive, CounterLoop handles grapple escape
 * chances and counterattacks. AttackLoop runs every frame and turns AnimMove values seen during
 * the death and throw animations into position shifts, renderer toggles and the PC_HUD.GeneralSlam
 * signal. Progress is keyed on CurrentAnimation plus AnimationEnd == 1, and each handler requests
 * the next animation through PassAnimation rather than playing it directly.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Pratt_Battle : MonoBehaviour {

    /// <summary>
    /// Horizontal approach distances copied into AppHDist and AppHDistBase; AttackSetter reads
    /// AtSet1 for set 1, AtSet2 for set 2 and AtSet3 for sets 3 to 5.
    /// </summary>
    public float AtSet1 = 20;
    public float AtSet2 = 30;
    public float AtSet3 = 24;
    public float AtSet4 = 24;
    public float AtSet5 = 24;
    
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // PassAttack is a one-shot request: it is cleared before Attack runs so each raise
        // triggers exactly one call, and Attack does work only on frames where this flag was
        // raised.
        if (GetComponent<Enemy_BattleObj>().PassAttack)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }
        // Same one-shot pattern for rolling a new attack set; on a frame where both flags are set,
        // Attack runs first, so it still sees the previous AtSet.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }
        // Counter handling only runs during timeline phase 3 and stops once the enemy is marked
        // Dead.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }
        // AttackLoop has no timeline or Dead check, so the Death cues are still handled after the
        // enemy dies.
        AttackLoop();


        //Shortcuts

        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            // Number keys 1 to 5 force AtSet to the key's value, overriding whatever AttackSetter
            // rolled until the next roll replaces it.
            GetComponent<Enemy_BattleObj>().AtSet = 1;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
        }
        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            GetComponent<Enemy_BattleObj>().AtSet = 2;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
        }
        if (Input.GetKeyDown(KeyCode.Alpha3))
        {
            // Keys 3 to 5 also write the grapple fields, with OffsetX 6, 8 and 4, the same values
            // AttackSetter gives sets 3, 4 and 5.
            GetComponent<Enemy_BattleObj>().AtSet = 3;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
            GetComponent<Enemy_BattleObj>().AtType = "Grapple";
            GetComponent<Enemy_BattleObj>().OffsetX = 6f;
            GetComponent<Enemy_BattleObj>().OffsetY = 0f;
        }
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            GetComponent<Enemy_BattleObj>().AtSet = 4;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AtType = "Grapple";
            GetComponent<Enemy_BattleObj>().OffsetX = 8f;
            GetComponent<Enemy_BattleObj>().OffsetY = 0f;
        }
        if (Input.GetKeyDown(KeyCode.Alpha5))
        {
            GetComponent<Enemy_BattleObj>().AtSet = 5;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AtType = "Grapple";
            GetComponent<Enemy_BattleObj>().OffsetX = 4f;
            GetComponent<Enemy_BattleObj>().OffsetY = 0f;
        }

    }

    /// <summary>
    /// Each branch handles one AnimMove value for the current animation and resets AnimMove to 0,
    /// so a cue is applied once even though this runs every frame; a value with no branch here
    /// stays set.
    /// </summary>
    void AttackLoop()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                // AnimMove 1 hides the sprite and 2 shows it again, so alternating cues make the
                // dying enemy blink.
                gameObject.GetComponent<Renderer>().enabled = false;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    // Throw2 lifts the enemy 15 units on cue 1 and drops it by the same amount on
                    // cue 2, for a net vertical change of zero; both facings move the same way,
                    // and z is set equal to the new y each time.
                    transform.position = new Vector3(transform.position.x, transform.position.y + 15f, transform.position.y + 15f);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 15f, transform.position.y + 15f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y - 15, transform.position.y - 15);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y - 15f, transform.position.y - 15f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 3)
            {
                // Cue 3 raises the shared slam flag on PC_HUD; AnimMove is reset so the flag is
                // set once per cue.
                PC_HUD.GeneralSlam = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw3")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    // Throw3 carries the enemy 8 units on x per cue, leftwards when FlipState is
                    // false and rightwards when true, while y goes +15, -10, -5; over cues 1 to 3
                    // that is 24 units sideways and back to the starting height.
                    transform.position = new Vector3(transform.position.x - 8, transform.position.y + 15f, transform.position.y + 15f);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 8, transform.position.y + 15f, transform.position.y + 15f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 8, transform.position.y - 10, transform.position.y - 10);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 8, transform.position.y - 10f, transform.position.y - 10f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 3)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 8, transform.position.y - 5, transform.position.y - 5);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 8, transform.position.y - 5, transform.position.y - 5);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 4)
            {
                // Cue 4 closes the Throw3 motion with the same slam signal Throw2 sends on cue 3.
                PC_HUD.GeneralSlam = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }
    /// <summary>
    /// Picks the grapple escape value for the current health band, turns a failed player grapple
    /// into a counterattack, and closes the counter once its animation ends.
    /// </summary>
    void CounterLoop()
    {
        // Bands are checked top down and later matches overwrite earlier ones, so the lowest band
        // reached wins: with Health_Cap 200 and Health 70, 70 < 140 gives GCR2, 70 < 80 then gives
        // GCR3, and 70 < 20 fails, leaving GCR3. Health exactly at 70% of the cap matches neither
        // of the first two tests and keeps the previous GrappleCounter.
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

        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            // While held, the escape value is published to PC_HUD.GrappleChance unless a free
            // throw is in progress, in which case the existing chance is left alone.
            if (!PC_HUD.FreeThrow)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A reported grapple failure releases the hold and arms the counter by setting Counter
            // to 1; GrappleFail goes back to 0 so the same failure is not consumed twice.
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
            // Facing the same way as the player plays GCounter; facing the other way plays
            // Attack1_B instead.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Counter moves to 30 at once so this start block fires only once; the finishing
            // checks below wait for Counter to read 40, a value this class never writes itself.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // The GCounter ending also needs HoldForCounter, while the Attack1_B ending does not; both
        // return to Idle, clear Counter to 0 and raise PassTurnEnd4.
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
    /// Starts an attack from Idle based on AtSet and stun state, and on later calls advances the
    /// animation chain once the current animation reports AnimationEnd == 1.
    /// </summary>
    void Attack()
    {
        // A new attack can only start from Idle; every branch after this block continues an attack
        // already running.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // chance is an integer from 0 to 100 inclusive, since the int overload of Random.Range
            // excludes its upper bound.
            int chance = Random.Range(0, 101);

            // KDS is kept at least 1 and a non-positive Health is raised to 5 before the enemy
            // acts.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5f;
            }
            // The enemy's current position is stored on PC_HUD as HolderPosition before any Grab
            // placement below moves it.
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);


            // While StunTurn is above zero the enemy acts only on chance 51 to 100 (50 of 101
            // values); on 0 to 50 it raises PassStun instead and requests no animation.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn >0)
            {
                if (chance > 50)
                {

//-----Attack Sets-----//

                PC_HUD.EnemyWent = true;
                    // Set 1 opens with Attack1 and set 2 with Attack3; sets 3 to 5 all open with
                    // Grab and differ later only in the throw that follows.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        // Grab places the enemy 13 units from the player, on the player's right
                        // when FlipState is false and on the left when true; assigning a Vector2
                        // to transform.position sets z to 0.
                        if (!GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        if (!GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        if (!GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                        }
                    }

					// Bleed adds ceil(Health_Cap times a random 3 to 5 percent) to BleedPoint each
					// time an attack step starts; with Health_Cap 120 and a roll of 0.04 that is
					// ceil(4.8) = 5. The same rule is applied at each chained step below.
					if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
						GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range(0.03f, 0.05f));
					}
                // y is then snapped to PC_HUD.PlayerY, replacing the y taken from PlayerPosition
                // for grabs, and z again becomes 0.
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);

            }
            else if (chance <= 50)
            {
                GetComponent<Enemy_BattleObj>().PassStun = true;
            }



            }
            // The unstunned path is the same set selection and bleed step without the chance roll.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {

//-----Attack Sets-----//


                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                    if (!GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                    }
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                    if (!GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                    }
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                    if (!GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y);
                    }
                }
				if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
					GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range(0.03f, 0.05f));
				}
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }

        }
        // Since Attack only runs when PassAttack is raised, these chain steps advance only on
        // frames where that flag is raised while AnimationEnd is 1. Set 1 goes Attack1, Attack2,
        // turn end; set 2 goes Attack3, Attack1, turn end, which is why this step checks AtSet.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AtSet == 1 && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
			if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
				GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (0.03f, 0.05f));
			}
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
			if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
				GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (0.03f, 0.05f));
			}
        }

        // Both chains end here by raising PassTurnEnd1; AnimationEnd and the current animation are
        // left as they are.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AtSet == 2 && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        // When Grab finishes, the throw is chosen from AtSet and tagged in PC_HUD.ThrowId, but
        // only if PC_HUD.Holding is true; otherwise AnimationEnd is just cleared and no throw is
        // requested.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.Holding)
            {
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    PC_HUD.ThrowId = "Pratt1";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                {
                    PC_HUD.ThrowId = "Pratt2";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                {
                    PC_HUD.ThrowId = "Pratt3";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw3";
                }
            }
        }
        // When a throw finishes, the enemy returns to Idle and shared battle state is reset to
        // hand control back: the attack cycle and lock-on are cleared, PC_HUD and the enemy regain
        // Controller, grapple state and ThrowId are cleared, and PassTurnEnd1 ends the turn. The
        // Throw2 and Throw3 endings below do the same reset.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";

            GetComponent<Enemy_BattleObj>().AtCycle = 0;
            GetComponent<Enemy_BattleObj>().Controller = true;
            GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
            PC_HUD.NearestEnemy = 0f;
            PC_HUD.EnemyLockOn = true;
            GetComponent<Enemy_BattleObj>().LockedOn = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            DMCursor.AttackerAttacking = false;
            PC_HUD.AttackOrder = 0;
            GetComponent<Enemy_BattleObj>().AttackReady = false;
            GetComponent<Enemy_BattleObj>().EnemyWent = true;
            PC_HUD.GlobalGrapple = false;
            PC_HUD.ThrowId = "None";
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";

            GetComponent<Enemy_BattleObj>().AtCycle = 0;
            GetComponent<Enemy_BattleObj>().Controller = true;
            GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
            PC_HUD.NearestEnemy = 0f;
            PC_HUD.EnemyLockOn = true;
            GetComponent<Enemy_BattleObj>().LockedOn = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            DMCursor.AttackerAttacking = false;
            PC_HUD.AttackOrder = 0;
            GetComponent<Enemy_BattleObj>().AttackReady = false;
            GetComponent<Enemy_BattleObj>().EnemyWent = true;
            PC_HUD.GlobalGrapple = false;
            PC_HUD.ThrowId = "None";
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";

            GetComponent<Enemy_BattleObj>().AtCycle = 0;
            GetComponent<Enemy_BattleObj>().Controller = true;
            GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
            PC_HUD.NearestEnemy = 0f;
            PC_HUD.EnemyLockOn = true;
            GetComponent<Enemy_BattleObj>().LockedOn = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            DMCursor.AttackerAttacking = false;
            PC_HUD.AttackOrder = 0;
            GetComponent<Enemy_BattleObj>().AttackReady = false;
            GetComponent<Enemy_BattleObj>().EnemyWent = true;
            PC_HUD.GlobalGrapple = false;
            PC_HUD.ThrowId = "None";
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }


    }

    /// <summary>
    /// Rolls Rando from 0 to 100 and maps it to an attack set through the bands for the current
    /// health, copying that set's approach distances and grapple settings onto Enemy_BattleObj.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        // Vertical approach distance is 7 for every set.
        GetComponent<Enemy_BattleObj>().AppVDist = 7f;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
        // Within a band, later ifs overwrite earlier ones, so each roll ends on the highest
        // threshold it passes. Above 60% health: 0 to 19 set 1, 20 to 39 set 2, 40 to 69 set 3, 70
        // to 98 set 4, 99 to 100 set 5.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 19)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 19)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 39)
            {
                // Sets 3 to 5 all use the AtSet3 distance and mark the attack as a grapple with
                // their own OffsetX; sets 1 and 2 leave AtType and the offsets as they were.
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 6f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 69)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 8f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando >= 99)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 4f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }
        // Health exactly at 60% of the cap matches neither this block nor the one above. Below
        // 60%: 0 to 14 set 1, 15 to 29 set 2, 30 to 64 set 3, 65 to 98 set 4, 99 to 100 set 5.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 14)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 14)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 29)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 6f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 64)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 8f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando >= 99)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 4f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }
        // Lower bands run after the 60% block and overwrite its choice. Below 30%: 0 to 9 set 1,
        // 10 to 18 set 2, 19 to 63 set 3, 64 to 97 set 4, 98 to 100 set 5. With Health_Cap 100,
        // Health 25 and Rando 70, the 60% block picks set 4 and this block picks set 4 again.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 9)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 9)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 18)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 6f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 63)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 8f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando >= 98)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 4f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }
        // Below 10%: 0 to 5 set 1, 6 to 50 set 2, 51 to 90 set 3, 91 to 94 set 4, 95 to 100 set 5,
        // so set 2 becomes the most likely pick.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 6f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 8f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
            if (GetComponent<Enemy_BattleObj>().Rando >= 95)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 4f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }
    }
}
