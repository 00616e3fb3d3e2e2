/*
 * Runs one enemy's turn in battle by reading and writing flags and fields on the Enemy_BattleObj
 * component of the same GameObject, so that component holds all the state these methods share.
 * Each frame, Update takes the PassAttack and PassSetAttack flags. AttackSetter stores the next
 * move in AtSet, together with approach distances, based on health, PC_HUD.EnemyCount and the two
 * buff cooldowns. Attack then turns AtSet and MyWeapon into a requested animation (PassAnimation),
 * and raises PassTurnEnd1 once CurrentAnimation reports its end. During battle timeline 3,
 * CounterLoop runs a grapple-counter sequence through Counter and PC_HUD statics. AttackLoop and
 * SpecReset run every frame: the first applies AnimMove cues, and the second restores the
 * distances that belong to AtSet.
 */
using System;
using UnityEngine;

/// <summary>
/// Needs an Enemy_BattleObj on the same GameObject, and a Renderer for the Death cues. Each access
/// calls GetComponent and uses the result without a check, so a missing component makes Unity
/// return null and the next member access throws a NullReferenceException.
/// </summary>
public class Dan_Battle : MonoBehaviour
{
    /// <summary>
    /// Approach distances: AtSet1 for the Attack1 route, AtSet5 for the Attack3 route. AtSetDistance
    /// is written to both axes when a buff or Slouch is picked, the same 5000 that SpecReset uses
    /// for those moves.
    /// </summary>
    public float AtSet1 = 20f;
    /// <summary>
    /// These fields are public, so values set in the Inspector replace these defaults. SpecReset
    /// copies AtSet1 and AtSet5 into the enemy again on every frame, so a change made while an
    /// enemy is already on one of those routes shows up on the next frame.
    /// </summary>
    public float AtSet5 = 36f;
    public float AtSetDistance = 5000f;
    // Start is called before the first frame update
    void Start()
    {
    }


    // Update is called once per frame
    private void Update()
    {
        // The flag is cleared before Attack runs, so one raise leads to one call. Other code has
        // to raise PassAttack again for Attack to look at CurrentAnimation and AnimationEnd again.
        if (GetComponent<Enemy_BattleObj>().PassAttack)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        // Cleared before the call for the same reason as above: AttackSetter draws a new random
        // roll each time it runs, so leaving the flag up would pick a new move on every frame.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // The grapple-counter logic runs only while BattleSpawner.BattleTimeline equals 3 and the
        // enemy isn't Dead. In any other timeline value, Counter, GrappleCounter and the PC_HUD
        // grapple fields stay untouched by this class.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();
        }

