/*
 * Drives one enemy's battle turn by reading and writing flags on the Enemy_BattleObj component on
 * the same object and static fields on PC_HUD. Update turns one-shot request flags into calls:
 * AttackSetter picks the next move set and its approach distances, Attack starts that move from
 * Idle and advances it through chained animations, and CounterLoop answers a failed grapple with a
 * counter. AttackLoop runs every frame and applies position or visibility steps keyed by AnimMove.
 * Animation changes are requested through PassAnimation and confirmed through CurrentAnimation
 * plus AnimationEnd, so most steps wait on those two values.
 */
using UnityEngine;

public class JaneLi_Battle : MonoBehaviour
{

    /// <summary>
    /// Horizontal approach distance copied into AppHDist and AppHDistBase when AttackSetter picks
    /// set 1; being public, a value set in Unity's Inspector replaces this default.
    /// </summary>
    public float AtSet1 = 20.0F;
    /// <summary>
    /// Same for set 2, the Grab move.
    /// </summary>
    public float AtSet2 = 22.0F;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
        // Each request flag is cleared before its handler runs, so one raise is handled on exactly
        // one frame; Attack and AttackSetter run only on frames where their flag was set.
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

        // Counter logic runs only while BattleTimeline reads 3 and the enemy is alive; otherwise a
        // pending GrappleFail or Counter value waits untouched.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }

