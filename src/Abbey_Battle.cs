/*
 * Drives one enemy's battle behaviour by reading and writing flags and values on the
 * Enemy_BattleObj attached to the same object. Update consumes two one-shot requests: PassAttack
 * runs Attack, which turns the current attack set (AtSet) into animation requests and turn-end
 * flags. PassSetAttack runs AttackSetter, which rolls the next attack set from a random number and
 * current health. While the battle timeline is at 3 and the enemy is alive, CounterLoop handles
 * grapple counters. AttackLoop and SpecReset run every frame: the first applies position and
 * visibility cues during animations, the second re-derives the attack set from the AtupTurn boost
 * counter.
 */
using UnityEngine;
using System;

public class Abbey_Battle : MonoBehaviour {
    
    public GameObject Status;
    public AudioClip PowerUp;
    /// <summary>
    /// Horizontal approach distance that SpecReset writes for the plain attack (AtSet 1). It
    /// replaces the 22 that AttackSetter chooses, because SpecReset runs later in the same Update.
    /// It can be set in the Inspector because the field is public.
    /// </summary>
    public float AtSet1 = 20;
    public float AtSet2 = 20;


	void Start () {
    }

    void Update()
    {
        // Each request flag is cleared before its handler runs, so one raise produces exactly one
        // call in that frame. Attack therefore only advances its animation chain in frames where
        // PassAttack is set.
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // Counter handling is limited to timeline phase 3, and only while the enemy is not dead.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }

        // These run after any attack or setter call in the same frame, so SpecReset has the final
        // word on AtSet and the approach distances each frame.
        AttackLoop();
        SpecReset();
    }

    /// <summary>
    /// Runs every frame. A plain attack (AtSet 1) is kept while no boost remains; otherwise AtSet
    /// leaves this method as 2 or 3. The AtSet == 1 block sets the plain attack's distances.
    /// </summary>
    void SpecReset()
    {
        // This block leaves AppVDistBase alone, so the 5 or 6 that AttackSetter wrote stays in
        // place while AppVDist is forced to 5.
        if (GetComponent<Enemy_BattleObj>().AtSet == 1)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;

            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }

