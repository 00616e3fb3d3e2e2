/*
 * Runs one battle enemy's turn each frame. It works by reading and writing flags on the
 * Enemy_BattleObj on the same GameObject, and on the static PC_HUD and BattleSpawner fields.
 * Update treats PassAttack and PassSetAttack as one-shot requests: it clears each flag and then
 * calls Attack or AttackSetter. While BattleTimeline is 3 and the enemy is not Dead, Update also
 * runs CounterLoop, a small state machine on Counter for grapple counters. AttackSetter rolls a
 * number and, from the enemy count and health bands, assigns an AtSet from 1 to 4 with approach
 * distances. Attack later turns that AtSet into an animation request and raises PassTurnEnd1 when
 * the chosen animation ends. AttackLoop and SpecReset run last every frame: the first nudges the
 * transform on animation steps, the second reapplies the distances for the current AtSet.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member access goes through GetComponent&lt;Enemy_BattleObj&gt;(), which does a fresh
/// lookup each time. An Enemy_BattleObj must therefore sit on the same GameObject; otherwise
/// GetComponent returns null and the first access throws a NullReferenceException in Update.
/// </summary>
public class Rummie_Battle : MonoBehaviour {
    /// <summary>
    /// Horizontal distance written to AppHDist, and by SpecReset also to AppHDistBase, whenever
    /// AtSet is 1. SpecReset rewrites it every frame, so a new value set in the inspector reaches
    /// Enemy_BattleObj on the next frame.
    /// </summary>
    public float AtSet1 = 20;
    /// <summary>
    /// Written by AttackSetter to AppHDist and AppVDist for sets 2 to 4. SpecReset runs later in
    /// the same Update and writes a literal 5000 for those sets, so the stored value at the end of
    /// that frame is 5000 whatever this field holds.
    /// </summary>
    public float AtSetDistance = 5000;
    // Use this for initialization
    void Start () {
    }

// Update is called once per frame
    void Update () {
        // The flag is cleared before Attack runs, so each raised request gives exactly one call to
        // Attack. Attack is called from nowhere else in this class, so its animation-end checks
        // also run only on frames where this flag was found set.
        if(GetComponent<Enemy_BattleObj>().PassAttack){
                GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }
        // Runs after the PassAttack check. If both flags are set in the same frame, Attack reads
        // the AtSet chosen on an earlier turn, and only then does AttackSetter pick a new one.
        if(GetComponent<Enemy_BattleObj>().PassSetAttack){
                GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }
        // The counter state machine advances only during timeline stage 3 and only while the enemy
        // is alive. Counter values and PC_HUD flags left over from that stage stay as they are at
        // other times.
        if(BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead){
            CounterLoop();
        }

        // Both run every frame after the request handlers. SpecReset therefore gets the final word
        // on the distances and PassBuff that AttackSetter wrote earlier in the same frame.
        AttackLoop();
        SpecReset();
    }

    /// <summary>
    /// Reapplies the approach distances and PassBuff for the current AtSet on every frame. Because
    /// it runs last in Update, it overrides the AppVDist of 6 that AttackSetter writes first. An
    /// AtSet outside 1 to 4, for example 0 before any roll, leaves all of these values untouched.
    /// </summary>
    void SpecReset(){
        // Set 1 is the only case that also writes AppHDistBase and clears PassBuff. A buff path in
        // AttackSetter can leave PassBuff true before a later health band switches to set 1; this
        // line clears that leftover by the end of the frame.
        if(GetComponent<Enemy_BattleObj>().AtSet == 1){
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
        // Sets 2, 3 and 4 get the same treatment here: both distances become 5000 and PassBuff is
        // true. They differ only in the animation that Attack picks for them.
        if(GetComponent<Enemy_BattleObj>().AtSet == 2){
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
        if(GetComponent<Enemy_BattleObj>().AtSet == 3){
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
        if(GetComponent<Enemy_BattleObj>().AtSet == 4){
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
    }

    /// <summary>
    /// Turns AnimMove steps into one-shot effects, keyed by CurrentAnimation. Each handled step
    /// resets AnimMove to 0, so a value of 1 or 2 acts once and does not repeat on the following
    /// frames.
    /// </summary>
    void AttackLoop(){
    // During Death, step 1 hides the renderer and step 2 shows it again. Any other AnimMove value
    // is left as it is for this animation.
    if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death"){
        if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
            gameObject.GetComponent<Renderer>().enabled = false;
            GetComponent<Enemy_BattleObj>().AnimMove = 0;
        }
        if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
            gameObject.GetComponent<Renderer>().enabled = true;
            GetComponent<Enemy_BattleObj>().AnimMove = 0;
        }
    }
        // Attack1 moves the transform in its own axes. With FlipState true, step 1 moves it by
        // (+16, +4) and step 2 by (+14, −4), a net of +30 on x and 0 on y. With FlipState false,
        // the same moves are mirrored on x.
        if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack1"){
            if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
                if(GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(16, 4, 0, Space.Self);
                }
                if(!GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(-16, 4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            // Step 2 undoes the 4 units of lift from step 1, so the enemy ends level with where it
            // started, only shifted on x.
            if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
                if(GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(14, -4, 0, Space.Self);
                }
                if(!GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(-14, -4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        // Attack2 mirrors Attack1: with FlipState true, step 1 moves by (−14, +4) and step 2 by
        // (−16, −4), a net of −30 on x. Attack only requests Attack2 after Attack1 ends, so an
        // Attack1 then Attack2 sequence with both steps sums to (+30 − 30, 0) = (0, 0), back at
        // the start point.
        if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack2"){
            if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
                if(GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(-14, 4, 0, Space.Self);
                }
                if(!GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(14, 4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
                if(GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(-16, -4, 0, Space.Self);
                }
                if(!GetComponent<Enemy_BattleObj>().FlipState){
                    this.transform.Translate(16, -4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }

    }

    /// <summary>
    /// Two jobs. First it picks the grapple resistance value for the current health band and, while
    /// the enemy is held, publishes it to PC_HUD. Then it steps the Counter state machine. Counter
    /// 1 starts a grapple counter and moves to 30. Counter 40 waits for GCounter or Attack1_B to
    /// end. Counter 3 starts a plain counter and moves to 4, which waits for the Counter animation
    /// to end. Each finished branch returns to Idle, sets Counter to 0 and raises PassTurnEnd4.
    /// </summary>
    void CounterLoop(){
        // The checks run in order, and each later band overwrites the one before, so the lowest
        // matching band wins. With Health_Cap 100 and Health 30: not above 70; below 70 gives
        // GCR2; below 40 gives GCR3; not below 10. Result: GCR3. At exactly 70 neither of the
        // first two checks passes, so GrappleCounter keeps whatever it held before.
        if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)){
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }
        if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)){
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }
        if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)){
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }
        if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }
        // While held, GrappleChance follows the enemy's band every frame, unless PC_HUD.FreeThrow
        // is set. With FreeThrow set, the previous GrappleChance is left in place.
        if(GetComponent<Enemy_BattleObj>().Held){
            if(PC_HUD.FreeThrow == false){
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A failed grapple is consumed here. GrappleFail is reset to 0, so it triggers only
            // once. The enemy is released, hurt is cleared, and Counter is set to 1 so that the
            // block below starts the counter on this same frame.
            if(PC_HUD.GrappleFail == 1){
                    GetComponent<Enemy_BattleObj>().hurt = 0;
                    GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // AnimationEnd is cleared before the new animation is requested. A 1 left over from the
        // animation that was playing then cannot by itself satisfy the Counter 40 checks.
        if(GetComponent<Enemy_BattleObj>().Counter == 1){
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // If player and enemy face the same way (the flip flags are equal), the enemy plays
            // GCounter; otherwise it plays Attack1_B. Exactly one of these two checks passes, so
            // one animation is always requested.
            if(PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState){
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if(PC_HUD.PlayerFlip !=GetComponent<Enemy_BattleObj>().FlipState){
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Setting Counter to 30 stops this block from firing again on the next frame. The two
            // branches below act only once Counter holds 40. ActiveCounter and Countering are
            // raised in PC_HUD at the same moment.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }
        // Ending a GCounter also needs HoldForCounter to be true. If the animation has ended but
        // HoldForCounter is false, Counter stays at 40 and the check repeats every frame until
        // both hold.
        if(GetComponent<Enemy_BattleObj>().Counter == 40){
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true){
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            }
        }
        // Attack1_B needs only the animation end. Both 40 branches finish the same way: back to
        // Idle, Counter reset to 0, and PassTurnEnd4 raised.
        if(GetComponent<Enemy_BattleObj>().Counter == 40){
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            }
        }
        // Counter 3 is a separate plain counter path. It requests the Counter animation and moves
        // straight to 4, so this request is made only once.
        if(GetComponent<Enemy_BattleObj>().Counter == 3){
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;

        }
        // Waits until the Counter animation is current and reports its end. It does not fire while
        // a previous animation is still current, even on the frame the state became 4.
        if(GetComponent<Enemy_BattleObj>().Counter == 4){
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                // On finishing a plain counter, control goes back to the player (Controller and
                // GlobalController) and PlayerReset is raised. The enemy's own Controller flag is
                // also set. The grapple-counter branches above do not touch these flags.
                PC_HUD.Controller = true;
                PC_HUD.GlobalController = true;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
                PC_HUD.PlayerReset = true;
                GetComponent<Enemy_BattleObj>().Controller = true;
            }
        }
    }

        /// <summary>
        /// Starts the enemy's move when it is Idle and advances multi-part moves when an animation
        /// ends. Entry and end checks are independent ifs. On the frame an Idle enemy starts,
        /// CurrentAnimation is still Idle, so no end branch can fire yet.
        /// </summary>
        void Attack(){
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Idle"){
                // Random.Range with int bounds excludes the upper bound, so randonum is an integer
                // from 0 to 100, giving 101 possible values.
                int randonum = Random.Range(0,101);
                // KDS is raised to at least 1 before the enemy acts. For example, a value of 0 or
                // −2 becomes 1.
                if(GetComponent<Enemy_BattleObj>().KDS <=0){
                    GetComponent<Enemy_BattleObj>().KDS = 1;
                }
                // An enemy starting a move with Health at or below 0 has it restored to 5 before
                // acting.
                if(GetComponent<Enemy_BattleObj>().Health <= 0){
                    GetComponent<Enemy_BattleObj>().Health = 5;
                }
                // While stunned, a roll of 51 to 100 (50 of the 101 values) lets the enemy act
                // this turn. A roll of 0 to 50 (51 values) requests a stun turn instead.
                if(GetComponent<Enemy_BattleObj>().StunTurn >0 || GetComponent<Enemy_BattleObj>().StunTurn >0){
                    if(randonum > 50){
                        PC_HUD.EnemyWent = true;
                        if(GetComponent<Enemy_BattleObj>().AtSet ==1){
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                            // Only the vertical position changes: the enemy snaps to the player's
                            // stored y and keeps its own x. The sideways approach is then handled
                            // by the Attack1 and Attack2 step moves in AttackLoop.
                            transform.position = new Vector2(transform.position.x,PC_HUD.PlayerY);
                        }
                        else if(GetComponent<Enemy_BattleObj>().AtSet ==1){
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                            transform.position = new Vector2(transform.position.x,PC_HUD.PlayerY);
                        }
                        // Sets 2, 3 and 4 play their animation in place, with no repositioning.
                        // Their end, like Attack2's, raises PassTurnEnd1 further down.
                        if(GetComponent<Enemy_BattleObj>().AtSet ==2){
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                        }
                        if(GetComponent<Enemy_BattleObj>().AtSet ==3){
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                        }
                        if(GetComponent<Enemy_BattleObj>().AtSet ==4){
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                        }
                        // Bleed adds the ceiling of 3 to 5 percent of Health_Cap to BleedPoint.
                        // With Health_Cap 200, a factor of 0.037 gives 7.4, which rounds up to 8;
                        // the full range is 6 to 10. Set 1 adds bleed a second time when Attack1
                        // ends, so it can build up twice per turn.
                        if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
                            GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
                        }
                    }
                    // The stunned branch does not set EnemyWent. The turn goes through PassStun,
                    // and no animation is requested here.
                    if(randonum <= 50){
                        GetComponent<Enemy_BattleObj>().PassStun = true;
                    }
                }
                // An enemy with no stun turns left always acts. The animation choice and the bleed
                // step are the same as in the stunned branch, without the coin roll.
                if(GetComponent<Enemy_BattleObj>().StunTurn <= 0){
                    PC_HUD.EnemyWent = true;
                    if(GetComponent<Enemy_BattleObj>().AtSet ==1){
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x,PC_HUD.PlayerY);
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtSet ==1){
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                        transform.position = new Vector2(transform.position.x,PC_HUD.PlayerY);
                    }
                    if(GetComponent<Enemy_BattleObj>().AtSet ==2){
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                    }
                    if(GetComponent<Enemy_BattleObj>().AtSet ==3){
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                    }
                    if(GetComponent<Enemy_BattleObj>().AtSet ==4){
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                    }
                    if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
                    }
                }
            }
            // Attack1 chains into Attack2 instead of ending the turn. AnimationEnd is reset to 0
            // so the same end signal is not reused, and bleed is added a second time.
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
                }
            }
            // Each finishing animation raises PassTurnEnd1 but leaves AnimationEnd at 1. The flag
            // stays raised on every later call while that animation remains current.
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Buff1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Buff2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="Slouch" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            // WeaponAttack1 to 3 end the turn the same way as the other finishing animations,
            // although this class does not request them itself.
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
            if(GetComponent<Enemy_BattleObj>().CurrentAnimation =="WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1){
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
        }

    /// <summary>
    /// Picks this enemy's next move set (AtSet) from a roll of 0 to 100, the number of enemies in
    /// PC_HUD, and health bands. The bands are checked as separate ifs against the same roll, so a
    /// lower band overwrites a higher one. If EnemyCount is 0 or less, or Health sits exactly on a
    /// band edge that no check covers, AtSet keeps its previous value. SpecReset then reapplies the
    /// distances for whatever AtSet is in place.
    /// </summary>
    void AttackSetter(){
        // The roll is stored on Enemy_BattleObj rather than locally, so the same value is reused
        // by every band below and stays readable after this call.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);
        // These two lines run before any branch. SpecReset overwrites AppVDist later in the frame
        // for each AtSet from 1 to 4, so the 6 does not survive past this Update.
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        // With one enemy, the buff chance falls as health drops: 30 above 60 percent, then 15, 5
        // and finally only a roll of 0 below 10 percent. The chance is the number of rolls at or
        // under the threshold out of 101; for example, 31 of 101 above 60 percent.
        if(PC_HUD.EnemyCount == 1){
            if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 30){
                    // The buff to use is chosen in priority order. No active AtupTurn gives set 2;
                    // otherwise no Armor gives set 3; otherwise both are active and the enemy
                    // takes set 4. The last condition is always true once the first two fail, so
                    // one of the three is always chosen.
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                // Any roll above the band's threshold gives set 1, the approach attack. AppHDist
                // is set to AtSet1 and AppVDist to 5. PassBuff is not cleared here; SpecReset
                // clears it.
                if(GetComponent<Enemy_BattleObj>().Rando > 30){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            // This band also covers every lower band, so it runs first, and the bands below may
            // then overwrite its choice. With Health_Cap 100, Health 20 and Rando 10: this band
            // buffs, since 10 is at most 15. The 30-percent band then picks set 1, since 10 is
            // above 5. The final AtSet is 1.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 15){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 15){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            // Below 30 percent, only rolls of 0 to 5 (6 of 101) buff. This band overrides the
            // 60-percent band for any health under 30 percent.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 5){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            // Below 10 percent, only a roll of exactly 0 buffs, which is 1 of 101. Every other
            // roll sets AtSet to 1.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 0){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 0){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
        }
        // With two enemies, the thresholds are 50 above 60 percent, 25 below 60, and 5 in both of
        // the lowest bands. The same overwrite order applies.
        if(PC_HUD.EnemyCount == 2){
            if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 50){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 50){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 25){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 25){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 5){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
            // The threshold here is 5, the same as the 30-percent band. Below 10 percent the
            // result therefore matches what that band already chose, given the same roll.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 5){
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                }
            }
        }
        // With more than two enemies, every branch assigns set 2, 3 or 4, so AttackSetter never
        // picks set 1 here. A set 1 kept from before can still remain if Health sits exactly on a
        // band edge that no check covers.
        if(PC_HUD.EnemyCount >2){
            if(GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 40){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                // Above the threshold, the priority flips to Armor first. No Armor gives set 3;
                // otherwise no AtupTurn gives set 2; otherwise set 4.
                if(GetComponent<Enemy_BattleObj>().Rando > 40){
                    if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                        else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                            GetComponent<Enemy_BattleObj>().AtSet = 4;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                }
                // Checked after the Armor-first branch, so a roll of 81 to 100 overrides it with
                // set 4. For example, Rando 90 with Armor 0 first gives set 3, and this line then
                // makes it set 4.
                if(GetComponent<Enemy_BattleObj>().Rando > 80){
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            // Same layout with thresholds 25 and 75. With Health_Cap 100, Health 50, Rando 80,
            // Armor 3 and AtupTurn 0: the Armor-first branch gives set 2, then 80 above 75 gives
            // set 4. Health 50 is not below 30, so the final AtSet is 4.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 25){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                // Rolls of 26 to 100 start with the Armor-first order. Rolls above 75 are then
                // overridden by the check that follows.
                if(GetComponent<Enemy_BattleObj>().Rando > 25){
                    if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                        else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                            GetComponent<Enemy_BattleObj>().AtSet = 4;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                }
                // Rolls of 76 to 100 (25 of 101 values) in this band end as set 4, unless a lower
                // band overwrites it.
                if(GetComponent<Enemy_BattleObj>().Rando > 75){
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            // Below 30 percent, only rolls of 0 to 5 use the AtupTurn-first order. All higher
            // rolls use the Armor-first order, and any roll above 50 is then forced to set 4.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 5){
                    if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                        else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                            GetComponent<Enemy_BattleObj>().AtSet = 4;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                }
                // Rolls of 51 to 100, half of the 101 values minus one, end as set 4 in this band.
                if(GetComponent<Enemy_BattleObj>().Rando > 50){
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            // This band repeats the 30-percent thresholds of 5 and 50. For health below 10 percent
            // it reaches the same result the 30-percent band already set, given the same roll and
            // buff state.
            if(GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)){
                if(GetComponent<Enemy_BattleObj>().Rando <= 5){
                    if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
                if(GetComponent<Enemy_BattleObj>().Rando > 5){
                    if(GetComponent<Enemy_BattleObj>().Armor <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                    else if(GetComponent<Enemy_BattleObj>().AtupTurn <= 0){
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                        else if(GetComponent<Enemy_BattleObj>().AtupTurn >0 && GetComponent<Enemy_BattleObj>().Armor>0){
                            GetComponent<Enemy_BattleObj>().AtSet = 4;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                }
                // This is the last assignment in the method. When it fires, set 4 is what
                // SpecReset and the next call to Attack will see.
                if(GetComponent<Enemy_BattleObj>().Rando > 50){
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }
    }
}
