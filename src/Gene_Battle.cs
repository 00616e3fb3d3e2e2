/*
 * Runs one enemy's battle turn by reading and writing flags on the Enemy_BattleObj attached to the
 * same object and static fields on PC_HUD. Each frame Update polls two request flags: one makes
 * AttackSetter roll an attack set and approach distance, the other makes Attack start or advance
 * that attack. While BattleSpawner.BattleTimeline is 3 and the enemy is alive, CounterLoop runs a
 * grab-and-throw sequence keyed on Counter. AttackLoop always applies per-frame effects signalled
 * through AnimMove. Each step waits for CurrentAnimation and AnimationEnd, and each handler resets
 * AnimationEnd to 0 so an animation's end is acted on once.
 */
using System;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Timers;

public class Gene_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distances for attack sets 1, 2 and 3; AttackSetter copies the one
    /// matching the rolled set into AppHDist and AppHDistBase. As public MonoBehaviour fields,
    /// values set in the Unity inspector replace these initial values.
    /// </summary>
    public float AtSet1 = 18;
    public float AtSet2 = 18;
    public float AtSet3 = 22;

    // Use this for initialization
    void Start()
    {
    }
    /// <summary>
    /// Attack runs before CounterLoop in the same frame, so for a Throw1 or Throw2 end the first
    /// handler to see AnimationEnd == 1 resets it, and the second one does nothing that frame.
    /// </summary>
    void Update()
    {


        // The flag is cleared before Attack is called, so one request gives exactly one Attack
        // call; further steps of the attack need the flag set again.
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }
        // Same pattern as above: one AttackSetter run per raised PassSetAttack.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }
        // Exact float equality, so the counter sequence only runs while the timeline holds exactly
        // 3.
        if (BattleSpawner.BattleTimeline == 3f && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }
        // Runs every frame whatever the timeline value or death state, which lets the Death
        // animation's visibility signals work after Dead is set.
        AttackLoop();

    }

    /// <summary>
    /// Consumes one-shot AnimMove signals raised during animations and resets AnimMove to 0 so each
    /// signal acts once.
    /// </summary>
    void AttackLoop()
    {
        // During Death, AnimMove 1 hides the renderer and 2 shows it again, so repeated signals
        // make the body blink.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                gameObject.GetComponent<Renderer>().enabled = false;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        // Each AnimMove 1 signal during Throw2 shifts the enemy 4 units along x, to the right when
        // FlipState is false and to the left when it is true.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && GetComponent<Enemy_BattleObj>().AnimMove == 1)
        {
            if (GetComponent<Enemy_BattleObj>().FlipState == false)
            {
                transform.position = new Vector3(transform.position.x + 4, transform.position.y, transform.position.y);
            }
            if (GetComponent<Enemy_BattleObj>().FlipState == true)
            {
                transform.position = new Vector3(transform.position.x - 4, transform.position.y, transform.position.y);
            }
            GetComponent<Enemy_BattleObj>().AnimMove = 0;
        }
    }

    /// <summary>
    /// Sets GrappleCounter from health bands, hands it to PC_HUD while the enemy is held, and steps
    /// the Counter state machine (1→2→10 for Throw2, 3→4→10 for Throw1, back to 0 when the throw
    /// ends). The bands are checked in order and later ones overwrite earlier ones, so the lowest
    /// band that matches wins. Facing the other way from the player then replaces the value with
    /// -50.
    /// </summary>
    void CounterLoop()
    {
        //Health Checker
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        { GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1; }
        // Example: with Health_Cap 100 and Health 35, the second check gives GCR2 and the third
        // replaces it with GCR3. At exactly 70, neither of the first two checks matches and the
        // previous GrappleCounter stays.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        { GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2; }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
        { GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;}
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        { GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4; }
        //Flip Checker
        if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
        { GetComponent<Enemy_BattleObj>().GrappleCounter = -50; }

        //Counter End of HP Loops

        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            // Unless a free throw is active, the player's grapple chance is this enemy's
            // GrappleCounter, recomputed on every call.
            if (PC_HUD.FreeThrow == false)
            { PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter; }
            // A failed grapple frees this enemy and sets Counter to 1, which starts the
            // Grab-then-Throw2 sequence below.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // State 10 waits for the throw animation to finish and then ends the enemy's turn. State 2
        // or 4 sets Counter to 10 later in this method, so the end is checked on a later call at
        // the earliest.
        if (GetComponent<Enemy_BattleObj>().Counter == 10)
        {
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().AtCycle = 0;
                GetComponent<Enemy_BattleObj>().Controller = true;
                GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
                PC_HUD.Controller = true;
                PC_HUD.GlobalController = true;
                PC_HUD.AttackOrder = 0;
                PC_HUD.ThrowId = "None";
                PC_HUD.Held = false;
                PC_HUD.Holding = false;
                PC_HUD.Controller = true;
                PC_HUD.GlobalGrapple = false;
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }

            // The Throw1 end also resets the player's lock-on and GrappleOption. Unlike the Throw2
            // branch above, it leaves PC_HUD.Held and Holding as they are.
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().AtCycle = 0;
                GetComponent<Enemy_BattleObj>().Controller = true;
                GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
                PC_HUD.NearestEnemy = 0;
                PC_HUD.EnemyLockOn = true;
                GetComponent<Enemy_BattleObj>().LockedOn = false;
                PC_HUD.Controller = true;
                PC_HUD.GlobalController = true;
                PC_HUD.AttackOrder = 0;
                PC_HUD.GlobalGrapple = false;
                GetComponent<Enemy_BattleObj>().GrappleOption = 0;
                PC_HUD.ThrowId = "None";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }



        }


        // State 1 starts the Grab animation and takes control away from the player until a throw
        // ends.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
            GetComponent<Enemy_BattleObj>().Counter = 2;
            PC_HUD.Controller = false;
            PC_HUD.GlobalController = false;
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            // Both positions are set to this enemy's own position, so the enemy is both holder and
            // aggressor.
            PC_HUD.AggressorPosition = new Vector2(this.transform.position.x, this.transform.position.y);
            PC_HUD.Gpid = 0;
        }
        // State 2 waits for Grab to finish, then marks the player as held, picks throw id Gene2
        // and plays Throw2.
        if (GetComponent<Enemy_BattleObj>().Counter == 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            PC_HUD.Holding = true;
            GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            PC_HUD.ThrowId = "Gene2";
            GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            GetComponent<Enemy_BattleObj>().Counter = 10;
            PC_HUD.GP_Follow = "Point";
            // TDiff is -10 when FlipState is false and +10 when it is true.
            if (GetComponent<Enemy_BattleObj>().FlipState == false)
            { PC_HUD.TDiff = -10; }
            if (GetComponent<Enemy_BattleObj>().FlipState == true)
            { PC_HUD.TDiff = 10; }

        }
        // State 3 does the same as state 1 but leaves AggressorPosition unchanged, and leads into
        // the Throw1 path.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
            GetComponent<Enemy_BattleObj>().Counter = 4;
            PC_HUD.Controller = false;
            PC_HUD.GlobalController = false;
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            PC_HUD.Gpid = 0;
        }
        // State 4 starts Throw1 with throw id Gene1 and moves the enemy 19 units beside the
        // player.
        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            PC_HUD.Holding = true;
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            PC_HUD.ThrowId = "Gene1";
            GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
            // Example: with the player at x = 100, FlipState false puts the enemy at x = 119 and
            // FlipState true at x = 81, at the player's y.
            if (GetComponent<Enemy_BattleObj>().FlipState == false)
            { transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y); }
            if (GetComponent<Enemy_BattleObj>().FlipState == true)
            { transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y); }
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            GetComponent<Enemy_BattleObj>().Counter = 10;

        }


    }
    /// <summary>
    /// Called once per PassAttack request. From Idle it starts the move chosen by AtSet, and on
    /// later calls it advances the animation that has just ended: Attack1→Attack2→end turn,
    /// Grab→Throw1 or Throw2 (only when the player is held)→end turn. Attack reads the AtSet that
    /// AttackSetter last rolled.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {

            // Random.Range with int arguments excludes the upper bound, so rand is 0 to 100.
            int rand = UnityEngine.Random.Range(0, 101);
            // KDS is raised to at least 1, and a health of zero or below is reset to 5 before the
            // turn is taken.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            { GetComponent<Enemy_BattleObj>().KDS = 1; }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            { GetComponent<Enemy_BattleObj>().Health = 5f; }
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            // While stunned, the enemy acts only if rand > 50 (51 of the 101 values, 51 to 100);
            // otherwise it raises PassStun instead of attacking.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                    if (rand > 50)
                    {

                        PC_HUD.EnemyWent = true;
                        // Set 1 is a plain strike (Attack1).
                        if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                        {
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        }
                        // Set 2 always grabs and first moves the enemy 19 units beside the player,
                        // on the side chosen by FlipState.
                        if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                        {
                            GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                        if (GetComponent<Enemy_BattleObj>().FlipState == false)
                            { transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y); }
                            if (GetComponent<Enemy_BattleObj>().FlipState == true)
                            { transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y); }

                    }
                        // Set 3 strikes when the enemy and player face different ways, and grabs
                        // only when they face the same way.
                        if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                        {
                            if (GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip)
                            { GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1"; }
                            if (GetComponent<Enemy_BattleObj>().FlipState == PC_HUD.PlayerFlip)
                            { 
                                GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                                { transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y); }
                                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                                { transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y); }

                        }
                        }
                    
                        // Bleed adds 3–5% of Health_Cap, rounded up. Example: Health_Cap 150 and
                        // factor 0.031 give 4.65, which adds 5 to BleedPoint.
                        if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                        { GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)); }

                    //Keep on at this y height
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if (rand <= 50)
                {
                    // A stunned enemy that fails the roll takes no action from this method; it
                    // only raises PassStun.
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }

            }
            // Unstunned path: the same move choice as the stunned path, without the 50% roll.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0 )
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    if (GetComponent<Enemy_BattleObj>().FlipState == false)
                    { transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y); }
                    if (GetComponent<Enemy_BattleObj>().FlipState == true)
                    { transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y); }

                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    if (GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip)
                    { GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1"; }
                    if (GetComponent<Enemy_BattleObj>().FlipState == PC_HUD.PlayerFlip)
                    { GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                        if (GetComponent<Enemy_BattleObj>().FlipState == false)
                        { transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y); }
                        if (GetComponent<Enemy_BattleObj>().FlipState == true)
                        { transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y); }

                    }
                }

                // The same 3–5% bleed tick is added when the move starts; another is added at the
                // Attack1→Attack2 step.
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                { GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)); }

                //Keep on at this y height
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }
        // The strike is two animations; the end of Attack1 queues Attack2 and applies another
        // bleed tick.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            { GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)); }

            
        }
        // The end of Attack2 ends the turn: the enemy goes back to Idle and resets its cycle,
        // control and lock-on pass back to the player, and PassTurnEnd1 is raised.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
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
            GetComponent<Enemy_BattleObj>().EnemyWent = true;
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

        }

        // After Grab, the throw follows only if the player is now held: set 2 leads to Throw1
        // (Gene1), set 3 to Throw2 (Gene2). If Holding is false, this method passes no next
        // animation.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.Holding == true)
            {
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    PC_HUD.ThrowId = "Gene1";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
                    PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);

                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    PC_HUD.ThrowId = "Gene2";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
                    PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);

                }
            }
        }
        // Ends the turn like Attack2 and also clears the player's held, holding and grapple flags
        // and the throw id.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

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
            GetComponent<Enemy_BattleObj>().EnemyWent = true;
            PC_HUD.ThrowId = "None";
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            PC_HUD.Held = false;
            PC_HUD.Holding = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalGrapple = false;
        }
        // Ends the turn like Attack2 and clears the grapple flag and throw id, but leaves
        // PC_HUD.Held and Holding unchanged.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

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
            GetComponent<Enemy_BattleObj>().EnemyWent = true;

            PC_HUD.GlobalGrapple = false;
            PC_HUD.ThrowId = "None";
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
    }

    /// <summary>
    /// Rolls which attack set the next Attack call uses and sets the approach distances: vertical
    /// is always 7, horizontal comes from AtSet1–3. Lower health makes sets 3 and 2 more likely.
    /// </summary>
    void AttackSetter()
    {
        // Rando is 0 to 100; the upper bound of the int overload is excluded.
        GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 7;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 7;


        //At this percent, the enemy has this chance to do each attack
        //Health Checker
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            // Above 60% health: Rando 0–75 gives set 1, 76–95 set 3, 96–100 set 2. Each later
            // check overwrites the one before, so the highest threshold passed wins.
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            { GetComponent<Enemy_BattleObj>().AtSet = 1; GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1; }
           if (GetComponent<Enemy_BattleObj>().Rando > 75)
            { GetComponent<Enemy_BattleObj>().AtSet = 3; GetComponent<Enemy_BattleObj>().AppHDist = AtSet3; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3; }
            if (GetComponent<Enemy_BattleObj>().Rando > 95)
            { GetComponent<Enemy_BattleObj>().AtSet = 2; GetComponent<Enemy_BattleObj>().AppHDist = AtSet2; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2; }        }

        // Below 60%: 0–40 gives set 1, 41–80 set 3, 81–100 set 2. At exactly 60% neither band
        // matches, and AtSet and AppHDist keep their previous values.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {//60%
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            { GetComponent<Enemy_BattleObj>().AtSet = 1; GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1; }
            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            { GetComponent<Enemy_BattleObj>().AtSet = 3; GetComponent<Enemy_BattleObj>().AppHDist = AtSet3; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3; }
            if (GetComponent<Enemy_BattleObj>().Rando > 80)
            { GetComponent<Enemy_BattleObj>().AtSet = 2; GetComponent<Enemy_BattleObj>().AppHDist = AtSet2; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2; }        }

        // Below 30% this band overwrites the 60% result: 0–25 gives set 1, 26–55 set 3, 56–100 set
        // 2. Example: Health_Cap 100, Health 20, Rando 60 gives set 3 in the 60% band, then set 2
        // here, so AppHDist becomes AtSet2 (18 by default).
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {//30%
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            { GetComponent<Enemy_BattleObj>().AtSet = 1; GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1; }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            { GetComponent<Enemy_BattleObj>().AtSet = 3; GetComponent<Enemy_BattleObj>().AppHDist = AtSet3; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3; }
            if (GetComponent<Enemy_BattleObj>().Rando > 55)
            { GetComponent<Enemy_BattleObj>().AtSet = 2; GetComponent<Enemy_BattleObj>().AppHDist = AtSet2; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2; }
        }
        // Below 10% the split is the same as the 30% band and overwrites it with the same result,
        // so the odds do not change from the 30% band.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {                                                                 //10%
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            { GetComponent<Enemy_BattleObj>().AtSet = 1; GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1; }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            { GetComponent<Enemy_BattleObj>().AtSet = 3; GetComponent<Enemy_BattleObj>().AppHDist = AtSet3; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3; }
            if (GetComponent<Enemy_BattleObj>().Rando > 55)
            { GetComponent<Enemy_BattleObj>().AtSet = 2; GetComponent<Enemy_BattleObj>().AppHDist = AtSet2; GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2; }
        }

    }
}
