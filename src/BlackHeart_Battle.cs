/*
 * Drives one enemy's battle behaviour by reading and writing flags on the Enemy_BattleObj
 * component on the same GameObject. Each frame Update consumes the PassSetAttack and PassAttack
 * one-shot flags to pick an attack set (AttackSetter) and run it (Attack). It also runs the
 * counter and grapple state machine while the battle timeline is at stage 3. It nudges the sprite
 * on animation events (AttackLoop) and rewrites approach distances (SpecReset). Attack sets 3 and
 * 4 are linked: the Charge move (set 4) ends in ChargeMet, which sets AtupTurn to 2, and while
 * AtupTurn stays above zero AttackSetter always picks the five-hit combo (set 3).
 */
using UnityEngine;

/// <summary>
/// Holds no battle state of its own apart from ComboNum. Health, animation names, timers and
/// turn-end flags all live on the sibling Enemy_BattleObj, which every method fetches again with
/// GetComponent.
/// </summary>
public class BlackHeart_Battle : MonoBehaviour {

    /// <summary>
    /// Prefab that ChargeMet instantiates as a child for each status icon. It must contain a
    /// StatusBase in its hierarchy.
    /// </summary>
    public GameObject Status;
    /// <summary>
    /// Prefab for the heal popup spawned in ChargeMet. It must contain a HealBase in its hierarchy.
    /// </summary>
    public GameObject Heal;
    /// <summary>
    /// Played at world origin at the sound-effect volume in Game_State whenever attack set 4
    /// (Charge) starts.
    /// </summary>
    public AudioClip PowerUp;
    /// <summary>
    /// Hits left in the set-3 combo. Attack sets it to 5 when the combo starts and steps it
    /// 5→4→3→2→1→0. While it is 0, the single-chain branches (Attack1→Attack2, Attack3, Charge) are
    /// the only ones that can fire.
    /// </summary>
    public int ComboNum { get; set; }
    /// <summary>
    /// Horizontal approach distance that SpecReset writes for attack sets 1 to 3 every frame.
    /// </summary>
    public float AtSet1 = 22;
    public float AtSet2 = 20;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // The pass flags are cleared before the handler runs, so each request is handled on
        // exactly one frame.
        if (GetComponent<Enemy_BattleObj>().PassAttack)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        // This block runs after Attack in the same frame. A newly chosen set therefore reaches
        // Attack only on a later PassAttack.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // The counter and grapple logic only runs at battle stage 3 and only while the enemy is
        // alive.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();
        }

        // AttackLoop and SpecReset run every frame regardless of the pass flags. SpecReset runs
        // last, so the distances it writes replace any written earlier in the same Update.
        AttackLoop();

        SpecReset();


    }
    /// <summary>
    /// For sets 1, 2 and 3 it forces AppHDist and its base to AtSet1 (22 by default) and AppVDist
    /// and its base to 4, and it clears PassBuff. Because it runs after AttackSetter, these are the
    /// values left for those sets, not the 22/5 or 22/60/5 that AttackSetter wrote. Set 4 keeps its
    /// 5000 distances and PassBuff.
    /// </summary>
    void SpecReset()
    {
        if (GetComponent<Enemy_BattleObj>().AtSet == 1)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 4;
            GetComponent<Enemy_BattleObj>().AppVDistBase = 4;
            GetComponent<Enemy_BattleObj>().PassBuff = false;

        }

        if (GetComponent<Enemy_BattleObj>().AtSet == 2)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 4;
            GetComponent<Enemy_BattleObj>().AppVDistBase = 4;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }


        if (GetComponent<Enemy_BattleObj>().AtSet == 3)
        {
            GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
            GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            GetComponent<Enemy_BattleObj>().AppVDist = 4;
            GetComponent<Enemy_BattleObj>().AppVDistBase = 4;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }
    }

    /// <summary>
    /// Finishes the Charge move once its animation has ended. It ends the turn, shows an attack-up
    /// icon and sets AtupTurn to 2, which makes AttackSetter pick set 3. It then refills Armor to
    /// 50 and adds 50 Health.
    /// </summary>
    void ChargeMet()
    {
        GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

        // The icon is parented to the enemy so it follows it. The giant-status vertical offset
        // places it above the sprite.
        var Ani = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.GiantStatus), Quaternion.identity);
        Ani.transform.parent = transform;
        StatusBase Sb = Ani.GetComponentInChildren<StatusBase>();
        // AtupTurn is set to 2 here. AttackSetter's last check in every health band then forces
        // AtSet 3 while AtupTurn is above zero.
        Sb.Status = "02_AtUp"; Sb.StatusId = 2; GetComponent<Enemy_BattleObj>().AtupTurn = 2; Sb.pid = 99;

        // The armor icon and heal popup are shown, and Speed set to 1, only when armor was empty
        // before this charge. A charge with armor left still refills it below but shows neither.
        if (GetComponent<Enemy_BattleObj>().Armor <= 0)
        {
            var AniB = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            AniB.transform.parent = transform;
            StatusBase SbB = AniB.GetComponentInChildren<StatusBase>();
            SbB.Status = "20_Armor"; SbB.StatusId = 20; GetComponent<Enemy_BattleObj>().Speed = 1; SbB.pid = 99;

            var HealAni = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            HealAni.transform.parent = transform;
            HealBase HBa = HealAni.GetComponentInChildren<HealBase>();
            HBa.Heal = 50;

        }
        // This runs whether or not armor was empty. Armor is always left at 50 and Health raised
        // by 50 after a charge.
        GetComponent<Enemy_BattleObj>().Armor = 50;
        GetComponent<Enemy_BattleObj>().Health += 50;
        GetComponent<Enemy_BattleObj>().hurt = 1;
    }
    /// <summary>
    /// Turns single animation events into effects. AnimMove is set to 1 or 2 elsewhere and is reset
    /// to 0 here, so each event is applied once.
    /// </summary>
    void AttackLoop()
    {
        // Death frames hide the sprite on event 1 and show it again on event 2, which lets the
        // animation blink the enemy.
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


        // Attack1 lunges in two steps along local x. Facing FlipState it moves +16,+4 then +14,-4,
        // a net of +30 on x and 0 on y. Unflipped, the x values are negated.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(16, 4, 0, Space.Self);
                }
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-16, 4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(14, -4, 0, Space.Self);
                }
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-14, -4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }

        // Attack2 mirrors Attack1: -14,+4 then -16,-4 when flipped, a net of -30. An Attack1
        // followed by Attack2, as in the combos, brings the enemy back to its starting x.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-14, 4, 0, Space.Self);
                }
                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(14, 4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(-16, -4, 0, Space.Self);
                }

                if (!GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(16, -4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }
    /// <summary>
    /// Runs every frame at battle stage 3. It sets grapple resistance from remaining health, reacts
    /// to a failed player grapple, and steps the Counter value through its animation stages.
    /// </summary>
    void CounterLoop()
    {
        //Changes Grapple strenth
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1; //very high
        }
        // Later checks override earlier ones. With Health_Cap 100 and Health 35, GCR2 is written
        // first and then replaced by GCR3. At exactly 70% neither of the first two checks matches,
        // so the value from the previous frame stays.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2; //High
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3; //low
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4; //very low
        }


        // While the player holds this enemy, its current resistance is published as the grapple
        // chance unless a free throw is in effect.
        if (GetComponent<Enemy_BattleObj>().Held)
        {
            if (!PC_HUD.FreeThrow)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple releases the hold, sets Counter to 1 to start the counter sequence
            // below in the same frame, and consumes the shared GrappleFail flag.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }



        //Counter    
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {

            // Counter 1 picks the counter animation. A player facing the same way as the enemy
            // gets "GCounter"; otherwise the enemy plays "Attack1_B". Counter then jumps to 30 so
            // the branch runs only once.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // Counter is only moved from 30 to 40 outside this class. Once it is 40 and the chosen
        // counter animation has ended, the enemy returns to Idle and ends its turn. The GCounter
        // path also waits for HoldForCounter.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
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




        // Counter 3 is a separate path set from outside this class. It plays "Counter", moves to
        // 4, and waits for that animation to end.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }


        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            // Ending the "Counter" path hands control back to the player, asks the player to
            // reset, and re-enables this enemy's Controller before ending the turn.
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            PC_HUD.PlayerReset = true;
            GetComponent<Enemy_BattleObj>().Controller = true;
        }

    }


    /// <summary>
    /// Starts the move for the current AtSet when the enemy is Idle. It then advances multi-step
    /// moves, but only on calls where the current animation has ended (AnimationEnd == 1). Each
    /// step that moves on clears AnimationEnd, so no later check in the same call can also fire.
    /// </summary>
    void Attack()
    {

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {



            // Integer Random.Range excludes the upper bound, so Smart is 0 to 100. Values 51 to
            // 100 (50 of 101) act through a stun; 0 to 50 lose the turn.
            int Smart = UnityEngine.Random.Range(0, 101);

            // KDS and Health are raised to at least 1 and 5 before the move is chosen, so a zero
            // or negative value never reaches the attack logic.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }

            // The stunned block and the StunTurn <= 0 block below cover disjoint ranges, so one
            // Idle call starts at most one move.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {

                if (Smart > 50)
                {
                    PC_HUD.EnemyWent = true;

                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }
                    // Set 3 primes the five-hit combo with ComboNum 5. It also zooms the battle
                    // camera a step and makes the follow target the enemy's attack. Set 4 does the
                    // same camera work but does not snap to the player's height.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        ComboNum = 5;
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                        BattleCameraController.ZoomState = 1;
                        PC_HUD.GP_Follow = "EnemyAT";
                        BattleCameraController.nextPixelSize++;

                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                        AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        BattleCameraController.ZoomState = 1;
                        PC_HUD.GP_Follow = "EnemyAT";
                        BattleCameraController.nextPixelSize++;
                    }

                    // While bleeding, each attack step adds ceil(Health_Cap × 3–5%) bleed points.
                    // With Health_Cap 200 that is between 6 and 10 per step, and the combo below
                    // adds it on each hit.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    
                }
                if (Smart <= 50)
                {

                    // A failed roll only raises PassStun and does not set EnemyWent or choose an
                    // animation.
                    GetComponent<Enemy_BattleObj>().PassStun = true;


                }
            }


            // The unstunned path starts the same moves as the stunned path above, without the 50%
            // roll.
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
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    ComboNum = 5;
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    BattleCameraController.ZoomState = 1;
                    PC_HUD.GP_Follow = "EnemyAT";
                    BattleCameraController.nextPixelSize++;

                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 4)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                    AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                    BattleCameraController.ZoomState = 1;
                    PC_HUD.GP_Follow = "EnemyAT";
                    BattleCameraController.nextPixelSize++;
                }
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }

            }
        }

        // Set 1 chain with ComboNum 0: Attack1 ends, then Attack2 plays, and when Attack2 ends the
        // turn ends.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 0)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }

        // AnimationEnd is not cleared when the turn ends, so PassTurnEnd1 is set again on any
        // later call while Attack2 is still the finished animation.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 0)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        //ONE
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 0)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        //TWO

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 5)
        {
            // Combo trace from ComboNum 5: Attack1 ends → 4, Attack2 → 3, Attack1 → 2, Attack2 →
            // 1, Attack3 → turn end with ComboNum back at 0. The ComboNum checks keep these steps
            // apart from the single chains above, which use the same animation names.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            ComboNum = 4;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }


        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 4)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            ComboNum = 3;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }

        }
        //THREE
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 3)

        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            ComboNum = 2;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }

        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 2)

        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            ComboNum = 1;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
            
        }
        //Four
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 1)

        {
            // Resetting ComboNum to 0 here lets later sets 1 and 2 use the single-chain branches
            // again.
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
            ComboNum = 0;

        }

        // When the Charge animation ends, ChargeMet grants attack-up, armor and healing and ends
        // the turn.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Charge" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && ComboNum == 0)
        {

            ChargeMet();
        }
    }

    /// <summary>
    /// Chooses the next AtSet from health and a 0–100 roll and writes approach distances to match.
    /// The bands are checked from highest health to lowest and overlap, so the last matching band
    /// decides. At 20% health the &lt;60%, &lt;30% and &lt;10% blocks all run in turn.
    /// </summary>
    void AttackSetter()
    {
        // The roll is stored on the battle object as Rando, and every band below reads that same
        // stored value.
        GetComponent<Enemy_BattleObj>().Rando = UnityEngine.Random.Range(0, 101);

        // Above 60%: 0–40 gives set 1, 41–50 gives set 2, and 51–100 gives set 4 (Charge) when
        // AtupTurn is 0 or less. At exactly 60% neither this band nor the next matches, so AtSet
        // keeps its last value.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            //top
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            //top

            if (GetComponent<Enemy_BattleObj>().Rando > 50 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                // The Charge set uses 5000 for both distances and their bases, and it raises
                // PassBuff. These values survive SpecReset, which ignores set 4.
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                // This check comes last, so while AtupTurn is above zero every band picks set 3
                // whatever the roll.
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }


       
        // Below 60%: 0–35 gives set 1, 36–55 gives set 2, and 56–100 gives Charge when AtupTurn is
        // 0 or less.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            //top
            if (GetComponent<Enemy_BattleObj>().Rando <= 35)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 35)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            //top

            if (GetComponent<Enemy_BattleObj>().Rando > 55 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }

            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }



        // Below 30%: 0–20 gives set 1, 21–40 gives set 2, and 41–100 gives Charge when AtupTurn is
        // 0 or less. This replaces the choice just made by the <60% block.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            
            //top
            if (GetComponent<Enemy_BattleObj>().Rando <= 20)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            //top
            if (GetComponent<Enemy_BattleObj>().Rando > 20)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 40 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }
            
            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }

        }

        //0-x
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            //heavy
            if (GetComponent<Enemy_BattleObj>().Rando > 100)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            //lightspec
            if (GetComponent<Enemy_BattleObj>().Rando > 100)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
            //Buff
            if (GetComponent<Enemy_BattleObj>().Rando >= 0 && GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
            {
                // Below 10% the roll does not matter: Charge is chosen when AtupTurn is 0 or less,
                // and set 3 otherwise.
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                GetComponent<Enemy_BattleObj>().PassBuff = true;
            }
            if (GetComponent<Enemy_BattleObj>().AtupTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 3;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
            }
        }
    }

}
