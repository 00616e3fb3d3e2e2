/*
 * Drives one enemy's actions in battle by polling flags on the Enemy_BattleObj component on the
 * same GameObject every frame. A raised PassSetAttack makes AttackSetter roll 0 to 100 against the
 * chance table for the enemy's health band, then store the chosen attack set and approach
 * distances. A raised PassAttack makes Attack start that set's first animation when the enemy is
 * idle, then step the set's animation chain through Set1 to Set5, which end the turn with
 * PassTurnEnd1. While the battle timeline is 3, CounterLoop runs every frame: it turns health into
 * a grapple-counter value and walks a small Counter state machine that ends with PassTurnEnd4. All
 * state is shared through Enemy_BattleObj fields and static PC_HUD fields, so the order of writes
 * inside each method decides which value wins.
 */
using System;
using UnityEngine;

/// <summary>
/// Every method reads and writes the Enemy_BattleObj on the same GameObject through GetComponent,
/// so that component must be present; without it each field access throws a NullReferenceException.
/// </summary>
public class Enemy_Battle_Attack : MonoBehaviour
{
    /// <summary>
    /// AttackSetter treats a value above zero as buff 1 already held and swaps a High-band buff set
    /// for another. CheckBuffs refreshes it from the Enemy_BattleObj field that matches the code in
    /// MyBuff1.
    /// </summary>
    public int MyBuff1Check { get; set; }
    /// <summary>
    /// Read by AttackSetter in the same way as MyBuff1Check. CheckBuffs does not assign it, so it
    /// holds whatever was last set through its setter, which is zero for a new instance.
    /// </summary>
    public int MyBuff2Check { get; set; }
    /// <summary>
    /// Animation name chains, one per attack set, selected by AtSet 1 to 5. Entry 0 opens the
    /// attack in Attack, and Set1 to Set5 move on to entries 1 to 3 as each step finishes.
    /// </summary>
    public String[] ATSet1; public String[] ATSet2; public String[] ATSet3; public String[] ATSet4; public String[] ATSet5; //Attack String

    /// <summary>
    /// Approach distances per set, indexed by AtSet minus 1. In AttackSetter, a Y value above 400
    /// marks that set as a buff move.
    /// </summary>
    public float[] ATSet_DistX; public float[] ATSet_DistY; //Attack Distance X/Y

    /// <summary>
    /// Roll thresholds per health band, indexed by AtSet minus 1. Entry 0 is an upper bound for set
    /// 1, entries 1 to 4 are lower bounds for sets 2 to 5, and the last passing test wins, so
    /// entries 1 to 4 act as rising cutoffs.
    /// </summary>
    public float[] ATChane_High; public float[] ATChane_Mid; public float[] ATChane_Low; public float[] ATChane_Critical; //Attack Final Chance

    /// <summary>
    /// Buff codes. CheckBuffs recognises ACC, SHL, ATK and SPD in MyBuff1; MyBuff2 is not read in
    /// this class.
    /// </summary>
    public String MyBuff1; public String MyBuff2; //Current Buffs

    // Use this for initialization
    void Start()
    {
    }
	

    /// <summary>
    /// Each one-shot flag is cleared before its handler runs, so one raise yields exactly one call.
    /// Set1 to Set5 run only from Attack, so an attack chain advances only on frames where
    /// PassAttack was raised.
    /// </summary>
    void Update()
    {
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
        // The counter logic runs every frame while the timeline stage is 3, independent of the two
        // flags above; a dead enemy skips it.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }
        AttackLoop();
    }
    void AttackLoop()
    {
    }


    /// <summary>
    /// Maps health to a grapple-counter value and hands it to PC_HUD while the enemy is held. It
    /// then steps Counter either from 1 to 2 to 0 (attack reply) or from 3 to 4 to 0 (counter
    /// animation), advancing only when the current animation reports it has finished.
    /// </summary>
    void CounterLoop()
    {
        // The band tests run in order and later ones overwrite earlier ones. With Health_Cap 100
        // and Health 35, the 70 and 40 tests pass and the 10 test fails, so GCR3 is used. At
        // exactly 70, no test passes and GrappleCounter keeps its previous value.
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
        // While held, the HUD shows the current counter value as its grapple chance. A failed
        // grapple reported by PC_HUD clears hurt, releases the hold and starts the attack reply at
        // Counter 1.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                // GrappleFail is reset here, so the same failure is not handled again on the next
                // frame.
                GetComponent<Enemy_BattleObj>().Counter = 1; PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }

