/*
 * Runs one enemy's turn in battle by reading and writing fields on the Enemy_BattleObj component
 * on the same GameObject, plus static fields on PC_HUD and BattleSpawner. Each frame, Update
 * consumes the one-shot PassAttack and PassSetAttack requests. AttackSetter rolls the next move
 * number (AtSet) from the enemy count, the health band and the buff state. Attack turns that
 * AtSet, or a held weapon, into an animation name in PassAnimation, after a stun roll. In battle
 * timeline phase 3, CounterLoop runs a grapple counter sequence keyed on Counter, and every frame
 * AttackLoop handles visibility during death while SpecReset reapplies the approach distances for
 * the current AtSet.
 */
using UnityEngine;

/// <summary>
/// Every member reaches its data through GetComponent&lt;Enemy_BattleObj&gt;() on each access, so
/// that component has to be on the same GameObject. Without it, each call returns null and the
/// first field access throws.
/// </summary>
public class Wendy_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distance for AtSet 4. AttackSetter writes it to AppHDist, and SpecReset
    /// writes it to both AppHDist and AppHDistBase. Because the field is public, a value set in the
    /// Inspector replaces the 20 here.
    /// </summary>
    public float AtSet4 = 20;
    /// <summary>
    /// Horizontal approach distance for AtSet 5. It is also used for AtSet 1 when the enemy holds a
    /// weapon (MyWeapon above 0), where AttackSetter writes it to AppHDist.
    /// </summary>
    public float AtSet5 = 20;
    /// <summary>
    /// Distance that AttackSetter writes on both axes for the buff moves, AtSet 1 to 3. SpecReset
    /// writes the literal 5000 for those same moves later in the same Update, so any other value
    /// here does not outlast the frame.
    /// </summary>
    public float AtSetDistance = 5000;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
		// PassAttack is a one-shot request. It is cleared before Attack runs, so Attack runs once
		// each time the flag is raised, not on every frame.
		if (GetComponent<Enemy_BattleObj>().PassAttack)
		{
			GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}
		// Same one-shot pattern for choosing the next move. This block comes after the PassAttack
		// block, so a frame with both flags set plays the previously chosen AtSet and only then
		// rolls a new one.
		if (GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}
        // Counter logic runs only in battle timeline phase 3 and while the enemy is not dead.
        // Outside that phase, nothing in this class touches Counter, GrappleCounter or the PC_HUD
        // grapple fields.
        if(BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();
        }
        // AttackLoop and SpecReset run every frame whatever the flags say. SpecReset comes after
        // AttackSetter, so a move chosen this frame gets its AppHDistBase in the same frame.
        AttackLoop();
        SpecReset();
    }

    /// <summary>
    /// Reasserts the approach distances and the buff flag that match the current AtSet, every
    /// frame. Any value AttackSetter or other code writes for these fields is replaced here on the
    /// same or the next frame. AtSet 4 and 5 count as attacks (PassBuff false), while 1 to 3 count
    /// as buffs (PassBuff true) with the far 5000 distance on both axes. Set 1 with a held weapon
    /// is left as AttackSetter wrote it.
    /// </summary>
    void SpecReset()
    {
        // AppHDistBase is written only here and only for the two attack moves. AttackSetter never
        // sets it, so this is the one place it is kept in step with AtSet4 or AtSet5.
        if (GetComponent<Enemy_BattleObj>().AtSet == 4)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 5)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
        // The MyWeapon test stops AttackSetter's weapon setup (AtSet 1 with the AtSet5 distance,
        // vertical 5 and PassBuff false) from being turned back into the far buff approach on the
        // next frame.
        if (GetComponent<Enemy_BattleObj>().AtSet == 1 && GetComponent<Enemy_BattleObj>().MyWeapon <= 0)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 2)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
        if (GetComponent<Enemy_BattleObj>().AtSet == 3)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = 5000;
            GetComponent<Enemy_BattleObj>().AppVDist = 5000;
            GetComponent<Enemy_BattleObj>().PassBuff = true;
        }
    }

    /// <summary>
    /// Handles visibility only while CurrentAnimation is Death: AnimMove 1 hides the Renderer, 2
    /// shows it again, and any other value changes nothing. AnimMove goes back to 0 after each
    /// toggle, so each signal acts once and repeated signals flip visibility back and forth.
    /// </summary>
    void AttackLoop()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                // Disabling the Renderer only stops drawing; the GameObject stays active, so
                // Update and this loop keep running and AnimMove 2 can show it again. A Renderer
                // must exist on this GameObject.
                gameObject.GetComponent<Renderer>().enabled = false;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Runs the grapple counter as a state machine on Enemy_BattleObj.Counter. Value 1 starts a
    /// counter animation and moves to 30; 40 finishes a GCounter or Attack1_B counter; 3 starts the
    /// plain Counter animation and moves to 4; 4 finishes it and returns control to the player. It
    /// also copies a health-based grapple chance to PC_HUD while the enemy is held.
    /// </summary>
    void CounterLoop()
    {
        // The tiers are separate ifs checked top to bottom, so the lowest matching band wins. With
        // Health_Cap 100 and Health 35, the 70% and 40% tests both pass and GrappleCounter ends as
        // GCR3. Health exactly at 70% of the cap passes neither of the first two tests, so
        // GrappleCounter keeps whatever it held before.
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
        // With Health_Cap 100 and Health 5, the below-70%, below-40% and below-10% tests all pass
        // in turn, and GCR4 is the value left.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }
        // While the enemy is held, PC_HUD.GrappleChance follows GrappleCounter every frame. If
        // PC_HUD.FreeThrow is set, the current GrappleChance is left as it is.
        if (GetComponent<Enemy_BattleObj>().Held)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A failed grapple (GrappleFail 1) clears hurt, releases the enemy and arms the
            // counter by setting Counter to 1. GrappleFail is reset so the failure is handled
            // once, and because the Counter == 1 block follows, the counter animation is chosen in
            // this same frame.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // Picks the counter by facing: GCounter when PC_HUD.PlayerFlip equals this enemy's
        // FlipState, otherwise Attack1_B. AnimationEnd is zeroed first so that an end flag left
        // from the previous animation cannot satisfy the finish checks below.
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
            // Counter moves to 30, a value no block here tests, so the finishing steps wait until
            // Counter reads 40. PC_HUD.ActiveCounter and PC_HUD.Countering are raised here.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // Finishing a GCounter counter needs four things at once: Counter at 40, GCounter as the
        // current animation, its end reached, and HoldForCounter true. Then the enemy returns to
        // Idle, Counter goes to 0 and PassTurnEnd4 is raised.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }
        // Same finish for the Attack1_B counter, but without the HoldForCounter condition.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }
        // Counter 3 requests the plain Counter animation and moves straight to 4, so the animation
        // is requested only once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }
        // When the Counter animation ends, the enemy returns to Idle and control goes back to the
        // player. PC_HUD.Controller, GlobalController and PlayerReset are raised, along with this
        // enemy's Controller and PassTurnEnd4. The GCounter and Attack1_B finishes above raise
        // none of these PC_HUD flags.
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
    /// Starts the move AttackSetter chose when the enemy is idle, then reports turn end for a move
    /// whose animation has finished. A move is only started from Idle, so a call made during
    /// another animation goes straight to the end checks.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // With int arguments Random.Range excludes the upper bound, so X is 0 to 100
            // inclusive, which is 101 values. This one roll decides the stun check below.
            int X = Random.Range(0, 101);
            // KDS at or below 0 is raised to 1, and Health at or below 0 is set to 5, before any
            // move is picked.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // While stunned (StunTurn above 0), the move goes ahead only when X is 51 to 100,
            // which is 50 of the 101 values. X from 0 to 50 raises PassStun instead, and neither
            // an animation nor PC_HUD.EnemyWent is set.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (X > 50)
                {
                    // PC_HUD.EnemyWent is raised only where a move actually starts. The animation
                    // is picked from AtSet first and then overwritten when MyWeapon is 1, 2 or 3,
                    // so a weapon value in that range decides the animation whatever AtSet holds.
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        // The two attacks move this enemy to the player's height, PC_HUD.PlayerY,
                        // and keep its x. The buff and Slouch moves leave the position unchanged.
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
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
                    // Each move taken while bleeding (BleedTurn 1 or more) adds 3% to 5% of
                    // Health_Cap to BleedPoint, rounded up. Health_Cap 200 adds 6 to 10;
                    // Health_Cap 50 gives 1.5 to 2.5, which rounds to 2 or 3.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                }
                else if (X <= 50)
                {
                    // When PassStun is raised, no move animation starts and CurrentAnimation is
                    // still Idle, so none of the end checks below raise PassTurnEnd1 on this call.
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // When not stunned, the move always starts and no roll is made. This block repeats the
            // stunned block's choices, so any change to how moves are picked has to be made in
            // both places.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 5)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";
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
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }
            }
        }
        // The end checks sit outside the Idle test. Attack is called only on a frame where Update
        // found PassAttack set, so PassTurnEnd1 is raised only on such a frame when one of these
        // eight move animations has reached its end. The counter animations end through
        // CounterLoop and PassTurnEnd4 instead.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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
	/// Rolls the next move into AtSet and sets the matching approach distances; Attack later turns
	/// AtSet into an animation. The table used depends on PC_HUD.EnemyCount (1, 2, or more than 2)
	/// and on which health bands Health falls in. A held weapon overrides every table at the end.
	/// </summary>
	void AttackSetter()
	{
		// Rando is stored on Enemy_BattleObj and runs 0 to 100 inclusive. Every band below reads
		// this same roll, so the roll that decided AtSet can still be read after this call.
		GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        // With exactly three enemies, TurnGen is set to 5000. This is a separate test, so three
        // enemies also go through the more-than-two table below.
        if (PC_HUD.EnemyCount == 3)
        {
            GetComponent<Enemy_BattleObj>().TurnGen = 5000;
        }
        // With one enemy, only the attacks AtSet 4 and 5 are chosen. The health bands are separate
        // ifs, so each band Health falls into rolls in turn and the lowest one wins. Example with
        // Health_Cap 100, Health 20 and Rando 50: the below-60% band sets 5 (50 is over 40), then
        // the below-30% band sets 4 (50 is at most 60), so AtSet ends as 4.
        if (PC_HUD.EnemyCount == 1)
        {
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    // Above 60% health, Rando 0 to 20 (21 of 101 values) picks AtSet 4 and 21 to
                    // 100 picks AtSet 5. The lower bands raise the number of values that give 4 to
                    // 41, then 61, then 81.
                    if (GetComponent<Enemy_BattleObj>().Rando <= 20)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        // PassBuff is not set here. SpecReset clears it for AtSet 4 and 5 later in
                        // the same Update.
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 20)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            // Health exactly at 60% of the cap passes neither this test nor the one above and is
            // in no lower band, so AtSet keeps its previous value for this turn.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 40)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 40)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 60)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 60)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 80)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 80)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
        }
        else if (PC_HUD.EnemyCount == 2)
        {
            // With two enemies, a low Rando picks a buff and a higher one an attack. Within a band
            // the later Rando test overwrites the earlier one, so above 60% health Rando 0 to 50
            // gives a buff, 51 to 75 gives AtSet 4, and 76 to 100 gives AtSet 5. As with one
            // enemy, the lowest band Health falls into decides.
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                    {
                        // Buff choice: AtSet 1 when AtupTurn is 0 or less, else AtSet 2 when Armor
                        // is 0 or less, otherwise AtSet 3 (AtupTurn and Armor both above 0). All
                        // three use AtSetDistance on both axes and raise PassBuff.
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 75)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    // Below 60% health the buff share drops to Rando 0 to 25 (26 values). Rando 26
                    // to 50 gives AtSet 4 and 51 to 100 gives AtSet 5.
                    if (GetComponent<Enemy_BattleObj>().Rando <= 25)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 25)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                {
                    // Below 30% health only Rando 0 to 5 (6 values) gives a buff. Rando 6 to 55
                    // gives AtSet 4 and 56 to 100 gives AtSet 5.
                    if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 5)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 55)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
            // Same table as the below-30% band. For Health below 10% both bands run on the same
            // Rando and give the same AtSet.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 5)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 5)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 4;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 55)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 5;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
                        GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    }
                }
            }
        }
        else if (PC_HUD.EnemyCount > 2)
        {
            // With more than two enemies only buffs are chosen, never AtSet 4 or 5. Rando 0 to 50
            // prefers AtSet 1, then 2, then 3. Rando 51 and up prefers AtSet 2 when Armor is 0 or
            // less, then 1, then 3. A high Rando forces AtSet 3 whatever came before it.
            if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        // Armor is tested before AtupTurn here, the reverse of the low-Rando
                        // branch. So with AtupTurn and Armor both at 0 or less, a low Rando gives
                        // AtSet 1 and a high one gives AtSet 2. Example: AtupTurn 2, Armor 0,
                        // Rando 60 above 60% health gives AtSet 2, and because 60 is not over 80
                        // it stays 2.
                        if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    // Above 60% health, Rando 81 to 100 (20 values) forces AtSet 3. The lower
                    // bands raise this threshold to 85, 90 and 95, leaving 15, 10 and 5 values, so
                    // the forced pick gets rarer as health falls.
                    if (GetComponent<Enemy_BattleObj>().Rando > 80)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
            }
            // Below 60% health this is the same buff table as above, with AtSet 3 forced only when
            // Rando is over 85.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 85)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
            }
            // Below 30% health this is the same table again, with AtSet 3 forced only when Rando
            // is over 90.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 90)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
            }
            // Below 10% health this is the same table again, with AtSet 3 forced only when Rando
            // is over 95.
            if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
            {
                {
                    if (GetComponent<Enemy_BattleObj>().Rando <= 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 50)
                    {
                        if (GetComponent<Enemy_BattleObj>().Armor <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 2;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 1;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                        else if (GetComponent<Enemy_BattleObj>().AtupTurn > 0 && GetComponent<Enemy_BattleObj>().Armor > 0)
                        {
                            GetComponent<Enemy_BattleObj>().AtSet = 3;
                            GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                            GetComponent<Enemy_BattleObj>().PassBuff = true;
                        }
                    }
                    if (GetComponent<Enemy_BattleObj>().Rando > 95)
                    {
                        GetComponent<Enemy_BattleObj>().AtSet = 3;
                        GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance;
                        GetComponent<Enemy_BattleObj>().PassBuff = true;
                    }
                }
            }
        }
        // A held weapon (MyWeapon above 0) overrides every table, and this holds for any
        // EnemyCount. That includes counts below 1, where no table changes AtSet. AtSet becomes 1
        // with AtSet5 as the horizontal distance and 5 as the vertical, and PassBuff is cleared.
        // SpecReset then leaves these values in place, and Attack plays WeaponAttack1 to 3 for
        // MyWeapon 1 to 3.
        if (GetComponent<Enemy_BattleObj>().MyWeapon > 0)
        {
            GetComponent<Enemy_BattleObj>().AtSet = 1;
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet5;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
	}
}