        // Runs regardless of timeline or Dead, so Death steps still apply here.
        AttackLoop();
    }

    /// <summary>
    /// Each AnimMove value triggers one step and is then reset to 0, so a step happens once per
    /// time AnimMove is set rather than every frame.
    /// </summary>
    void AttackLoop()
    {

        //------------------- Animation Moves Happen Here ----------------------\\

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {
            // During Death, AnimMove 1 hides the renderer and 2 shows it again.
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

        // The Throw1 steps move y up 23, then down 13, then down 10, so y returns to its start (23
        // - 13 - 10 = 0), while x moves 4 then 8 units, 12 in total, positive when FlipState is
        // false and negative when true; z is set equal to the new y each time.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 23f, transform.position.y + 23f);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 23f, transform.position.y + 23f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 4f, transform.position.y - 13.0f, transform.position.y - 13.0f);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 4f, transform.position.y - 13.0f, transform.position.y - 13.0f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 3)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 8f, transform.position.y - 10.0f, transform.position.y - 10.0f);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 8f, transform.position.y - 10.0f, transform.position.y - 10.0f);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Recomputes GrappleCounter from the health band, then runs a state machine on Counter: 1
    /// picks the counter animation, no branch acts on 30, 40 finishes it, and 3 and 4 run a
    /// separate "Counter" animation that also returns control.
    /// </summary>
    void CounterLoop()
    {
        // Later checks override earlier ones, so the lowest matching band wins. With Health_Cap
        // 100 and Health 35: not above 70, below 70 (GCR2), below 40 (GCR3), not below 10, so GCR3
        // stays. At exactly 70 no branch runs and GrappleCounter keeps its previous value.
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

        // While held, the HUD's grapple chance tracks GrappleCounter unless FreeThrow is set.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {

            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple releases the enemy and arms the counter; GrappleFail is cleared so
            // the failure is consumed once.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }

        // Facing decides the animation: "GCounter" when player and enemy share a flip state,
        // otherwise "Attack1_B". Counter moves to 30 so this block runs once, and the HUD is told
        // a counter is in progress.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

            if (PC_HUD.PlayerFlip == (GetComponent<Enemy_BattleObj>().FlipState))
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }

            if (PC_HUD.PlayerFlip != (GetComponent<Enemy_BattleObj>().FlipState))
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // Both finishing branches need Counter to read 40, not the 30 set above, plus the end of
        // the matching animation; the GCounter path also needs HoldForCounter. Both return to
        // Idle, reset Counter to 0 and raise PassTurnEnd4.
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

        // Requests the "Counter" animation and advances to 4 at once, so the request is made only
        // once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }

        // Unlike the 40 branches, this finish also hands control back: HUD and global controller
        // flags, PlayerReset and this enemy's Controller are set alongside PassTurnEnd4.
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
    /// Starts a move only from Idle; later calls advance Attack1 to Attack2 to turn end, or Grab to
    /// Throw1 to turn end, each link waiting for AnimationEnd. Since Update calls this only when
    /// PassAttack was set, the chain advances only on those frames.
    /// </summary>
    void Attack()
    {
        //----------- AI -------------\\

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Integer Random.Range excludes the upper bound, so this is 0 to 100 inclusive.
            int Stunrando = Random.Range(0, 101);

            // KDS is raised to at least 1 and a health of zero or less is reset to 5 before
            // acting.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // Records the position before any Grab repositioning below.
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);

            // A stunned enemy acts on rolls 51 to 100 (50 of 101 values); rolls 0 to 50 (51
            // values) raise PassStun instead.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Stunrando > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        // Grab places the enemy 13 units from the player, right when FlipState is
                        // false, left when true.
                        if (GetComponent<Enemy_BattleObj>().FlipState == false)
                        {
                            transform.position = new Vector3(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y, 0);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState == true)
                        {
                            transform.position = new Vector3(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y, 0);
                        }
                    }
                    // While bleeding, each attack step adds 3% to 5% of Health_Cap, rounded up, to
                    // BleedPoint; Health_Cap 200 with a roll of 0.04 adds 8.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }

                    // Whatever x was chosen, y is then set to PC_HUD.PlayerY and z to 0.
                    transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, 0);

                }
                else if (Stunrando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }

            // StunTurn is not changed above, so at most one of the two blocks runs per call.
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
                    if (GetComponent<Enemy_BattleObj>().FlipState == false)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 13f, PC_HUD.PlayerPosition.y, 0);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState == true)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 13f, PC_HUD.PlayerPosition.y, 0);
                    }
                }
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }

                transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, 0);

            }

        }

        // AnimationEnd is cleared before requesting Attack2 so the finished Attack1 is not read as
        // the end of the next animation; bleeding adds again for the second hit.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }

        // Only raises PassTurnEnd1; AnimationEnd and the animation are left as they are.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        // The throw follows only if the player is holding and the set is still 2; otherwise the
        // grab ends with AnimationEnd cleared and nothing further here.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.Holding == true && GetComponent<Enemy_BattleObj>().AtSet == 2)
            {
                PC_HUD.ThrowId = "JaneLi1";
                GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";

            }

        }

        // Returns to Idle and resets turn state on this enemy and the shared HUD (attack order,
        // lock-on, grapple, controller flags and ThrowId) before ending the turn through
        // PassTurnEnd1.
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
    /// Picks set 1 or 2 from a 0 to 100 roll and health bands; later band blocks overwrite earlier
    /// ones. Set 2 needs Rando above 75 above 60% health (25 of 101 values), above 60 below 60% (40
    /// of 101), and above 40 below 30% (60 of 101).
    /// </summary>
    void AttackSetter()
    {

        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        // Vertical approach distance is 7 for both sets; only the horizontal one depends on the
        // set.
        GetComponent<Enemy_BattleObj>().AppVDist = 7f;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;

        //------------- Pre Attack Actions -------------\\

        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            // Set 2 also sets AtType to "Grapple" with a 10-unit X offset; set 1 leaves AtType and
            // offsets holding their last values.
            if (GetComponent<Enemy_BattleObj>().Rando > 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

        // At exactly 60% of Health_Cap neither of the first two blocks runs, so AtSet and the
        // distances keep their previous values.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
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
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }


        // With Health_Cap 100, Health 25 and Rando 50: the block above picks set 1 (50 <= 60),
        // then this one replaces it with set 2 (50 > 40) and AppHDist 22 by default.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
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
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

        // Uses the same 40 split as the 30% band, so below 10% the outcome is the same.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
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
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10f;
                GetComponent<Enemy_BattleObj>().OffsetY = 0f;
            }
        }

    }
}
