/*
 * Runs one enemy's battle turns as a Unity component, reading and writing fields on the
 * Enemy_BattleObj on the same GameObject and static fields on PC_HUD and BattleSpawner. Each frame
 * Update consumes two one-shot flags. PassSetAttack makes AttackSetter roll a move into AtSet.
 * PassAttack makes Attack turn AtSet or MyWeapon into a requested animation and chain follow-ups
 * until it raises PassTurnEnd1. While BattleTimeline is 3 and the enemy is alive, CounterLoop
 * drives a state machine on Counter that ends with PassTurnEnd4. Animations are requested through
 * PassAnimation and observed through CurrentAnimation and the AnimationEnd flag.
 */
using UnityEngine;

/// <summary>
/// Every access goes through GetComponent&lt;Enemy_BattleObj&gt;() on this GameObject, so that
/// component must be attached alongside this one; if GetComponent returns null, the first field
/// access in Update throws a NullReferenceException.
/// </summary>
public class Ronnie_Battle : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // PassAttack is a request flag that is cleared before Attack runs, so each raise seen here
        // triggers one call. Attack's animation-chaining checks run only inside that call, so a
        // multi-part move advances only on a frame where PassAttack has been raised.
        if(this.GetComponent<Enemy_BattleObj>().PassAttack){
            this.GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        // Same one-shot pattern for choosing the next move. Within one frame Attack runs before
        // AttackSetter, so a move chosen on this frame is first acted on by a later Attack call.
        if(this.GetComponent<Enemy_BattleObj>().PassSetAttack){
            this.GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // The grapple and counter logic runs only in battle timeline phase 3 and stops once Dead
        // is true, so any Counter state still in progress at that point is no longer advanced
        // here.
        if(BattleSpawner.BattleTimeline == 3 && this.GetComponent<Enemy_BattleObj>().Dead == false){
            CounterLoop();
        }

        // Runs every frame without conditions, including after death, because it only acts while
        // the Death animation is current.
        AttackLoop();
    }

    /// <summary>
    /// Only handles the Death animation. AnimMove works as a one-shot command: 1 hides the renderer
    /// and 2 shows it. Each command is reset to 0 right after it is applied, so every request
    /// toggles visibility once.
    /// </summary>
    void AttackLoop(){
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death"){
            if(this.GetComponent<Enemy_BattleObj>().AnimMove == 1){
                this.gameObject.GetComponent<Renderer>().enabled = false;
                this.GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if(this.GetComponent<Enemy_BattleObj>().AnimMove == 2){
                this.gameObject.GetComponent<Renderer>().enabled = true;
                this.GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Keeps GrappleCounter in step with health, publishes it to PC_HUD while this enemy is held,
    /// and steps the Counter state machine. Value 1 starts a response animation and moves to 30,
    /// and 40 finishes it. Value 3 starts the "Counter" animation and moves to 4, and 4 finishes
    /// that and returns control to the player. This class never moves Counter from 30 to 40 or sets
    /// it to 3, so those branches fire only when Counter already holds those values.
    /// </summary>
    void CounterLoop(){

        // The four health checks run in order, and a later match overwrites an earlier one, so the
        // lowest band reached wins. Example with Health_Cap 100: Health 80 gives GCR1. Health 35
        // matches both below 70 and below 40, so it ends on GCR3. Health 5 ends on GCR4.
        if(this.GetComponent<Enemy_BattleObj>().Health > (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)){
            this.GetComponent<Enemy_BattleObj>().GrappleCounter = this.GetComponent<Enemy_BattleObj>().GCR1;
        }
        if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)){
            this.GetComponent<Enemy_BattleObj>().GrappleCounter = this.GetComponent<Enemy_BattleObj>().GCR2;
        }
        if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)){
            this.GetComponent<Enemy_BattleObj>().GrappleCounter = this.GetComponent<Enemy_BattleObj>().GCR3;
        }
        if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
            this.GetComponent<Enemy_BattleObj>().GrappleCounter = this.GetComponent<Enemy_BattleObj>().GCR4;
        }
        // While held, PC_HUD.GrappleChance follows this enemy's current health band. If
        // PC_HUD.FreeThrow is set, GrappleChance is left as it is.
        if(this.GetComponent<Enemy_BattleObj>().Held == true){
            if(PC_HUD.FreeThrow == false){
                PC_HUD.GrappleChance = this.GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A failed grapple is consumed here. GrappleFail is reset to 0 so it acts only once,
            // hurt is cleared and the hold is released. Counter is set to 1, so the block below
            // starts the counter animation on this same frame.
            if(PC_HUD.GrappleFail == 1 ){
                this.GetComponent<Enemy_BattleObj>().hurt = 0;
                this.GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                this.GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        if(this.GetComponent<Enemy_BattleObj>().Counter == 1){
            // AnimationEnd is cleared before the new animation is requested, so an end flag left
            // over from the previous animation cannot satisfy the finishing checks at Counter 40.
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // When the player's facing equals this enemy's FlipState, the enemy plays "GCounter";
            // otherwise it plays "Attack1_B". Each of the two finishing branches at Counter 40
            // matches one of these names.
            if(PC_HUD.PlayerFlip == this.GetComponent<Enemy_BattleObj>().FlipState){
                this.GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if(PC_HUD.PlayerFlip != this.GetComponent<Enemy_BattleObj>().FlipState){
                this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Parking Counter at 30 makes this start block run once, and neither finishing branch
            // fires until Counter holds 40. The two PC_HUD flags raised next are never cleared in
            // this class.
            this.GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }
        // The "GCounter" finish also waits for HoldForCounter. Once it completes, the enemy
        // returns to Idle, Counter resets to 0 and PassTurnEnd4 ends the turn.
        if(this.GetComponent<Enemy_BattleObj>().Counter == 40 && this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && this.GetComponent<Enemy_BattleObj>().HoldForCounter == true){
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            this.GetComponent<Enemy_BattleObj>().Counter = 0;   
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }
        // Finishing "Attack1_B" mirrors the "GCounter" finish above but does not require
        // HoldForCounter.
        if(this.GetComponent<Enemy_BattleObj>().Counter == 40 && this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            this.GetComponent<Enemy_BattleObj>().Counter = 0; 
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }
        // Counter 3 requests the "Counter" animation and immediately moves to 4, so the request is
        // made only once.
        if(this.GetComponent<Enemy_BattleObj>().Counter == 3){
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            this.GetComponent<Enemy_BattleObj>().Counter = 4;
        }
        // Finishes only when CurrentAnimation reports "Counter" and AnimationEnd is 1. It
        // therefore waits for the requested animation to actually play out rather than acting on
        // the request alone.
        if(this.GetComponent<Enemy_BattleObj>().Counter == 4 && this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            this.GetComponent<Enemy_BattleObj>().Counter = 0;
            // Besides ending the turn, this path restores control on PC_HUD (Controller,
            // GlobalController, PlayerReset) and on this enemy's own Controller. The finishing
            // branches at Counter 40 do not touch any of these.
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            PC_HUD.PlayerReset = true;
            this.GetComponent<Enemy_BattleObj>().Controller = true;
        }
    }

    /// <summary>
    /// Starts a move only while the enemy is Idle, then advances multi-part moves on later calls by
    /// watching CurrentAnimation and AnimationEnd. The move comes from AtSet, chosen by
    /// AttackSetter. AtSet 1 plays Attack1 then Attack2, AtSet 5 plays Attack2 then Attack3, and 2,
    /// 3 and 4 each play a single animation. Every finished move raises PassTurnEnd1, and a stunned
    /// enemy may raise PassStun instead of moving.
    /// </summary>
    void Attack(){
        // The Idle check makes this start block do nothing while a move is still animating. A
        // PassAttack raised mid-move therefore only advances the chaining checks further down.
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle"){
            // The int overload of Random.Range excludes its upper bound, so StunHolder is 0..100
            // inclusive. Of those 101 outcomes, 51..100 (50 values) let a stunned enemy act, about
            // 49.5%.
            int StunHolder = Random.Range(0,101);
            if(this.GetComponent<Enemy_BattleObj>().KDS <= 0){
                this.GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if(this.GetComponent<Enemy_BattleObj>().Health <= 0){
                this.GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // While StunTurn is positive, the roll decides between acting normally and raising
            // PassStun. The move selection inside matches the unstunned branch below, and the two
            // branches never both run on one call.
            if(this.GetComponent<Enemy_BattleObj>().StunTurn > 0 || this.GetComponent<Enemy_BattleObj>().StunTurn > 0){
                if(StunHolder > 50){
                    // EnemyWent is raised only when the enemy actually acts, not when the stun
                    // roll skips the move.
                    PC_HUD.EnemyWent = true;
                    // Each AtSet value from 1 to 5 maps to its opening animation. Any other value
                    // leaves PassAnimation unchanged unless MyWeapon is 1, 2 or 3, yet EnemyWent
                    // has already been raised.
                    if(this.GetComponent<Enemy_BattleObj>().AtSet == 1){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        // Moves that open with a strike (AtSet 1 and 5) first set the enemy's y to
                        // PC_HUD.PlayerY while keeping its x. The buff moves leave the position
                        // alone.
                        this.transform.position = new Vector2(this.transform.position.x , PC_HUD.PlayerY);
                    }
                    if(this.GetComponent<Enemy_BattleObj>().AtSet == 2){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                    }
                    if(this.GetComponent<Enemy_BattleObj>().AtSet == 3){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                    }
                    if(this.GetComponent<Enemy_BattleObj>().AtSet == 4){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                    }
                    if(this.GetComponent<Enemy_BattleObj>().AtSet == 5){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                        this.transform.position = new Vector2(this.transform.position.x , PC_HUD.PlayerY);
                    }
                    // The weapon checks come after the AtSet checks, so a MyWeapon of 1, 2 or 3
                    // overrides the animation picked from AtSet. Any y change already applied for
                    // AtSet 1 or 5 remains.
                    if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 1){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                    }
                    if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 2){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                    }
                    if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 3){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                    }
                    // While bleeding, the move adds ceil(Health_Cap × r) to BleedPoint, with r
                    // drawn from 0.03..0.05. This happens at the start of the move and again at
                    // each chained strike below. Example: Health_Cap 200 gives 200 × 0.042 = 8.4,
                    // rounded up to 9, within a range of 6 to 10. Ceil makes any positive
                    // Health_Cap add at least 1.
                    if(this.GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
                        this.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(this.GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f,0.05f));
                    }
                }
                else if(StunHolder <= 50){
                    // No animation is requested on this path, so the stunned enemy starts no move
                    // on this call and EnemyWent keeps its previous value.
                    this.GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // Unstunned enemies always act. This block repeats the stunned branch's move
            // selection, so both copies must change together to keep stunned and unstunned moves
            // identical.
            if(this.GetComponent<Enemy_BattleObj>().StunTurn <= 0){
                PC_HUD.EnemyWent = true;
                if(this.GetComponent<Enemy_BattleObj>().AtSet == 1){
                        this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        this.transform.position = new Vector2(this.transform.position.x , PC_HUD.PlayerY);
                }
                if(this.GetComponent<Enemy_BattleObj>().AtSet == 2){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                }
                if(this.GetComponent<Enemy_BattleObj>().AtSet == 3){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                }
                if(this.GetComponent<Enemy_BattleObj>().AtSet == 4){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                }
                if(this.GetComponent<Enemy_BattleObj>().AtSet == 5){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                    this.transform.position = new Vector2(this.transform.position.x , PC_HUD.PlayerY);
                }
                if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 1){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                }
                if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 2){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                }
                if(this.GetComponent<Enemy_BattleObj>().MyWeapon == 3){
                    this.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                }
                if(this.GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
                    this.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(this.GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f,0.05f));
                }
            }
        }
        
        // When Attack1 finishes it chains into Attack2 and applies another bleed tick.
        // AnimationEnd is cleared first so that Attack2 is not treated as already finished on the
        // same flag.
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if(this.GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
                    this.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(this.GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f,0.05f));
            }
        }
        // Attack2 ends the turn for every move except AtSet 5; for AtSet 1 it is the second and
        // final strike. The turn-ending branches do not clear AnimationEnd.
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && this.GetComponent<Enemy_BattleObj>().AtSet != 5){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        // For AtSet 5, Attack2 is the opener and chains into Attack3 with one more bleed tick.
        // Without a weapon, both AtSet 1 and AtSet 5 therefore add bleed twice while BleedTurn
        // lasts, and a weapon move adds it once.
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && this.GetComponent<Enemy_BattleObj>().AtSet == 5){
            this.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            this.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
            if(this.GetComponent<Enemy_BattleObj>().BleedTurn >= 1){
                    this.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(this.GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f,0.05f));
            }
        }
        // Single-animation moves end the turn as soon as their animation reports AnimationEnd.
        // These are Attack3 (which closes AtSet 5), the three buff animations and the three weapon
        // attacks.
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff1" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff2" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Slouch" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if(this.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && this.GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
            this.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
    }

    /// <summary>
    /// Rolls Rando and picks the next move from PC_HUD.EnemyCount and this enemy's health band. It
    /// writes AtSet plus AppHDist and AppVDist, and buff moves also raise PassBuff. No fields are
    /// reset first, so when no branch matches, the previous AtSet and distances stay. This method
    /// only ever sets PassBuff to true, never to false.
    /// </summary>
    void AttackSetter(){
        // Rando is stored on the shared component, so its value stays readable there after this
        // call. It is 0..100 inclusive because the int overload of Random.Range excludes the upper
        // bound.
        this.GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);
        // EnemyCount 3 also satisfies the EnemyCount > 2 block further down, so it gets TurnGen
        // 5000 and then that block's buff-only choices. Counts below 1 match no block, and only
        // Rando changes.
        if(PC_HUD.EnemyCount == 3){
            this.GetComponent<Enemy_BattleObj>().TurnGen = 5000;
        }
        // With one enemy, the health bands run in sequence, and a lower band overwrites what a
        // higher one chose, since low health also satisfies the higher bands. Each band splits
        // Rando into buff / AtSet 1 / AtSet 5 ranges. Above 60% the split is 0..30 / 31..70 /
        // 71..100, and below 60% it is 0..15 / 16..50 / 51..100. Below 30% it is 0..5 / 6..15 /
        // 16..100. Below 10%, only 0 gives a buff and 1..100 gives AtSet 1.
        if(PC_HUD.EnemyCount == 1){
            if(this.GetComponent<Enemy_BattleObj>().Health > (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 30){
                    // Buff priority: AtupTurn not positive gives AtSet 2. Otherwise, Armor not
                    // positive gives AtSet 3. Otherwise (both positive) it gives AtSet 4. Every
                    // buff sets both distances to 5000 and raises PassBuff, and this chain is
                    // repeated unchanged in each band.
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                // A Rando above 30 first becomes AtSet 1 with distances 24 and 5. The next check
                // then upgrades a Rando above 70 to AtSet 5 with the same distances, so 31..70
                // ends as AtSet 1.
                if(this.GetComponent<Enemy_BattleObj>().Rando > 30){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 70){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 5;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 

                }
            }
            // Example with Health_Cap 100, Health 25 and Rando 40: this band picks AtSet 1 because
            // 40 > 15 but not > 50. The below-30% band then also matches and sets AtSet 5 because
            // 40 > 15, which is the final choice.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 15){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 15){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 50){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 5;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
            // When this band is the last to match, 6..15 gives AtSet 1 and 16..100 gives AtSet 5.
            // That makes AtSet 5 about 85 of 101 rolls, roughly 84%.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 5){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 15){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 5;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
            // Under 10% of Health_Cap this band runs last and decides alone. Any Rando from 1 to
            // 100 gives AtSet 1, replacing an AtSet 5 the previous band may have chosen.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                // Rando <= 0 matches only a roll of exactly 0, so in this band a buff has a 1 in
                // 101 chance.
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 0){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 0){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }

        }


        // With two enemies, no band chooses AtSet 5. Above 60%, Rando 0..50 gives a buff and
        // 51..100 gives AtSet 1. Below 60% the split point is 25, and below 30% and below 10% it
        // is 5. Bands still overwrite in order from high health to low.
        if(PC_HUD.EnemyCount == 2){
            if(this.GetComponent<Enemy_BattleObj>().Health > (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 50){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 50){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
            // Example with Health_Cap 100, Health 50 and Rando 30: the above-60% band does not
            // match, and this band gives AtSet 1 since 30 > 25. The lower bands do not match, so
            // AtSet 1 with distances 24 and 5 stands.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 25){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 25){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 5){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
            // This band reuses the below-30% thresholds, so for health under 10% it recomputes the
            // same result the previous band just wrote.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 5){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 1;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 24;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5; 
                }
            }
        }

        // With more than two enemies, every outcome is a buff (AtSet 2, 3 or 4) with PassBuff
        // raised, and the bands only change which buff. Low Rando uses the AtupTurn-first
        // priority, higher Rando uses an Armor-first priority, and the top range forces AtSet 4.
        if(PC_HUD.EnemyCount > 2){
            if(this.GetComponent<Enemy_BattleObj>().Health > (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 40){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                // Above 40 the priority flips to Armor first: Armor not positive gives AtSet 3
                // even when AtupTurn is also not positive.
                if(this.GetComponent<Enemy_BattleObj>().Rando > 40){
                    if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 

                    }
                }
                // A Rando above 80 has also passed the check above, and this check overwrites that
                // result with AtSet 4. Example: Rando 90 with Armor 0 becomes 3 above, then 4
                // here.
                if(this.GetComponent<Enemy_BattleObj>().Rando > 80){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                    this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                }
            }
            // Same structure as the band above, with split points 25 and 75.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 25){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 25){
                    if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 

                    }
                }
                // Example with Rando 60, AtupTurn 2 and Armor 3: the Armor-first chain above gives
                // AtSet 4, and this check does not apply. With Rando 80 and Armor 0, the chain
                // above gives AtSet 3, then this check forces 4.
                if(this.GetComponent<Enemy_BattleObj>().Rando > 75){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                    this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                }
            }
            // Same structure with split points 5 and 50. Below 30% health, any Rando above 50
            // therefore ends as AtSet 4.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 5){
                    if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 

                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 50){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                    this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                }
            }
            // This band reuses the below-30% split points, so for health under 10% it recomputes
            // the same buff the previous band just wrote.
            if(this.GetComponent<Enemy_BattleObj>().Health < (this.GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                if(this.GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 5){
                    if(this.GetComponent<Enemy_BattleObj>().Armor <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 3;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 2;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                    else if(this.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && this.GetComponent<Enemy_BattleObj>().Armor > 0){
                        this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                        this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                        this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                        this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                    }
                }
                if(this.GetComponent<Enemy_BattleObj>().Rando > 50){
                    this.GetComponent<Enemy_BattleObj>().AtSet = 4;
                    this.GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    this.GetComponent<Enemy_BattleObj>().AppVDist = 5000; 
                    this.GetComponent<Enemy_BattleObj>().PassBuff = true; 
                }
            }
        }
    }
}
