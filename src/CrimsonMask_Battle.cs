/*
 * Drives one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj
 * component on the same object, plus static fields on PC_HUD and DMCursor. Each frame Update
 * consumes two one-shot request flags: PassAttack runs the attack state machine and PassSetAttack
 * chooses the next attack. It then runs counter handling while the battle timeline is 3 and the
 * enemy lives, and finally applies movement for animation events. An attack chain advances on
 * CurrentAnimation plus an AnimationEnd value of 1, and each step requests the next animation
 * through PassAnimation. Choosing an attack has to come before starting it, because Attack
 * branches on the AtSet that AttackSetter stores.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own. Every value it reacts to lives on Enemy_BattleObj or in the static
/// HUD fields, and the component is fetched with GetComponent again on every access.
/// </summary>
public class CrimsonMask_Battle : MonoBehaviour {

    void Start()
    {
    }

    // Update is called once per frame
    void Update ()
    {

        // Each request flag is cleared before its handler runs, so one raised flag triggers
        // exactly one call. Attack only acts when its animation checks match, so moving through a
        // chain needs PassAttack to be raised again on later frames.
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

        // Counter handling only happens at timeline value 3 and while the enemy is alive, so a
        // dead enemy never enters or leaves a counter here.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();
        }

        // Runs every frame whatever the flags above say, so animation movement events are applied
        // even while no attack request is pending.
        AttackLoop();

    }


    /// <summary>
    /// Turns AnimMove event codes 1 and 2 into one-time effects for the current animation. AnimMove
    /// is reset to 0 afterwards, so each event moves or toggles the sprite once rather than on
    /// every frame.
    /// </summary>
    void AttackLoop()
    {
        // During the death animation the two events hide and then show the renderer, so
        // alternating 1 and 2 makes the sprite blink.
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

        // Translate in Space.Self moves along the object's own axes. When flipped, Attack1 moves
        // (+16, +4) and then (+14, -4), a net 30 units along x with no net vertical change.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(16f, 4f, 0f, Space.Self);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-16f, 4f, 0f, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(14f, -4f, 0f, Space.Self);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-14f, -4f, 0f, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }

        // Attack2 mirrors Attack1. When flipped it moves (-14, +4) and then (-16, -4), a net -30,
        // so Attack1 followed by Attack2 ends at the starting x.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-14f, 4f, 0f, Space.Self);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(14f, 4f, 0f, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-16f, -4f, 0f, Space.Self);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(16f, -4f, 0f, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }

        // Both Throw2 events step 19 units along world x, toward negative x when not flipped, so
        // the whole throw moves the enemy 38 units. Unlike the attacks, it writes the position
        // directly instead of translating.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 19f, transform.position.y, transform.position.y);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 19f, transform.position.y, transform.position.y);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 19f, transform.position.y, transform.position.y);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 19f, transform.position.y, transform.position.y);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }


    }

    /// <summary>
    /// Each frame it refreshes the grapple escape value from health, turns a failed player grapple
    /// into a counter, and walks that counter through its entry and exit.
    /// </summary>
    void CounterLoop()
    {
        // The four thresholds run in order, and lower tiers overwrite higher ones. With Health_Cap
        // 100 and Health 35, the 70 check sets GCR2 and the 40 check then replaces it with GCR3.
        // Health exactly at 70 percent matches neither of the first two checks, so GrappleCounter
        // keeps its previous value unless a lower tier applies.
        if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }

        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }

        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }

        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }


        // While the player holds this enemy, the HUD grapple chance follows GrappleCounter, except
        // while a free throw is active.
        if (GetComponent<Enemy_BattleObj>().Held)
        {
            if (!PC_HUD.FreeThrow)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A GrappleFail of 1 is consumed here. It clears hurt, sets Counter to 1 so the entry
            // block below starts a counter in the same frame, and releases the hold.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;

                GetComponent<Enemy_BattleObj>().Counter = 1;

                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;

            }
        }

        //ENTRIES TO COUNTER
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            // Counter 1 is an entry request. It is moved to 30 at the end of this block so the
            // entry runs only once, and both exits below require Counter to equal 40.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

            // If the enemy faces the same way as the player it plays GCounter; if it faces the
            // other way it plays Attack1_B.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }

            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            { 
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            GetComponent<Enemy_BattleObj>().Counter = 30;

            // Both HUD counter flags are raised in the same frame the counter animation is
            // requested.
            PC_HUD.ActiveCounter = true;

            PC_HUD.Countering = true;
        }

        //EXITS GCOUNTER
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
        {
            // The GCounter exit also needs HoldForCounter, while the Attack1_B exit only needs the
            // animation to have finished. Both exits return to Idle, clear Counter and raise
            // PassTurnEnd4.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;

            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

        //EXITS ATTACK COUNTER
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;

            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

    }

    /// <summary>
    /// Advances this enemy's attack chain. From Idle it starts the attack chosen by AtSet, and
    /// later calls move on when the current animation reports an AnimationEnd of 1.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with int arguments excludes the upper bound, so the roll runs from 0 to
            // 100, which is 101 values.
            int RandoAtType = Random.Range(0, 101);

            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }

            // The HUD gets the enemy's position from before any grab placement below moves it.
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);

            // While stunned, rolls of 51 to 100 (50 of the 101 values) attack, and rolls of 0 to
            // 50 raise PassStun instead. An enemy that is not stunned always attacks, in the block
            // further down.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (RandoAtType > 50)
                {
                    PC_HUD.EnemyWent = true;

                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }

                    // A grab places the enemy 13 units from the player along x: to the player's
                    // right when not flipped, to the left when flipped. AtSet 3 uses 19 units
                    // instead.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                        if (!GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13, PC_HUD.PlayerPosition.y);
                        }

                        if (GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13, PC_HUD.PlayerPosition.y);
                        }
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                        if (!GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y);
                        }

                        if (GetComponent<Enemy_BattleObj>().FlipState)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y);
                        }
                    }

                    //BLEEDING
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Bleeding adds ceil(Health_Cap times a random 3 to 5 percent) to
                        // BleedPoint. For example, Health_Cap 150 with a factor of 0.031 gives
                        // 4.65, which rounds up to 5.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
                    }

                    // Height is snapped to PC_HUD.PlayerY after any grab placement. Assigning a
                    // Vector2 to position sets z to 0.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                else if (RandoAtType <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }

            // Same start logic as the stunned branch, but with no roll, so the attack always
            // begins.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;

                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                    if (!GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 13, PC_HUD.PlayerPosition.y);
                    }

                    if (GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 13, PC_HUD.PlayerPosition.y);
                    }
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";

                    if (!GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19, PC_HUD.PlayerPosition.y);
                    }

                    if (GetComponent<Enemy_BattleObj>().FlipState)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19, PC_HUD.PlayerPosition.y);
                    }
                }

                //BLEEDING
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
                }

                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }

        // Attack1 chains straight into Attack2, and bleeding is charged again here. An AtSet 1
        // attack with bleeding therefore adds to BleedPoint twice per turn, while a grab adds to
        // it once.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            //BLEEDING
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil((GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
            }
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            // Finishing Attack2 only raises the turn-end request; the animation change is left to
            // whatever handles PassTurnEnd1.
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

        }

        // The throw only starts if the player is being held. Otherwise AnimationEnd is cleared and
        // this method requests no further animation. ThrowId tells the HUD which throw is being
        // applied.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

            if (PC_HUD.Holding)
            {
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    PC_HUD.ThrowId = "CMask1";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    PC_HUD.ThrowId = "CMask2";
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
                }
            }
        }

        // When a throw finishes, the enemy returns to Idle, resets its attack cycle, clears
        // lock-on and attack order, hands control back to the player and clears every hold and
        // grapple flag. The Throw2 block below performs the same steps.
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
            PC_HUD.ThrowId = "None";

            // The turn-end request is raised in the same frame the throw finishes, just as it is
            // when Attack2 finishes.
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

            PC_HUD.Held = false;
            PC_HUD.Holding = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalGrapple = false;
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
            PC_HUD.ThrowId = "None";

            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

            PC_HUD.Held = false;
            PC_HUD.Holding = false;
            PC_HUD.Controller = true;
            PC_HUD.GlobalGrapple = false;
        }

    }

    /// <summary>
    /// Chooses the next attack from current health and a roll of 0 to 100. It stores AtSet along
    /// with the approach distances, attack type and offsets that the approach and Attack then rely
    /// on.
    /// </summary>
    void AttackSetter()
    {

        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);

        // The vertical approach distance is 7 units for every choice; only the horizontal values
        // and the attack data vary by tier.
        GetComponent<Enemy_BattleObj>().AppVDist = 7f;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;

        //Choose The Attack

        if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))
        {
            // Above 60 percent health every roll gives the same result, AtSet 3 with a 20-unit
            // approach, so only the second grab and throw is used.
            if (GetComponent<Enemy_BattleObj>().Rando <= 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }


            if (GetComponent<Enemy_BattleObj>().Rando > 45)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

        // Below 60 percent, later checks overwrite earlier ones: rolls 0 to 15 give AtSet 1, 16 to
        // 45 give AtSet 2, and 46 to 100 give AtSet 3. With Health_Cap 100, Health 50 and Rando
        // 30, the result is AtSet 2. Health exactly at 60 percent matches neither tier, so only
        // Rando and the vertical distances change.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 15)
            {
                // AtSet 1 leaves AtType and both offsets at the values from the previous choice.
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }


            if (GetComponent<Enemy_BattleObj>().Rando > 45)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

        // The 30 percent and 10 percent tiers repeat the same roll mapping, so they overwrite with
        // identical values and never change the outcome.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }


            if (GetComponent<Enemy_BattleObj>().Rando > 45)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 15)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }


            if (GetComponent<Enemy_BattleObj>().Rando > 45)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 20f;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }
    }
}
