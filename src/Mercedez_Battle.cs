/*
 * Drives one enemy's battle behaviour by reading and writing flags on the Enemy_BattleObj
 * component attached to the same object, and by exchanging values with the static fields on
 * PC_HUD. Each frame, Update runs Attack or AttackSetter once for each request flag it finds, runs
 * the grapple-counter logic while the battle timeline is at stage 3, and always applies
 * per-animation movement. AttackSetter picks an attack set (AtSet) from health and a random roll.
 * Attack then uses that set to chain animations from Idle through Attack1, Attack2 or Attack3
 * until it raises PassTurnEnd1. CounterLoop turns a failed player grapple into a counter animation
 * and ends the turn through PassTurnEnd4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Mercedez_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distance that AttackSetter copies into AppHDist and AppHDistBase when it
    /// picks attack set 1 or 2.
    /// </summary>
    public float AtSet1 = 30f;
    public float AtSet2 = 30f;
    /// <summary>
    /// Horizontal approach distance used when AttackSetter picks attack set 3.
    /// </summary>
    public float AtSet3 = 18f;

    void Start()
    {
        
    }

    void Update()
    {
        // PassAttack and PassSetAttack act as one-shot requests. Each flag is cleared before its
        // handler runs, so every request triggers exactly one call.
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
        // Counter handling runs only at timeline stage 3 and only while the enemy is alive.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }

        // Movement is applied every frame, whatever the flags, because it depends only on the
        // current animation and AnimMove.
        AttackLoop();
    }

    private void AttackLoop()
    {
        // During Death, an AnimMove of 1 hides the renderer and 2 shows it again. AnimMove is
        // reset to 0 each time, so each signal toggles visibility only once.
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

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
        {
            // The enemy's position is published to PC_HUD on every frame of Attack1, not only when
            // it moves.
            PC_HUD.AggressorPosition = transform.position;
            // While AnimMove stays 1 the enemy slides 40 units per second, toward +x when
            // FlipState is true and toward -x otherwise. AnimMove is not reset here, so the slide
            // continues until Attack resets it when Attack1 ends.
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(Vector2.right * 40 * Time.deltaTime);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-Vector2.right * 40 * Time.deltaTime);
                }

            }
        }

        // Attack3 uses discrete steps instead. AnimMove 1 and AnimMove 2 each shift the enemy 4
        // units along its local x axis once, and the reset to 0 keeps the step from repeating on
        // the next frame.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(4, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-4, 0, 0, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(4, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-4, 0, 0, Space.Self);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Chooses the grapple counter rate from the health tiers, hands it to the HUD while the enemy
    /// is held, and runs the counter animation through to the end of the turn.
    /// </summary>
    private void CounterLoop()
    {
        // The tiers are checked from high to low, so a later match overrides an earlier one. With
        // Health_Cap 100 and Health 30, the checks below 70 and below 40 both match and GCR3 wins.
        // At exactly 70, neither of the first two checks matches, so GrappleCounter keeps whatever
        // value it had before.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }

        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            // The enemy's counter rate is passed to the HUD as the grapple chance unless a free
            // throw is active.
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A failed grapple (GrappleFail 1) starts a counter. Counter is set to 1, hurt is
            // cleared, the HUD flag is consumed and the enemy is released.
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
            // The counter move depends on facing. If both face the same way the enemy plays
            // GCounter, otherwise it plays Attack1_B.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            { //if facing the same way
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            { //if not facing the same way
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            // Moving Counter from 1 to 30 makes this start block run only once per counter.
            // ActiveCounter and Countering tell the HUD that a counter is in progress.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // The counter ends only when Counter equals 40, a value this method never writes, and the
        // counter animation has ended. GCounter also requires HoldForCounter. Both branches return
        // the enemy to Idle, clear Counter and raise PassTurnEnd4.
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
    /// Acts as a small state machine driven by CurrentAnimation and AnimationEnd. AtSet 1 runs
    /// Attack1, then Attack2, then ends the turn. AtSet 2 runs Attack1, then Attack3. AtSet 3 runs
    /// Attack2, then Attack3. Every chain finishes by raising PassTurnEnd1.
    /// </summary>
    private void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with integer bounds excludes the upper bound, so Rando falls in 0..100.
            // It is a local value, separate from the Rando that AttackSetter stores on
            // Enemy_BattleObj.
            var Rando = Random.Range(0, 101);
            // Before acting, KDS is raised to at least 1, and a Health of 0 or less is set back to
            // 5.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                // While stunned, a roll of 51..100 (50 of 101 values) lets the enemy act normally.
                // A roll of 0..50 raises PassStun instead.
                if (Rando > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Bleed adds the ceiling of 3–5% of Health_Cap to BleedPoint. For example,
                        // Health_Cap 200 adds between 6 and 10. The same charge is applied when an
                        // attack starts and again at each link in the chain.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                    }
                    // The enemy snaps to the player's vertical position when its attack starts,
                    // and its horizontal position is left unchanged.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if (Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // An unstunned enemy always attacks, following the same steps as the successful
            // stunned roll above.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                }
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
        {
            if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                // AnimMove is cleared here to stop the continuous Attack1 slide in AttackLoop
                // before the next animation starts.
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }

                // AtSet 0 also continues to Attack2 from Attack1, but nothing in the Idle block
                // starts Attack1 for that set.
                if (GetComponent<Enemy_BattleObj>().AtSet == 0)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                }
            }
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                }
            }
        }

        // AnimationEnd is not reset when Attack3 finishes, unlike the earlier links in the chain.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            }
        }

    }

    /// <summary>
    /// Rolls 0..100 and chooses the attack set and horizontal approach distance from health tiers.
    /// The vertical approach values are always fixed at 6 and 5.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        // Each tier assigns set 1, 2 or 3 in turn, so the last matching check wins. Above 60%
        // health, rolls 0..75 give set 1, 76..95 give set 2, and 96..100 give set 3.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 95)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
            }
        }
        // Below 60%, the thresholds become 60 and 90. Lower tiers run after this one and override
        // it. For example, with Health_Cap 100, Health 25 and a roll of 85, this block picks set
        // 2, then the 30% block picks set 3 with AppHDist 18. At exactly 60%, neither of the first
        // two blocks matches, so the previous AtSet and distances stay.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 80)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
            }
        }
        // Below 10% the thresholds are the same as for the 30% tier, so this block gives the same
        // result that tier already chose.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 80)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet3;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet3;
            }
        }
    }
}
