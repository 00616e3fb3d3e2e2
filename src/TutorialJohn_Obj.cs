/*
 * Drives one tutorial enemy through a turn-based brawler fight, and it coordinates with the player
 * and the other enemies almost entirely through static fields on PC_HUD. Start claims one of three
 * HUD slots and staggers the first turn. Each Update first runs D_Groovy (slot sync, kill
 * requests, debug keys). Then, while BattleSpawner.BattleTimeline is 3, it resolves hit reactions,
 * advances the turn cycle in AtCycle (idle wander, lock-on, Chase into range, attack menu, Attack,
 * TurnEnd), turns WalkCycle with HoriSpeed and VertSpeed into Rigidbody2D velocity, and steps
 * knockdowns and timed statuses. StatSync and AttackLoop run last in every frame. Animation
 * progress arrives through AnimationEnd and AnimMove, which this class only reads and clears back
 * to 0.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;

public class TutorialJohn_Obj : MonoBehaviour
{
    #region Member_Variables
    /// <summary>
    /// Animator on this same GameObject, fetched in Start. SetAnimation writes its integer
    /// "Animation" parameter, so every animation change goes through that one method.
    /// </summary>
    Animator John;
    /// <summary>
    /// Current hit points. Start copies the inspector value into Health_Cap, which then serves as
    /// the maximum for every percentage band below (CounterLoop, AttackSetter) and for the
    /// EnemyInvincible refill.
    /// </summary>
    public float Health;
    /// <summary>
    /// Behaviour profile that IdleMov and Chase branch on: "Grappler", "Brawler", "Support" or
    /// "Sneaky". CurrentType is set back to it when a detour finishes. Any other value leaves the
    /// enemy with no patrol or approach branch to run.
    /// </summary>
    public string BaseType;
    /// <summary>
    /// Status icon holders. Start overwrites all four with the Icon1..Icon4 components found in
    /// children, so the inspector values are replaced. StatSync positions them and Update copies
    /// StatSlot1..4 into them each frame.
    /// </summary>
    public GameObject Icon1;
    public GameObject Icon2;
    public GameObject Icon3;
    public GameObject Icon4;
    /// <summary>
    /// Prefab for floating damage numbers. BleedMet, KillMet, PoisonMet and BurnMet spawn it as a
    /// child and write the amount into its DamageBase.BasicDamage.
    /// </summary>
    public GameObject Damage;
    /// <summary>
    /// Prefab for status popups. StatSync spawns it as a child for magic blind and StunMet spawns
    /// it for stun, and both configure it through StatusBase.
    /// </summary>
    public GameObject Status;
    /// <summary>
    /// Spawned at the world origin when Chase opens this enemy's attack menu.
    /// </summary>
    public GameObject IsBox;
    /// <summary>
    /// Counts idle time in the turn cycle; once it exceeds TurnGen, the enemy rolls a combo and
    /// starts pursuing. Fill1..3 publish its elapsed milliseconds as the HUD turn gauge.
    /// </summary>
    Stopwatch CycleTimer = new Stopwatch();
    /// <summary>
    /// Times the knockdown: 1500 ms lying Down, then 700 ms kneeling. Update stops it while out of
    /// control with Fall above 2 and restarts it in control, so paused time does not count toward
    /// getting up.
    /// </summary>
    Stopwatch FallTimer = new Stopwatch();
    Stopwatch FollowTimer = new Stopwatch();
    /// <summary>
    /// Shared by Slow and Speed: either effect wears off after 3000 ms of walking while in control.
    /// </summary>
    Stopwatch SlowTimer = new Stopwatch();
    /// <summary>
    /// Burn and poison tick clocks; each tick is 1500 ms of qualifying time, as set out in BurnMet
    /// and PoisonMet.
    /// </summary>
    Stopwatch BurnTimer = new Stopwatch();
    Stopwatch PoisonTimer = new Stopwatch();
    /// <summary>
    /// These clips are played with AudioSource.PlayClipAtPoint at the world origin, at
    /// Game_State.SF_Vol volume.
    /// </summary>
    public AudioClip FallBackSound;
    public AudioClip FallDownSound;
    public AudioClip RegHit;
    /// <summary>
    /// Hitbox prefabs, one per attack animation. Hitbox spawns the one that matches
    /// CurrentAnimation beside this enemy.
    /// </summary>
    public GameObject JohnHitBox1;
    public GameObject JohnHitBox2;
    public GameObject JohnHitBox3;
    #endregion
    #region Properties
    /// <summary>
    /// Polled by Attack, CounterLoop, HurtEnd and FallBack. Each transition that uses it clears it
    /// to 0 when it fires.
    /// </summary>
    public int AnimationEnd { get; set; }
    /// <summary>
    /// Name of the last animation set by SetAnimation. Many branches compare it as a string, so
    /// names must match the SetAnimation calls exactly.
    /// </summary>
    public string CurrentAnimation { get; set; }
    /// <summary>
    /// Whether this enemy acts on its own this frame. In combat, Update drops it whenever
    /// PC_HUD.GlobalController is off, and restores it only when hurt, Counter and ExtHitStun are
    /// all clear.
    /// </summary>
    public bool Controller { get; set; }
    public bool Dead { get; set; }
    /// <summary>
    /// One-shot request: Update calls SlamJam while it is true, and SlamJam clears it.
    /// </summary>
    public bool Slam { get; set; }
    /// <summary>
    /// True while chasing and false while idling; SlowMet uses it to choose between the medium and
    /// the slow base speed.
    /// </summary>
    public bool AtActive { get; set; }
    /// <summary>
    /// EntHitStun marks a freshly applied hit. Update consumes it together with hurt, which starts
    /// the hurt animation and switches to ExtHitStun. ExtHitStun stays set until HurtEnd sees the
    /// animation finish.
    /// </summary>
    public bool EntHitStun { get; set; }
    public bool ExtHitStun { get; set; }
    public float CurrentWalkSpeedX { get; set; }
    public float CurrentWalkSpeedY { get; set; }
    public float SlowWalkSpeedX { get; set; }
    public float SlowWalkSpeedY { get; set; }
    public float FastWalkSpeedX { get; set; }
    public float FastWalkSpeedY { get; set; }
    public float NormWalkSpeedX { get; set; }
    public float NormWalkSpeedY { get; set; }
    public float HoriSpeed { get; set; }
    public float VertSpeed { get; set; }
    public float AppHDist { get; set; }
    public float AppHDistBase { get; set; }
    public float AppVDist { get; set; }
    public float AppVDistBase { get; set; }
    /// <summary>
    /// Hit reaction code read by Update. Codes 1 to 4 select Hurt1..Hurt4 and 5 selects Block, each
    /// only while EntHitStun is set. Code 20 selects Hurt5 without needing EntHitStun.
    /// </summary>
    public int hurt { get; set; }
    public float Health_Cap { get; set; }
    public float damage { get; set; }
    /// <summary>
    /// Milliseconds of CycleTimer before the next combo roll. Start staggers it by slot (0, 1500,
    /// 3200), AttackSetter sets it by enemy count, and losing control in stage 0 sets it to 3500.
    /// </summary>
    public float TurnGen { get; set; }
    public bool FlipState { get; set; }
    public bool WalkCycle { get; set; }
    public bool EnemyWent { get; set; }
    public bool Dactive { get; set; }
    public bool WalkingOn { get; set; }
    public bool Held { get; set; }
    public int ThrowID { get; set; }
    /// <summary>
    /// Frame counter shared by the patrol legs in IdleMov, the vertical sway in Chase and the
    /// detours. Each user resets it at its own thresholds.
    /// </summary>
    public int Alarm99 { get; set; }
    /// <summary>
    /// Detour direction for the escape and separate modes: 0 means undecided, and 1 or 2 is chosen
    /// once from this enemy's height relative to the player. Cornering resets it to 0.
    /// </summary>
    public int State99 { get; set; }
    public float ShockTimer { get; set; }
    public string CurrentType { get; set; }
    /// <summary>
    /// Patrol leg for IdleMov: 0 to 3 cycle through four diagonal legs, and 4 means the enemy is
    /// close and backs away horizontally. TurnEnd, AltEnd and finished detours set it to 4.
    /// </summary>
    public int Ag { get; set; }
    /// <summary>
    /// Frames spent inside the attack box in Chase: 60 frames of approach, then up to 70 before the
    /// menu opens and it is reset to 0. Tutorial steps set it to 50.
    /// </summary>
    public int Clip { get; set; }
    public bool LockedOn { get; set; }
    public bool Listed { get; set; }
    public int PersonalID { get; set; }
    /// <summary>
    /// Grapple escape value that CounterLoop derives from health and publishes to
    /// PC_HUD.GrappleChance while held.
    /// </summary>
    public int GrappleCounter { get; set; }
    public int MagicBlind { get; set; }
    public int ExposedTurn { get; set; }
    public int StunTurn { get; set; }
    public int BlindTurn { get; set; }
    public int BleedTurn { get; set; }
    public int BleedPoint { get; set; }
    public int AtdownTurn { get; set; }
    public int EvadownTurn { get; set; }
    public int Poison { get; set; }
    public int Burn { get; set; }
    public int Slow { get; set; }
    public int SlowAlarm { get; set; }
    public int AcupTurn { get; set; }
    public int AtupTurn { get; set; }
    public int EvaupTurn { get; set; }
    public int Armor { get; set; }
    public int FPArmor { get; set; }
    public int Speed { get; set; }
    public bool Bandaged { get; set; }
    public bool Medicated { get; set; }
    public bool FullHeal { get; set; }
    public bool BulletProof { get; set; }
    /// <summary>
    /// Number of filled status slots. StatSync fills StatSlot1..4 in order, and StatusDown1..3
    /// shift later entries up, so the filled slots stay at the front.
    /// </summary>
    public int ActiveSlots { get; set; }
    /// <summary>
    /// Status codes shown by the icons: 1 StunTurn, 2 ExposedTurn, 3 Slow, 4 AtdownTurn, 5 Poison,
    /// 6 Burn, 7 BleedTurn, 8 BlindTurn, 9 EvaupTurn, 10 AtupTurn, 11 Armor, 12 Speed, 13
    /// Medicated, 14 FullHeal, 15 AcupTurn, 16 Bandaged; 0 means empty.
    /// </summary>
    public int StatSlot1 { get; set; }
    public int StatSlot2 { get; set; }
    public int StatSlot3 { get; set; }
    public int StatSlot4 { get; set; }

    /// <summary>
    /// Position captured each combat frame in Update. D_Groovy runs before that capture, so its HUD
    /// writes use the previous frame's position and distances.
    /// </summary>
    public float JohnX { get; set; }
    public float JohnY { get; set; }
    /// <summary>
    /// Frame counter for the scripted knockdown hops in FallBack, reset to 0 at each step.
    /// </summary>
    public float TimerBeats{ get; set; }
    /// <summary>
    /// Distances to the player. The total is the horizontal plus the vertical gap, not a
    /// straight-line distance.
    /// </summary>
    public float HDistanceToPlayer { get; set; }
    public float VDistanceToPlayer { get; set; }
    public float TotalDistanceToPlayer { get; set; }
    /// <summary>
    /// Turn cycle stage: 0 idle wander while CycleTimer runs, 1 pursuing (Chase when locked on), 2
    /// waiting in the attack menu, 3 attacking through Attack.
    /// </summary>
    public int AtCycle { get; set; }
    /// <summary>
    /// Set when this enemy opens its attack menu. While it is set, DMCursor.AttackerAttacking moves
    /// the cycle to stage 3. TurnEnd and AltEnd clear it.
    /// </summary>
    public bool AttackReady { get; set; }
    /// <summary>
    /// Knockdown gauge, 9 at spawn and after standing up. While PC_HUD.CanFall is set, any value of
    /// 0 or below knocks the enemy down; Attack lifts it back to 1.
    /// </summary>
    public int KDS { get; set; }
    /// <summary>
    /// Knockdown stage run by FallBack: 0 standing, 1 start, 2 FallBack animation, 3 lying Down, 4
    /// Kneel. Turn decisions in Update are only made at 0.
    /// </summary>
    public int Fall { get; set; }
    /// <summary>
    /// Step index for the hand-placed hops in FallBack, with separate sequences for the FallBack
    /// and Down animations.
    /// </summary>
    public int FallSpec { get; set; }
    public int ThrowSpec { get; set; }
    public int AttackSpec { get; set; }
    /// <summary>
    /// Counterattack stage: 0 none, 1 requested by a failed grapple, 2 animation playing.
    /// </summary>
    public int Counter {get; set;}
    /// <summary>
    /// Chosen combo: 0 or 1 lead from Attack1 to Attack2, and 2 leads to Attack3.
    /// </summary>
    public int AtSet { get; set; }
    public int Rando { get; set; }
    /// <summary>
    /// HUD row 1 to 3 that this enemy writes to. At 0, none of the slot code in D_Groovy runs.
    /// </summary>
    public int EnemyID { get; set; }
    /// <summary>
    /// Pulse set to 1 or 2 during an animation; AttackLoop acts on it once and clears it.
    /// </summary>
    public int AnimMove { get; set; }
    #endregion
    #region Main_Program
    // Start is called before the first frame update
    void Start()
    {
        // Begin in the configured profile; Cornering may switch CurrentType to a detour later.
        CurrentType = BaseType;
        // Publish the walkable band in y for Cornering and the escape modes.
        PC_HUD.LimitUp = -60f;
        PC_HUD.LimitDown = -85f;
        // Claim a HUD slot by spawn order. The first enemy gets slot 1 and TurnGen 0, so it may
        // act at once; the second gets slot 2 after 1500 ms, and the third gets slot 3 after 3200
        // ms. With EnemyCount already 3 or more, EnemyID stays 0.
        if(PC_HUD.EnemyCount == 0)
        {
            EnemyID = 1;
            TurnGen = 0f;
        }
        else if(PC_HUD.EnemyCount == 1)
        {
            EnemyID = 2;
            TurnGen = 1500f;
        }
        else if(PC_HUD.EnemyCount == 2)
        {
            EnemyID = 3;
            TurnGen = 3200f;
        }
        // Increment after the check so the next spawned enemy sees the next slot. List is reset to
        // the full count of enemies still to act.
        PC_HUD.EnemyCount++;
        PC_HUD.List = PC_HUD.EnemyCount;
        // Speed presets from General_Values; SlowMet picks between them every frame.
        SlowWalkSpeedX = General_Values.HSlow;
        SlowWalkSpeedY = General_Values.VSlow;
        FastWalkSpeedX = General_Values.HFast;
        FastWalkSpeedY = General_Values.HFast;
        CurrentWalkSpeedX = General_Values.HMedium;
        CurrentWalkSpeedY = General_Values.VMedium;
        // The Animator must sit on this same GameObject.
        John = GetComponent<Animator>();
        Controller = true;
        // Vertical approach band used by Chase; AttackSetter writes the same values again.
        AppVDist = 6;
        AppVDistBase = 5;
        // Each Icon component must exist under this object. Otherwise GetComponentInChildren
        // returns null and reading gameObject throws.
        Icon1 = GetComponentInChildren<Icon1>().gameObject;
        Icon2 = GetComponentInChildren<Icon2>().gameObject;
        Icon3 = GetComponentInChildren<Icon3>().gameObject;
        Icon4 = GetComponentInChildren<Icon4>().gameObject;
        // Flipper = 1 is written to every icon whenever this enemy turns; here it is written once
        // at spawn.
        Icon1.GetComponent<Icon1>().Flipper = 1;
        Icon2.GetComponent<Icon2>().Flipper = 1;
        Icon3.GetComponent<Icon3>().Flipper = 1;
        Icon4.GetComponent<Icon4>().Flipper = 1;
        // Spawn health becomes the maximum for all later percentage checks.
        Health_Cap = Health;
        KDS = 9;
        PersonalID = 1;
        // Spawned while combat is already running: WalkingOn stays set until Limits finds the
        // enemy inside the current screen band.
        if(BattleSpawner.BattleTimeline == 3)
        {
            WalkingOn = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Clamp here so HUD and percentage checks start the frame at 0 or above. Damage applied
        // later in the frame can still push Health below 0 until the next clamp.
        if(Health < 0)
        {
            Health = 0;
        }
        // The icons mirror the slot codes StatSync computed on the previous frame, since StatSync
        // runs at the end of Update.
        Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
        Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
        Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
        Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;
        //if enemy is close to player, move in front. if not, then go behind
        if(PC_HUD.AttackOrder == 0)
        {
            // Sets z equal to y so that depth follows screen height. A lower enemy gets a smaller
            // z and, with the usual 2D camera looking along +z, is drawn nearer.
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
        }
        // D_Groovy runs before the combat logic, so slot sync, kill requests, debug statuses and a
        // forced TurnEnd take effect this frame.
        D_Groovy();
        // ReList starts a new round: clearing Listed lets this enemy be chosen to act again.
        if(PC_HUD.ReList)
        {
            Listed = false;
        }
        // A slam request skips the FallBack hop and drops the enemy straight to lying down.
        if(Slam)
        {
            SlamJam();
        }
        // In these Tutorial2 scene states the enemy is snapped onto the player's row, and its
        // depth, every frame.
        if(PC_HUD.SceneId == "Tutorial2")
        {
            if(PC_HUD.SceneState == 300)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, PC_HUD.PlayerY);
            }
            if(PC_HUD.SceneState == 53)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, PC_HUD.PlayerY);
            }
            if(PC_HUD.SceneState == 62)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, PC_HUD.PlayerY);
            }
            if(PC_HUD.SceneState == 75)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.PlayerY, PC_HUD.PlayerY);
            }
        }
        // Tutorial3 starts without this enemy. Destroy takes effect at the end of the frame, so
        // the rest of Update still runs.
        if(PC_HUD.SceneId == "Tutorial3" && PC_HUD.SceneState < 5)
        {
            Destroy(gameObject);
        }
        if(BattleSpawner.BattleTimeline == 3) //Combat Active
        {
            // Keeps the knockdown clock running while health is gone; calling Start on a running
            // Stopwatch has no effect.
            if(Health <= 0)
            {
                FallTimer.Start();
            }
            // Dead enemies skip all combat logic. StatSync and AttackLoop below still run, so the
            // Death animation's blink pulses are handled.
            if(!Dead)
            {
                JohnX = transform.position.x;
                JohnY = transform.position.y;
                // Example: the player at (10, -70) and the enemy at (-14, -75) give 24 + 5 = 29,
                // the total used for lock-on and grapple targeting.
                HDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerX - JohnX);
                VDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerY - JohnY);
                TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;
        //Cursor Check
                if(PC_HUD.AttackOrder == 0)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
                }
                if(PC_HUD.AttackOrder == 1)
                {
                    // During an exchange (AttackOrder 1), the enemy sits 5 units nearer the camera
                    // than its row alone would give.
                    transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 5f);
                }
        //Basic Activity Switch
                if(PC_HUD.GlobalController && hurt == 0 && Counter == 0 && !ExtHitStun)
                {
                    Controller = true;
                }
                if(!PC_HUD.GlobalController)
                {
                    Controller = false;
                }
                // Another enemy starting its attack raises PC_HUD.EnemyWent, which lifts this
                // enemy's own EnemyWent block so it may pursue again.
                if(PC_HUD.EnemyWent)
                {
                    EnemyWent = false;
                }
        //Tutorial Conditions
                if(Dactive && !(PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3"))
                {
                    WalkCycle = false;
                    if(CurrentAnimation == "Walking")
                    {
                        SetAnimation("Idle", 0);
                        GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
                    }
                }
                // In Tutorial3 state 16 the frozen enemy walks left. Once JohnX drops below 440 it
                // is removed and the scene moves to state 17.
                if(Dactive && PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3")
                {
                    WalkCycle = true;
                    HoriSpeed = -CurrentWalkSpeedX;
                }
                if(PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3" && JohnX < 440f)
                {
                    Destroy(gameObject);
                    PC_HUD.SceneState = 17;
                }
                // Tutorial steps fix the combo: state 14 gives AtSet 1 (Attack2), and state 30
                // gives AtSet 2 (Attack3).
                if(PC_HUD.SceneState == 14)
                {
                    AtSet = 1;
                }
                if(PC_HUD.SceneState == 30)
                {
                    AtSet = 2;
                }
        //Link 2 specific.
                if(Fall == 0 && ThrowSpec == 0)
                {
                    if(hurt == 1 && EntHitStun)
                    {
                        // Each hurt code plays its animation, swaps EntHitStun for ExtHitStun and
                        // clears hurt, so the reaction starts only once; HurtEnd finishes it.
                        SetAnimation("Hurt1", 1);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    if(hurt == 2 && EntHitStun)
                    {
                        SetAnimation("Hurt2", 2);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    if(hurt == 3 && EntHitStun)
                    {
                        SetAnimation("Hurt3", 3);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    if(hurt == 4 && EntHitStun)
                    {
                        SetAnimation("Hurt4", 4);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    if(hurt == 5 && EntHitStun)
                    {
                        SetAnimation("Block", 15);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    if(hurt == 20)
                    {
                        // Hurt5 is set again every frame while hurt stays 20. HurtEnd clears hurt
                        // when MCursor.PV_Code allows.
                        SetAnimation("Hurt5", 20);
                    }
                }
                // Runs every combat frame after the reaction start above, so a reaction that
                // finishes this frame can free control on the next one.
                HurtEnd();

                // The player has confirmed the menu this enemy opened: force control and stage 3
                // so that Attack plays the combo.
                if(DMCursor.AttackerAttacking && AttackReady)
                {
                    Controller = true;
                    AtCycle = 3;
                }
                // Out of control: stop moving, and freeze the idle clock while in stage 0.
                if(!Controller)
                {
                    GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
                    if(AtCycle == 0)
                    {
                        CycleTimer.Stop();
                        // Losing control in stage 0 also sets the next wait to 3500 ms;
                        // AttackSetter replaces it at the next roll.
                        TurnGen = 3500;
                    }
                    // Leave the walk animation unless a hurt animation is playing, which must not
                    // be overwritten.
                    if(WalkCycle && !ExtHitStun)
                    {
                        SetAnimation("Idle", 0);
                        WalkCycle = false;
                    }
                    if(CurrentAnimation == "Walking" && !ExtHitStun)
                    {
                        SetAnimation("Idle", 0);
                        WalkCycle = false;
                    }
                    // While lying down and the player has no control, the get-up clock is paused.
                    if(Fall > 2 && !PC_HUD.Controller)
                    {
                        FallTimer.Stop();
                    }
                    // An open menu stops time, so pending and running hit stun are both dropped.
                    if(PC_HUD.OpenMenu) //timestop
                    {
                        EntHitStun = false;
                        ExtHitStun = false;
                    }
                }// Not in control
                if(Controller)
                {
                    // Resume the knockdown clock once control returns.
                    if(Fall > 0)
                    {
                        FallTimer.Start();
                    }
                    // Frozen Tutorial2 enemies keep the clock stopped. This check comes after the
                    // Start above, so it wins in the same frame.
                    if(PC_HUD.SceneId == "Tutorial2" && Dactive)// test fix for stuck tutorial clock
                    {
                        FallTimer.Stop();
                    }
        //Action Controller
                    if(!Dactive && Counter == 0 && Fall == 0)
                    {
                //Tutorial Conditions for Phase 2
                        if(PC_HUD.PlayerFlip == FlipState && PC_HUD.SceneId == "Tutorial2" && PC_HUD.FightPoints >= 20 && PC_HUD.GlobalController && PC_HUD.SceneState == 28)
                        {
                            AtCycle = 1;
                        }
                        if(PC_HUD.PlayerFlip != FlipState && PC_HUD.SceneId == "Tutorial2" && PC_HUD.FightPoints < 20 && PC_HUD.GlobalController)
                        {
                            AtCycle = 0;
                        }
                        if(PC_HUD.PlayerFlip != FlipState && PC_HUD.SceneId == "Tutorial2" && PC_HUD.GlobalController)
                        {
                            AtCycle = 0;
                        }
                //Cycle Regulator
                        if(AtCycle == 0)
                        {
                            IdleMov();
                        }
                        if(AtCycle == 1 && LockedOn && !EnemyWent && !Listed && !PC_HUD.Aactive1)
                        {
                            Chase();
                        }
                        if(AtCycle == 1 && !LockedOn)
                        {
                            IdleMov();
                        }
                        if(AtCycle == 1 && EnemyWent)
                        {
                            IdleMov();
                        }
                        if(AtCycle == 1 && Listed)
                        {
                            IdleMov();
                        }
                        if(AtCycle == 1 && PC_HUD.Aactive1)
                        {
                            IdleMov();
                        }
                        if(AtCycle == 3)
                        {
                            // Called every frame in stage 3; Attack steps through the combo by
                            // CurrentAnimation. Raising PC_HUD.EnemyLockOn makes enemies in stage
                            // 1 drop their lock, while this one releases its own.
                            Attack();
                            CycleTimer.Reset();
                            PC_HUD.NearestEnemy = 0;
                            PC_HUD.EnemyLockOn = true;
                            LockedOn = false;
                        }
                    }
        //Nearest Controls
                    if(AtCycle == 0 && !EnemyWent)
                    {
                        CycleTimer.Start();
                    }
                    // Example: the second spawned enemy starts with TurnGen 1500, so after 1.5 s
                    // idle it rolls a combo, enters stage 1 and stops the clock.
                    if(AtCycle == 0 && CycleTimer.ElapsedMilliseconds > TurnGen)
                    {
                        AttackSetter();
                        AtCycle = 1;
                        CycleTimer.Stop();
                        // With one enemy left, or on PC_HUD.SolidReset, the lock is taken at once,
                        // and this distance becomes the number other enemies must beat.
                        if(PC_HUD.EnemyCount <= 1)
                        {
                            LockedOn = true;
                            PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                        }
                        if(PC_HUD.SolidReset)
                        {
                            LockedOn = true;
                            PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                        }
                    }
                    // A falling player or a set PC_HUD.EnemyLockOn clears the lock. Otherwise this
                    // enemy claims it when no NearestEnemy is recorded (0) or it is larger than
                    // its own distance, and writes its own distance back.
                    if(AtCycle == 1)
                    {
                        if(PC_HUD.Fall > 0) 
                        {
                            LockedOn = false;
                        }
                        else if(PC_HUD.EnemyLockOn)
                        {
                            LockedOn = false;
                        }
                        else if (PC_HUD.NearestEnemy == 0 || PC_HUD.NearestEnemy > TotalDistanceToPlayer)
                        {
                            LockedOn = true;
                            PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                        }
                        else if(PC_HUD.Fall > 0 && PC_HUD.EnemyLockOn)
                        {
                            LockedOn = true;
                        }
                    }
                }
            //Movement Controller
                if(WalkCycle)// Always Top
                {
                    // HoriSpeed and VertSpeed are written by IdleMov and Chase earlier in this
                    // frame; this velocity applies them.
                    SetAnimation("Walking",8);
                    GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed , VertSpeed);
                }
                if(!WalkCycle)
                {
                    GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
                }
            //Link 2 
                //Fall Test
                if(PC_HUD.CanFall && Health <= 0 && Fall == 0)
                    {
                        // Zero health with falling allowed starts the knockdown with KDS below
                        // zero and wipes every status, so StatSync removes the icons.
                        KDS = -1;
                        Fall = 1;
                        ClearOnDeath();
                    }
	    
                // A drained KDS also knocks the enemy down, but keeps its statuses.
                if(PC_HUD.CanFall && KDS <= 0 && Fall == 0)
                    {
                        Fall = 1;
                    }
                // Knockdown steps run every frame. Limits is skipped while frozen, so tutorial
                // walks can leave the band.
                FallBack();
                if(!Dactive)
                {
                    Limits();
                }
                // Remaining per-frame systems: counterattack, being held, facing the player while
                // walking, speed effects, then the damage-over-time ticks.
                CounterLoop();
                ThrowLoop();
                Watching();
                SlowMet();
                if(Poison > 0)
                {
                    PoisonMet();
                }
                if(Burn > 0)
                {
                    BurnMet();
                }
            }
            
        }
        // Before combat: stand still in place.
        if(BattleSpawner.BattleTimeline == 2) //Battle Spawning Before, Is in field but halted forward motion
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
            SetAnimation("Idle", 0);
        }
        // Outside battle: walk left with the floor.
        if(BattleSpawner.BattleTimeline == 1) //Out of Battle, walk with floor
        {
            WalkOn();
        }
        // Run in every phase, even when dead, so icons and animation pulses stay current.
        StatSync();
        AttackLoop();
    }
    #endregion
    #region Sync_Respectively
    /// <summary>
    /// Consumes AnimMove pulses. During Death, 1 hides the sprite and 2 shows it, so alternating
    /// pulses make it blink. During Attack3, 1 moves the enemy up 1 and forward 1, and 2 moves it
    /// down 1 and forward 1, so the hop lands on the same row. Translate in Space.Self follows
    /// rotation but not the negative x scale that Flip applies, so forward is chosen from
    /// FlipState.
    /// </summary>
    void AttackLoop()
    {
        if(CurrentAnimation == "Death")
        {
            if(AnimMove == 1)
            {
                gameObject.GetComponent<Renderer>().enabled = false;
                AnimMove = 0;
            }
            if(AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                AnimMove = 0;
            }
        }

        if(CurrentAnimation == "Attack3")
        {
            if(AnimMove == 1)
            {
                if(FlipState)
                {
                    transform.Translate(1f , 1f , 0f , Space.Self);
                }
                if(!FlipState)
                {
                    transform.Translate(-1f , 1f , 0f , Space.Self);
                }
                AnimMove = 0;
            }
            if(AnimMove == 2)
            {
                if(FlipState)
                {
                    transform.Translate(1f , -1f , 0f , Space.Self);
                }
                if(!FlipState)
                {
                    transform.Translate(-1f , -1f , 0f , Space.Self);
                }
                AnimMove = 0;
            }
        }
        
    }

    /// <summary>
    /// Sets GrappleCounter from health, then runs a counterattack after a failed grapple. The bands
    /// are checked in order and later ones win: with Health_Cap 100, health 80 gives 50, 50 gives
    /// 40, 30 gives 10 and 5 gives 0. At exactly 70 neither of the first two checks passes, so the
    /// previous value stays.
    /// </summary>
    void CounterLoop()
    {
        if(Health > Health_Cap * 0.7f)
        {
            GrappleCounter = 50;
        }
        if(Health < Health_Cap * 0.7f)
        {
            GrappleCounter = 40;
        }
        if(Health < Health_Cap * 0.4f)
        {
            GrappleCounter = 10;
        }
        if(Health < Health_Cap * 0.1f)
        {
            GrappleCounter = 0;
        }
        // While held, each frame publishes the escape value. A reported grapple failure releases
        // the hold and starts the counter.
        if(Held)
        {
            PC_HUD.GrappleChance = GrappleCounter;
            if(PC_HUD.GrappleFail == 1)
            {
                hurt = 0;
                Counter = 1;
                PC_HUD.GrappleFail = 0;
                Held = false;
            }
        }
        if(Counter == 1)
        {
            // Facing the same way as the player (PC_HUD.PlayerFlip equal to FlipState) plays
            // Attack1. Otherwise the Attack1_B variant plays, whose hitbox Hitbox places on the
            // opposite side.
            if(PC_HUD.PlayerFlip == FlipState)
            {
                SetAnimation("Attack1", 5);
            }
            if(PC_HUD.PlayerFlip != FlipState)
            {
                SetAnimation("Attack1_B", 25);
            }
            // Moving to stage 2 at once means the animation is set only once.
            Counter = 2;
            PC_HUD.ActiveCounter = true;
        }
        // Either variant ends on AnimationEnd. AltEnd3 hands control back without touching AtCycle
        // or the lock.
        if(Counter == 2 && CurrentAnimation == "Attack1" && AnimationEnd == 1)
        {
            AnimationEnd = 0;
            SetAnimation("Idle",0);
            Counter = 0;
            AltEnd3();
        }
        if(Counter == 2 && CurrentAnimation == "Attack1_B" && AnimationEnd == 1)
        {
            AnimationEnd = 0;
            SetAnimation("Idle",0);
            Counter = 0;
            AltEnd3();
        }
    }

    /// <summary>
    /// Publishes this attacker's facing, position and turn buffs to PC_HUD, marks the exchange with
    /// AttackOrder 1, and spawns the hitbox prefab for the current attack. FlipState true is the
    /// facing toward +x, so offsets go on that side: at (100, -70) facing +x, Attack1 spawns at
    /// (115, -46). Attack1_B uses the mirrored offset, behind the enemy. Other animations spawn
    /// nothing.
    /// </summary>
    void Hitbox()
    {
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AggressorPosition = transform.position;
        PC_HUD.AttackOrder = 1;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;
        if(FlipState)
        {
            if(CurrentAnimation == "Attack1")
            {
                Instantiate(JohnHitBox1, new Vector2(transform.position.x + 15f , transform.position.y + 24f), transform.rotation);
            }
            if(CurrentAnimation == "Attack2")
            {
                Instantiate(JohnHitBox2, new Vector2(transform.position.x + 13f , transform.position.y + 24f), transform.rotation);
            }
            if(CurrentAnimation == "Attack3")
            {
                Instantiate(JohnHitBox3, new Vector2(transform.position.x + 11f , transform.position.y + 23f), transform.rotation);
            }
            if(CurrentAnimation == "Attack1_B")
            {
                Instantiate(JohnHitBox1, new Vector2(transform.position.x - 15f , transform.position.y + 24f), transform.rotation);
            }
        }
        if(!FlipState)
        {
            if(CurrentAnimation == "Attack1")
            {
                Instantiate(JohnHitBox1, new Vector2(transform.position.x - 15f , transform.position.y + 24f), transform.rotation);
            }
            if(CurrentAnimation == "Attack2")
            {
                Instantiate(JohnHitBox2, new Vector2(transform.position.x - 13f , transform.position.y + 24f), transform.rotation);
            }
            if(CurrentAnimation == "Attack3")
            {
                Instantiate(JohnHitBox3, new Vector2(transform.position.x - 11f , transform.position.y + 23f), transform.rotation);
            }
            if(CurrentAnimation == "Attack1_B")
            {
                Instantiate(JohnHitBox1, new Vector2(transform.position.x + 15f , transform.position.y + 24f), transform.rotation);
            }
        }
    }
    /// <summary>
    /// Steps the combo one state per frame while AtCycle is 3, keyed on CurrentAnimation. It does
    /// nothing while another animation, such as a hurt reaction, is playing.
    /// </summary>
    void Attack() // Always Bottom
    {
        if(CurrentAnimation == "Idle")
        {
            // Random.Range with integers returns 0 to 100, so Chance > 50 is 50 chances in 101.
            int Chance = Random.Range(0,101);
            // The attacker is lifted to KDS 1 and to at least 4 health before acting, so the fall
            // tests in Update do not knock it down mid-combo.
            if(KDS <= 0)
            {
                KDS = 1;
            }
            if(Health <= 0)
            {
                Health = 4;
            }
            // A stunned enemy either attacks anyway or loses the turn through StunMet, which also
            // clears the stun.
            if(StunTurn > 0)
            {
                if(Chance > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if(BleedTurn >= 1)
                    {
                        // Bleed builds with each attack step by a tenth of current health, rounded
                        // up: 37 health adds 4. TurnEnd later turns BleedPoint into damage.
                        BleedPoint+=Mathf.CeilToInt(Health  * 0.1f);
                    }
                    SetAnimation("Attack1", 5);
                    // Starting the combo snaps the enemy onto the player's row.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if(Chance <= 50)
                {
                    StunMet();
                }
            }
            // Without a stun, the combo always starts.
            if(StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if(BleedTurn >= 1)
                {
                    BleedPoint+=Mathf.CeilToInt(Health  * 0.1f);
                }
                SetAnimation("Attack1", 5);
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }
        // Attack1 leads to Attack2 for AtSet 0 or 1 and to Attack3 for AtSet 2, adding bleed
        // again.
        if(CurrentAnimation == "Attack1")
        {
            if(AnimationEnd == 1)
            {
                AnimationEnd = 0;
                if(BleedTurn >= 1)
                {
                    BleedPoint+=Mathf.CeilToInt(Health  * 0.1f);
                }
                if(AtSet == 0)
                {
                    SetAnimation("Attack2", 6);
                }
                if(AtSet == 1)
                {
                    SetAnimation("Attack2", 6);
                }
                if(AtSet == 2)
                {
                    SetAnimation("Attack3", 7);
                }
            }
        }
        // The final hit finishing ends the turn.
        if(CurrentAnimation == "Attack2")
        {
            if(AnimationEnd == 1)
            {
                TurnEnd();
            }
        }
        if(CurrentAnimation == "Attack3")
        {
            if(AnimationEnd == 1)
            {
                TurnEnd();
            }
        }
    }

    /// <summary>
    /// Rolls the next combo and sets the wait that follows. TurnGen depends on how many enemies
    /// remain (3000, 3500 or 4500 ms for 1, 2 or 3), and any other count keeps the previous value.
    /// Rando is 0 to 100 inclusive. AppHDist is set to 24 in every band.
    /// </summary>
    void AttackSetter()
    {
        Rando = Random.Range(0,101);
        AppVDist = 6;
        AppVDistBase = 5;
        if(PC_HUD.EnemyCount == 1)// Faster turn timer when 1 enemy, lower attack chance.
        {
            TurnGen = 3000;
        }
        if(PC_HUD.EnemyCount == 2)
        {
            TurnGen = 3500;
        }
        if(PC_HUD.EnemyCount == 3)// Slowest turn timer when 3 enemies, mid attack chance.
        {
            TurnGen = 4500;
        }
        // Health bands run in order and the last match wins, so lower health favours AtSet 2
        // (Attack3). Above 60% it needs Rando above 90, below 60% above 60, below 30% above 25,
        // and below 10% anything but 0. Example: Health_Cap 100, health 25 and Rando 40 give AtSet
        // 2. At exactly 60%, no band matches and AtSet keeps its value.
        if(Health > Health_Cap * 0.6f)
        {
            if(Rando <= 90)
            {
                AtSet = 1;
                AppHDist = 24;
                AppHDistBase = 24;
            }
            if(Rando > 90)
            {
                AtSet = 2;
                AppHDist = 24;
                AppHDistBase = 24;
            }
        }
        if(Health < Health_Cap * 0.6f)
        {
            if(Rando <= 60)
            {
                AtSet = 1;
                AppHDist = 24;
                AppHDistBase = 24;
            }
            if(Rando > 60)
            {
                AtSet = 2;
                AppHDist = 24;
                AppHDistBase = 24;
            }
        }
        if(Health < Health_Cap * 0.3f)
        {
            if(Rando <= 25)
            {
                AtSet = 1;
                AppHDist = 24;
                AppHDistBase = 24;
            }
            if(Rando > 25)
            {
                AtSet = 2;
                AppHDist = 24;
                AppHDistBase = 24;
            }
        }
        if(Health < Health_Cap * 0.1f)
        {
            if(Rando <= 0)
            {
                AtSet = 1;
                AppHDist = 24;
                AppHDistBase = 24;
            }
            if(Rando > 0)
            {
                AtSet = 2;
                AppHDist = 24;
                AppHDistBase = 24;
            }
        }
    }

    /// <summary>
    /// Approach logic for stage 1. The first block handles the attack box around the player
    /// (vertical gap within AppVDist + 1, horizontal gap under AppHDist + 1): it waits there,
    /// counting Clip, and opens the attack menu at 70. The type sections below then set HoriSpeed,
    /// VertSpeed and WalkCycle to close the gap; they run on every call, including frames inside
    /// the box.
    /// </summary>
    void Chase()//JohnBrain
    {
        // Restarts a walk if the enemy is idle and free. The type sections later in this call
        // overwrite the speeds as needed.
        RestartChase();//Resets the movement after Enemy has attacked.
        // Chasing cancels any escape or separate detour chosen during IdleMov.
        CurrentType = BaseType;
        AtActive = true;
    //Horizontal to procceed with attack
        if(VDistanceToPlayer <= AppVDist + 1f && HDistanceToPlayer < AppHDist + 1f && Clip < 60)
        {
            Clip++;
            FollowTimer.Stop();
            // Inside range with the player still: a Sneaky enemy that is already walking keeps
            // walking toward the player, and every other type stops and idles.
            if(WalkCycle && !PC_HUD.PlayerMoving)
            {
                if(CurrentType == "Sneaky")
                {
                    if(PC_HUD.PlayerX > JohnX)
                    {
                        HoriSpeed = CurrentWalkSpeedX;
                        WalkCycle = true;
                        if(FlipState == false)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }
                    else if(PC_HUD.PlayerX < JohnX)
                    {
                        HoriSpeed = -CurrentWalkSpeedX;
                        WalkCycle = true;
                        if(FlipState == true)
                        {
                           Flip();
                           Icon1.GetComponent<Icon1>().Flipper = 1;
                           Icon2.GetComponent<Icon2>().Flipper = 1;
                           Icon3.GetComponent<Icon3>().Flipper = 1;
                           Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }
                }
                else        // Goes straight on for forward characters
                {
                    WalkCycle = false;
                    SetAnimation("Idle", 0);
                    VertSpeed = 0;
                    HoriSpeed = 0;
                }
            }
            // A moving player always makes the enemy stop and wait.
            if(WalkCycle && PC_HUD.PlayerMoving)
            {
                WalkCycle = false;
                SetAnimation("Idle", 0);
                VertSpeed = 0;
                HoriSpeed = 0;
            }
            // Tutorial2 steps freeze this enemy on reaching range, advance the scene, and set Clip
            // to 50 so the countdown resumes near its end once unfrozen. State 48 also resets
            // health to 100.
            if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 48)
            {
                PC_HUD.Dactive1 = true;
                Dactive = true;
                PC_HUD.SceneState = 49;
                PC_HUD.Controller = false;
                Clip = 50;
                Health = 100;
            }
            if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 60)
            {
                PC_HUD.Dactive1 = true;
                Dactive = true;
                PC_HUD.SceneState = 61;
                PC_HUD.Controller = false;
                Clip = 50;
            }
            if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 705)
            {
                PC_HUD.Dactive1 = true;
                Dactive = true;
                PC_HUD.SceneState = 74;
                PC_HUD.Controller = false;
                Clip = 50;
            }
            if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 806)
            {
                PC_HUD.Dactive1 = true;
                Dactive = true;
                PC_HUD.SceneState = 84;
                PC_HUD.Controller = false;
                Clip = 50;
            }
        }
        else if(VDistanceToPlayer <= AppVDist + 1f && HDistanceToPlayer < AppHDist + 1f && Clip >= 60 && PC_HUD.GlobalController)
        {
            // Tutorial2 state 305 hands control to the player when PC_HUD.Enemy1Position.x and
            // PC_HUD.PlayerFlip line up as tested.
            if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 305)
            {
                if(PC_HUD.Enemy1Position.x < PC_HUD.PlayerX && PC_HUD.PlayerFlip)
                {
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.Controller = false;
                }
                if(PC_HUD.Enemy1Position.x > PC_HUD.PlayerX && !PC_HUD.PlayerFlip)
                {
                    PC_HUD.ActivePlayer = true;
                    PC_HUD.Controller = false;
                }
            }
            // After 60 frames in range, with global control on, ten more frames pass before the
            // menu opens.
            if(Clip < 70)
            {
                Clip++;
            }
            if(Clip >= 70 && !PC_HUD.OpenMenu)
            {
                // Opening the menu takes control from everyone, enters stage 2, names this enemy
                // as the attacker, turns it to face the player, and switches the battle phase to
                // EMenu.
                Controller = false;
                PC_HUD.Controller = false;
                PC_HUD.GlobalController = false;
                AtCycle = 2;
                Clip = 0;
                PC_HUD.Attacker = "Ugly John";
                PC_HUD.AttackerType = 1;
                PC_HUD.GP_Follow = "Enemy";
                PC_HUD.AggressorPosition = transform.position;
                // PC_HUD.Controller was cleared just above, so the menu box is spawned and
                // OpenMenu raised every time this block runs.
                if(!PC_HUD.Controller)
                {
                    Instantiate(IsBox, new Vector2 (0f, 0f), transform.rotation);
                    PC_HUD.OpenMenu = true;
                }
                if(PC_HUD.PlayerX > JohnX)
                {
                    if(FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                if(PC_HUD.PlayerX < JohnX)
                {
                    if(FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                PC_HUD.AggressorFlip = FlipState;
                AttackReady = true;
                FollowTimer.Reset();
                FollowTimer.Stop();
                PC_HUD.BattlePhase = PC_HUD.BattlePhases.EMenu;
                // Tutorial2 state -333 moves to -3000, which TurnEnd later maps to 38.
                if(PC_HUD.SceneState == -333 && PC_HUD.SceneId == "Tutorial2")
                {
                    PC_HUD.Controller = false;
                    PC_HUD.SceneState = -3000;
                }
                // Stop walking so the enemy waits still during the menu.
                if(WalkCycle)
                {
                    WalkCycle = false;
                    SetAnimation("Idle", 0);
                    VertSpeed = 0;
                    HoriSpeed = 0;
                }
                if(CurrentAnimation == "Walking")
                {
                    WalkCycle = false;
                    SetAnimation("Idle", 0);
                    VertSpeed = 0;
                    HoriSpeed = 0;
                }
            }
            // Reaching 70 while a menu is already open ends the turn without attacking. The block
            // above resets Clip to 0, so the same frame cannot fall through to here.
            if(Clip >= 70 && PC_HUD.OpenMenu == true)
            {
                TurnEnd();
            }
        }
        //Type Brain::
        if(CurrentType == "Grappler")
        {
            //Grappler: Standard Speed, Low HP, and Low AttDist. Throws straight characters and melee characters to the back. Nedds Bundle for Backwards throw characters.

            //Horizontal to closen distance
            if(HDistanceToPlayer > AppHDist)
            {
                // Grappler closes the horizontal gap at base speed and turns toward its direction
                // of travel, telling each icon to refresh. Inside AppHDist it stops, and it
                // switches to Idle only when the player is still.
                if (PC_HUD.PlayerX > JohnX)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                    if(FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                else if(PC_HUD.PlayerX < JohnX)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                    if(FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                if(HDistanceToPlayer <= AppHDist)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(!PC_HUD.PlayerMoving)
                    {
                        SetAnimation("Idle", 0);
                    }
                }
            }
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(!PC_HUD.PlayerMoving)
                {
                    SetAnimation("Idle", 0);
                }
            }
            //Vertical to closen distance
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000)
            {
                // Vertical closing runs while the vertical gap exceeds AppVDist and the horizontal
                // gap is under 5000. With AppVDist 6, vertical movement stops once the gap is 7 or
                // less.
                if (PC_HUD.PlayerY > JohnY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerY < JohnY)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(VDistanceToPlayer <= AppVDist + 1)
                {
                    VertSpeed = 0;
                }
            }
            // Checked again outside the branch, so vertical speed left from an earlier frame is
            // cleared inside the band.
            if(VDistanceToPlayer <= AppVDist + 1)
            {
                VertSpeed = 0;
            }
        }
        if(CurrentType == "Brawler")
        {
            //Brawler: High speed, High HP, and High AttDist. Throws in front. No backwards, must mix up.
            //Needs Bundle for backwards mixups.
        //Horizontal to closen distance
            if(HDistanceToPlayer > AppHDist)
            {
                if (PC_HUD.PlayerX > JohnX)
                {
                    // Brawler uses the Grappler rules but moves 25% faster horizontally.
                    HoriSpeed = CurrentWalkSpeedX * 1.25f;
                    WalkCycle = true;
                    if(FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                else if(PC_HUD.PlayerX < JohnX)
                {
                    HoriSpeed = -(CurrentWalkSpeedX * 1.25f);
                    WalkCycle = true;
                    if(FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                if(HDistanceToPlayer <= AppHDist)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(!PC_HUD.PlayerMoving)
                    {
                        SetAnimation("Idle", 0);
                    }
                }
            }
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(!PC_HUD.PlayerMoving)
                {
                    SetAnimation("Idle", 0);
                }
            }
        //Vertical to closen distance
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000)
            {
                if (PC_HUD.PlayerY > JohnY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerY < JohnY)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(VDistanceToPlayer <= AppVDist + 1)
                {
                    VertSpeed = 0;
                }
            }
            if(VDistanceToPlayer <= AppVDist + 1)
            {
                VertSpeed = 0;
            }
        }
        if(CurrentType == "Support")
        {
            //Support: Low speed, Low HP, and High AttDist. Throws in front, no limit to throw distance. Counters effected by speed debufs.
        //Horizontal to closen distance
            if(HDistanceToPlayer > AppHDist)
            {
                if (PC_HUD.PlayerX > JohnX)
                {
                    // Support moves at 60% of walk speed while other enemies remain and at 70%
                    // when alone.
                    if(PC_HUD.EnemyCount > 1)
                    {
                        HoriSpeed = CurrentWalkSpeedX * 0.6f;
                    }
                    if(PC_HUD.EnemyCount <= 1)
                    {
                        HoriSpeed = CurrentWalkSpeedX * 0.7f;
                    }
                    WalkCycle = true;
                    if(FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                else if(PC_HUD.PlayerX < JohnX)
                {
                    if(PC_HUD.EnemyCount > 1)
                    {
                        HoriSpeed = -(CurrentWalkSpeedX * 0.6f);
                    }
                    if(PC_HUD.EnemyCount <= 1)
                    {
                        HoriSpeed = -(CurrentWalkSpeedX * 0.7f);
                    }
                    WalkCycle = true;
                    if(FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                if(HDistanceToPlayer <= AppHDist)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(!PC_HUD.PlayerMoving)
                    {
                        SetAnimation("Idle", 0);
                    }
                }
            }
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(!PC_HUD.PlayerMoving)
                {
                    SetAnimation("Idle", 0);
                }
            }
        //Vertical to closen distance
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 5)
            {
                // Support only closes vertically when already within AppHDist + 5 horizontally,
                // and only moves down when the player is more than 5 units lower.
                if (PC_HUD.PlayerY > JohnY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerY < JohnY - 5)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)
                {
                    VertSpeed = 0;
                }
            }
            if(HDistanceToPlayer > AppHDist + 10)//Revives from height.
            {
                // Far away horizontally, Support sways up and down. Alarm99 is incremented first,
                // so frames 1 to 19 move up, 21 to 39 move down, frame 20 keeps the previous
                // speed, and 40 starts over. This sway runs after the vertical approach and
                // overrides it.
                Alarm99 ++;
                if(Alarm99 < 20)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if (Alarm99 > 20)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(Alarm99 >= 40)
                {
                    Alarm99 = 0;
                }
            }
            
            if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)
            {
                VertSpeed = 0;
            }
        }
        if(CurrentType == "Sneaky")
        {
            //Sneaky: Same as Support but cannot counter melee and straight line characters. Throws backwards. Needs bundle for being placed in front.
        //Horizontal to closen distance
            if(HDistanceToPlayer > AppHDist)
            {
                if (PC_HUD.PlayerX > JohnX)
                {
                    // Sneaky follows the Support rules at full walk speed, including the same sway
                    // when far away.
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                    if(FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                else if(PC_HUD.PlayerX < JohnX)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                    if(FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                if(HDistanceToPlayer <= AppHDist)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(!PC_HUD.PlayerMoving)
                    {
                        SetAnimation("Idle", 0);
                    }
                }
            }
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(!PC_HUD.PlayerMoving)
                {
                    SetAnimation("Idle", 0);
                }
            }
        //Vertical to closen distance
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 5)
            {
                if (PC_HUD.PlayerY > JohnY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerY < JohnY - 5)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)
                {
                    VertSpeed = 0;
                }
            }
            if(HDistanceToPlayer > AppHDist + 10)//Revives from height.
            {
                Alarm99 ++;
                if(Alarm99 < 20)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                else if (Alarm99 > 20)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                if(Alarm99 >= 40)
                {
                    Alarm99 = 0;
                }
            }
            
            if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)
            {
                VertSpeed = 0;
            }
        }
    }

    void GotSet()
    {
        // Turns the enemy so that FlipState equals PC_HUD.PlayerFlip, unless PC_HUD.ShockReady is
        // set, then raises PC_HUD.IsSet.
        if(FlipState != PC_HUD.PlayerFlip && !PC_HUD.ShockReady)
        {
            Flip();
            Icon1.GetComponent<Icon1>().Flipper = 1;
            Icon2.GetComponent<Icon2>().Flipper = 1;
            Icon3.GetComponent<Icon3>().Flipper = 1;
            Icon4.GetComponent<Icon4>().Flipper = 1;
        }
        PC_HUD.IsSet = true;
    }
    #endregion
    #region Unique_Active_Mechanics
    void WalkOn()
    {
        // Walks with the floor outside battle. Velocity is applied from the speeds left by the
        // previous frame, then HoriSpeed is set to walk left at General_Values.HMedium. From the
        // second frame on, the enemy walks left at that speed with VertSpeed unchanged.
        if(WalkCycle)
        {
            SetAnimation("Walking",8);
            GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed , VertSpeed);
        }
        if(!WalkCycle)
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
        }
        HoriSpeed = -General_Values.HMedium;
        WalkCycle = true;
    }
    void CN_Fall() // Enemy Fall
    {
        // Allows knockdowns: Update only starts a fall while PC_HUD.CanFall is set, and the flag
        // is global, so every enemy reading it is affected.
        PC_HUD.CanFall = true;
    }
    void HorizontalShake()                            // Horizontal Shake
    {
        // Both shakes set the shared ShakeOnKeyPress parameters and raise PC_HUD.ScreenShaker; the
        // horizontal one is far stronger (magnitude 80 against 6).
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80;
        ShakeOnKeyPress.BasicRoughness = 20;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }
    void VerticalShake()                            // Vertical Shake
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 6;
        ShakeOnKeyPress.BasicRoughness = 6;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }
    void VerticalShakeTest()                            // Vertical Shake
    {
        // Raises a vertical shake without setting fade, magnitude or roughness, so it reuses
        // whatever values were set last.
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }
    void StatSync()
    {
    //Mechanic Stat Chains
        if(BleedPoint > 999)
        {
            BleedPoint = 999;
        }
        // A pending magic blind lands only while PC_HUD.BlindTrigger is set. It spawns the blind
        // popup above the enemy and gives two turns of blind.
        if(MagicBlind == 1 && PC_HUD.BlindTrigger)
        {
            //  ***  Blind Status  ***
            GameObject Stat1 = Instantiate(Status, new Vector2(transform.position.x , transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            Stat1.transform.parent = transform;
            StatusBase Script1 = Stat1.GetComponentInChildren<StatusBase>();
            Script1.Status = "04_Blind";
            Script1.StatusId = 4;
            Script1.pid = 1;
            BlindTurn = 2;
            MagicBlind = 0;
        }
        if(Controller && !PC_HUD.FlexPlex)// prevents fail, seems to spark from POV change instances.
        {
            MagicBlind = 0;
        }
        // A status may only go into slot N+1 when exactly N slots are filled and it is not already
        // in an earlier slot. Example: with all slots empty and StunTurn 2, slot 1 becomes 1 and
        // ActiveSlots 1, then the slot 2 test fails because StatSlot1 is already 1, so each status
        // takes a single slot.
        if(StunTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 1;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 1)
            {
                StatSlot2 = 1;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot3 = 1;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot4 = 1;
                ActiveSlots = 4;
            }
        }
        // The same four checks repeat for each status with its own code. With four slots filled,
        // later statuses get no icon until a slot is freed.
        if(ExposedTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 2;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 2)
            {
                StatSlot2 = 2;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2)
            {
                StatSlot3 = 2;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2)
            {
                StatSlot4 = 2;
                ActiveSlots = 4;
            }
        }
        if(Slow > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 3;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 3)
            {
                StatSlot2 = 3;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                StatSlot3 = 3;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                StatSlot4 = 3;
                ActiveSlots = 4;
            }
        }
        if(AtdownTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 4;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 4)
            {
                StatSlot2 = 4;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot3 = 4;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot4 = 4;
                ActiveSlots = 4;
            }
        }
        if(Poison > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 5;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 5)
            {
                StatSlot2 = 5;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot3 = 5;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot4 = 5;
                ActiveSlots = 4;
            }
        }
        if(Burn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 6;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 6)
            {
                StatSlot2 = 6;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot3 = 6;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot4 = 6;
                ActiveSlots = 4;
            }
        }
        if(BleedTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 7;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 7)
            {
                StatSlot2 = 7;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot3 = 7;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot4 = 7;
                ActiveSlots = 4;
            }
        }
        if(BlindTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 8;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 8)
            {
                StatSlot2 = 8;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot3 = 8;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot4 = 8;
                ActiveSlots = 4;
            }
        }
        if(EvaupTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 9;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 9)
            {
                StatSlot2 = 9;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot3 = 9;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot4 = 9;
                ActiveSlots = 4;
            }
        }
        if(AtupTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 10;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 10)
            {
                StatSlot2 = 10;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot3 = 10;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot4 = 10;
                ActiveSlots = 4;
            }
        }
        if(Armor > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 11;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 11)
            {
                StatSlot2 = 11;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot3 = 11;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot4 = 11;
                ActiveSlots = 4;
            }
        }
        if(Speed > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 12;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 12)
            {
                StatSlot2 = 12;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot3 = 12;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot4 = 12;
                ActiveSlots = 4;
            }
        }
        if(Medicated)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 13;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 13)
            {
                StatSlot2 = 13;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot3 = 13;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot4 = 13;
                ActiveSlots = 4;
            }
        }
        if(FullHeal)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 14;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 14)
            {
                StatSlot2 = 14;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot3 = 14;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot4 = 14;
                ActiveSlots = 4;
            }
        }
        if(AcupTurn > 0)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 15;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 15)
            {
                StatSlot2 = 15;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot3 = 15;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot4 = 15;
                ActiveSlots = 4;
            }
        }
        if(Bandaged)
        {
            if(StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 16;
                ActiveSlots = 1;
            }
            if(StatSlot2 ==  0 && ActiveSlots == 1 && StatSlot1 != 16)
            {
                StatSlot2 = 16;
                ActiveSlots = 2;
            }
            if(StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot3 = 16;
                ActiveSlots = 3;
            }
            if(StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot4 = 16;
                ActiveSlots = 4;
            }
        }
        // A negative count clears every slot and starts over.
        if(ActiveSlots < 0)
        {
            ActiveSlots = 0;
            StatSlot1 = 0;
            StatSlot2 = 0;
            StatSlot3 = 0;
            StatSlot4 = 0;
        }
        // When a status has ended, its slot is cleared and later slots shift up through
        // StatusDown1..3; slot 4 has nothing after it and is simply cleared. Example: slots
        // [1,5,7,0] with stun over become [5,7,0,0], with ActiveSlots 2.
        if(StunTurn <= 0)
        {
            if(StatSlot1 == 1)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  1)
            {
                StatusDown2();
            }
            if(StatSlot3 == 1)
            {
                StatusDown3();
            }
            if(StatSlot4 == 1)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(ExposedTurn <= 0)
        {
            if(StatSlot1 == 2)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  2)
            {
                StatusDown2();
            }
            if(StatSlot3 == 2)
            {
                StatusDown3();
            }
            if(StatSlot4 == 2)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(Slow <= 0)
        {
            if(StatSlot1 == 3)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  3)
            {
                StatusDown2();
            }
            if(StatSlot3 == 3)
            {
                StatusDown3();
            }
            if(StatSlot4 == 3)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(AtdownTurn <= 0)
        {
            if(StatSlot1 == 4)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  4)
            {
                StatusDown2();
            }
            if(StatSlot3 == 4)
            {
                StatusDown3();
            }
            if(StatSlot4 == 4)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(Poison <= 0)
        {
            if(StatSlot1 == 5)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  5)
            {
                StatusDown2();
            }
            if(StatSlot3 == 5)
            {
                StatusDown3();
            }
            if(StatSlot4 == 5)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(Burn <= 0)
        {
            if(StatSlot1 == 6)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  6)
            {
                StatusDown2();
            }
            if(StatSlot3 == 6)
            {
                StatusDown3();
            }
            if(StatSlot4 == 6)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(BleedTurn <= 0)
        {
            if(StatSlot1 == 7)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  7)
            {
                StatusDown2();
            }
            if(StatSlot3 == 7)
            {
                StatusDown3();
            }
            if(StatSlot4 == 7)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(BlindTurn <= 0)
        {
            if(StatSlot1 == 8)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  8)
            {
                StatusDown2();
            }
            if(StatSlot3 == 8)
            {
                StatusDown3();
            }
            if(StatSlot4 == 8)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(EvaupTurn <= 0)
        {
            if(StatSlot1 == 9)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  9)
            {
                StatusDown2();
            }
            if(StatSlot3 == 9)
            {
                StatusDown3();
            }
            if(StatSlot4 == 9)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(AtupTurn <= 0)
        {
            if(StatSlot1 == 10)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  10)
            {
                StatusDown2();
            }
            if(StatSlot3 == 10)
            {
                StatusDown3();
            }
            if(StatSlot4 == 10)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(Armor <= 0)
        {
            if(StatSlot1 == 11)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  11)
            {
                StatusDown2();
            }
            if(StatSlot3 == 11)
            {
                StatusDown3();
            }
            if(StatSlot4 == 11)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(Speed <= 0)
        {
            if(StatSlot1 == 12)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  12)
            {
                StatusDown2();
            }
            if(StatSlot3 == 12)
            {
                StatusDown3();
            }
            if(StatSlot4 == 12)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(!Medicated)
        {
            if(StatSlot1 == 13)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  13)
            {
                StatusDown2();
            }
            if(StatSlot3 == 13)
            {
                StatusDown3();
            }
            if(StatSlot4 == 13)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(!FullHeal)
        {
            if(StatSlot1 == 14)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  14)
            {
                StatusDown2();
            }
            if(StatSlot3 == 14)
            {
                StatusDown3();
            }
            if(StatSlot4 == 14)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(AcupTurn <= 0)
        {
            if(StatSlot1 == 15)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  15)
            {
                StatusDown2();
            }
            if(StatSlot3 == 15)
            {
                StatusDown3();
            }
            if(StatSlot4 == 15)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        if(!Bandaged)
        {
            if(StatSlot1 == 16)
            {
                StatusDown1();
            }
            if(StatSlot2 ==  16)
            {
                StatusDown2();
            }
            if(StatSlot3 == 16)
            {
                StatusDown3();
            }
            if(StatSlot4 == 16)
            {
                StatSlot4 = 0;
                ActiveSlots --;
            }
        }
        // Icons are spread around the enemy by count, at the StandardStatus height. The x values
        // are negated when FlipState is set, to match the mirrored x scale from Flip. Example: two
        // statuses while FlipState is false put Icon1 at x 9 and Icon2 at x -4.
        if(ActiveSlots == 1)
        {
            if(!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
            }
            if(FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
            }
        }
        if(ActiveSlots == 2)
        {
            if(!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
            }
            if(FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
            }
        }
        if(ActiveSlots == 3)
        {
            if(!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
            }
            if(FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
            }
        }
        if(ActiveSlots == 4)
        {
            if(!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
            }
            if(FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
            }
        }
    }

    void StatusDown1()
    {
        // Clears slot 1 and pulls the following slots forward one by one, stopping at the first
        // empty one; the count drops by one.
        ActiveSlots --;
        StatSlot1 = 0;
        if(StatSlot2 > 0)
        {
            StatSlot1 = StatSlot2;
            StatSlot2 = 0;
            if(StatSlot3 > 0)
            {
                StatSlot2 = StatSlot3;
                StatSlot3 = 0;
                if(StatSlot4 > 0)
                {
                    StatSlot3 = StatSlot4;
                    StatSlot4 = 0;
                }
            }
        }
    }
    void StatusDown2()
    {
        // Same as StatusDown1, starting at slot 2.
        ActiveSlots --;
        StatSlot2 = 0;
        if(StatSlot3 > 0)
        {
            StatSlot2 = StatSlot3;
            StatSlot3 = 0;
            if(StatSlot4 > 0)
            {
                StatSlot3 = StatSlot4;
                StatSlot4 = 0;
            }
        }
    }
    void StatusDown3()
    {
        // Same as StatusDown1, starting at slot 3.
        ActiveSlots --;
        StatSlot3 = 0;
        if(StatSlot4 > 0)
        {
            StatSlot3 = StatSlot4;
            StatSlot4 = 0;
        }
    }
    void SlowMet()
    {
        // Chooses walk speeds each frame. Slow and Speed each force their preset and wear off
        // after 3000 ms of walking in control, measured on the shared SlowTimer. With neither
        // active, chasing uses the General_Values medium speeds and wandering uses the slow
        // preset, so idle movement is slower than pursuit.
        if(Slow > 0)
        {
            CurrentWalkSpeedX = SlowWalkSpeedX;
            CurrentWalkSpeedY = SlowWalkSpeedY;
            if(Controller && WalkCycle)
            {
                SlowTimer.Start();
                if(SlowTimer.ElapsedMilliseconds >= 3000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            // Standing or losing control pauses the wear-off clock instead of resetting it.
            if(!Controller || !WalkCycle)
            {
                SlowTimer.Stop();
            }
        }
        if(Speed > 0)
        {
            CurrentWalkSpeedX = FastWalkSpeedX;
            CurrentWalkSpeedY = FastWalkSpeedY;
            if(Controller && WalkCycle)
            {
                SlowTimer.Start();
                if(SlowTimer.ElapsedMilliseconds >= 3000)
                {
                    Speed = 0;
                    SlowTimer.Reset();
                }
            }
            if(!Controller || !WalkCycle)
            {
                SlowTimer.Stop();
            }
        }
        if(Slow < 1 && Speed < 1)
        {
            if(AtActive)
            {
                CurrentWalkSpeedX = General_Values.HMedium;
                CurrentWalkSpeedY = General_Values.VMedium;
            }
            if(!AtActive)
            {
                CurrentWalkSpeedX = SlowWalkSpeedX;
                CurrentWalkSpeedY = SlowWalkSpeedY;
            }
        }

        // Slow and Speed cancel each other: both are cleared at the end of a frame in which both
        // are set, though that frame has already used the Speed preset.
        if(Slow > 0 && Speed > 0)
        {
            Speed = 0;
            Slow = 0;
        }
    }
    void BleedMet()
    {
        // Turns stored bleed into one hit at the end of a turn. Damage is BleedPoint with a floor
        // of 10, so BleedPoint 4 deals 10 and BleedPoint 120 deals 120. It queues a Hurt1 reaction
        // through hurt and EntHitStun, returns the battle phase to Movement, spawns a damage
        // popup, and allows a knockdown if health reaches 0.
        WalkCycle = false;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        hurt = 1; //Hurt 1 for Concussion Animation.
        AnimationEnd = 0;
        EntHitStun = true;
        damage = BleedPoint;
        if(damage < 10)
        {
            damage = 10;
        }
        Health -= damage;
        Controller = false;
        BleedPoint = 0;
        GameObject Stat1 = Instantiate(Damage, new Vector2(transform.position.x , transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        Stat1.transform.parent = transform;
        DamageBase Script1 = Stat1.GetComponentInChildren<DamageBase>();
        Script1.Flip = FlipState;
        Script1.BasicDamage = damage;
        if(Health <= 0)
        {
            CN_Fall();
            
        }
    }
    void KillMet()
    {
        // Forced defeat used for PC_HUD.KillEnemy1: 999 damage, KDS -10 and falling allowed, so
        // the fall test in Update starts the knockdown.
        WalkCycle = false;
        hurt = 1; //Hurt 1 for Concussion Animation.
        AnimationEnd = 0;
        EntHitStun = true;
        damage = 999;
        KDS = -10;
        Health -= damage;
        CN_Fall();
        Controller = false;
        GameObject Stat2 = Instantiate(Damage, new Vector2(transform.position.x , transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        Stat2.transform.parent = transform;
        DamageBase Script2 = Stat2.GetComponentInChildren<DamageBase>();
        Script2.BasicDamage = damage;
    }
    void StunMet()
    {
        // Loses the turn to stun. TurnEnd first hands control back and ticks the statuses; then a
        // stun popup and a Hurt1 reaction are queued, a hit sound plays, and StunTurn is cleared.
        TurnEnd();
        GameObject Stat1 = Instantiate(Status, new Vector2(transform.position.x , transform.position.y + General_Values.StandardStatus), Quaternion.identity);
        Stat1.transform.parent = transform;
        StatusBase Script1 = Stat1.GetComponentInChildren<StatusBase>();
        Script1.Status = "Stuned";
        Script1.StatusId = 201;
        Script1.pid = 99;
        hurt = 1; //Hurt 1 for Concussion Animation.
        AnimationEnd = 0;
        EntHitStun = true;
        AudioSource.PlayClipAtPoint(RegHit,new Vector3(0f,0f,0f), Game_State.SF_Vol);
        StunTurn = 0;
    }
    void PoisonMet()
    {
        // Every 1500 ms in control, poison deals 2 damage and loses one stack: Poison 3 deals 6
        // over at least 4.5 s in control. It does not start a knockdown itself; the fall test in
        // Update notices Health at 0 if falling is allowed.
        if(Controller)
        {
            PoisonTimer.Start();
            if(PoisonTimer.ElapsedMilliseconds > 1500)
            {
                Poison --;
                PoisonTimer.Reset();
                damage = 2f;
                Health -= damage;
                GameObject Stat1 = Instantiate(Damage, new Vector2(transform.position.x , transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                Stat1.transform.parent = transform;
                DamageBase Script1 = Stat1.GetComponentInChildren<DamageBase>();
                Script1.BasicDamage = damage;
            }
        }
        if(!Controller)
        {
            PoisonTimer.Stop();
        }
    }
    void BurnMet()
    {
        // Burn only ticks while walking in control. Every 1500 ms of walking it deals 2 damage,
        // loses a stack, and interrupts the walk with a Hurt1 reaction.
        if(Controller && WalkCycle)
        {
            BurnTimer.Start();
            if(BurnTimer.ElapsedMilliseconds > 1500)
            {
                Burn --;
                BurnTimer.Reset();
                damage = 2f;
                Health -= damage;
                hurt = 1; //Hurt 1 for Concussion Animation.
                EntHitStun = true;
                WalkCycle = false;
                GameObject Stat1 = Instantiate(Damage, new Vector2(transform.position.x , transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                Stat1.transform.parent = transform;
                DamageBase Script1 = Stat1.GetComponentInChildren<DamageBase>();
                Script1.BasicDamage = damage;
            }
        }
        if(!Controller || !WalkCycle)
        {
            BurnTimer.Stop();
        }
    }
    void Flip()
    {
        // Turns the sprite by negating the x scale. Callers also set each icon's Flipper to 1
        // after a turn.
        FlipState = !FlipState;
        Vector3 Flipster = transform.localScale;
        Flipster.x *= -1;
        transform.localScale = Flipster;
    }
    void HurtEnd()
    {
        // Ends hit reactions. A shock holds the enemy out of control for 80 frames of global
        // control, then resets the hurt, hold and stun flags and gives control back.
        if(PC_HUD.ShockReady && ShockTimer < 80f && PC_HUD.GlobalController)
        {
            ShockTimer ++;
            Controller = false;
            
        }
        else if(PC_HUD.ShockReady && ShockTimer >= 80f && PC_HUD.GlobalController)
        {
            SetAnimation("Idle",0);
            AnimationEnd = 0;
            hurt =0;
            ExtHitStun = false;
            PC_HUD.ShockReady = false;
            Held = false;
            ShockTimer = 0f;
            Controller = true;
        }
        // Hurt1 to Hurt4 pin the enemy in place until AnimationEnd, then return to Idle and clear
        // ExtHitStun, so Update can give control back.
        if(CurrentAnimation == "Hurt1")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
           if(AnimationEnd == 1 && AnimationEnd == 1)
            {
                SetAnimation("Idle",0);
                AnimationEnd = 0;
                hurt =0;
                ExtHitStun = false;
            }
        }
        if(CurrentAnimation == "Hurt2")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
           if(AnimationEnd == 1)
            {
                SetAnimation("Idle",0);
                AnimationEnd = 0;
                hurt =0;
                ExtHitStun = false;
            }
        }
        if(CurrentAnimation == "Hurt3")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
           if(AnimationEnd == 1)
            {
                SetAnimation("Idle",0);
                AnimationEnd = 0;
                hurt =0;
                ExtHitStun = false;
            }
        }
        if(CurrentAnimation == "Hurt4")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
           if(AnimationEnd == 1)
            {
                SetAnimation("Idle",0);
                AnimationEnd = 0;
                hurt =0;
                ExtHitStun = false;
            }
        }
        // Hurt5 ends on the MCursor.PV_Code values 0 or 223 rather than on AnimationEnd.
        if(CurrentAnimation == "Hurt5")
		{
			if(MCursor.PV_Code == 0)
			{
				SetAnimation("Idle",0);
				AnimationEnd = 0;
				hurt =0;
			}
			if(MCursor.PV_Code == 223)
			{
				SetAnimation("Idle",0);
				AnimationEnd = 0;
				hurt =0;
			}
						
		}
        // Block pins the enemy and returns to Idle on AnimationEnd.
        if(CurrentAnimation == "Block")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0 , 0);
           if(AnimationEnd == 1)
            {
                SetAnimation("Idle",0);
                AnimationEnd = 0;
                hurt =0;
            }
        }
    }
    void ThrowLoop()
    {
        // While held and PC_HUD.GrappleActive is 1, the enemy plays Down, is hidden, and is placed
        // against the player by PC_HUD.Gpid and PC_HUD.AggressorFlip. When AggressorFlip is false,
        // only ids 101 and 201 reposition it. Id 201 also turns it so FlipState differs from the
        // player's. The new z is the old y, so depth lags by a frame. Held is dropped once global
        // control returns.
        if(Held)
        {
            if(PC_HUD.GrappleActive == 1)
            {
                SetAnimation("Down", 10);
                // Tutorial2 state 72 advances to 73 here, and also in TurnEnd.
                if(PC_HUD.SceneState == 72 && PC_HUD.SceneId == "Tutorial2")// snap test
                {
                    PC_HUD.SceneState = 73;
                }
                if(PC_HUD.AggressorFlip)
                {
                    if(PC_HUD.Gpid == 101)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 40f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if(PC_HUD.Gpid == 201)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 33f , PC_HUD.PlayerPosition.y, transform.position.y);
                        if(FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }
                    if(PC_HUD.Gpid == 202)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if(PC_HUD.Gpid == 203)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if(PC_HUD.Gpid == 204)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if(PC_HUD.Gpid == 301)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                }
                if(!PC_HUD.AggressorFlip)
                {
                    if(PC_HUD.Gpid == 101)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 40f , PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if(PC_HUD.Gpid == 201)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 33f , PC_HUD.PlayerPosition.y, transform.position.y);
                        if(FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }
                }
                GetComponent<Renderer>().enabled = false;
            }
            if(PC_HUD.GrappleActive == 0)
            {
                GetComponent<Renderer>().enabled = true;
            }
            // A held enemy that is standing, idle and unhurt switches to the Held pose.
            if(Fall == 0 && hurt == 0 && CurrentAnimation == "Idle")
            {
                SetAnimation("Held", 21);
            }
            if(PC_HUD.GlobalController)
            {
                Held = false;
            }
        }
    
    }
    void Watching()
    {
        // While walking and standing, the enemy turns to face the player, even when its velocity
        // leads away, as when backing off in IdleMov.
        if(Fall <= 0 && CurrentAnimation == "Walking")//active
        {
            if(PC_HUD.PlayerX > JohnX)
            {
                if(FlipState == false)
                {
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            if(PC_HUD.PlayerX < JohnX)
            {
                if(FlipState == true)
                {
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
        }
        
    }
    void FallBack()
    {
        // Runs the knockdown hops. For FallBack, each step moves 12 units along x (+x when
        // PC_HUD.AggressorFlip is false): first 16 up at once, then 6, 6 and 4 down after 7, 7 and
        // 10 frames. The enemy lands back on its row 36 units along (37 when AggressorFlip is
        // set). These checks run before the stage blocks below, so step 1 fires on the frame after
        // stage 1.
        if(FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
        {
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(12f , 16f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(-12f , 16f , 0f , Space.Self);
            }
            FallSpec = 2;
            TimerBeats = 0;
        }
        else if(FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(12f , -6f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(-12f , -6f , 0f , Space.Self);
            }
            FallSpec = 3;
            TimerBeats = 0;
        }
        else if(FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(12f , -6f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(-13f , -6f , 0f , Space.Self);
            }
            FallSpec = 4;
            TimerBeats = 0;
        }
        else if(FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
        {
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , -4f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , -4f , 0f , Space.Self);
            }
            FallSpec = 5;
            TimerBeats = 0;
        }
        else if(FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
        {
            // Down bounce: 2 up after 5 frames and 2 down after 8 more, ending at FallSpec 0 on
            // the original row.
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , 2f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , 2f , 0f , Space.Self);
            }
            FallSpec = 2;
            TimerBeats = 0;
        }
        else if(FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
        {
            if(!PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , -2f , 0f , Space.Self);
            }
            if(PC_HUD.AggressorFlip)
            {
                transform.Translate(0f , -2f , 0f , Space.Self);
            }
            FallSpec = 0;
            TimerBeats = 0;
        }
        if(Fall == 1)
        {
            // Stage 1 lasts one frame: it starts the FallBack animation, returns control to
            // everyone, and makes FlipState equal PC_HUD.AggressorFlip.
            SetAnimation("FallBack",9);
            FallSpec = 1;
            TimerBeats = 0;
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;
            if(PC_HUD.AggressorFlip != FlipState)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
            
            if(PC_HUD.AggressorFlip != FlipState)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
            Fall = 2;
            AudioSource.PlayClipAtPoint(FallBackSound,new Vector3(0f,0f,0f), Game_State.SF_Vol);
            EntHitStun = false;
            ExtHitStun = false;
        }
        if(Fall == 2)
        {
            TimerBeats ++;
            // The FallBack animation must finish and the hops reach step 5 before lying down.
            // Landing shakes the screen and restarts the step counter for the Down bounce.
            if(CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
            {
                SetAnimation("Down", 10);
                Fall = 3;
                FallTimer.Start();
                AudioSource.PlayClipAtPoint(FallBackSound,new Vector3(0f,0f,0f), Game_State.SF_Vol);
                TimerBeats = 0;
                FallSpec = 1;
                VerticalShake();
            }
        }
        if(Fall == 3)
        {
            SetAnimation("Down", 10);
            TimerBeats ++;
        }
        if(FallTimer.ElapsedMilliseconds >= 1500 && Fall == 3 && PC_HUD.GlobalController)
        {

            // After 1500 ms lying down with global control on: a defeated enemy either asks
            // BT_Spawn for a replacement, staying in stage 3, or leaves the enemy count and plays
            // Death. A living one kneels, and the clock restarts.
            if(Health <= 0)
            {
                if(BT_Spawn.CanSpawn)
                {
                    BT_Spawn.SpawnOne = true;
                }
                if(!BT_Spawn.CanSpawn)
                {
                    PC_HUD.EnemyCount -= 1;
                    Dead = true;
                    SetAnimation("Death",666);
                }
            }
            if(Health > 0)
            {
                SetAnimation("Kneel",11);
                Fall = 4;
                FallTimer.Reset();
                FallTimer.Start();
            }
        }
        if(FallTimer.ElapsedMilliseconds >= 700 && Fall == 4 && PC_HUD.GlobalController)
        {
            // After 700 ms of kneeling, the enemy stands and closes its part of the turn through
            // AltEnd.
            SetAnimation("Idle" , 0);
            Fall = 0;
            FallTimer.Reset();
            FallTimer.Stop();
            KDS = 9; // Aggression after standing up. Resets KO Ram/Belt unless real attacks occur after standing.
            EntHitStun = false;
            ExtHitStun = false;
            AltEnd();
            // Tutorial state -51 moves to -50 when the enemy stands.
            if(PC_HUD.SceneState == -51)
            {
                PC_HUD.SceneState = -50;
            }
	    }
    }
    void Limits()
    {
        // Keeps the enemy inside the horizontal band of the current screen (PC_HUD.Scroller 0 to
        // 3) and, while standing, inside y -90 to -60, with z following y. Being inside the band
        // clears WalkingOn. Example: Scroller 1 clamps x to 175..465, and WalkingOn is cleared
        // only between 175 and 305.
        if(PC_HUD.Scroller == 0)
        {
            if(transform.position.x <= -145f)
            {
                transform.position = new Vector3(-145f, transform.position.y, transform.position.y);
            }
            else if(transform.position.x >= 145f)
            {
                transform.position = new Vector3(145f, transform.position.y, transform.position.y);
            }
            if(transform.position.x <= 145f)
            {
                if(transform.position.x >= -145f)
                {
                    WalkingOn = false;
                }
            }
        }
        if(PC_HUD.Scroller == 1)
        {
            if(transform.position.x <= 175f)
            {
                transform.position = new Vector3(175f, transform.position.y, transform.position.y);
            }
            else if(transform.position.x >= 465f)
            {
                transform.position = new Vector3(465f, transform.position.y, transform.position.y);
            }
            if(transform.position.x <= 305f)
            {
                if(transform.position.x >= 175f)
                {
                    WalkingOn = false;
                }
            }
        }
        if(PC_HUD.Scroller == 2)
        {
            if(transform.position.x <= 335f)
            {
                transform.position = new Vector3(335f, transform.position.y, transform.position.y);
            }
            else if(transform.position.x >= 625f)
            {
                transform.position = new Vector3(625f, transform.position.y, transform.position.y);
            }
            if(transform.position.x <= 625f)
            {
                if(transform.position.x >= 335f)
                {
                    WalkingOn = false;
                }
            }
        }
        if(PC_HUD.Scroller == 3)
        {
            if(transform.position.x <= 655f)
            {
                transform.position = new Vector3(655f, transform.position.y, transform.position.y);
            }
            else if(transform.position.x >= 945f)
            {
                transform.position = new Vector3(945f, transform.position.y, transform.position.y);
            }
            if(transform.position.x <= 945f)
            {
                if(transform.position.x >= 655f)
                {
                    WalkingOn = false;
                }
            }
        }
        if(Fall <= 0)
        {
            if(transform.position.y <= -90f)
            {
                transform.position = new Vector3(transform.position.x, -90f, -90f);
            }
            else if(transform.position.y >= -60f)
            {
                transform.position = new Vector3(transform.position.x, -60f, -60f);
            }
        }
    }

    void SlamJam()
	{
        // Slammed by a throw: skips the FallBack stage and goes straight to lying Down (Fall 3)
        // with the get-up clock running. It ends the throw and hold on both sides and shows the
        // sprite again, since ThrowLoop hides it while held.
        hurt = 0;
        SetAnimation("Down", 10);
        Fall = 3;
        FallTimer.Start();
        AudioSource.PlayClipAtPoint(FallBackSound,new Vector3(0f,0f,0f), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
		Held = false;
		hurt = 0;
		EntHitStun = false;
		PC_HUD.Holding = false;
		ThrowSpec = 0;
		AnimationEnd = 0;
        Controller = false;
        Slam = false;
        gameObject.GetComponent<Renderer>().enabled = true;
	}
    void TurnEnd()
    {
        // Ends this enemy's turn and hands the fight back. Turn-counted statuses drop by one, so a
        // value of 1 expires now and StatSync removes its icon; Poison, Burn, Slow, Speed, Armor
        // and EvadownTurn are not counted here. Pending bleed is dealt. The cycle returns to stage
        // 0 with the clock reset and the lock released, and Listed plus the PC_HUD.List decrement
        // record that this enemy has acted this round.
        Ag = 4;
        hurt = 0;
        // Counters may go below 0; StatSync treats any value of 0 or less as ended.
        ExposedTurn -= 1;
        StunTurn -=1;
        BlindTurn -=1;
        AtdownTurn -=1;
        BleedTurn -=1;
        AcupTurn -=1;
        AtupTurn -=1;
        EvaupTurn -=1;
        if(BleedPoint > 0)
        {
            BleedMet();
        }
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetAnimation("Idle", 0);
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        DMCursor.AttackerAttacking = false;
        PC_HUD.AttackOrder = 0;
        AttackReady = false;
        EnemyWent = true;
        Listed = true;
        PC_HUD.List -= 1;
        PC_HUD.GP_Active = false;
        // Tutorial2 scene transitions tied to the end of an enemy turn.
        if(PC_HUD.SceneState == 35 && PC_HUD.SceneId == "Tutorial2") 
        {
            PC_HUD.SceneState = 36;
        }
        if(PC_HUD.SceneState == -305 && PC_HUD.SceneId == "Tutorial2") //retract menu then center camera
        {
            PC_HUD.SceneState = -400;
        }
        if(PC_HUD.SceneState == -3000 && PC_HUD.SceneId == "Tutorial2") // retract menu then center camera
        {
            PC_HUD.SceneState = 38;
        }
        if(PC_HUD.SceneState == -30005 && PC_HUD.SceneId == "Tutorial2")
        {
            PC_HUD.SceneState = -400;
        }
        if(PC_HUD.SceneState == 72 && PC_HUD.SceneId == "Tutorial2")// snap test
        {
            PC_HUD.SceneState = 73;
        }
    }

    void AltEnd()
    {
        // Ends the turn after getting up from a knockdown. It resets the cycle and lock, marks
        // this enemy as having acted and raises PC_HUD.EnemyWent. It leaves PC_HUD.Controller,
        // GlobalController and AttackOrder alone, since FallBack has already restored control.
        Ag = 4;
        AtCycle = 0;
        PC_HUD.EnemyWent = true;
        hurt = 0;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetAnimation("Idle", 0);
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        AttackReady = false;
        EnemyWent = true;
        Listed = true;
        PC_HUD.List -= 1;
        PC_HUD.GP_Active = false;
    }

    void AltEnd2()// Used when no fall occurs
    {
        // Restores control and the Movement phase without touching lock-on or round bookkeeping.
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetAnimation("Idle", 0);
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
    }

    void AltEnd3()// Used when attacker CMs/Grapples
    {
        // After a counterattack: restores control everywhere but keeps AtCycle, so the enemy
        // resumes the stage it was in.
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetAnimation("Idle", 0);
        Controller = true;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        if(PC_HUD.SceneState == 43 && PC_HUD.SceneId == "Tutorial2")
        {
            PC_HUD.SceneState = 45;
        }
    }
    void SetAnimation(string NewAnim, int AnimId)
    {
        // The name drives this class's checks and the integer drives the Animator, so both must
        // change together. Ids used here: 0 Idle, 1-4 Hurt1-4, 5 Attack1, 6 Attack2, 7 Attack3, 8
        // Walking, 9 FallBack, 10 Down, 11 Kneel, 15 Block, 20 Hurt5, 21 Held, 25 Attack1_B, 666
        // Death.
        CurrentAnimation = NewAnim;
        John.SetInteger("Animation",AnimId);
    }
    void Fill1()
    {
        // Writes this enemy's row 1 of the HUD each frame; visibility follows Game_State.John.
        if(Game_State.John)
        {
            PC_HUD.EnemyShow1 = true;
        }
        if(!Game_State.John)
        {
            PC_HUD.EnemyShow1 = false;
        }
        PC_HUD.EnemyHP1 = Health;
        PC_HUD.EnemyHPC1 = Health_Cap;
        PC_HUD.EnemyKDS1 = KDS;
        PC_HUD.EnemyTurn1 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance1 = TotalDistanceToPlayer;
        PC_HUD.EnemyID1 = PersonalID;
        PC_HUD.EnemyName1 = "U.JOHN";
        PC_HUD.Enemy1Position = transform.position;
    }
    void Fill2()
    {
        // Row 2. If row 1 is empty (PC_HUD.EnemyID1 is 0), the enemy moves itself up: it takes row
        // 1, clears row 2 and becomes EnemyID 1, so on the next frame D_Groovy calls Fill1.
        if(Game_State.John)
        {
            PC_HUD.EnemyShow2 = true;
        }
        if(!Game_State.John)
        {
            PC_HUD.EnemyShow2 = false;
        }
        PC_HUD.EnemyHP2 = Health;
        PC_HUD.EnemyHPC2 = Health_Cap;
        PC_HUD.EnemyKDS2 = KDS;
        PC_HUD.EnemyTurn2 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance2 = TotalDistanceToPlayer;
        PC_HUD.EnemyID2 = PersonalID;
        PC_HUD.EnemyName2 = "U.JOHN";
        PC_HUD.Enemy2Position = transform.position;
        if(PC_HUD.EnemyID1 == 0)
        {
            PC_HUD.EnemyID1 = PersonalID;
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
            EnemyID = 1;
        }
    }
    void Fill3()
    {
        // Row 3, moving up to row 2 once that row is empty, the same way Fill2 moves to row 1.
        if(Game_State.John)
        {
            PC_HUD.EnemyShow3 = true;
        }
        if(!Game_State.John)
        {
            PC_HUD.EnemyShow3 = false;
        }
        PC_HUD.EnemyHP3 = Health;
        PC_HUD.EnemyHPC3 = Health_Cap;
        PC_HUD.EnemyKDS3 = KDS;
        PC_HUD.EnemyTurn3 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance3 = TotalDistanceToPlayer;
        PC_HUD.EnemyID3 = PersonalID;
        PC_HUD.EnemyName3 = "U.JOHN";
        PC_HUD.Enemy3Position = transform.position;
        if(PC_HUD.EnemyID2 == 0)
        {
            PC_HUD.EnemyID2 = PersonalID;
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
            EnemyID = 2;
        }
    }
    void Death()
    {
        // Destroys the enemy at the end of the frame and frees its HUD row, so the enemies below
        // can move up; Game_State.John is set to true.
        Destroy(gameObject);
        if(EnemyID == 1)
        {
            PC_HUD.EnemyID1 = 0;
            PC_HUD.EnemyShow1 = false;
        }
        if(EnemyID == 2)
        {
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
        }
        if(EnemyID == 3)
        {
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
        }
        if(!Game_State.John)
        {
            Game_State.John = true;
        }
    }
    void IdleMov()
    {
        // Wandering for stages 0 and 1. Each profile first lets Cornering switch to a detour, then
        // patrols in four diagonal legs chosen by Ag and timed by Alarm99. Once close to the
        // player it switches to Ag 4 and backs away horizontally, then returns to a leg toward the
        // player once far enough. The detour blocks below take over while CurrentType holds an
        // escape or separate name.
        AtActive = false;
        if(CurrentType == "Sneaky")
        {
            // Cornering may change CurrentType here, but the rest of this block still runs this
            // frame, and the matching detour block below then runs as well.
            Cornering();
            RestartMove();// Stops Wall Run if Enemy takes hit
            Alarm99 ++;
            // Sneaky patrols while more than 50 away horizontally or 24 vertically. Legs: 0 left
            // and up, 1 left and down, 2 right and down, 3 right and up, lasting 13, 16, 16 and 13
            // frames, since Alarm99 must pass 12 or 15.
            if(HDistanceToPlayer > 50 || VDistanceToPlayer > 24)
            {
                if(Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 12)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 15)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 15)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 12)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            // Within 18 horizontally and 16 vertically it backs off, with HoriSpeed pointing away
            // from the player. Past 60 it resumes patrol at leg 2 if the player is to the right,
            // else at leg 0, the leg heading toward the player.
            if(HDistanceToPlayer < 18 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }
            if(Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }
                if(HDistanceToPlayer > 60)
                {
                    if(PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if(PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }

            }
        }
        if(CurrentType == "Support")
        {
            // Support patrols beyond 80 horizontally or 24 vertically with 21-frame legs, backs
            // off within 60 by 20, and resumes patrol past 90.
            Cornering();
            RestartMove();// Stops Wall Run if Enemy takes hit
            Alarm99 ++;
            if(HDistanceToPlayer > 80 || VDistanceToPlayer > 24)
            {
                if(Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            if(HDistanceToPlayer < 60 && VDistanceToPlayer < 20)
            {
                Ag = 4;
            }
            if(Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }
                if(HDistanceToPlayer > 90)
                {
                    if(PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if(PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }

            }
        }
        if(CurrentType == "Brawler")
        {
            // Brawler patrols whenever it is more than 30 away horizontally, at 60% of slow speed
            // with 21-frame legs, and backs off at 70% of walk speed within 16 by 16.
            Cornering();
            RestartMove();// Stops Wall Run if Enemy takes hit
            Alarm99 ++;
            if(HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
            {
                if(Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -(SlowWalkSpeedX  * 0.6f);
                    VertSpeed = SlowWalkSpeedY  * 0.6f;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -(SlowWalkSpeedX  * 0.6f);
                    VertSpeed = -(SlowWalkSpeedY  * 0.6f);
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX  * 0.6f;
                    VertSpeed = -(SlowWalkSpeedY  * 0.6f);
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX  * 0.6f;
                    VertSpeed = SlowWalkSpeedY  * 0.6f;
                    WalkCycle = true;
                    if(Alarm99 > 20)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }

            }
            if(HDistanceToPlayer < 16 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }
            if(Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -(CurrentWalkSpeedX * 0.7f);
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX * 0.7f;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }
                if(HDistanceToPlayer > 60)
                {
                    if(PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if(PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }

            }
        }
        if(CurrentType == "Grappler")
        {
            // Grappler patrols beyond 24 horizontally. Each leg walks for 40 frames, stands for
            // 21, and changes on frame 61.
            Cornering();
            RestartMove();// Stops Wall Run if Enemy takes hit
            Alarm99 ++;
            if(HDistanceToPlayer > 50 || HDistanceToPlayer > 24)
            {
                if(Ag == 0 && Ag != 4)
                {
                    if(Alarm99 <= 40)
                    {
                        HoriSpeed =  -(SlowWalkSpeedX  * 0.6f);
                        VertSpeed = SlowWalkSpeedY*0.6f;
                        WalkCycle = true;;
                    }
                    if(Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }
                    if(Alarm99 > 60)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 1 && Ag != 4)
                {
                    if(Alarm99 <= 40)
                    {
                        HoriSpeed =  -(SlowWalkSpeedX  * 0.6f);
                        VertSpeed = -(SlowWalkSpeedY  * 0.6f);
                        WalkCycle = true;
                    }
                    if(Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }
                    if(Alarm99 > 60)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 2 && Ag != 4)
                {
                    if(Alarm99 <= 40)
                    {
                        HoriSpeed = SlowWalkSpeedX  * 0.6f;
                        VertSpeed = -(SlowWalkSpeedY  * 0.6f);
                        WalkCycle = true;
                    }
                    if(Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }
                    if(Alarm99 > 60)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }
                if(Ag == 3 && Ag != 4)
                {
                    if(Alarm99 <= 40)
                    {
                        HoriSpeed = SlowWalkSpeedX  * 0.6f;
                        VertSpeed = SlowWalkSpeedY  * 0.6f;
                        WalkCycle = true;
                    }
                    if(Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }
                    if(Alarm99 > 60)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }

            }
            if(HDistanceToPlayer < 18 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }
            if(Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if(PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }
                if(HDistanceToPlayer > 60)
                {
                    if(PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if(PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }

            }
        }
        if(CurrentType == "EscapeUp")
        {
            // EscapeUp climbs at 90% of vertical speed until more than 15 above PC_HUD.LimitDown,
            // then returns to the profile with Ag 4. With LimitDown at -85 from Start, it stops
            // once above -70.
            if(transform.position.y <= PC_HUD.LimitDown + 15)
            {
                VertSpeed = CurrentWalkSpeedY * 0.9f; // Keeps away from enemy
                WalkCycle = true;
            }
            if(transform.position.y > PC_HUD.LimitDown + 15)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }
        if(CurrentType == "EscapeDown")
        {
            // EscapeDown mirrors it, descending until more than 15 below LimitUp, which is below
            // -75 with LimitUp at -60.
            if(transform.position.y >= PC_HUD.LimitUp - 15)
            {
                VertSpeed = -(CurrentWalkSpeedY * 0.9f); //Keeps away from enemy
                WalkCycle = true;
            }
            if(transform.position.y < PC_HUD.LimitUp - 15)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }
        if(CurrentType == "EscapeRight")
        {
            // EscapeRight walks right until x passes PC_HUD.LimitLeft + 105. State99 is chosen
            // once from height relative to the player: each of the four tests requires State99 0,
            // so the first that matches decides.
            if(transform.position.x <= PC_HUD.LimitLeft + 105f)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if(transform.position.x > PC_HUD.LimitLeft + 105)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }
        if(CurrentType == "EscapeLeft")
        {
            // EscapeLeft mirrors EscapeRight, walking left until x is below PC_HUD.LimitRight -
            // 105.
            if(transform.position.x >= PC_HUD.LimitRight - 105f)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if(transform.position.x < PC_HUD.LimitRight - 105)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }
        if(CurrentType == "SeparateRight")
        {
            // SeparateRight walks right until more than 10 past the player's x, with the same
            // State99 detour as the escapes. SeparateLeft below walks left until more than 10
            // short of it.
            if(transform.position.x <= PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if(transform.position.x > PC_HUD.PlayerPosition.x + 10f)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }
        if(CurrentType == "SeparateLeft")
        {
            if(transform.position.x > PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50f && State99 == 0)
                    {
                        State99 = 2; //Up
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70f && State99 == 0)
                    {
                        State99 = 1; //Down
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY; // Keeps away from enemy
                        WalkCycle = true;
                        Alarm99 ++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY; 
                            WalkCycle = true;
                            Alarm99 ++;
                        }
                    }
                        VertSpeed = -CurrentWalkSpeedY; 
                        WalkCycle = true;
                        Alarm99 ++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if(transform.position.x < PC_HUD.PlayerPosition.x - 10f)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }
    }
    void Cornering()//Non-specific IdleMov checks
    {
        // Picks a detour from position. The checks run in order and a later match overrides an
        // earlier one, so near a left or right edge the horizontal escape wins over the vertical
        // one. Example: with LimitDown -85, a y of -80 or lower selects EscapeUp. The slot-2 enemy
        // separates to the other side of the player whenever the enemies in slots 1 and 2 stand on
        // the same side of it.
        if(transform.position.y <= PC_HUD.LimitDown + 5)
        {
            CurrentType = "EscapeUp";
        }
        if(transform.position.y >= PC_HUD.LimitUp - 5)
        {
            CurrentType = "EscapeDown";
        }
        if(transform.position.x <= PC_HUD.LimitLeft + 35)
        {
            CurrentType = "EscapeRight";
            State99 = 0;
        }
        if(transform.position.x >= PC_HUD.LimitRight - 35)
        {
            CurrentType = "EscapeLeft";
            State99 = 0;
        }
        if(EnemyID == 2)
        {
            if(PC_HUD.Enemy1Position.x > PC_HUD.PlayerPosition.x)
            {
                if(PC_HUD.Enemy2Position.x > PC_HUD.PlayerPosition.x)
                {
                    CurrentType = "SeparateLeft";
                    State99 = 0;
                }
            }
            if(PC_HUD.Enemy1Position.x < PC_HUD.PlayerPosition.x)
            {
                if(PC_HUD.Enemy2Position.x < PC_HUD.PlayerPosition.x)
                {
                    CurrentType = "SeparateRight";
                    State99 = 0;
                }
            }
        }
    }
    void RestartMove()// Wallrun Breaker
    {
    }
    void RestartChase()// Wallrun Breaker
    {
        // When idle, free of hit stun and the fight is not paused, restarts walking with a slow
        // up-left vector, so a chase that stopped in Idle moves again. Chase's type sections
        // overwrite these speeds later in the same call.
        if(PC_HUD.GlobalController && CurrentAnimation == "Idle" && !EntHitStun && !ExtHitStun)// Restarts Walking cycles for type
        {
            Controller = true;
            HoriSpeed = -SlowWalkSpeedX;
            VertSpeed = SlowWalkSpeedY;
            WalkCycle = true;
        }
    }
    void ClearOnDeath()
    {
        // Zeroes every status, so StatSync clears all icons on the following passes.
        AcupTurn = 0;
        AtdownTurn = 0;
        AtupTurn = 0;
        BleedTurn = 0;
        BlindTurn = 0;
        EvadownTurn = 0;
        EvaupTurn = 0;
        ExposedTurn = 0;
        StunTurn = 0;
        Poison = 0;
        Burn = 0;
        Medicated = false;
        Bandaged = false;
        Armor = 0;
        Speed = 0;
        FullHeal = false;
        Slow = 0;
    }
    void D_Groovy()
    {
        // Per-frame housekeeping at the top of Update. PC_HUD.WUT forces this enemy's turn to end
        // once. Holding Space or End with a number key applies statuses by hand. It then syncs the
        // HUD row, the tutorial freeze and kill requests by EnemyID, and offers this enemy as the
        // nearest grapple target.
        RestartMove();
        if(PC_HUD.WUT)
        {
            PC_HUD.WUT = false;
            Controller = true;
            TurnEnd();
        }
    //Debug status keys
        if(Input.GetKey(KeyCode.Space))
        {
            // Space with 1 to 9 sets turn-counted statuses: Alpha5 gives ExposedTurn 3, Alpha8
            // gives Poison 3, and the others give 2.
            if(Input.GetKey(KeyCode.Alpha1))
            {
                AtupTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha2))
            {
                AtdownTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha3))
            {
                AcupTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha4))
            {
                BlindTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha5))
            {
                ExposedTurn = 3;
            }
            if(Input.GetKey(KeyCode.Alpha6))
            {
                BleedTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha7))
            {
                StunTurn = 2;
            }
            if(Input.GetKey(KeyCode.Alpha8))
            {
                Poison = 3;
            }
            if(Input.GetKey(KeyCode.Alpha9))
            {
                Burn = 2;
            }
        }
        if(Input.GetKey(KeyCode.End))
        {
            // End with 1 to 8 sets Slow, Speed, Bandaged, Medicated, Armor 20, FullHeal,
            // BulletProof and EvaupTurn 3.
            if(Input.GetKey(KeyCode.Alpha1))
            {
                Slow = 1;
            }
            if(Input.GetKey(KeyCode.Alpha2))
            {
                Speed = 1;
            }
            if(Input.GetKey(KeyCode.Alpha3))
            {
                Bandaged = true;
            }
            if(Input.GetKey(KeyCode.Alpha4))
            {
                Medicated = true;
            }
            if(Input.GetKey(KeyCode.Alpha5))
            {
                Armor = 20;
            }
            if(Input.GetKey(KeyCode.Alpha6))
            {
                FullHeal = true;
            }
            if(Input.GetKey(KeyCode.Alpha7))
            {
                BulletProof = true;
            }
            if(Input.GetKey(KeyCode.Alpha8))
            {
                EvaupTurn = 3;
            }
        }
        // Invincibility refills health every frame, before any damage of this frame.
        if(PC_HUD.EnemyInvincible)
        {
            Health = Health_Cap;
        }
    //HUD slot sync
        if(EnemyID == 1)
        {
            // Slot 1 kill requests go through KillMet, which also queues a hurt reaction and
            // allows falling; slots 2 and 3 only subtract 999 health.
            Fill1();
            Dactive = PC_HUD.Dactive1;
            if(PC_HUD.KillEnemy1)
            {
                KillMet();
                PC_HUD.KillEnemy1 = false;
            }
        }
        else if(EnemyID == 2)
        {
            Fill2();
            Dactive = PC_HUD.Dactive2;
            if(PC_HUD.KillEnemy2)
            {
                Health -= 999;
                PC_HUD.KillEnemy2 = false;
            }
        }
        else if(EnemyID == 3)
        {
            Fill3();
            Dactive = PC_HUD.Dactive3;
            if(PC_HUD.KillEnemy3)
            {
                Health -= 999;
                PC_HUD.KillEnemy3 = false;
            }
        }
        // Claims the grapple target when closer than the recorded distance. TotalDistanceToPlayer
        // here is the previous frame's value, since Update recomputes it afterwards.
        if(PC_HUD.NearestEnemyForGrappleID != EnemyID && PC_HUD.NearestEnemyForGrappleDist > TotalDistanceToPlayer)
        {
            PC_HUD.NearestEnemyForGrappleID = EnemyID;
            PC_HUD.NearestEnemyForGrappleDist = TotalDistanceToPlayer;
        }
        // Tutorial2 tracks this enemy's last computed position and facing for the scene script.
        if(PC_HUD.SceneId == "Tutorial2")
        {
            PC_HUD.TempTrackX = JohnX;
            PC_HUD.TempTrackY = JohnY;
            PC_HUD.TempTrackFacing = FlipState;
        }
    }
    #endregion
}
