/*
 * Applies a landed player attack to the enemy that owns this hurtbox and records it in shared
 * battle state. Each DMG variant spawns a Damage prefab instance and fills its DamageBase child
 * with the damage value, facing and crit colour. Each then subtracts the damage from the parent
 * Enemy_BattleObj's Armor, updates the safe-hit, miss and whiff flags and puts the enemy into hit
 * stun. HitReturn adds the hit to the PC_HUD counters and refund bonuses according to the
 * character and move names it is given, and Turn shifts the three turn-timer slots. The shake
 * methods set PC_HUD.ScreenShaker and write preset shake values into ShakeOnKeyPress. All of this
 * works through static fields on PC_HUD, MCursor, ShakeOnKeyPress and the character classes, so
 * state carries over between calls.
 */
using UnityEngine;

public partial class Enemy_BattleHurtbox : MonoBehaviour
{
    /// <summary>
    /// Spawns the damage instance at this hurtbox's x, but its y is the sum of the Height and
    /// HeightDamageClass fields rather than the current y. The instance is parented to this hurtbox
    /// before its DamageBase is filled. After that, the owning enemy's Armor, the shared safe and
    /// miss flags and the hit-stun state are updated in that order.
    /// </summary>
    private void DMG()
    {
        GameObject project2 = Instantiate(Damage, new Vector2(gameObject.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        // GetComponentInChildren searches the spawned root and its descendants, so the DamageBase
        // can sit on a child object of the prefab. The writes that follow need one to be found.
        DamageBase projectile2 = project2.GetComponentInChildren<DamageBase>();

        // Assigning transform.parent keeps the instance's world position, so it stays where it was
        // spawned but now belongs to this hurtbox.
        project2.transform.parent = gameObject.transform;
        projectile2.BasicDamage = damage;

        // Flip is true only when the aggressor stands to the right of the enemy. The next test is
        // the exact complement, so the two together set Flip on every hit. For example, an
        // aggressor at x 300 and an enemy at x 250 gives true, while equal x values give false.
        if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile2.Flip = true;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile2.Flip = false;
        }

        // Armor drops by damage cast to int, which discards any fraction toward zero, so a damage
        // of 7.9 removes 7. Armor is not clamped here. Each GetComponent call requires the parent
        // object to carry an Enemy_BattleObj.
        transform.parent.GetComponent<Enemy_BattleObj>().Armor -= (int)damage;

        projectile2.Critical = CritColor;

        // The safe-hit flags are consumed in a fixed order. A pending SafeChance or SafeChance2
        // becomes SafeTrue or SafeTrue2, and then LastSafeHit clears SafeTrue. So when SafeChance
        // and LastSafeHit are both set on the same hit, SafeTrue ends false.
        if(PC_HUD.SafeChance == true)
        {
            PC_HUD.SafeTrue = true;
            PC_HUD.SafeChance = false;
        }

        if(PC_HUD.SafeChance2 == true)
        {
            PC_HUD.SafeTrue2 = true;
            PC_HUD.SafeChance2 = false;
        }

        if(PC_HUD.LastSafeHit == true)
        {
            PC_HUD.SafeTrue = false;
            PC_HUD.LastSafeHit = false;
        }

        // A landed hit marks the turn as having hit something, resets the miss counter to 0 and
        // clears the Pity and Whiff flags.
        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;

        // CN_Fall runs only when all three MCursor slots and all three combo numbers are 0. Any
        // nonzero value among the six skips it.
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
        }

        // The enemy's AnimationEnd is zeroed and EntHitStun is raised as the last step, after
        // every shared counter has been updated.
        transform.parent.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
        transform.parent.GetComponent<Enemy_BattleObj>().EntHitStun = true;
    }