        // AttackLoop and SpecReset run on every frame whatever the flags say. SpecReset comes
        // last, so the distances for the current AtSet are in place when Update ends, including on
        // a frame where AttackSetter has just run.
        AttackLoop();
        SpecReset();
    }


    /// <summary>
    /// Maps AtSet to approach distances. AtSet 1 and 5 get a horizontal distance from AtSet1 or
    /// AtSet5, a vertical distance of 5 and PassBuff false. AtSet 2, 3 and 4 get 5000 on both axes
    /// and PassBuff true. For example, AtSet 5 with default fields gives AppHDist 36, AppHDistBase
    /// 36 and AppVDist 5. Any other AtSet value, such as 0, leaves every field as it was.
    /// </summary>
    private void SpecReset()
    {
        // AppHDistBase is written together with AppHDist here, so both stay equal to the route's
        // field after each frame.
        if (GetComponent<Enemy_BattleObj>().AtSet == 1)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 5f;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }

        if (GetComponent<Enemy_BattleObj>().AtSet == 5)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
            GetComponent<Enemy_BattleObj>().AppVDist = 5f;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }

        // The three non-attack moves (the two buffs and Slouch) share the same 5000 distance on
        // both axes and raise PassBuff. This is the state AttackSetter also writes when it picks
        // one of them.
        if (GetComponent<Enemy_BattleObj>().AtSet == 2)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }

        if (GetComponent<Enemy_BattleObj>().AtSet == 3)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }

        if (GetComponent<Enemy_BattleObj>().AtSet == 4)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000f;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000f;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
    }

    /// <summary>
    /// Turns one-frame AnimMove cues into visibility changes or position steps while certain
    /// animations play. Each handled cue is set back to 0, so the step runs once per cue; without
    /// the reset it would repeat on every frame until something else changed AnimMove.
    /// </summary>
    private void AttackLoop()
    {
        // While Death plays, cue 1 hides the Renderer and cue 2 shows it again, so a Death
        // animation can blink the enemy by sending the two cues in turn.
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

        // The enemy's position is published to PC_HUD.AggressorPosition on every frame Attack3
        // plays, before any cue moves it. After a cue, the value therefore lags by one frame.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            PC_HUD.AggressorPosition = transform.position;
            // The Attack3 cues step x toward the facing side by 15, 10 and then 5. FlipState true
            // moves x up and false moves it down. For example, with FlipState true and x starting
            // at 0, cues 1, 2 and 3 leave x at 15, 25 and then 30.
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 15, transform.position.y, transform.position.y + 10);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 15, transform.position.y, transform.position.y + 10);
                }

                // Clearing AnimMove here keeps the 15-unit step from being applied again on the
                // next frame.
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 10, transform.position.y, transform.position.y - 5);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 10, transform.position.y, transform.position.y - 5);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 3)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x + 5, transform.position.y, transform.position.y - 5);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.position = new Vector3(transform.position.x - 5, transform.position.y, transform.position.y - 5);
                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Handles grapple counters. It picks GrappleCounter from health, passes it to the player HUD
    /// while the enemy is Held, and on a failed grapple moves Counter through its stages. Counter 1
    /// starts a counter animation and parks at 30. Counter 40 finishes GCounter or Attack1_B.
    /// Counter 3 starts the Counter animation, and at 4 it finishes it. Each finishing branch
    /// returns to Idle and sets Counter to 0 and PassTurnEnd4.
    /// </summary>
    private void CounterLoop()
    {
        // The health bands overlap and run in order, so the last true band wins: above 70% of
        // Health_Cap gives GCR1, below 70% GCR2, below 40% GCR3, below 10% GCR4. For example, with
        // Health_Cap 100 and Health 35, GCR2 is set first and then replaced by GCR3. Health of
        // exactly 70 matches none of the tests, so GrappleCounter keeps its previous value.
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

        // While the enemy is Held, its GrappleCounter becomes the player's GrappleChance unless
        // PC_HUD.FreeThrow is set, in which case GrappleChance is left as it is.
        if (GetComponent<Enemy_BattleObj>().Held)
        {
            if (!PC_HUD.FreeThrow)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple is reported through PC_HUD.GrappleFail == 1. That value is consumed
            // here by resetting it to 0, so one failure starts exactly one counter. The enemy is
            // released (Held false), hurt is cleared, and Counter goes to 1 for the next block
            // below.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }

        // AnimationEnd is cleared first, so an end flag left over from the earlier animation can't
        // satisfy the Counter-40 checks once the new counter animation becomes current.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // The counter move depends on facing. When PC_HUD.PlayerFlip equals this enemy's
            // FlipState the enemy plays GCounter; otherwise it plays Attack1_B. The two tests
            // cover every case, so exactly one is chosen.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }

            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            // 30 is a waiting value: no branch in this method acts on it, so the sequence stays
            // parked there until Counter becomes 40. Setting it straight away also keeps this
            // block from firing again on the next frame.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }


        // The GCounter ending also needs HoldForCounter. If that flag is false, Counter stays at
        // 40 and the enemy keeps waiting even after the animation reports its end.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

        // The Attack1_B ending has no HoldForCounter condition; the animation end alone closes the
        // counter and signals PassTurnEnd4.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

        // Counter 3 is a separate entry point. It requests the Counter animation and moves to 4
        // straight away, so the request is made once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }

        // Finishing the Counter animation also gives control back. PC_HUD.Controller and
        // GlobalController, the enemy's own Controller and PC_HUD.PlayerReset are all set,
        // together with PassTurnEnd4.
        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            PC_HUD.PlayerReset = true;
            GetComponent<Enemy_BattleObj>().Controller = true;
        }
    }


    /// <summary>
    /// Carries out the move AttackSetter chose. From Idle it requests an animation from AtSet, lets
    /// MyWeapon override it, and may add bleed. Later in the same call it chains Attack1 into
    /// Attack2 and raises PassTurnEnd1 when any finishing move reports AnimationEnd 1. All of this
    /// runs only on frames where Update has consumed PassAttack.
    /// </summary>
    private void Attack()
    {
        // A new move starts only from Idle. If PassAttack arrives while another animation plays,
        // this branch is skipped and only the end-of-animation checks below can act.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // An integer Random.Range excludes its upper bound, so Rando is 0 to 100 inclusive,
            // 101 values.
            int Rando = UnityEngine.Random.Range(0, 101);

            // KDS is kept at least 1, so 0 or -3 both become 1.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            
            // While StunTurn is positive the turn is a coin flip. Rando 51 to 100 (50 of the 101
            // values) goes ahead as normal. Rando 0 to 50 (51 values) raises PassStun instead and
            // requests no animation.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Rando > 50)
                {
                    // PC_HUD.EnemyWent is raised before any animation is chosen, so it is set even
                    // when AtSet and MyWeapon match none of the cases below.
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        // Attack1 and Attack3 snap the enemy to the player's row via
                        // PC_HUD.PlayerY before the swing. Assigning a Vector2 to
                        // transform.position sets z to 0.
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    // The weapon checks come after the AtSet checks, so the later assignment wins.
                    // AttackSetter sets AtSet to 1 for any MyWeapon above 0, so an armed enemy is
                    // first snapped to the player's row by the AtSet 1 branch and then plays
                    // WeaponAttack1, 2 or 3.
                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                    }

                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                    }

                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                    }

                    // A bleeding enemy adds the ceiling of Health_Cap times a random factor from
                    // 0.03 to 0.05 to BleedPoint. For example, Health_Cap 200 adds 6 to 10 points,
                    // and Health_Cap 10 adds 1 because the ceiling rounds 0.3 to 0.5 up.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
                    }
                }

                else if (Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }

            // The not-stunned path matches the successful side of the coin flip above; no roll is
            // used, so the move always goes ahead.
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
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                }
                
                // Bleed is added once when the move starts. On the Attack1 route a second amount
                // is added when Attack1 chains into Attack2.
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
                }
            }
        }

        // Attack1 chains into Attack2 rather than ending the turn. AnimationEnd is cleared so the
        // end flag of Attack1 can't count as the end of Attack2 once CurrentAnimation changes.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
            }
        }

        // Every finishing move ends the turn the same way, by raising PassTurnEnd1. Attack1 is the
        // exception, since it chains to Attack2 above instead.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Slouch" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
    }


    /// <summary>
    /// Picks the next move into AtSet and sets approach distances to match. Moves are 1 (Attack1),
    /// 2 (Buff1), 3 (Buff2), 4 (Slouch) and 5 (Attack3). One roll is combined with a table for
    /// PC_HUD.EnemyCount 1, 2 or more than 2, and with the health bands. Within each table the
    /// bands above 60%, below 60%, below 30% and below 10% of Health_Cap run in order, so a lower
    /// band overwrites a higher one. An EnemyCount of 0 matches no table. Health of exactly 60%
    /// matches no band. Either way AtSet keeps its previous value unless MyWeapon overrides it at
    /// the end.
    /// </summary>
    private void AttackSetter()
    {
        // The roll is stored on the component as Rando, 0 to 100 inclusive, and every threshold
        // test below reads that stored value.
        GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
        // With one enemy, a low roll picks a buff or Slouch, a middle roll picks Attack1, and a
        // high roll picks Attack3. The thresholds shift toward Attack3 as health drops.
        if (PC_HUD.EnemyCount == 1)
        {
            // Above 60% health: Rando 0 to 30 (31 values) gives a buff or Slouch, 31 to 80 (50
            // values) gives Attack1, and 81 to 100 (20 values) gives Attack3.
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                // The buff choice looks at the cooldowns in order. AtupTurn at 0 or below gives
                // Buff1. Otherwise AcupTurn at 0 or below gives Buff2. Otherwise, with both still
                // counting, Slouch is picked.
                if (GetComponent<Enemy_BattleObj>().Rando <= 30)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 30)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                // This check runs after the one above, so a roll above 80 first sets AtSet 1 and
                // is then overwritten with AtSet 5 and the AtSet5 distances.
                if (GetComponent<Enemy_BattleObj>().Rando > 80)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            // Below 60% health: Rando 0 to 15 (16 values) gives a buff or Slouch, 16 to 70 (55
            // values) gives Attack1, and 71 to 100 (30 values) gives Attack3. Only the buff
            // branches here leave AppVDist unchanged; SpecReset later in the same frame writes
            // 5000 for those moves.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 15)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 15)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 70)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            // Below 30% the 60% band has already run, and this band overwrites it: Rando 0 to 5 (6
            // values) gives a buff or Slouch, 6 to 65 (60 values) gives Attack1, and 66 to 100 (35
            // values) gives Attack3.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 5)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 65)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            // Below 10%, Rando 0 is the only roll that reaches the buff choice, so it is 1 in 101.
            // Rolls 1 to 60 give Attack1 and 61 to 100 give Attack3. For example, Health 5 of
            // Health_Cap 100 with Rando 61 passes through all four bands and ends at AtSet 5.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 0)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 60)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }
        }

        // With two enemies, the table leans more toward buffs at high health. Above 60%: Rando 0
        // to 50 gives a buff or Slouch, 51 to 90 gives Attack1, and 91 to 100 gives Attack3. The
        // lower bands use cut-offs of 25/70, 5/65 and 5/60, applied in the same overwrite order.
        if (PC_HUD.EnemyCount == 2)
        {
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 50)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    // On this table Attack1 uses a fixed horizontal distance of 24 rather than
                    // AtSet1. AppHDistBase still comes from AtSet1.
                    GetComponent<Enemy_BattleObj>().AppHDist = 24f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 90)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    // On this table Attack3 uses a fixed horizontal distance of 44 at high health,
                    // and 40 in the lower bands.
                    GetComponent<Enemy_BattleObj>().AppHDist = 44f;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 25)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 25)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = 24f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 70)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = 40f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 5)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = 24f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 65)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = 40f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }

            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 5)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 1;
                    GetComponent<Enemy_BattleObj>().AppHDist = 24f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 60)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 5;
                    GetComponent<Enemy_BattleObj>().AppHDist = 40f;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5f;
                }
            }
        }

        // With three or more enemies, every roll in the shown bands leads to Buff1, Buff2 or
        // Slouch; Attack1 and Attack3 come only from the MyWeapon override or from an AtSet value
        // left from before. The low roll looks at AtupTurn first. The high roll looks at AcupTurn
        // first, so Buff2 is preferred there.
        if (PC_HUD.EnemyCount > 2)
        {
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 40)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                // The order is the reverse of the low-roll branch: AcupTurn at 0 or below gives
                // Buff2, then AtupTurn at 0 or below gives Buff1, and otherwise Slouch is picked.
                if (GetComponent<Enemy_BattleObj>().Rando > 40)
                {
                    if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                // A roll above 80 overwrites whatever was picked with Slouch. For example, above
                // 60% health with both cooldowns at 0: Rando 0 to 40 gives Buff1, 41 to 80 gives
                // Buff2, and 81 to 100 gives Slouch.
                if (GetComponent<Enemy_BattleObj>().Rando > 80)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }

            // Below 60%: Rando 0 to 25 goes to the AtupTurn-first choice, 26 and above to the
            // AcupTurn-first choice, and 76 to 100 is then forced to Slouch.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 25)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 25)
                {
                    if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 75)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }

            // Below 30%, and again below 10%, the split moves to 5 and 50: Rando 0 to 5 goes to
            // the AtupTurn-first choice, 6 and above to the AcupTurn-first choice, and 51 to 100
            // is forced to Slouch.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 50)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }

            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 5)
                {
                    if (GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }

                    else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().AcupTurn > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }

                if (GetComponent<Enemy_BattleObj>().Rando > 50)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }

        // Any MyWeapon above 0 overrides every table result, because this check runs last. The
        // enemy gets AtSet 1 with the AtSet1 distance and PassBuff false, which keeps Attack on
        // the AtSet 1 branch, where the weapon animation replaces Attack1.
        if (GetComponent<Enemy_BattleObj>().MyWeapon > 0)
        {
            GetComponent<Enemy_BattleObj>().AtSet = 1;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 5f;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
    }
}