        // For low-health rolls, this also replaces AttackSetter's 500 distances with 5000 in the
        // same frame.
        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0 && GetComponent<Enemy_BattleObj>().AtSet != 1)
        {
            GetComponent<Enemy_BattleObj>().AtSet = 2;
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }

        // This runs after the AtSet == 1 block, so an active boost turns a plain attack into AtSet
        // 3 with a 60-unit horizontal reach.
        if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
        {
            GetComponent<Enemy_BattleObj>().AtSet = 3;
            GetComponent<Enemy_BattleObj>().AppHDist = 60;
            GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        }
    }

    /// <summary>
    /// Called when the Charge animation has ended. It ends the turn and attaches an attack-up
    /// status marker above the enemy. It also sets AtupTurn to 2, so the next SpecReset switches
    /// the enemy to the boosted AtSet 3.
    /// </summary>
    void ChargeMet()
    {
        GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        // The marker is offset upward by General_Values.GiantStatus and parented to this transform
        // so it moves with the enemy.
        GameObject Stat = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.GiantStatus), Quaternion.identity);
        Stat.transform.parent = transform;
        StatusBase Choice = Stat.GetComponentInChildren<StatusBase>();
        Choice.Status = "02_AtUp";
        Choice.StatusId = 2;
        GetComponent<Enemy_BattleObj>().AtupTurn = 2;
        Choice.pid = 99;
        GetComponent<Enemy_BattleObj>().hurt = 1;
    }

    /// <summary>
    /// Applies one-time cues that the animation signals through AnimMove. Each handled cue is reset
    /// to 0, so its effect happens once per signal rather than every frame.
    /// </summary>
    void AttackLoop()
    {
        // During Death, cue 1 hides the sprite and cue 2 shows it again, so alternating cues make
        // it blink.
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

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            // The aggressor position is published every frame of Attack3, before any cue moves the
            // enemy.
            PC_HUD.AggressorPosition = transform.position;
            // The three cues shift x by 5, 15 and 10 in the facing direction (+x when FlipState is
            // true). They shift y by +12, -6 and -6. For example, starting at (0,0) facing right,
            // the enemy ends at (30,0): the lunge ends at the original height.
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 5, transform.position.y + 12, transform.position.y + 12);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 5, transform.position.y + 12, transform.position.y + 12);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 15, transform.position.y - 6, transform.position.y - 6);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 15, transform.position.y - 6, transform.position.y - 6);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 3)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 10, transform.position.y - 6, transform.position.y - 6);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 10, transform.position.y - 6, transform.position.y - 6);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }
    /// <summary>
    /// Chooses the grapple-counter value from health, using thresholds that override in order. For
    /// example, Health 30 of 100 passes the under-70% test (GCR2) and then the under-40% test
    /// (GCR3), fails the under-10% test, and ends with GCR3.
    /// </summary>
    void CounterLoop()
    {
        // Both comparisons are strict, so at exactly 70% of the cap neither of the first two tests
        // applies, and GrappleCounter keeps whatever value it already had.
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

        // While held, the enemy publishes its counter chance to the HUD unless a free throw is in
        // progress.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple is consumed here: the HUD flag is reset, the hold is released and
            // Counter is set to 1 to start the counter sequence.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }

        // Uses the same facing as the player to pick GCounter, and opposite facing to pick
        // Attack1_B. The AnimationEnd flag is cleared first so the finish checks below wait for
        // the new animation.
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
            // Moving Counter to 30 makes this block run only once. The finish blocks below react
            // only when Counter reads 40.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // The GCounter finish also requires HoldForCounter, while the Attack1_B finish below does
        // not. Both return to Idle, clear Counter and end the turn.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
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
    /// Acts as a state machine keyed on CurrentAnimation. From Idle it picks the opening move for
    /// the current AtSet. AtSet 1 chains Attack1 into Attack2. AtSet 2 plays Charge and then
    /// ChargeMet. AtSet 3 runs while the player is 20 or more units away, then goes to Attack3.
    /// Each finished chain raises PassTurnEnd1.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with int bounds excludes the maximum, so Cheese falls between 0 and 100
            // inclusive.
            int Cheese = UnityEngine.Random.Range(0, 101);

            // These guards bump KDS up to 1 and Health up to 5 before any move is chosen, so
            // neither is left at zero or below.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }

            // A stunned enemy acts only when Cheese is over 50, which is 50 of 101 values.
            // Otherwise it raises PassStun instead of moving.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Cheese > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                        // The power-up sound plays at the world origin at the shared sound-effect
                        // volume. The camera is told to zoom and follow the enemy's attack.
                        AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        BattleCameraController.ZoomState = 1;
                        PC_HUD.GP_Follow = "EnemyAT";
                        BattleCameraController.nextPixelSize++;
                    }

                    // Under the boost, a player already within 20 units is struck at once with
                    // Attack1. Otherwise the enemy runs in first.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer >= 20)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Run";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Each attack step while bleeding adds 3–5% of the health cap, rounded up.
                        // For example, a cap of 150 at 3.3% gives 4.95, which adds 5.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
                    }
                }
                else if (Cheese <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }

            // This branch does not overlap with the stunned branch above, so exactly one of them
            // runs from Idle.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                    AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    BattleCameraController.ZoomState = 1;
                    PC_HUD.GP_Follow = "EnemyAT";
                    BattleCameraController.nextPixelSize++;
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer >= 20)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Run";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
                }
            }
        }

        // Clearing AnimationEnd before requesting Attack2 keeps Attack1's end flag from also
        // counting as Attack2's end.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
            }
        }

        // While running, the enemy moves toward the player until within 20 units, then switches to
        // Attack3.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Run")
        {
            if (GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
                }
            }

            if (GetComponent<Enemy_BattleObj>().HDistanceToPlayer >= 20)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    // The enemy runs at 45 units per second, scaled by frame time. A FlipState of
                    // false moves it toward -x in local space.
                    transform.Translate(-Vector2.right * 45 * Time.deltaTime);
                }

                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(Vector2.right * 45 * Time.deltaTime);
                }
            }
        }

        // AnimationEnd is not cleared here.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Charge" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            ChargeMet();
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        // Finishing Attack3 uses up the boost. With AtupTurn at 0, SpecReset moves a non-plain
        // AtSet back to 2.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AtupTurn = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
    }
    /// <summary>
    /// Rolls the next attack set. The health tiers are checked in order and each later tier
    /// overwrites the earlier one. For example, at 20% health with Rando 30 and no boost, the
    /// under-60% tier picks AtSet 1 and then the under-30% tier replaces it with AtSet 2.
    /// </summary>
    void AttackSetter()
    {
        // Rando falls between 0 and 100 inclusive. Lower values pick the plain attack, and the
        // share that does so shrinks as health falls.
        GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);

        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            // Above 60% health, plain attacks cover 76 of the 101 possible rolls. Charge is chosen
            // only when no boost remains.
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5; 
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 75 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            // An active boost forces AtSet 3 whatever the roll. This check comes last in each
            // tier, so it overrides the AtSet 1 pick too.
            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }

        // Both tests on this side are strict, so at exactly 60% of the cap only the lower tiers
        // can apply. At exactly 60%, no tier runs and AtSet is left unchanged.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 50 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }

        // Below 30% health, only rolls 0 to 5 give a plain attack. Rolls above 5 charge unless a
        // boost is active.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 6;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 6;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 5 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                // These 500 distances do not outlast the frame: SpecReset at the end of the same
                // Update replaces them with 5000 when AtSet is 2.
                GetComponent<Enemy_BattleObj>().AppHDist = 500;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 500;
                GetComponent<Enemy_BattleObj>().AppVDist = 500;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 500;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }

        // Below 10% health this tier runs last and repeats the odds of the 30% tier, but with 5000
        // distances for the charge.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 5 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }
    }
}