        // Step 1 picks Attack1 when PC_HUD.PlayerFlip equals this enemy's FlipState and Attack1_B
        // otherwise. It then tells PC_HUD that a counter is under way through ActiveCounter and
        // Countering.
        if (GetComponent<Enemy_BattleObj>().Counter == 1) //Pick Animation
        {
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            GetComponent<Enemy_BattleObj>().Counter = 2;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }
        // Step 2 waits for whichever attack step 1 chose to finish. It clears AnimationEnd so the
        // same finish is not read twice, returns to Idle and raises PassTurnEnd4. Because this
        // test follows step 1 in the same call, it can pass at once only if CurrentAnimation
        // already names that attack and AnimationEnd is already 1.
        if (GetComponent<Enemy_BattleObj>().Counter == 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)//Use Idle
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            
        }
        if (GetComponent<Enemy_BattleObj>().Counter == 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)//Use Idle
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;

        }


        // Counter 3 starts the counter-animation path. Its step 4 is tested further down in this
        // same call, under the same condition as step 2 above.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }

        // Unlike the attack reply, finishing the counter animation also hands control back by
        // setting PC_HUD.Controller and GlobalController.
        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)//Use Idle
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
        }
    }

	/// <summary>
	/// Opens an attack only when the enemy is idle, then always calls the Set method for the
	/// current AtSet, so later calls step the chain. An AtSet outside 1 to 5 takes no animation
	/// from the sets and runs no Set method.
	/// </summary>
	void Attack () //Pass Animation, Assign Attack Set
    {
        // MyBuff1Check, which AttackSetter reads for its buff swap, is refreshed only by this
        // call.
        CheckBuffs();

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // The int overload of Random.Range excludes its upper bound, so Rando is 0 to 100.
            // Under stun, the values 51 to 100 (50 of 101) let the attack go ahead.
            int Rando = UnityEngine.Random.Range(0, 101);



            // Before acting, KDS is raised to at least 1, and a Health of zero or less is set to
            // 5.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }



            // A stunned enemy attacks only on a roll above 50; otherwise it raises PassStun
            // instead. StunTurn is not changed in this method, so exactly one of this block and
            // the unstunned block below runs.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Rando > 50)
                {

                    PC_HUD.EnemyWent = true;

                    // A set's first entry is used only when the set is non-empty; an empty set
                    // leaves PassAnimation as it was.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1 && (ATSet1.Length > 0))
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet1[0]);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2 && (ATSet2.Length > 0))
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet2[0]);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3 && (ATSet3.Length > 0))
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet3[0]);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 4 && (ATSet4.Length > 0))
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet4[0]);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 5 && (ATSet5.Length > 0))
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet5[0]);
                    }

                    // A weapon overrides the set's opening because it is assigned afterwards. The
                    // weapon names match no set entry unless a set lists them, so the Set method
                    // ends the turn once the weapon animation finishes.
                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack1");
                    }
                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack2");
                    }
                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack3");
                    }

                    // Bleed adds ceil(Health_Cap times r), with r from 0.03 to 0.05 inclusive.
                    // With Health_Cap 120 that is 3.6 to 6.0, so 4 to 6 points per opened attack.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
                    }

                    // Snaps the enemy to the player's Y and keeps its X. The Vector2 converts to a
                    // Vector3 with z set to 0.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                else if (Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }

            // Same opening as the stunned branch, without the roll.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {

                PC_HUD.EnemyWent = true;

                if (GetComponent<Enemy_BattleObj>().AtSet == 1 && (ATSet1.Length > 0))
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet1[0]);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2 && (ATSet2.Length > 0))
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet2[0]);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3 && (ATSet3.Length > 0))
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet3[0]);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 4 && (ATSet4.Length > 0))
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet4[0]);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 5 && (ATSet5.Length > 0))
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = (ATSet5[0]);
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack1");
                }
                if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack2");
                }
                if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = ("WeaponAttack3");
                }

                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
                }

                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }

        // This dispatch runs whether or not an attack was just opened; on later calls it is what
        // moves the chain on.
        if (GetComponent<Enemy_BattleObj>().AtSet == 1)
        {
            Set1();
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 2)
        {
            Set2();
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 3)
        {
            Set3();
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 4)
        {
            Set4();
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 5)
        {
            Set5();
        }
    }

    /// <summary>
    /// Rolls once and picks AtSet plus approach distances from the chance table of the current
    /// health band. The roll is stored on Enemy_BattleObj.Rando rather than in a local.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);
        // AppVDist and AppVDistBase are reset on every roll, but AppHDist is not. If no branch
        // matches, AppHDist keeps the last set's value while AppVDist becomes 6.
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;

        // Bands are tested in order, and a later band overwrites an earlier pick. Below 0.3 of the
        // cap, both Mid and Low run; below 0.1, Critical runs as well. At exactly 0.6 of the cap,
        // no band runs and AtSet stays as it was.
        if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))//New High
        {
            // Entry 0 is read without a length check, so every chance table needs at least one
            // entry, and ATSet_DistX and ATSet_DistY need an entry for every index used. Example:
            // ATChane_High {30, 50, 80} with roll 20 gives set 1, roll 65 gives set 2 and roll 90
            // gives set 3. Roll 40 passes no test and keeps the previous AtSet.
            if (GetComponent<Enemy_BattleObj>().Rando <= ATChane_High[0])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[0];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[0];
                // A Y distance above 400 marks the set as a buff move. If that buff is already
                // active, the set is swapped for another one, whose distances are taken, and
                // PassBuff is still raised.
                if (ATSet_DistY[0] > 400)
                {
                    if (MyBuff1Check > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                    }
                    if (MyBuff2Check > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                    }
                    // Distances are re-read for the replacement set. When both buff checks are
                    // positive, set 3 is used because the second test runs last.
                    GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[GetComponent<Enemy_BattleObj>().AtSet - 1];
                    GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[GetComponent<Enemy_BattleObj>().AtSet - 1];
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_High.Length > 1 && GetComponent<Enemy_BattleObj>().Rando > ATChane_High[1])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[1];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[1];

                // Mirror of the set 1 swap: buff 2 held moves the pick to set 1, and buff 1 held
                // moves it to set 3. Buff 1 wins when both are held, because its test runs last.
                if (ATSet_DistY[1] > 400)
                {
                    if (MyBuff2Check > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 1;
                    }
                    if (MyBuff1Check > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                    }
                    GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[GetComponent<Enemy_BattleObj>().AtSet - 1];
                    GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[GetComponent<Enemy_BattleObj>().AtSet - 1];
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_High.Length > 2 && GetComponent<Enemy_BattleObj>().Rando > ATChane_High[2])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[2];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[2];
                // From set 3 on in this band, and in every other band, a buff set only raises
                // PassBuff, with no swap.
                if (ATSet_DistY[2] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_High.Length > 3 && GetComponent<Enemy_BattleObj>().Rando > ATChane_High[3])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[3];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[3];
                if (ATSet_DistY[3] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_High.Length > 4 && GetComponent<Enemy_BattleObj>().Rando > ATChane_High[4])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[4];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[4];
                if (ATSet_DistY[4] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }
        // Uses the same cutoff scheme as High, reading ATChane_Mid, without the buff swap.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f))//New Med
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= ATChane_Mid[0])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[0];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[0];
                if (ATSet_DistY[0] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Mid.Length > 1 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Mid[1])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[1];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[1];

                if (ATSet_DistY[1] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Mid.Length > 2 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Mid[2])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[2];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[2];
                if (ATSet_DistY[2] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Mid.Length > 3 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Mid[3])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[3];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[3];
                if (ATSet_DistY[3] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Mid.Length > 4 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Mid[4])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[4];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[4];
                if (ATSet_DistY[4] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }
        // Runs after Mid for any health under 0.3 of the cap, so a Low pick replaces Mid's pick.
        // If no Low test passes, Mid's pick stands.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f))//New Low
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= ATChane_Low[0])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[0];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[0];
                if (ATSet_DistY[0] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Low.Length > 1 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Low[1])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[1];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[1];

                if (ATSet_DistY[1] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Low.Length > 2 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Low[2])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[2];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[2];
                if (ATSet_DistY[2] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Low.Length > 3 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Low[3])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[3];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[3];
                if (ATSet_DistY[3] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Low.Length > 4 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Low[4])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[4];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[4];
                if (ATSet_DistY[4] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }
        // Under 0.1 of the cap, a Critical pick replaces Low's pick only when one of its tests
        // passes.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f))//New Critical
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= ATChane_Critical[0])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[0];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[0];
                if (ATSet_DistY[0] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Critical.Length > 1 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Critical[1])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[1];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[1];

                if (ATSet_DistY[1] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Critical.Length > 2 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Critical[2])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[2];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[2];
                if (ATSet_DistY[2] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Critical.Length > 3 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Critical[3])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[3];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[3];
                if (ATSet_DistY[3] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
            if (ATChane_Critical.Length > 4 && GetComponent<Enemy_BattleObj>().Rando > ATChane_Critical[4])
            {
                GetComponent<Enemy_BattleObj>().AtSet = 5;
                GetComponent<Enemy_BattleObj>().AppHDist = ATSet_DistX[4];
                GetComponent<Enemy_BattleObj>().AppVDist = ATSet_DistY[4];
                if (ATSet_DistY[4] > 400)
                {
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }
            }
        }
    }

    /// <summary>
    /// Each Set method steps a chain of 2 to 4 animations. When the current step ends, it passes
    /// the next name; any other finished animation ends the turn. Each branch covers every chain
    /// long enough to hold its next step, so a chain advances one index per finished step.
    /// </summary>
    void Set1()// Pass Specific Flavor String
    {
        // A step needs three things: the set is long enough to hold the next entry, the current
        // animation is this step's entry, and AnimationEnd is 1. Clearing AnimationEnd keeps the
        // same finish from moving the chain on again before the new animation has run.
        if (ATSet1.Length >= 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet1[0] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            //Next Attack
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet1[1];
            // Each step that plays a further animation adds another bleed tick, as the opening did
            // in Attack, so a four-entry chain can add up to four ticks.
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet1.Length >= 3 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet1[1] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet1[2];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet1.Length == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet1[2] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet1[3];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Any finished animation that matches no step ends the turn: the last entry of a
            // chain, the only entry of a one-entry set, or a weapon attack.
            AttackingEnd();
        }

    }
    /// <summary>
    /// Same stepping as Set1, over ATSet2.
    /// </summary>
    void Set2()
    {
        if (ATSet2.Length >= 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet2[0] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            //Next Attack
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet2[1];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet2.Length >= 3 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet2[1] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet2[2];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet2.Length == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet2[2] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet2[3];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            AttackingEnd();
        }
    }
    /// <summary>
    /// Same stepping as Set1, over ATSet3.
    /// </summary>
    void Set3()
    {
        if (ATSet3.Length >= 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet3[0] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            //Next Attack
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet3[1];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet3.Length >= 3 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet3[1] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet3[2];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet3.Length == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet3[2] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet3[3];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            AttackingEnd();
        }
    }
    /// <summary>
    /// Same stepping as Set1, over ATSet4.
    /// </summary>
    void Set4()
    {
        if (ATSet4.Length >= 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet4[0] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            //Next Attack
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet4[1];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet4.Length >= 3 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet4[1] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet4[2];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet4.Length == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet4[2] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet4[3];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            AttackingEnd();
        }
    }
    /// <summary>
    /// Same stepping as Set1, over ATSet5.
    /// </summary>
    void Set5()
    {
        if (ATSet5.Length >= 2 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet5[0] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            //Next Attack
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet5[1];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet5.Length >= 3 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet5[1] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet5[2];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (ATSet5.Length == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == ATSet5[2] && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = ATSet5[3];
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f)));
            }
        }
        else if (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            AttackingEnd();
        }
    }

    /// <summary>
    /// Copies into MyBuff1Check the Enemy_BattleObj field matching the code: AcupTurn for ACC,
    /// Armor for SHL, AtupTurn for ATK and Speed for SPD. An unrecognised code leaves the previous
    /// value in place.
    /// </summary>
    void CheckBuffs()
    {
        if (MyBuff1 == "ACC")
        {
            MyBuff1Check = GetComponent<Enemy_BattleObj>().AcupTurn;
        }
        if (MyBuff1 == "SHL")
        {
            MyBuff1Check = GetComponent<Enemy_BattleObj>().Armor;
        }
        if (MyBuff1 == "ATK")
        {
            MyBuff1Check = GetComponent<Enemy_BattleObj>().AtupTurn;
        }
        if (MyBuff1 == "SPD")
        {
            MyBuff1Check = GetComponent<Enemy_BattleObj>().Speed;
        }


    }
    /// <summary>
    /// Raises PassTurnEnd1 once any of the three weapon animations has finished; AnimationEnd is
    /// left unchanged.
    /// </summary>
    void WeaponAttacks()
   {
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
    /// The turn-end signal sent by the attack chain; CounterLoop signals through PassTurnEnd4
    /// instead.
    /// </summary>
    void AttackingEnd()
    {
        GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
    }
}