    /// <summary>
    /// Runs the same hit sequence as DMG, with three differences. The instance spawns at this
    /// hurtbox's own position, it is parented only after its DamageBase fields are filled, and the
    /// all-zero cursor case also returns the battle phase to Movement.
    /// </summary>
    private void DMG2()
    {
        // The spawn point is this hurtbox's current position, with no height offset applied.
        GameObject project = Instantiate(Damage, new Vector2(gameObject.transform.position.x, gameObject.transform.position.y), Quaternion.identity);
        DamageBase projectile = project.GetComponentInChildren<DamageBase>();
        projectile.BasicDamage = damage;

        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile.Flip = true;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile.Flip = false;
        }

        transform.parent.GetComponent<Enemy_BattleObj>().Armor -= (int)damage;

        projectile.Critical = CritColor;
        project.transform.parent = gameObject.transform;


        if (PC_HUD.SafeChance == true)
        {
            PC_HUD.SafeTrue = true;
            PC_HUD.SafeChance = false;
        }

        if (PC_HUD.SafeChance2 == true)
        {
            PC_HUD.SafeTrue2 = true;
            PC_HUD.SafeChance2 = false;
        }

        if (PC_HUD.LastSafeHit == true)
        {
            PC_HUD.SafeTrue = false;
            PC_HUD.LastSafeHit = false;
        }

        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;

        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
            // When no slot or combo number remains, the phase is set back to Movement after
            // CN_Fall. DMG calls CN_Fall without changing the phase.
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        transform.parent.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
        transform.parent.GetComponent<Enemy_BattleObj>().EntHitStun = true;
    }


    /// <summary>
    /// Runs the hit sequence but places the damage instance near the player rather than the enemy.
    /// XDiff is added to or subtracted from the player's x, with the sign chosen by which side of
    /// the enemy the aggressor is on.
    /// </summary>
    private void DMG3(float XDiff)
    {
        float X = 0;

        // X becomes -XDiff when the aggressor is right of the enemy and +XDiff otherwise; the
        // second test covers the complement. For example, with XDiff 40 and the player at (500,
        // 100), an aggressor on the right spawns the instance at (460, 130). An aggressor at or
        // left of the enemy spawns it at (540, 130).
        if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            X = -XDiff;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            X = XDiff;
        }

        // The y position is the player's y plus a fixed 30.
        GameObject project2 = Instantiate(Damage, new Vector2(PC_HUD.PlayerPosition.x + X, PC_HUD.PlayerPosition.y + 30), Quaternion.identity);
        DamageBase projectile2 = project2.GetComponentInChildren<DamageBase>();

        project2.transform.parent = gameObject.transform;
        projectile2.BasicDamage = damage;

        // Flip uses the same comparison as the X offset, so a flipped instance is always the one
        // shifted by -XDiff.
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile2.Flip = true;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x)
        {
            projectile2.Flip = false;
        }

        transform.parent.GetComponent<Enemy_BattleObj>().Armor -= (int)damage;

        projectile2.Critical = CritColor;


        if (PC_HUD.SafeChance == true)
        {
            PC_HUD.SafeTrue = true;
            PC_HUD.SafeChance = false;
        }

        if (PC_HUD.SafeChance2 == true)
        {
            PC_HUD.SafeTrue2 = true;
            PC_HUD.SafeChance2 = false;
        }

        if (PC_HUD.LastSafeHit == true)
        {
            PC_HUD.SafeTrue = false;
            PC_HUD.LastSafeHit = false;
        }

        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;

        // This uses the same all-zero test as DMG2 and also returns the battle to the Movement
        // phase.
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        transform.parent.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
        transform.parent.GetComponent<Enemy_BattleObj>().EntHitStun = true;
    }

    /// <summary>
    /// Records a landed attack in the PC_HUD counters, choosing the branch by character name Pl and
    /// attack name At through exact, case-sensitive matches. A name pair that matches nothing
    /// changes nothing. Most strikes follow one pattern: the first hit since HitSomething was
    /// cleared adds 1 to ComboHits and Hits and adds the move's value to RawFP. The first hit since
    /// ReFundOut was cleared raises NuRefundBase.Zactive, and RegCombo is set on every call.
    /// </summary>
    private void HitReturn(string Pl, string At)
    {
        if (Pl == "Lisa")
        {
            // Super counts the hit and can start the refund, but it adds no RawFP and leaves
            // RegCombo unchanged.
            if (At == "Super")
            {
                // HitSomething makes counting a once-only step: later calls skip it until
                // HitSomething is cleared elsewhere.
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                }

                // ReFundOut gates the refund in the same way, so NuRefundBase.Zactive is raised
                // once per period rather than on every hit.
                if(PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }

            if (At == "PunchL")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    // float.Parse reads the text at index 4 of the move's MenuDatabase row using
                    // the current culture and throws on non-numeric text. Every row used here
                    // therefore needs a numeric entry at that index.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L1[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L2[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;

            }

            if (At == "ChinShot")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L3[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "LegKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L4[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "BodyShots")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    // BodyShots adds only half of its row value; for example, a stored 12 adds 6.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L6[4]) / 2;
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            // DashingStraight adds RawFP on the first hit but counts Hits and ComboHits only as a
            // finisher. That happens when all three slots are 0, RegCombo is already set and at
            // least one combo hit exists; it then adds 1 to each and sets Finisher. This move
            // neither sets RegCombo nor starts the refund.
            if (At == "DashingStraight")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L8[4]);
                }

                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo == true && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Hits += 1;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Finisher = true;
                }

                if (MCursor.Slot1 != 0 || MCursor.Slot2 != 0 || MCursor.Slot3 != 0 && PC_HUD.RegCombo == true )
                {
                    PC_HUD.HighRisk = true;
                }

                // StraightTurns is set to 6 on every DashingStraight call, whichever branches
                // above ran.
                Lisa_PC.StraightTurns = 6;
            }

            if (At == "MidKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L5[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            // Uppercut sets RegCombo before its finisher test, so that test depends only on the
            // three slots being 0 and ComboHits being above 0. Hits and ComboHits rise after the
            // test on every call, outside the HitSomething gate. An uppercut landed as the first
            // hit, with ComboHits at 0, therefore ends with ComboHits 1 but no Finisher.
            if (At == "Uppercut")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L7[4]);
                }


                PC_HUD.RegCombo = true;

                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo == true && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Finisher = true;
                }

                // UpperCutTurns is reset to 3 each time the uppercut lands.
                Lisa_PC.UpperCutTurns = 3;
                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                // During a counter, when CounterGo is set, the uppercut clears
                // DMCursor.AttackerAttacking and sets CFall on the owning enemy.
                if (PC_HUD.CounterGo == true)
                {
                    DMCursor.AttackerAttacking = false;
                    transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                }

            }

            // A plain Grapple adds its RawFP on every call, with no HitSomething gate and no hit
            // counting.
            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.L9[4]);
            }

            // Each named grapple follows the same bonus rule. The first grapple since UsedGrapple
            // was cleared resets RefundMod to 0.3, and the first use of each distinct grapple adds
            // about 0.1 and 1 to UniqueGrapples. With the flags clear, KnucklePunch, then
            // AbDestroyer, then KnucklePunch again gives RefundMod about 0.4, 0.5, 0.5 and
            // UniqueGrapples 1, 2, 2. RawFP grows on all three calls.
            if(At == "KnucklePunch")
            {
                // The 0.3 reset must be checked before UsedGrapple is set, or it could never run.
                // Adding 0.1 afterwards keeps the first grapple's own bonus from being wiped by
                // that reset.
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.L11[4]);

                // ClinchPunch is the once-only flag for KnucklePunch, so repeated knuckle punches
                // add RawFP but no further bonus.
                if (PC_HUD.ClinchPunch == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.ClinchPunch = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "AbDestroyer")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.L12[4]);

                if (PC_HUD.AbDestroyer == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.AbDestroyer = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "SkullCrusher")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.L13[4]);

                if (PC_HUD.SkullCrusher == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.SkullCrusher = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "Hiptoss")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.L14[4]);

                if (PC_HUD.HipToss == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.HipToss = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }

        

        // Brad's moves use the same patterns as Lisa's, reading the B rows of MenuDatabase. His
        // named grapples, GrapplePunch through BradPlex, each have their own once-only flag in
        // PC_HUD.
        if (Pl == "Brad")
        {
            if (At == "Super")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                }

                if(PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }

            if (At == "PunchL")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B1[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B2[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;

            }

            if (At == "Elbow")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B3[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "GutPunch")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B4[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "ToeKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B5[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            // Brad's Uppercut gives the same result as Lisa's but sets Brad_PC.BradUpperCutTurns.
            // It handles the counter before counting the hit, which changes nothing because the
            // counter branch touches neither Hits nor ComboHits.
            if (At == "Uppercut")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B6[4]);
                }


                PC_HUD.RegCombo = true;

                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo == true && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Finisher = true;
                }

                Brad_PC.BradUpperCutTurns = 3;

                if(PC_HUD.CounterGo == true)
                {
                    DMCursor.AttackerAttacking = false;
                    transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                }

                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }

            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.B7[4]);
            }

            if (At == "GrapplePunch")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B9[4]);

                if (PC_HUD.GrapPunch == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.GrapPunch = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "GrappleHeadbutt")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B10[4]);

                if (PC_HUD.GrapHeadbutt == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.GrapHeadbutt = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "BodySlam")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B11[4]);

                if (PC_HUD.BodySlam == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.BodySlam = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "BrainBuster")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B12[4]);

                if (PC_HUD.BrainBuster == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.BrainBuster = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "PileDriver")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B13[4]);

                if (PC_HUD.PileDriver == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.PileDriver = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }

            if (At == "BradPlex")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.B14[4]);

                // BradPlex records its once-only bonus under the MexPlex flag.
                if (PC_HUD.MexPlex == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.MexPlex = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }

        // Bruce's moves read the BR rows of MenuDatabase. Each row is chosen per move name rather
        // than by position, so PlexPunch reads BR4 and LowKick reads BR3.
        if (Pl == "Bruce")
        {
            if (At == "Super")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }

            if (At == "PunchL")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR1[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR2[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;

            }

            if (At == "PlexPunch")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR4[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "LowKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR3[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "TallyKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR5[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "SpinKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    // SpinKick, like BodyShots, adds half of its row value to RawFP.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR8[4]) / 2;
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "SuaveSweep")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR9[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            if (At == "Cotovelada")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR6[4]);
                }

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

                PC_HUD.RegCombo = true;
            }

            // HighKick follows the same finisher and counter rules as the uppercuts: RegCombo
            // first, Hits and ComboHits on every call. It sets Bruce_PC.HPTurns to 3.
            if (At == "HighKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR7[4]);
                }


                PC_HUD.RegCombo = true;

                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo == true && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Finisher = true;
                }

                Bruce_PC.HPTurns = 3;

                if (PC_HUD.CounterGo == true)
                {
                    DMCursor.AttackerAttacking = false;
                    transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                }

                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;

                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }

            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.BR10[4]);
            }

            // JamDestroyer is Bruce's only named grapple in this method, and its once-only flag is
            // Jamdestroyer.
            if (At == "JamDestroyer")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }

                PC_HUD.UsedGrapple = true;

                PC_HUD.RawFP += float.Parse(MenuDatabase.BR12[4]);

                if (PC_HUD.Jamdestroyer == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.Jamdestroyer = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }
    }

    /// <summary>
    /// Pushes a fresh turn timer into slot 1 and shifts the older ones down, counting PC_HUD.Turn
    /// from 3 toward 0. The else-if chain makes each call advance by exactly one step. When Turn is
    /// 0 or any other value, the method does nothing.
    /// </summary>
    private void Turn()
    {
        // From 3, only slot 1 is filled: alarm and base become 190 and time becomes 0.
        if(PC_HUD.Turn == 3)
        {
            PC_HUD.TurnAlarm1 = 190;
            PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;

            PC_HUD.Turn = 2;
        }

        else if (PC_HUD.Turn == 2)
        {
            // Slot 1 is copied into slot 2 before slot 1 is overwritten. For example, a TurnAlarm1
            // of 120 becomes TurnAlarm2 120, and slot 1 restarts at 190.
            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
            PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;
            PC_HUD.TurnAlarm1 = 190;
            PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;


            PC_HUD.Turn = 1;
        }

        else if (PC_HUD.Turn == 1)
        {
            // The copies run from the oldest slot upward, 2 into 3 and then 1 into 2, so each
            // value moves before it is overwritten. Reversing them would put slot 1's values into
            // both slot 2 and slot 3.
            PC_HUD.TurnAlarm3 = PC_HUD.TurnAlarm2;
            PC_HUD.TurnBase3 = PC_HUD.TurnBase2;
            PC_HUD.Time3 = PC_HUD.Time2;
            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
            PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;
            PC_HUD.TurnAlarm1 = 190;
            PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;

            PC_HUD.Turn = 0;
        }
    }

    /// <summary>
    /// Sets PC_HUD.ScreenShaker and a horizontal preset: fade-out 0.2, magnitude 60, roughness 25.
    /// Like every shake method here, it writes static ShakeOnKeyPress fields, so whichever method
    /// ran last before they are read decides the shake.
    /// </summary>
    private void HorizontalShake()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 60f;
        ShakeOnKeyPress.BasicRoughness = 25f;
        // Each shake method sets exactly one of VertShake and HoriShake to true and the other to
        // false.
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }

    /// <summary>
    /// This is the lightest vertical preset: magnitude and roughness 6 over a 0.2 fade.
    /// </summary>
    private void KnifeVerticalShake()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 6f;
        ShakeOnKeyPress.BasicRoughness = 6f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// This is the strongest and longest vertical preset: magnitude 80, roughness 20, fade 0.4.
    /// </summary>
    private void VerticalShake()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80f;
        ShakeOnKeyPress.BasicRoughness = 20f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// A medium vertical preset: magnitude 25, roughness 10, fade 0.2.
    /// </summary>
    private void VerticalShake2()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 25f;
        ShakeOnKeyPress.BasicRoughness = 10f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// The shortest vertical preset: magnitude 15, roughness 5, fade 0.1.
    /// </summary>
    private void VerticalShake3()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.1f;
        ShakeOnKeyPress.BasicMagnitude = 15f;
        ShakeOnKeyPress.BasicRoughness = 5f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// A heavier vertical preset: magnitude 40, roughness 15, fade 0.3.
    /// </summary>
    private void VerticalShake4()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.3f;
        ShakeOnKeyPress.BasicMagnitude = 40f;
        ShakeOnKeyPress.BasicRoughness = 15f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// Uses the same magnitude as VerticalShake2 but with roughness 20 and a longer 0.3 fade.
    /// </summary>
    private void VerticalShakePileDriver()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = 0.3f;
        ShakeOnKeyPress.BasicMagnitude = 25f;
        ShakeOnKeyPress.BasicRoughness = 20f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// Takes the fade, magnitude and roughness from this component's FadeOut, Magnitude and
    /// Roughness fields instead of constants. The values therefore come from whatever those fields
    /// hold at call time.
    /// </summary>
    private void VerticalShakeTest()
    {
        PC_HUD.ScreenShaker = true;

        ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
        ShakeOnKeyPress.BasicMagnitude = Magnitude;
        ShakeOnKeyPress.BasicRoughness = Roughness;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

}
