/*
 * Drives one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj
 * component on the same object and static fields of PC_HUD and DMCursor. Each frame, Update
 * consumes the one-shot request flags PassAttack and PassSetAttack by clearing them and then
 * calling Attack or AttackSetter. It runs the counter/grapple state machine only while
 * BattleSpawner.BattleTimeline is 3 and the enemy is not dead. It then applies the movement steps
 * signalled through AnimMove. Animations are requested by writing animation names into
 * PassAnimation, and progress is tracked by comparing CurrentAnimation and AnimationEnd against
 * those same names.
 */
using UnityEngine;

public class Yang_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distance that AttackSetter copies into AppHDist and AppHDistBase for the
    /// basic set and for grabs rolled below 60% health; as a public field, the Inspector value
    /// replaces 24.
    /// </summary>
    public float AtSet1 = 24;
    /// <summary>
    /// Horizontal approach distance used when a grab is chosen above 60% health, or when
    /// PC_HUD.ExposedTurns forces a grab in any band.
    /// </summary>
    public float AtSet2 = 26;

    /// <summary>
    /// Copy of Enemy_BattleObj.CurrentAnimation taken once per frame in Update before AttackLoop;
    /// AttackLoop's Counter branch reads this copy, while its other branches read the component
    /// directly.
    /// </summary>
    public string MyCurrentanimation { get; set; }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The flag is cleared before Attack runs, so each raise of PassAttack gives exactly one
        // Attack call; Attack's chained steps (Attack1 to Attack2, Grab to Throw1) advance only on
        // frames where PassAttack is raised again.
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }
        // Same one-shot pattern: clearing first means AttackSetter rolls once per request, not
        // once per frame.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }
        // Outside timeline phase 3, or once Dead is set, Counter and GrappleCounter keep whatever
        // values they last had.
        if(BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }
        // Taken after Attack and CounterLoop have run, so it reflects CurrentAnimation at this
        // point in the frame, not any PassAnimation written just above.
        MyCurrentanimation = GetComponent<Enemy_BattleObj>().CurrentAnimation;
        AttackLoop();
    }

    /// <summary>
    /// AnimMove acts as a one-frame marker: each handled value is reset to 0, so a marker of 1
    /// moves or hides the sprite once, not every frame.
    /// </summary>
    void AttackLoop()
    {
        // During Death, marker 1 hides the renderer and marker 2 shows it again, so alternating
        // markers make the sprite blink.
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
            if(GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                // The two tests cover opposite FlipState values, so exactly one runs: with
                // FlipState true, an Attack1 marker moves one world unit toward +x; with false,
                // one unit toward -x.
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(1, 0, 0, Space.World);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-1, 0, 0, Space.World);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        // Counter steps are twice as large as Attack1 steps: 2 world units per marker, in the
        // direction given by FlipState.
        if (MyCurrentanimation == "Counter")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(2, 0, 0, Space.World);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-2, 0, 0, Space.World);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

        /// <summary>
        /// State machine keyed on Enemy_BattleObj.Counter. Value 1 starts a grapple counter and is
        /// moved to 30 at once. Value 40 waits for GCounter or Attack1_B to finish. Value 3
        /// requests Counter and moves to 4, and 4 waits for it to finish. All finishing paths
        /// return Counter to 0. This method never sets Counter to 3 or 40.
        /// </summary>
        void CounterLoop()
    {
        // Bands are tested from mildest to harshest, so the last passing test wins. With
        // Health_Cap 100 and Health 25, both the 70 and 40 tests pass and the 10 test fails,
        // leaving GCR3. At exactly 70, neither of the first two tests passes, so the previous
        // GrappleCounter stays.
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
        // While held, the current counter chance is published to PC_HUD.GrappleChance each frame,
        // except while FreeThrow is set, when the HUD value is left alone.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A failed grapple is consumed here: GrappleFail goes back to 0, the hold is released,
            // hurt is cleared and Counter becomes 1, which the next block handles in this same
            // frame.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // GCounter is chosen when PlayerFlip equals FlipState, otherwise Attack1_B. Counter jumps
        // to 30 so this block runs only once. AnimationEnd is cleared so a finish flag left over
        // from an earlier animation cannot end the new one.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter" ;
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }
        // A finished GCounter also needs HoldForCounter before the turn ends; a finished
        // Attack1_B, below, does not. Both return to Idle, reset Counter to 0 and raise
        // PassTurnEnd4.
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
        // Advancing to 4 right after the request means the Counter animation is requested only
        // once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }
        // Besides ending the turn, finishing Counter gives control back to the player and to this
        // enemy, and raises PC_HUD.PlayerReset.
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
    /// From Idle, later writes to PassAnimation replace earlier ones, so MyWeapon 1 to 3 takes
    /// priority over an exposed-player grab, which takes priority over AtSet. For example, with
    /// AtSet 1, ExposedTurns 2 and MyWeapon outside 1 to 3, the result is Grab with AtSet forced to
    /// 2. With MyWeapon 2 the result is WeaponAttack2, yet the grab repositioning has already
    /// happened.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // The integer form of Random.Range excludes its upper bound, so Decider is 0 to 100.
            // When stunned, 51 to 100 (50 of 101 values) attacks and 0 to 50 (51 of 101) raises
            // PassStun instead.
            int Decider = Random.Range(0, 101);
            // A non-positive KDS becomes 1 and a non-positive Health becomes 5 before the attack
            // is chosen.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // Stores this enemy's position in PC_HUD.HolderPosition before any of the
            // repositioning below.
            PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Decider > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        // For a grab, the enemy is placed 16 units to the player's right when
                        // FlipState is false and 16 units to the left when it is true, at
                        // PlayerPosition.y.
                        if (GetComponent<Enemy_BattleObj>().FlipState == false)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 16,PC_HUD.PlayerPosition.y);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState == true)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 16, PC_HUD.PlayerPosition.y);
                        }
                    }
                    // A positive ExposedTurns forces the grab set and placement even when AtSet
                    // was 1.
                    if (PC_HUD.ExposedTurns > 0)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 2;
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                        if (GetComponent<Enemy_BattleObj>().FlipState == false)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x + 16, PC_HUD.PlayerPosition.y);
                        }
                        if (GetComponent<Enemy_BattleObj>().FlipState == true)
                        {
                            transform.position = new Vector2(PC_HUD.PlayerPosition.x - 16, PC_HUD.PlayerPosition.y);
                        }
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
                    // While BleedTurn is at least 1, each attack start adds 3 to 5 percent of
                    // Health_Cap, rounded up, to BleedPoint: with Health_Cap 100, the product
                    // falls in 3 to 5 and rounds up to at most 5.
                    if(GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
                    }
                    // Runs last, so the height always ends at PC_HUD.PlayerY, replacing the
                    // PlayerPosition.y used by the grab placement.
                    transform.position = new Vector2(transform.position.x,PC_HUD.PlayerY);
                }
                else if (Decider <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // When not stunned, the same selection runs without the Decider coin flip and without
            // any chance of PassStun.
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
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 16, PC_HUD.PlayerPosition.y);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState == true)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 16, PC_HUD.PlayerPosition.y);
                    }
                }
                if (PC_HUD.ExposedTurns > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 2;
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
                    if (GetComponent<Enemy_BattleObj>().FlipState == false)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x + 16, PC_HUD.PlayerPosition.y);
                    }
                    if (GetComponent<Enemy_BattleObj>().FlipState == true)
                    {
                        transform.position = new Vector2(PC_HUD.PlayerPosition.x - 16, PC_HUD.PlayerPosition.y);
                    }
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
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
                }
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }
        // Attack1 finishing chains into Attack2 and adds another bleed increment, so a bleeding
        // enemy adds to BleedPoint twice over the Attack1 combo.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
            }
        }
        // The throw starts only if PC_HUD.Holding is set and AtSet is 2; otherwise no animation is
        // requested here, and no other branch of Attack handles a finished Grab.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.Holding == true && GetComponent<Enemy_BattleObj>().AtSet == 2)
            {
                // ThrowId names this thrower to PC_HUD for the throw and is set back to "None"
                // when Throw1 ends.
                PC_HUD.ThrowId = "Yang1";
                GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
            }
        }
        // Besides ending the turn, a finished Throw1 returns control to the player, clears lock-on
        // and the attack order, and ends the global grapple.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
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
        // Attack2 and the weapon attacks only raise PassTurnEnd1; unlike Throw1, they neither
        // clear AnimationEnd nor request Idle here.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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
    /// Rando is 0 to 100. The health bands are tested in the order above 60%, below 60%, below 30%
    /// and below 10%, and a later passing band overwrites an earlier one. For example, with
    /// Health_Cap 100, Health 20 and Rando 70, the below-60% band picks set 1 (70 is not above 75),
    /// then the below-30% band picks a grab (70 is above 60) using the AtSet1 distance.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        // The vertical approach distances are fixed at 7 for every set.
        GetComponent<Enemy_BattleObj>().AppVDist = 7;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 7;
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <=90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            // Only grabs set AtType and the offsets; the basic set leaves them alone, so values
            // from an earlier grab stay.
            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
            // A positive ExposedTurns overrides the roll in each band.
            if (PC_HUD.ExposedTurns > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }

        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
            // Below 60%, a rolled grab keeps the AtSet1 distance; only the exposed-player override
            // switches to AtSet2.
            if (GetComponent<Enemy_BattleObj>().Rando > 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
            if (PC_HUD.ExposedTurns > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f)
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
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
            if (PC_HUD.ExposedTurns > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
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
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
            if (PC_HUD.ExposedTurns > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
                GetComponent<Enemy_BattleObj>().AtType = "Grapple";
                GetComponent<Enemy_BattleObj>().OffsetX = 10;
                GetComponent<Enemy_BattleObj>().OffsetY = 16;
            }
        }
    }
}
