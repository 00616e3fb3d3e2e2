/*
 * Drives one walking enemy, a runner, rider or biker chosen by BaseType, through a scripted walk,
 * hurt reactions, knock-downs, death and a four-slot status display. Start picks a HUD slot from
 * PC_HUD.EnemyCount and derives walk speeds. Each Update then runs the walk, scene checks and
 * D_Groovy's HUD sync. While BattleSpawner.BattleTimeline is 3 and the enemy is not Dead, it also
 * runs the hurt, fall, grapple, limit and status-effect loops, and it ends with StatSync. Nearly
 * all coordination goes through static members of PC_HUD, Game_State, BT_Spawn, BattleSpawner and
 * ShakeOnKeyPress, which this class reads and writes every frame. SetAnimation must be used for
 * every animation change, because HurtEnd, FallBack, ThrowLoop and AttackLoop branch on the
 * CurrentAnimation name it stores next to the Animator id.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Diagnostics;


/// <summary>
/// Public properties such as hurt with EntHitStun, Slam, Slim, Held, AnimMove and AnimationEnd are
/// the inputs the frame loop reacts to; writing one from outside starts the matching sequence on
/// the next Update, and the loop usually clears it again once consumed.
/// </summary>
public class CutsceneBrickBike : MonoBehaviour {
    #region Header Character Stats
    public string FoodDrop;
    /// <summary>
    /// Selects which Game_State flag Start copies into MyState and Death sets true; it is also
    /// published as the HUD enemy id and stored in a BT_Spawn dossier slot by ClearOnDeath.
    /// </summary>
    public int MyPersonalID;
    /// <summary>
    /// Copied into PC_HUD.EnemyNameN for whichever HUD slot this enemy holds.
    /// </summary>
    public string MyName;



    /// <summary>
    /// The inspector value becomes Health_Cap in Start; Update clamps it at 0, and reaching 0 while
    /// PC_HUD.CanFall is set starts the fall-and-death path.
    /// </summary>
    public float Health;



    /// <summary>
    /// Copied into CurrentType at Start; Update and FallBack test it with
    /// Contains("Runner"/"Rider"/"Biker"), while Limits and IdleMov compare CurrentType against the
    /// exact strings "Runner_1", "Rider_1" and "Biker_1", so both forms must match for an enemy to
    /// move and wrap.
    /// </summary>
    public string BaseType;
    #endregion Header Character Stats
    #region Header Objects

    /// <summary>
    /// Prefab spawned as a child above the sprite whenever health is lost (poison, burn, kill); its
    /// DamageBase.BasicDamage receives the amount just subtracted.
    /// </summary>
    public GameObject Damage;
    /// <summary>
    /// Prefab spawned as a child when a magic blind lands; its StatusBase is told which status it
    /// shows.
    /// </summary>
    public GameObject Status;
    /// <summary>
    /// Prefab spawned at the biker's position when it dies, just before this object is destroyed.
    /// </summary>
    public GameObject MyShift;


    #endregion Header Objects
    #region Header Audio
    #endregion Header Audio
    #region Header Technical

    /// <summary>
    /// Animator on this same GameObject, fetched in Start; Update also uses it to reach the
    /// Rigidbody2D, so both components must exist before the first frame.
    /// </summary>
    private Animator Runner;
    #endregion Header Technical
    #region Header Audio

    /// <summary>
    /// Played at the world origin both when a fall begins and when the body lands.
    /// </summary>
    public AudioClip FallBackSound;
    public AudioClip FallDownSound;
    public AudioClip RegHit;
    #endregion Header Audio
    #region Header Integers and Floats
    #region Header Stopwatches
    /// <summary>
    /// Its elapsed milliseconds are reported to the HUD as this enemy's turn time; AltEnd2 resets
    /// it.
    /// </summary>
    private Stopwatch CycleTimer = new Stopwatch();
    /// <summary>
    /// Measures time spent down: 1500 ms in Fall 3 before death or kneel is decided, then 700 ms of
    /// kneeling before returning to idle.
    /// </summary>
    private Stopwatch FallTimer = new Stopwatch();
    /// <summary>
    /// Shared by the Slow and Speed effects; it only accumulates while the enemy is controlled and
    /// walking, and 2500 ms of that clears whichever effect is active.
    /// </summary>
    private Stopwatch SlowTimer = new Stopwatch();
    /// <summary>
    /// Counts walking, controlled time between burn ticks; every 1500 ms deals one tick.
    /// </summary>
    private Stopwatch BurnTimer = new Stopwatch();
    /// <summary>
    /// Counts controlled time between poison ticks; every 1500 ms deals one tick.
    /// </summary>
    private Stopwatch PoisonTimer = new Stopwatch();
    #endregion Header Stopwatches
    /// <summary>
    /// HurtEnd (Block) and FallBack (landing) wait for this to equal 1, but this class only ever
    /// writes 0 to it, so those transitions depend on an outside write of 1.
    /// </summary>
    public int AnimationEnd { get; set; }
    /// <summary>
    /// Name of the animation last chosen by SetAnimation; the state loops compare against it, so it
    /// must always agree with the Animator's "Animation" id.
    /// </summary>
    public string CurrentAnimation { get; set; }
    /// <summary>
    /// When true the enemy walks on its own through IdleMov and its poison, burn and slow timers
    /// run; hurt, shock, falls and slams set it false.
    /// </summary>
    public bool Controller { get; set; }
    /// <summary>
    /// Once true, the timeline-3 block in Update is skipped, which stops FallBack from repeating
    /// the death steps.
    /// </summary>
    public bool Dead { get; set; }
    /// <summary>
    /// Request flags: Update calls SlamJam while Slam is set and SlimSlamJam while Slim is set, and
    /// those handlers or ThrowLoop clear them.
    /// </summary>
    public bool Slam { get; set; }
    public bool Slim { get; set; }
    public bool AtActive { get; set; }
    /// <summary>
    /// EntHitStun is the request to enter a hurt animation and is cleared when consumed; ExtHitStun
    /// marks being inside one and keeps Update from handing control back until HurtEnd clears it.
    /// </summary>
    public bool EntHitStun { get; set; }
    public bool ExtHitStun { get; set; }

    public int HitBoxReset { get; set; }
    public bool MyState { get; set; }
    public bool BoxOut { get; set; }

    /// <summary>
    /// Current* speeds are rewritten every frame by SlowMet from the Slow, Fast or Norm values;
    /// HoriSpeed is the signed horizontal speed picked by IdleMov or WalkOn.
    /// </summary>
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
    /// X distance from centre where ResetLeft and ResetRight place the enemy; Limits sets it each
    /// frame from the type-specific value (180 runner, 190 rider, 200 biker).
    /// </summary>
    public float BaseResetX { get; set; }

    public float RunnerResetX { get; set; }

    public float CyclistResetX { get; set; }

    public float BikerResetX { get; set; }


    /// <summary>
    /// Hurt code read by Update: 1 to 4 play hurt animations with knockback, 5 plays Block, 20
    /// plays the Exposed Hurt5 loop; 0 means no pending hit.
    /// </summary>
    public int hurt { get; set; }
    public float Health_Cap { get; set; }
    public float damage { get; set; }
    /// <summary>
    /// Picks the FallBack animation id: 0 gives 9, 1 gives 30, 2 gives 31, 3 gives 32. It is reset
    /// to 0 on landing.
    /// </summary>
    public int ElementalSetting { get; set; }
    /// <summary>
    /// Every Flip toggles this together with the sprite's x scale, so it always tracks which way
    /// the sprite is mirrored; IdleMov walks toward positive x when it is true.
    /// </summary>
    public bool FlipState { get; set; }
    public bool WalkCycle { get; set; }
    public bool EnemyWent { get; set; }
    public bool Dactive { get; set; }
    /// <summary>
    /// Set in Start when the enemy spawns during timeline 3 and cleared by Limits once the enemy is
    /// within x ±145.
    /// </summary>
    public bool WalkingOn { get; set; }
    /// <summary>
    /// True while grappled; ThrowLoop pins and hides the sprite while it is set and clears it when
    /// PC_HUD.GlobalController comes back.
    /// </summary>
    public bool Held { get; set; }
    public int ThrowID { get; set; }
    public int Alarm99 { get; set; }
    public int State99 { get; set; }
    /// <summary>
    /// Frame counter for the shock hold in HurtEnd; 80 frames end the hold.
    /// </summary>
    public float ShockTimer { get; set; }
    public string CurrentType { get; set; }

    public int Ag { get; set; }
    public int Clip { get; set; }

    public bool LockedOn { get; set; }
    public bool Listed { get; set; }
    public int PersonalID { get; set; }
    /// <summary>
    /// CounterLoop overwrites this with -50 every frame before publishing it.
    /// </summary>
    public int GrappleCounter { get; set; }

    /// <summary>
    /// Setting this to 1 requests a blind status; StatSync applies it once PC_HUD.BlindTrigger is
    /// set, and drops it if control returns first.
    /// </summary>
    public int MagicBlind { get; set; }

    /// <summary>
    /// Turn counters for timed effects: any value above 0 counts as active, and StatSync gives the
    /// effect a display slot while it stays above 0.
    /// </summary>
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

    public int ScorchTurn { get; set; }
    public int FrozenTurn { get; set; }
    public int ShockTurn { get; set; }

    /// <summary>
    /// Number of filled display slots. Slots hold effect codes packed from StatSlot1 upward: 1
    /// stun, 2 exposed, 3 slow, 4 attack down, 5 poison, 6 burn, 7 bleed, 8 blind, 9 evasion up, 10
    /// attack up, 11 armor, 12 speed, 13 medicated, 14 full heal, 15 accuracy up, 16 bandaged, 18
    /// scorch, 19 frozen, 20 shock.
    /// </summary>
    public int ActiveSlots { get; set; }
    public int StatSlot1 { get; set; }
    public int StatSlot2 { get; set; }
    public int StatSlot3 { get; set; }
    public int StatSlot4 { get; set; }




    /// <summary>
    /// Position cache refreshed only inside the timeline-3 block; the scene-progress checks at the
    /// top of Update read the value from the previous frame.
    /// </summary>
    public float RunnerX { get; set; }
    public float RunnerY { get; set; }

    /// <summary>
    /// Frame counter for the FallBack arc and the Down bounce; each step waits for a set count of
    /// frames and then resets it to 0.
    /// </summary>
    public float TimerBeats { get; set; }
    /// <summary>
    /// Manhattan distance to the player: horizontal plus vertical gap, reported to the HUD and used
    /// to pick the nearest grapple target.
    /// </summary>
    public float HDistanceToPlayer { get; set; }
    public float VDistanceToPlayer { get; set; }
    public float TotalDistanceToPlayer { get; set; }


    public int AtCycle { get; set; }
    public bool AttackReady { get; set; }
    public bool HitboxOut { get; set; }
    /// <summary>
    /// Knock-down counter: 9 when standing, -1 after death by damage, -100 after KillMet. Any value
    /// of 0 or less with PC_HUD.CanFall starts a fall even when health remains.
    /// </summary>
    public int KDS { get; set; }
    /// <summary>
    /// Fall phase: 0 standing, 1 start a fall, 2 airborne, 3 lying down, 4 kneeling.
    /// </summary>
    public int Fall { get; set; }
    /// <summary>
    /// Sub-step within the current fall animation: 1 to 5 for the FallBack arc, then 1 to 2 for the
    /// bounce after landing in Down.
    /// </summary>
    public int FallSpec { get; set; }
    /// <summary>
    /// Any non-zero value suppresses the hurt animations in Update; the slam handlers reset it to
    /// 0.
    /// </summary>
    public int ThrowSpec { get; set; }
    public int AttackSpec { get; set; }
    public int Counter { get; set; }


    public int AtSet { get; set; }
    public int Rando { get; set; }
    /// <summary>
    /// HUD slot 1 to 4, assigned in Start from the spawn count. It selects which FillN and per-slot
    /// kill/direct flags D_Groovy uses, and Fill2, Fill3 and Fill4 move it down when a lower slot
    /// frees up.
    /// </summary>
    public int EnemyID { get; set; }
    /// <summary>
    /// While the Death animation plays, 1 hides and 2 shows the renderer; AttackLoop then resets it
    /// to 0, so each request applies once.
    /// </summary>
    public int AnimMove { get; set; }
    /// <summary>
    /// Latch that is meant to stop a wrap reset from firing again before the enemy comes back
    /// inside the bounds; ResetLeft and ResetRight clear it and Limits sets it again.
    /// </summary>
    public bool CanReset { get; set; }
    public GameObject RunnerHitBox1;
    /// <summary>
    /// Knockback phase for hurt animations: 1 while MoveAlarm counts frames, 2 when the move is
    /// finished and HurtEnd should return to Idle.
    /// </summary>
    public int Moving { get; set; }
    public int MoveAlarm { get; set; }
    /// <summary>
    /// Per-frame countdown set in Start; wrap resets only reposition the enemy once it reaches 0 or
    /// below.
    /// </summary>
    public float StopTimer { get; set; }

    #endregion Header Integers and Floats
    #region Standard

    // Use this for initialization

    void Start() {
        // FlipState starts false, so this first flip sets it true and mirrors the sprite, making
        // IdleMov start the walk toward positive x.
        Flip();
        CurrentType = BaseType;
        HitboxOut = true;
        // The number of enemies already spawned picks this one's HUD slot and reset delay. The
        // first gets slot 1 and can reset at once; the second waits 400 frames, the third and
        // fourth 600. With four or more already spawned, EnemyID stays 0 and StopTimer stays 0.
        if (PC_HUD.EnemyCount == 0) {
            EnemyID = 1;
            StopTimer = 0;
            NormWalkSpeedX = 60;
        }
        else if (PC_HUD.EnemyCount == 1) {
            EnemyID = 2;
            StopTimer = 400;
            NormWalkSpeedX = 50;
        }
        else if (PC_HUD.EnemyCount == 2) {
            EnemyID = 3;
            StopTimer = 600;
            NormWalkSpeedX = 65;
        }
        else if (PC_HUD.EnemyCount == 3) {
            EnemyID = 4;
            StopTimer = 600;
            NormWalkSpeedX = 65;
        }
        // The count is raised after the slot is chosen, so the next enemy to start gets the next
        // slot.
        PC_HUD.EnemyCount++;
        PC_HUD.List = PC_HUD.EnemyCount;
        // Speeds derive from the shared General_Values table: slow X is half of HSlow and fast X
        // is twice HVeryFast, while normal X equals HVeryFast.
        SlowWalkSpeedX = General_Values.HSlow/2;
        SlowWalkSpeedY = General_Values.VSlow;
        FastWalkSpeedX = General_Values.HVeryFast *2;
        FastWalkSpeedY = General_Values.HFast;
        NormWalkSpeedX = General_Values.HVeryFast;
        NormWalkSpeedY = General_Values.HFast;
        CurrentWalkSpeedX = General_Values.HFast;
        CurrentWalkSpeedY = General_Values.VMedium;
        // Each personal id from 1 to 24 copies one Game_State flag into MyState, which later sets
        // whether the HUD shows this enemy. Ids outside that range leave MyState false.
        if (MyPersonalID == 1) {
            MyState = Game_State.John;
        }
        if (MyPersonalID == 2) {
            MyState = Game_State.CT_Punk;
        }
        if (MyPersonalID == 3) {
            MyState = Game_State.Rhonda;
        }
        if (MyPersonalID == 4) {
            MyState = Game_State.Gene;
        }
        if (MyPersonalID == 5) {
            MyState = Game_State.Heather;
        }
        if (MyPersonalID == 6) {
            MyState = Game_State.Abbey;
        }
        if (MyPersonalID == 7) {
            MyState = Game_State.Gloria;
        }
        if (MyPersonalID == 8) {
            MyState = Game_State.Dan;
        }
        if (MyPersonalID == 9) {
            MyState = Game_State.Carlos;
        }
        if (MyPersonalID == 10) {
            MyState = Game_State.Mercedez;
        }
        if (MyPersonalID == 11) {
            MyState = Game_State.Chris;
        }
        if (MyPersonalID == 12) {
            MyState = Game_State.Brick;
        }
        if (MyPersonalID == 13) {
            MyState = Game_State.Alex;
        }
        if (MyPersonalID == 14) {
            MyState = Game_State.Pratt;
        }
        if (MyPersonalID == 15) {
            MyState = Game_State.Keith;
        }
        if (MyPersonalID == 16) {
            MyState = Game_State.WJogger;
        }
        if (MyPersonalID == 17) {
            MyState = Game_State.Pike;
        }
        if (MyPersonalID == 18) {
            MyState = Game_State.JWong;
        }
        if (MyPersonalID == 19) {
            MyState = Game_State.Wendy;
        }
        if (MyPersonalID == 20) {
            MyState = Game_State.BK_Punk;
        }
        if (MyPersonalID == 21) {
            MyState = Game_State.Cyclist1;
        }
        if (MyPersonalID == 22) {
            MyState = Game_State.Yang;
        }
        if (MyPersonalID == 23) {
            MyState = Game_State.JaneLi;
        }
        if (MyPersonalID == 24) {
            MyState = Game_State.Connor;
        }
        // Must run before the first Update, because SetAnimation and the velocity writes in Update
        // use this reference every frame.
        Runner = GetComponent<Animator>();
        Controller = true;
        AppVDist = 6;
        AppVDistBase = 5;
        // Keeps the starting health as the maximum shown on the HUD and restored while
        // PC_HUD.EnemyInvincible is set.
        Health_Cap = Health;
        // FallBack restores KDS to this same 9 when a kneeling enemy gets back up.
        KDS = 9; //The number from Death's Waiting Room
        PersonalID = 1;
        // An enemy that starts during timeline 3 is flagged as still walking on until Limits sees
        // it inside x ±145.
        if (BattleSpawner.BattleTimeline == 3) {
            WalkingOn = true;
        }
    }

    // Update is called once per frame
    void Update() {
        // Damage can push health below 0; clamping keeps the HUD value at 0 while the health <= 0
        // checks still fire.
        if (Health < 0) {
            Health = 0;
        }
        // Decrements while it is 0 or more, so it settles at -1. Example: 400 lets wrap resets
        // happen from the 401st frame on.
        if (StopTimer >= 0) {
            StopTimer--;
        }

        // Scene progress markers are only ever raised: passing x 200 lifts RTCS_Point to 5,
        // passing 445 to 7, and passing 450 from 8 or below to 9. Example: x 448 with a point of 3
        // gives 5, then 7 in the same frame.
        if (RunnerX > 200 && PC_HUD.RTCS_Point < 5) {
            PC_HUD.RTCS_Point = 5;
        }
        if (RunnerX > 445 && PC_HUD.RTCS_Point < 7) {
            PC_HUD.RTCS_Point = 7;
        }
        if (RunnerX > 450 && PC_HUD.RTCS_Point <= 8) {
            PC_HUD.RTCS_Point = 9;
        }

        
        // The walk animation (id 888) and a fixed rightward velocity of 65 are applied every frame
        // first. Later SetAnimation calls or velocity writes in the same Update (hurt, idle,
        // falls) replace them, because the last value written before the Animator and physics run
        // is the one used.
        SetAnimation("Walking", 888);
        Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(65, 0f);

        if (PC_HUD.AttackOrder == 0) { //These lines keep the runner past the walking animation behind the walkers, but in front of the Food
            // Depth is taken from screen height: a runner's z equals its y, while riders and
            // bikers sit 7 units lower in z than their y.
            if (BaseType.Contains("Runner")) {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
            }
            if (BaseType.Contains("Rider")) {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 7);
            }
            if (BaseType.Contains("Biker")) {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 7);
            }
        }

        // Runs before the battle logic on every frame, whatever the timeline, so HUD slots, kill
        // requests and debug keys are applied before movement and falls are decided.
        D_Groovy();
        if (Slam) {
            SlamJam();
        }
        if (Slim) {
            SlimSlamJam();
        }
        // Destroy only takes effect at the end of the frame, so the rest of this Update still runs
        // once after the enemy is removed.
        if (PC_HUD.SceneId == "Tutorial3" && PC_HUD.SceneState < 5) {
            Destroy(gameObject);
        }
        #region NonCutsceneCode
        // This check also runs for a Dead enemy; starting a Stopwatch that is already running
        // changes nothing.
        if (BattleSpawner.BattleTimeline == 3 && Health <= 0) {
            FallTimer.Start();
        }
        if (BattleSpawner.BattleTimeline == 3 && !Dead) {
            RunnerX = transform.position.x;
            RunnerY = transform.position.y;
            // Example: player at (10, -60) and enemy at (40, -50) gives 30 + 10 = 40.
            HDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerX - RunnerX);
            VDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerY - RunnerY);
            TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;

            // Control only returns when the HUD allows global control and no hit, counter or hit
            // stun is pending; turning global control off removes it at once.
            if (PC_HUD.GlobalController && hurt == 0 && Counter == 0 && !ExtHitStun) {
                Controller = true;
            }
            if (!PC_HUD.GlobalController) {
                Controller = false;
            }

            if (PC_HUD.EnemyWent) {
                EnemyWent = false;
            }


            // In Tutorial3 state 16, an enemy that is set to direct mode walks left, and once it
            // passes below x 8.7 it is removed and the scene moves to state 17. The state write
            // still happens because Destroy is deferred.
            if (Dactive && PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3") {
                WalkCycle = true;
                HoriSpeed = -CurrentWalkSpeedX;
            }
            if (PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3" && RunnerX < 8.7) {
                Destroy(gameObject);
                PC_HUD.SceneState = 17;
               
            }
            #region Set Maneuvers and Attacks
            // Scene states 14 and 30 select which attack set this enemy uses.
            if (PC_HUD.SceneState == 14)
            {
                AtSet = 1;
            }

            if (PC_HUD.SceneState == 30)
            {
                AtSet = 2;
            }

            
            #endregion Set Mans, Atks, & IS Buffer
            #region State and Attributes
            //Hurt Animation loop, implimented in hurtend
            #region Animation Life Loop
            if (Fall == 0 && ThrowSpec == 0) {

                /// HIT 1 
                if (hurt == 1 && EntHitStun) {
                    // Each hurt branch consumes the request: it plays the animation, takes control
                    // away, swaps EntHitStun for ExtHitStun and clears hurt so it fires only once.
                    // Moving = 1 starts the knockback that HurtEnd runs.
                    SetAnimation("Hurt1", 1);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                /// HIT 2
                if (hurt == 2 && EntHitStun) {
                    SetAnimation("Hurt2", 2);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                /// HIT 3 
                if (hurt == 3 && EntHitStun) {
                    SetAnimation("Hurt3", 3);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                /// HIT 4 
                if (hurt == 4 && EntHitStun) {
                    // Hurt code 4 plays the same Hurt2 animation (id 2) as code 2.
                    SetAnimation("Hurt2", 2);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                /// HIT 5 
                if (hurt == 5 && EntHitStun) {
                    // Blocking has no knockback (Moving is untouched); HurtEnd returns to Idle
                    // when AnimationEnd becomes 1.
                    SetAnimation("Block", 15);
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                // Exposed
                if (hurt == 20) {
                    // The exposed state needs no EntHitStun and does not clear hurt, so Hurt5 is
                    // set again every frame until HurtEnd sees MCursor.PV_Code at 0 and clears
                    // hurt.
                    SetAnimation("Hurt5", 20);
                }
            }
                
            /// END ANIMATIONS

            HurtEnd();

            // While the attacker is attacking and this enemy is ready, control is forced on and
            // the attack cycle is set to 3.
            if (DMCursor.AttackerAttacking && AttackReady) {
                Controller = true;
                AtCycle = 3;
            }


            if (Controller ) {
                // A controlled enemy that is already falling keeps its ground timer running; a
                // standing one picks its walk direction and speed.
                if (Fall > 0) {
                    FallTimer.Start();
                }

                if (Fall ==0) { 
                IdleMov();
                }
            }

            // Death by damage: KDS goes to -1 and a fall starts. Because Fall then leaves 0,
            // ClearOnDeath and the dossier entry happen only once.
            if (PC_HUD.CanFall && Health <= 0 && Fall ==0) {
                KDS = -1;
                Fall = 1;
                ClearOnDeath();
            }
            // A knock-down counter at 0 or below also starts a fall, even with health remaining.
            if (PC_HUD.CanFall && KDS <= 0 && Fall == 0) {
                Fall = 1;
            }
            FallBack();


            // Enemies under direct scene control skip wrap resets and the vertical clamp, so a
            // scripted walk is not moved.
            if (!Dactive) {
                Limits();
            }
            CounterLoop();
            ThrowLoop();

            SlowMet();
            if (Poison > 0) {
                PoisonMet();
            }
            // ScorchTurn also routes into BurnMet. With both active it runs twice in one frame,
            // but the first tick resets BurnTimer, so the second call cannot tick again straight
            // away.
            if (Burn > 0) {
                BurnMet();
            }
            if (ScorchTurn > 0) {
                BurnMet();
            }
            #endregion Life Loop
            #region Inanimation Attributes

        }
            // These timeline checks sit outside the Dead check. Timeline 2 stops the body and
            // idles it; timeline 1 starts the walk-on.
            if (BattleSpawner.BattleTimeline == 2) {
                Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
                SetAnimation("Idle", 0);
            }
            if (BattleSpawner.BattleTimeline == 1) {
                WalkOn();
            }

        #endregion Inanimation Attributes
        #endregion State and Attributes
        #endregion NonCutsceneCode
        // Run every frame at the end, whatever the timeline, so the status slots reflect the
        // effect counters changed earlier in this Update.
        StatSync();
        AttackLoop();
    }
    /// <summary>
    /// During the Death animation, AnimMove requests toggle the renderer, making the body blink;
    /// each request is cleared after one use.
    /// </summary>
    private void AttackLoop() {
        if (CurrentAnimation == "Death") {
            if (AnimMove == 1) {
                gameObject.GetComponent<Renderer>().enabled = false;
                AnimMove = 0;
            }
            if (AnimMove == 2) {
                gameObject.GetComponent<Renderer>().enabled = true;
                AnimMove = 0;
            }
        }

    }


    /// <summary>
    /// The grapple chance this enemy offers is fixed at -50 and is only published to the HUD while
    /// it is held.
    /// </summary>
    private void CounterLoop () {

        GrappleCounter = -50;



        if (Held) {
            PC_HUD.GrappleChance = GrappleCounter;
        }
    }

    #region Check Limits Code

    void ResetLeft(int Position) {


        // Random.Range with int arguments excludes the upper bound, so the lane is 0 to 5. If it
        // matches the lane last taken (PC_HUD.RunnerSpots), it is rolled once more, which can
        // still repeat it.
        Rando = UnityEngine.Random.Range(0, 6);

        if (Rando == PC_HUD.RunnerSpots) {
            Rando = UnityEngine.Random.Range(0, 6);
        }


        // The latch is cleared even when StopTimer blocks the move, and the new z keeps the old y
        // until the depth code in Update runs again.
        CanReset = false;
        // Once the delay has run out, the enemy is flipped and placed at -BaseResetX in a lane 5
        // units apart from y -50 down to -75, and the lane is recorded. Example: a runner rolling
        // 2 goes to (-180, -60) and turns around.
        if (StopTimer <= 0) {
            if (Rando == 0) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -50, transform.position.y);
                PC_HUD.RunnerSpots = 0;
            }
            if (Rando == 1) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -55, transform.position.y);
                PC_HUD.RunnerSpots = 1;
            }
            if (Rando == 2) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -60, transform.position.y);
                PC_HUD.RunnerSpots = 2;
            }
            if (Rando == 3) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -65, transform.position.y);
                PC_HUD.RunnerSpots = 3;
            }
            if (Rando == 4) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -70, transform.position.y);
                PC_HUD.RunnerSpots = 4;
            }
            if (Rando == 5) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -75, transform.position.y);
                PC_HUD.RunnerSpots = 5;
            }
            if (Rando == 6) {
                Flip();
                transform.position = new Vector3(-BaseResetX, -75, transform.position.y);
                PC_HUD.RunnerSpots = 6;
            }
        }
    }
    /// <summary>
    /// Mirror of ResetLeft for the right edge, placing the enemy at +BaseResetX. It rolls the lane
    /// only once, with no retry against the last lane, and both rolls 0 and 1 place it at y -55.
    /// </summary>
    void ResetRight(int Position) {
        Rando = UnityEngine.Random.Range(0, 6);

        CanReset = false;
        if (StopTimer <= 0) {
            if (Rando == 0) {
                Flip();
                transform.position = new Vector3(BaseResetX, -55, transform.position.y);
                PC_HUD.RunnerSpots = 0;
            }

            if (Rando == 1) {
                Flip();
                transform.position = new Vector3(BaseResetX, -55, transform.position.y);
                PC_HUD.RunnerSpots = 1;
            }
            if (Rando == 2) {
                Flip();
                transform.position = new Vector3(BaseResetX, -60, transform.position.y);
                PC_HUD.RunnerSpots = 2;
            }
            if (Rando == 3) {
                Flip();
                transform.position = new Vector3(BaseResetX, -65, transform.position.y);
                PC_HUD.RunnerSpots = 3;
            }
            if (Rando == 4) {
                Flip();
                transform.position = new Vector3(BaseResetX, -70, transform.position.y);
                PC_HUD.RunnerSpots = 3;
            }
            if (Rando == 5) {
                Flip();
                transform.position = new Vector3(BaseResetX, -75, transform.position.y);
                PC_HUD.RunnerSpots = 3;
            }
            if (Rando == 6) {
                Flip();
                transform.position = new Vector3(BaseResetX, -75, transform.position.y);
                PC_HUD.RunnerSpots = 3;
            }
        }
    }

    void WalkOn() {
        // A negative speed means walking toward smaller x, so a walk-on always comes in moving
        // left at the medium speed.
        HoriSpeed = -General_Values.HMedium;
        WalkCycle = true;
    }

    void CN_Fall() {
        // PC_HUD.CanFall is the shared switch Update checks before any health or KDS fall can
        // start.
        PC_HUD.CanFall = true;

    }

    /// Screen Shakes
    void HorizontalShake() {
        // Raising PC_HUD.ScreenShaker with these static ShakeOnKeyPress settings requests a 0.4 s
        // shake of magnitude 80 and roughness 20; the horizontal and vertical versions differ only
        // in which axis flag is set.
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80;
        ShakeOnKeyPress.BasicRoughness = 20;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }
    void VerticalShake() {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80;
        ShakeOnKeyPress.BasicRoughness = 20;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// Two passes over the four display slots. The first adds the code of each active effect to the
    /// first free slot, skipping codes already shown; the second removes codes of expired effects
    /// and shifts higher slots down. Example: stun then poison gives slots 1, 5, 0, 0 with
    /// ActiveSlots 2; once stun ends, StatusDown1 leaves 5, 0, 0, 0 with ActiveSlots 1.
    /// </summary>
    void StatSync() {
        if (BleedPoint > 999) {
            BleedPoint = 999;
        }
        // A pending magic blind spawns the Status prefab above the enemy, named "Blind" with id 16
        // and pid 99, sets two blind turns and clears the request, so it is applied once.
        if (MagicBlind == 1 && PC_HUD.BlindTrigger) {
            GameObject Clone4 = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            Clone4.transform.parent = transform;
            StatusBase Instan4 = Clone4.GetComponentInChildren<StatusBase>();
            Instan4.Status = "Blind";
            Instan4.StatusId = 16;
            Instan4.pid = 99;
            BlindTurn = 2;
            MagicBlind = 0;
        }
        // If the enemy regains control before PC_HUD.BlindTrigger arrives, and PC_HUD.FlexPlex is
        // not set, the pending blind is dropped.
        if (Controller && !PC_HUD.FlexPlex) {
            MagicBlind = 0;
        }
        /// STATUS SLOTS //////////////////////////////////////////////////////////////////////////////////////////////// STATUS SLOTS
        if (StunTurn > 0) {
            // The checks run in order, and each needs ActiveSlots to equal the slot's index minus
            // one and the code to be absent from lower slots. Since filled slots are packed from
            // slot 1, a code already shown always sits below the next free slot and is never added
            // twice. With all four slots full nothing is added.
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 1;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1) {
                StatSlot2 = 1;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1) {
                StatSlot3 = 1;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1) {
                StatSlot4 = 1;
                ActiveSlots = 4;
            }
        }
        if (ExposedTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 2;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2) {
                StatSlot2 = 2;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2) {
                StatSlot3 = 2;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2) {
                StatSlot4 = 2;
                ActiveSlots = 4;
            }
        }
        if (Slow > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 3;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3) {
                StatSlot2 = 3;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3) {
                StatSlot3 = 3;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3) {
                StatSlot4 = 3;
                ActiveSlots = 4;
            }
        }
        if (AtdownTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 4;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4) {
                StatSlot2 = 4;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4) {
                StatSlot3 = 4;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4) {
                StatSlot4 = 4;
                ActiveSlots = 4;
            }
        }
        if (Poison > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 5;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5) {
                StatSlot2 = 5;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5) {
                StatSlot3 = 5;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5) {
                StatSlot4 = 5;
                ActiveSlots = 4;
            }
        }
        if (Burn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 6;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6) {
                StatSlot2 = 6;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6) {
                StatSlot3 = 6;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6) {
                StatSlot4 = 6;
                ActiveSlots = 4;
            }
        }
        if (BleedTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 7;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7) {
                StatSlot2 = 7;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7) {
                StatSlot3 = 7;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7) {
                StatSlot4 = 7;
                ActiveSlots = 4;
            }
        }
        if (BlindTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 8;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8) {
                StatSlot2 = 8;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8) {
                StatSlot3 = 8;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8) {
                StatSlot4 = 8;
                ActiveSlots = 4;
            }
        }
        if (EvaupTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 9;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9) {
                StatSlot2 = 9;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9) {
                StatSlot3 = 9;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9) {
                StatSlot4 = 9;
                ActiveSlots = 4;
            }
        }
        if (AtupTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 10;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10) {
                StatSlot2 = 10;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10) {
                StatSlot3 = 10;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10) {
                StatSlot4 = 10;
                ActiveSlots = 4;
            }
        }
        if (Armor > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 11;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11) {
                StatSlot2 = 11;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11) {
                StatSlot3 = 11;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11) {
                StatSlot4 = 11;
                ActiveSlots = 4;
            }
        }
        if (Speed > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 12;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12) {
                StatSlot2 = 12;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12) {
                StatSlot3 = 12;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12) {
                StatSlot4 = 12;
                ActiveSlots = 4;
            }
        }
        if (Medicated) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 13;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13) {
                StatSlot2 = 13;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13) {
                StatSlot3 = 13;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13) {
                StatSlot4 = 13;
                ActiveSlots = 4;
            }
        }
        if (FullHeal) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 14;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14) {
                StatSlot2 = 14;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14) {
                StatSlot3 = 14;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14) {
                StatSlot4 = 14;
                ActiveSlots = 4;
            }
        }
        if (AcupTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 15;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15) {
                StatSlot2 = 15;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15) {
                StatSlot3 = 15;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15) {
                StatSlot4 = 15;
                ActiveSlots = 4;
            }
        }
        if (Bandaged) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 16;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16) {
                StatSlot2 = 16;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16) {
                StatSlot3 = 16;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16) {
                StatSlot4 = 16;
                ActiveSlots = 4;
            }
        }
        //17 = Status Immunity
        if (ScorchTurn > 0) {
            // Scorch, frozen and shock use codes 18, 19 and 20 in the same adding pattern.
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 18;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 18) {
                StatSlot2 = 18;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 18 && StatSlot1 != 18) {
                StatSlot3 = 18;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 18 && StatSlot2 != 18 && StatSlot1 != 18) {
                StatSlot4 = 18;
                ActiveSlots = 4;
            }
        }
        if (FrozenTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 19;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 19) {
                StatSlot2 = 19;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 19 && StatSlot1 != 19) {
                StatSlot3 = 19;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 19 && StatSlot2 != 19 && StatSlot1 != 19) {
                StatSlot4 = 19;
                ActiveSlots = 4;
            }
        }
        if (ShockTurn > 0) {
            if (StatSlot1 == 0 && ActiveSlots == 0) {
                StatSlot1 = 20;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 20) {
                StatSlot2 = 20;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 20 && StatSlot1 != 20) {
                StatSlot3 = 20;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 20 && StatSlot2 != 20 && StatSlot1 != 20) {
                StatSlot4 = 20;
                ActiveSlots = 4;
            }
        }


        // A negative slot count resets the whole display to empty.
        if (ActiveSlots < 0) {
            ActiveSlots = 0;
            StatSlot1 = 0;
            StatSlot2 = 0;
            StatSlot3 = 0;
            StatSlot4 = 0;
        }


        // Removal pass: an expired code in slots 1 to 3 calls the matching StatusDown to close the
        // gap, while one in slot 4 is simply cleared. Codes are unique in the display, so shifting
        // cannot bring the same code into the next slot checked.
        if (StunTurn <= 0) {
            if (StatSlot1 == 1) {
                StatusDown1();
            }
            if (StatSlot2 == 1) {
                StatusDown2();
            }
            if (StatSlot3 == 1) {
                StatusDown3();
            }
            if (StatSlot4 == 1) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (ExposedTurn <= 0) {
            if (StatSlot1 == 2) {
                StatusDown1();
            }
            if (StatSlot2 == 2) {
                StatusDown2();
            }
            if (StatSlot3 == 2) {
                StatusDown3();
            }
            if (StatSlot4 == 2) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Slow <= 0) {
            if (StatSlot1 == 3) {
                StatusDown1();
            }
            if (StatSlot2 == 3) {
                StatusDown2();
            }
            if (StatSlot3 == 3) {
                StatusDown3();
            }
            if (StatSlot4 == 3) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AtdownTurn <= 0) {
            if (StatSlot1 == 4) {
                StatusDown1();
            }
            if (StatSlot2 == 4) {
                StatusDown2();
            }
            if (StatSlot3 == 4) {
                StatusDown3();
            }
            if (StatSlot4 == 4) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Poison <= 0) {
            if (StatSlot1 == 5) {
                StatusDown1();
            }
            if (StatSlot2 == 5) {
                StatusDown2();
            }
            if (StatSlot3 == 5) {
                StatusDown3();
            }
            if (StatSlot4 == 5) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Burn <= 0) {
            if (StatSlot1 == 6) {
                StatusDown1();
            }
            if (StatSlot2 == 6) {
                StatusDown2();
            }
            if (StatSlot3 == 6) {
                StatusDown3();
            }
            if (StatSlot4 == 6) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (BleedTurn <= 0) {
            if (StatSlot1 == 7) {
                StatusDown1();
            }
            if (StatSlot2 == 7) {
                StatusDown2();
            }
            if (StatSlot3 == 7) {
                StatusDown3();
            }
            if (StatSlot4 == 7) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (BlindTurn <= 0) {
            if (StatSlot1 == 8) {
                StatusDown1();
            }
            if (StatSlot2 == 8) {
                StatusDown2();
            }
            if (StatSlot3 == 8) {
                StatusDown3();
            }
            if (StatSlot4 == 8) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (EvaupTurn <= 0) {
            if (StatSlot1 == 9) {
                StatusDown1();
            }
            if (StatSlot2 == 9) {
                StatusDown2();
            }
            if (StatSlot3 == 9) {
                StatusDown3();
            }
            if (StatSlot4 == 9) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AtupTurn <= 0) {
            if (StatSlot1 == 10) {
                StatusDown1();
            }
            if (StatSlot2 == 10) {
                StatusDown2();
            }
            if (StatSlot3 == 10) {
                StatusDown3();
            }
            if (StatSlot4 == 10) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Armor <= 0) {
            if (StatSlot1 == 11) {
                StatusDown1();
            }
            if (StatSlot2 == 11) {
                StatusDown2();
            }
            if (StatSlot3 == 11) {
                StatusDown3();
            }
            if (StatSlot4 == 11) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Speed <= 0) {
            if (StatSlot1 == 12) {
                StatusDown1();
            }
            if (StatSlot2 == 12) {
                StatusDown2();
            }
            if (StatSlot3 == 12) {
                StatusDown3();
            }
            if (StatSlot4 == 12) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (!Medicated) {
            if (StatSlot1 == 13) {
                StatusDown1();
            }
            if (StatSlot2 == 13) {
                StatusDown2();
            }
            if (StatSlot3 == 13) {
                StatusDown3();
            }
            if (StatSlot4 == 13) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (!FullHeal) {
            if (StatSlot1 == 14) {
                StatusDown1();
            }
            if (StatSlot2 == 14) {
                StatusDown2();
            }
            if (StatSlot3 == 14) {
                StatusDown3();
            }
            if (StatSlot4 == 14) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AcupTurn <= 0) {
            if (StatSlot1 == 15) {
                StatusDown1();
            }
            if (StatSlot2 == 15) {
                StatusDown2();
            }
            if (StatSlot3 == 15) {
                StatusDown3();
            }
            if (StatSlot4 == 15) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (!Bandaged) {
            if (StatSlot1 == 16) {
                StatusDown1();
            }
            if (StatSlot2 == 16) {
                StatusDown2();
            }
            if (StatSlot3 == 16) {
                StatusDown3();
            }
            if (StatSlot4 == 16) {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
    }


    /// <summary>
    /// Empties slot 1 and moves each later slot down one place, stopping at the first empty one.
    /// Example: 3, 5, 7, 0 becomes 5, 7, 0, 0.
    /// </summary>
    private void StatusDown1() {
        ActiveSlots--;
        StatSlot1 = 0;
        if (StatSlot2 > 0) {
            StatSlot1 = StatSlot2;
            StatSlot2 = 0;
            if (StatSlot3 > 0) {
                StatSlot2 = StatSlot3;
                StatSlot3 = 0;
                if (StatSlot4 > 0) {
                    StatSlot3 = StatSlot4;
                    StatSlot4 = 0;
                }
            }
        }
    }
    /// <summary>
    /// Same shift starting at slot 2; slot 1 is left alone.
    /// </summary>
    private void StatusDown2() {
        ActiveSlots--;
        StatSlot2 = 0;
        if (StatSlot3 > 0) {
            StatSlot2 = StatSlot3;
            StatSlot3 = 0;
            if (StatSlot4 > 0) {
                StatSlot3 = StatSlot4;
                StatSlot4 = 0;
            }
        }
    }
    /// <summary>
    /// Same shift starting at slot 3.
    /// </summary>
    private void StatusDown3() {
        ActiveSlots--;
        StatSlot3 = 0;
        if (StatSlot4 > 0) {
            StatSlot3 = StatSlot4;
            StatSlot4 = 0;
        }
    }


    void SlowMet() { //Slow  || Speed
        // Slow and Speed share SlowTimer and count only time spent walking under control; pausing
        // uses Stop, which keeps the elapsed time, so 2500 ms in total clears the effect.
        if (Slow > 0) {
            CurrentWalkSpeedX = SlowWalkSpeedX;
            CurrentWalkSpeedY = SlowWalkSpeedY;
            if (Controller && WalkCycle) {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 2500) {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (!Controller || !WalkCycle) {
                SlowTimer.Stop();
            }
        }
        if (Speed > 0) {
            CurrentWalkSpeedX = FastWalkSpeedX;
            CurrentWalkSpeedY = FastWalkSpeedY;
            if (Controller && WalkCycle) {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 2500) {
                    Speed = 0;
                    SlowTimer.Reset();
                }
            }
            if (!Controller || !WalkCycle) {
                SlowTimer.Stop();
            }
        }
        // With neither effect active, an attacking enemy moves at the fast X speed and any other
        // at the normal X speed.
        if (Slow<1 && Speed < 1) {
            if (AtActive) {
                CurrentWalkSpeedX = FastWalkSpeedX;
                CurrentWalkSpeedY = General_Values.VMedium;
            }
            if (!AtActive) {
                CurrentWalkSpeedX = NormWalkSpeedX;
                CurrentWalkSpeedY = SlowWalkSpeedX;
            }
        }
        // The cancel runs after the speed writes above, so in the frame where both are set the
        // Speed values still apply, and the next frame falls back to normal speeds.
        if (Slow>0 && Speed >0) {// You can only have one
            Speed = 0;
            Slow = 0;
        }
    }
    void PoisonMet() {
        // Every 1500 ms of controlled time takes one poison turn and deals 2 damage with a popup;
        // out of control the timer pauses. Example: Poison 3 deals 6 damage over 4.5 s of control.
        if (Controller) {
            PoisonTimer.Start();
            if (PoisonTimer.ElapsedMilliseconds > 1500) {
                Poison--;
                PoisonTimer.Reset();
                damage = 2;
                Health -= damage;
                GameObject Clone4 = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                Clone4.transform.parent = transform;
                DamageBase Instan4 = Clone4.GetComponentInChildren<DamageBase>();
                Instan4.BasicDamage = damage;
            }
        }
        if (!Controller) {
            PoisonTimer.Stop();
        }
    }
    void BurnMet() {
        // Like poison, but the timer also needs WalkCycle, and each tick sets hurt 1 with
        // EntHitStun. The hurt branch in Update has already run this frame, so the Hurt1 knockback
        // starts next frame, and clearing WalkCycle pauses the burn timer until IdleMov sets it
        // again.
        if (Controller && WalkCycle) {
            BurnTimer.Start();
            if (BurnTimer.ElapsedMilliseconds > 1500) {
                Burn--;
                BurnTimer.Reset();
                damage = 2;
                Health -= damage;
                hurt = 1;
                EntHitStun = true;
                WalkCycle = false;
                GameObject Clone4 = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                Clone4.transform.parent = transform;
                DamageBase Instan4 = Clone4.GetComponentInChildren<DamageBase>();
                Instan4.BasicDamage = damage;
            }
        }
        if (!Controller || !WalkCycle) {
            BurnTimer.Stop();
        }
    }
    /// <summary>
    /// Instant kill: 999 damage, KDS -100 and PC_HUD.CanFall set, so on a later frame Update's
    /// death check starts the fall, clears statuses and records the dossier. The popup uses the
    /// damage height offset, not the status one.
    /// </summary>
    void KillMet() {
        WalkCycle = false;
        hurt = 1;
        AnimationEnd = 0;
        EntHitStun = true;
        damage = 999;
        KDS = -100;
        Health -= damage;
        CN_Fall();
        Controller = false;
        GameObject Clone4 = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        Clone4.transform.parent = transform;
        DamageBase Instan4 = Clone4.GetComponentInChildren<DamageBase>();
        Instan4.BasicDamage = damage;
    }
    #endregion Check Stats

    #endregion Principles
    #region Flips
    void Flip() {
        // FlipState and the x scale always change together, so calling Flip twice restores both.
        FlipState = !FlipState;
        // Multiply the player's x local scale by -1.
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;

    }
    #endregion Flips
    #region Behaviour

    void HurtEnd() {

        // While PC_HUD.ShockReady and global control are on, the enemy is held out of control for
        // 80 frames, then returned to Idle with its hit state cleared. ShockReady is shared, so
        // the first instance to finish the count clears it for all.
        if (PC_HUD.ShockReady && ShockTimer < 80 && PC_HUD.GlobalController) {
            ShockTimer++;
            Controller = false;
           
        }
        else if (PC_HUD.ShockReady && ShockTimer >= 80 && PC_HUD.GlobalController){
            SetAnimation("Idle", 0);
            AnimationEnd = 0;
            hurt = 0;
            ExtHitStun = false;
            PC_HUD.ShockReady = false;
            Held = false;
            ShockTimer = 0;
            Controller = true;
        }
        


        // Knockback while Moving is 1: on frame 5 it hops 1 across and 3 up, on frame 10 it moves
        // 2 across, on frame 15 it moves 1 across and 3 down, for a net 4 units in the direction
        // given by PlayerFlip and no net height. Each move needs global control, but frame 15
        // always ends the sequence.
        if (CurrentAnimation == "Hurt1") {
            if (Moving == 1) {
                MoveAlarm++;
            }
            
                if (Moving == 1) {
                if (MoveAlarm == 5 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-1, 3, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(1, 3, 0, Space.Self);
                    }

                }
                if (MoveAlarm == 10 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-2, 0, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(2, 0, 0, Space.Self);
                    }
                }
                    if (MoveAlarm == 15) {
                    if (PC_HUD.GlobalController) {
                            if (PC_HUD.PlayerFlip) {
                                transform.Translate(-1, -3, 0, Space.Self);
                            }
                            if (!PC_HUD.PlayerFlip) {
                                transform.Translate(1, -3, 0, Space.Self);
                            }
                        }
                        Moving = 2;
                        MoveAlarm = 0;
                    }
                }
          
            // Velocity is zeroed every frame of the hurt animation, overriding the walk velocity
            // set earlier in Update.
            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            // Ending the knockback returns to Idle and clears hurt and ExtHitStun, which lets
            // Update restore control on a later frame.
            if (Moving == 2) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
            
        }
        // Same knockback sequence as Hurt1, for the Hurt2 animation.
        if (CurrentAnimation == "Hurt2") {
            if (Moving == 1) {
                MoveAlarm++;
            }
            if (Moving == 1) {
                if (MoveAlarm == 5 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-1, 3, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(1, 3, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 10 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-2, 0, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(2, 0, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 15) {
                    if (PC_HUD.GlobalController) {
                        if (PC_HUD.PlayerFlip) {
                            transform.Translate(-1, -3, 0, Space.Self);
                        }
                        if (!PC_HUD.PlayerFlip) {
                            transform.Translate(1, -3, 0, Space.Self);
                        }
                    }
                    Moving = 2;
                    MoveAlarm = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            if (Moving == 2) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }
        // Same knockback sequence as Hurt1, for the Hurt3 animation.
        if (CurrentAnimation == "Hurt3") {
            if (Moving == 1) {
                MoveAlarm++;
            }
            if (Moving == 1) {
                if (MoveAlarm == 5 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-1, 3, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(1, 3, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 10 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-2, 0, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(2, 0, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 15) {
                    if (PC_HUD.GlobalController) {
                        if (PC_HUD.PlayerFlip) {
                            transform.Translate(-1, -3, 0, Space.Self);
                        }
                        if (!PC_HUD.PlayerFlip) {
                            transform.Translate(1, -3, 0, Space.Self);
                        }
                    }
                    Moving = 2;
                    MoveAlarm = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            if (Moving == 2) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

        // Same knockback sequence as Hurt1, for an animation named Hurt4.
        if (CurrentAnimation == "Hurt4") {
            if (Moving == 1) {
                MoveAlarm++;
            }
            if (Moving == 1) {
                if (MoveAlarm == 5 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-1, 3, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(1, 3, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 10 && PC_HUD.GlobalController) {
                    if (PC_HUD.PlayerFlip) {
                        transform.Translate(-2, 0, 0, Space.Self);
                    }
                    if (!PC_HUD.PlayerFlip) {
                        transform.Translate(2, 0, 0, Space.Self);
                    }
                }
                if (MoveAlarm == 15) {
                    if (PC_HUD.GlobalController) {
                        if (PC_HUD.PlayerFlip) {
                            transform.Translate(-1, -3, 0, Space.Self);
                        }
                        if (!PC_HUD.PlayerFlip) {
                            transform.Translate(1, -3, 0, Space.Self);
                        }
                    }
                    Moving = 2;
                    MoveAlarm = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            if (Moving == 2) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

        // The exposed loop ends only when MCursor.PV_Code returns to 0.
        if (CurrentAnimation == "Hurt5" && MCursor.PV_Code == 0) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
        }
        if (CurrentAnimation == "Block") {
            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            if (AnimationEnd ==1) {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
            }
        }
    }
        
    


    void ThrowLoop() { //Thrown loop
        // While grappled and PC_HUD.GrappleActive is 1, the enemy plays Down, is pinned at an
        // offset from the player chosen by the grapple id Gpid and PC_HUD.AggressorFlip, and is
        // hidden. GrappleActive 0 shows it again.
        if (Held) {
            if (PC_HUD.GrappleActive == 1) {
                SetAnimation("Down", 10);

                // The tutorial waiting at state 72 moves on to 73 as soon as this enemy is
                // grappled.
                if (PC_HUD.SceneState == 72 && PC_HUD.SceneId == "Tutorial2") {
                    PC_HUD.SceneState = 73;
                }
                // Example: grapple 101 puts the enemy 40 units to the right of the player when
                // AggressorFlip is set and 40 to the left when it is not; grapple 201 puts it 33
                // units on the other side and flips it.
                if (PC_HUD.AggressorFlip) {
                    if (PC_HUD.Gpid == 101) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 40, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if (PC_HUD.Gpid == 201) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 33, PC_HUD.PlayerPosition.y, transform.position.y);
                        Flip();
                    }
                    if (PC_HUD.Gpid == 202) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if (PC_HUD.Gpid == 203) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if (PC_HUD.Gpid == 204) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if (PC_HUD.Gpid == 301) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                }
                if (!PC_HUD.AggressorFlip) {
                    if (PC_HUD.Gpid == 101) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 40, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                    if (PC_HUD.Gpid == 201) {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 33, PC_HUD.PlayerPosition.y, transform.position.y);
                        Flip();
                    }
                }
                


                gameObject.GetComponent<Renderer>().enabled = false;
            }
            if (PC_HUD.GrappleActive == 0) {
                gameObject.GetComponent<Renderer>().enabled = true;
            }
            // A held enemy that is idle and not falling or hurt switches to the Held animation.
            if (Fall == 0 && hurt ==0 && CurrentAnimation == "Idle") {
                SetAnimation("Held", 21);
            }

            // Once the HUD has global control again, the hold is over.
            if (PC_HUD.GlobalController) {
                Held = false;
            }
        }
        
        // A light slam ends when the grapple does: the sprite is shown again and Slim is cleared,
        // which stops SlimSlamJam from running.
        if (PC_HUD.GrappleActive == 0 && Slim) {
            gameObject.GetComponent<Renderer>().enabled = true;
            Slim = false;
        }
        

    }

    void FallBack() { //Falling behaviour

        #region FallBehaviour
        // FallBack arc, measured away from the aggressor: at once 12 across and 16 up, after 7
        // frames 12 across and 6 down, after 7 more the same again, after 10 more 2 down. Net: 36
        // units away and 2 units higher.
        if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(12, 16, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(-12, 16, 0, Space.Self);
            }
            FallSpec = 2;
            TimerBeats = 0;
        }
        else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(12, -6, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(-12, -6, 0, Space.Self);
            }
            FallSpec = 3;
            TimerBeats = 0;
        }
        else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(12, -6, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(-12, -6, 0, Space.Self);
            }
            FallSpec = 4;
            TimerBeats = 0;
        }
        else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(0, -2, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(-0, -2, 0, Space.Self);
            }
            FallSpec = 5;
            TimerBeats = 0;
        }
        else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(0, 2, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(0, 2, 0, Space.Self);
            }
            FallSpec = 2;
            TimerBeats = 0;
        }
        else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down") {
            if (PC_HUD.AggressorPosition.x < transform.position.x) {
                transform.Translate(0, -2, 0, Space.Self);
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x) {
                transform.Translate(0, -2, 0, Space.Self);
            }
            FallSpec = 0;
            TimerBeats = 0;
        }
        //FallingLoop
        if (Fall == 1) { //Start
            // The elemental setting only picks the FallBack animation id; the name stays
            // "FallBack", so the arc logic above applies to all four.
            if (ElementalSetting == 0) {
                SetAnimation("FallBack", 9);

            }
            if (ElementalSetting == 1) {
                SetAnimation("FallBack", 30);

            }
            if (ElementalSetting == 2) {
                SetAnimation("FallBack", 31);

            }
            if (ElementalSetting == 3) {
                SetAnimation("FallBack", 32);

            }
            FallSpec = 1;
            TimerBeats = 0;
            // Starting a fall hands control back to the HUD, so the ground timers below, which
            // wait for PC_HUD.GlobalController, can run.
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;
            // Faces the aggressor: FlipState ends false when the aggressor is to the left and true
            // when it is level or to the right.
            if (PC_HUD.AggressorPosition.x < transform.position.x && FlipState) {
                Flip();
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x && !FlipState) {
                Flip();
            }
            // The arc then counts frames in Fall 2. Hit-stun flags are cleared so a hurt request
            // cannot interrupt the fall.
            Fall = 2;
            AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
            EntHitStun = false;
            ExtHitStun = false;
        }
        if (Fall == 2) {
            TimerBeats++;
            // Landing needs both the end of the FallBack animation and a finished arc (FallSpec
            // 5). It switches to Down, starts the ground timer, restarts the bounce at FallSpec 1
            // and shakes the screen vertically.
            if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5) {
                SetAnimation("Down", 10);
                Fall = 3;
                FallTimer.Start();
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                TimerBeats = 0;
                FallSpec = 1;
                ElementalSetting = 0;
                VerticalShake();
            }
        }
        if (Fall == 3) {
            SetAnimation("Down", 10);
            TimerBeats++;
        }
        #endregion FallBehaviour
        // After 1500 ms down, a dead enemy is resolved. If BT_Spawn.CanSpawn is set, runners and
        // riders request one spawn; a biker signals the HUD shift, spawns MyShift and destroys
        // itself. If not, runners and riders play Death and lower the enemy count, and Dead stops
        // the battle block, so this runs only once.
        if (FallTimer.ElapsedMilliseconds >= 1500 && Fall == 3 && PC_HUD.GlobalController) {
            if (Health <= 0) {
                if (BT_Spawn.CanSpawn) {
                    if (BaseType.Contains("Runner")) {
                        BT_Spawn.SpawnOne = true;
                    }
                    if (BaseType.Contains("Rider")) {
                        BT_Spawn.SpawnOne = true;
                    }
                    if (BaseType.Contains("Biker")) {
                        PC_HUD.EnemyShift = true;
                        if (FlipState) {
                            PC_HUD.EnemyShiftFlip = true;
                        }
                        Dead = true;
                        Instantiate(MyShift, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                        Death();
                    }
                }
                if (!BT_Spawn.CanSpawn) {
                    if (BaseType.Contains("Runner")) {
                        SetAnimation("Death", 666);
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }
                    if (BaseType.Contains("Rider")) {
                        SetAnimation("Death", 666);
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }
                    if (BaseType.Contains("Biker")) {
                        PC_HUD.EnemyShift = true;
                        if (FlipState) {
                            PC_HUD.EnemyShiftFlip = true;
                        }
                        Dead = true;
                        Instantiate(MyShift, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                        Death();
                    }

                }

            }


            // A survivor kneels, and the ground timer restarts for the 700 ms kneel.
            if (Health > 0) {
                SetAnimation("Kneel", 11);
                Fall = 4;
                FallTimer.Reset();
                FallTimer.Start();
            }


        }
        // After 700 ms of kneeling, the enemy stands idle with KDS back at 9 and its hit flags
        // cleared.
        if (FallTimer.ElapsedMilliseconds >= 700 && Fall == 4 && PC_HUD.GlobalController) {
            SetAnimation("Idle", 0);
            Fall = 0;
            FallTimer.Reset();
            FallTimer.Stop();
            KDS = 9;
            EntHitStun = false;
            ExtHitStun = false;
        }
    }

    void Limits() {
        // With the screen not scrolling, each type bounces at its own edge: a runner past x ±205
        // is reset to ±180, a rider past ±225 to ±190, a biker past ±250 to ±200. Example: a
        // runner at x -206 is turned around at x -180 in a new lane.
        if (PC_HUD.Scroller == 0) {
            if (CurrentType == "Runner_1") {
                if (transform.position.x <= -205 && CanReset) {
                    ResetLeft(UnityEngine.Random.Range(0, 3));
                }
                else if (transform.position.x >= 205 && CanReset) {
                    ResetRight(UnityEngine.Random.Range(0, 3));
                }
                // One of these two checks holds for any x, so CanReset is true again at the end of
                // every Limits call, and a reset blocked by StopTimer is tried again next frame.
                if (transform.position.x > -185) {
                    CanReset = true;
                }
                if (transform.position.x < 185) {
                    CanReset = true;
                }
                // BaseResetX is set after the reset checks, so a reset uses the value stored on
                // the previous frame.
                RunnerResetX = 180f;
                BaseResetX = RunnerResetX;
            }
            if (CurrentType == "Rider_1") {
                if (transform.position.x <= -225 && CanReset) {
                    ResetLeft(UnityEngine.Random.Range(0, 3));
                }
                else if (transform.position.x >= 225 && CanReset) {
                    ResetRight(UnityEngine.Random.Range(0, 3));
                }
                if (transform.position.x > -205) {
                    CanReset = true;
                }
                if (transform.position.x < 205) {
                    CanReset = true;
                }
                CyclistResetX = 190f;
                BaseResetX = CyclistResetX;
            }
            if (CurrentType == "Biker_1") {
                if (transform.position.x <= -250 && CanReset) {
                    ResetLeft(UnityEngine.Random.Range(0, 3));
                }
                else if (transform.position.x >= 250 && CanReset) {
                    ResetRight(UnityEngine.Random.Range(0, 3));
                }
                if (transform.position.x > -230) {
                    CanReset = true;
                }
                if (transform.position.x < 230) {
                    CanReset = true;
                }
                BikerResetX = 200f;
                BaseResetX = BikerResetX;
            }
            if (transform.position.x <= 145) {
                if (transform.position.x >= -145) {
                    WalkingOn = false;
                }
            }
        }
        // When not falling, y is clamped to the walkable band from -80 to -45 and z follows y.
        // Example: y -90 becomes (x, -80, -80).
        if (Fall <=0) {
            if (transform.position.y <= -80) {
                transform.position = new Vector3(transform.position.x, -80, -80);
            }
            else if (transform.position.y >= -45) {
                transform.position = new Vector3(transform.position.x, -45, -45);
            }
        }
    }
    void SlimSlamJam() {
        // Forces a landing in Down with the ground timer running and clears grapple state on the
        // HUD. It does not clear Slim, so it repeats every frame until ThrowLoop sees the grapple
        // end; no sound plays and the renderer is left as it is.
        hurt = 0;
        SetAnimation("Down", 10);
        Fall = 3;
        FallTimer.Start();
        PC_HUD.ThrowId = "None";
        Held = false;
        hurt = 0;
        EntHitStun = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        Controller = false;
        Slam = false;
        PC_HUD.NearestEnemyForGrappleID = 0f;
        PC_HUD.NearestEnemyForGrappleDist = 0f;

    }

    /// <summary>
    /// Same forced landing, plus the fall sound and showing the renderer, then AltEnd2 returns the
    /// battle to the movement phase.
    /// </summary>
    void SlamJam() {
        hurt = 0;
        SetAnimation("Down", 10);
        Fall = 3;
        FallTimer.Start();
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
        Held = false;
        hurt = 0;
        EntHitStun = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        Controller = false;
        Slam = false;
        PC_HUD.NearestEnemyForGrappleID = 0f;
        PC_HUD.NearestEnemyForGrappleDist = 0f;
        gameObject.GetComponent<Renderer>().enabled = true;
        AltEnd2();

    }
    /// <summary>
    /// Same forced landing as SlamJam, without the sound or hand-back, also clearing the HUD
    /// enemy-shift flags.
    /// </summary>
    void SlamJam2() {
        hurt = 0;
        SetAnimation("Down", 10);
        Fall = 3;
        PC_HUD.EnemyShift = false;
        PC_HUD.EnemyShiftFlip = false;
        FallTimer.Start();
        PC_HUD.ThrowId = "None";
        Held = false;
        hurt = 0;
        EntHitStun = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        Controller = false;
        Slam = false;
        PC_HUD.NearestEnemyForGrappleID = 0f;
        PC_HUD.NearestEnemyForGrappleDist = 0f;
        gameObject.GetComponent<Renderer>().enabled = true;
    }
    void AltEnd2() {
        // Ends the enemy's turn: the HUD goes back to the movement phase with attack order 0, both
        // control flags are restored and the cycle timer is reset.
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        
    }

    #endregion Behaviour
    #region General Behaviour
    void SetAnimation(string NewAnim, int AnimId) {

        // Name and id are always written together; the Animator needs an int parameter named
        // "Animation".
        CurrentAnimation = NewAnim;
        Runner.SetInteger("Animation", AnimId);
    }

    void Fill1() {
        // Copies this enemy's display data into HUD slot 1 every frame; visibility follows
        // MyState.
        if (MyState) {
            PC_HUD.EnemyShow1 = true;
        }
        if (!MyState) {
            PC_HUD.EnemyShow1 = false;
        }
        PC_HUD.EnemyHP1 = Health;
        PC_HUD.EnemyHPC1 = Health_Cap;
        PC_HUD.EnemyKDS1 = KDS;
        PC_HUD.EnemyTurn1 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance1 = TotalDistanceToPlayer;
        PC_HUD.EnemyID1 = MyPersonalID;
        PC_HUD.EnemyName1 = MyName;
        PC_HUD.Enemy1Position = transform.position;
        if (Armor > 0) {
            PC_HUD.EnemyArmor1 = true;
        }
        if (Armor <= 0) {
            PC_HUD.EnemyArmor1 = false;
        }
        }

    void Fill2() {
        if (MyState) {
            PC_HUD.EnemyShow2 = true;
        }
        if (!MyState) {
            PC_HUD.EnemyShow2 = false;
        }
        PC_HUD.EnemyHP2 = Health;
        PC_HUD.EnemyHPC2 = Health_Cap;
        PC_HUD.EnemyKDS2 = KDS;
        PC_HUD.EnemyTurn2 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance2 = TotalDistanceToPlayer;
        PC_HUD.EnemyID2 = MyPersonalID;
        PC_HUD.EnemyName2 = MyName;
        PC_HUD.Enemy2Position = transform.position;
        if (Armor > 0) {
            PC_HUD.EnemyArmor2 = true;
        }
        if (Armor <= 0) {
            PC_HUD.EnemyArmor2 = false;
        }
        // If slot 1 has been freed (id 0), this enemy moves up. It claims slot 1's id, empties
        // slot 2 and switches EnemyID to 1, so the next frame calls Fill1. Example: when the
        // slot-1 enemy dies, the slot-2 enemy moves into slot 1.
        if (PC_HUD.EnemyID1 == 0) {
            PC_HUD.EnemyID1 = MyPersonalID;
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
            EnemyID = 1;
        }
    }
    void Fill3() {
        if (MyState) {
            PC_HUD.EnemyShow3 = true;
        }
        if (!MyState) {
            PC_HUD.EnemyShow3 = false;
        }
        PC_HUD.EnemyHP3 = Health;
        PC_HUD.EnemyHPC3 = Health_Cap;
        PC_HUD.EnemyKDS3 = KDS;
        PC_HUD.EnemyTurn3 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance3 = TotalDistanceToPlayer;
        PC_HUD.EnemyID3 = MyPersonalID;
        PC_HUD.EnemyName3 = MyName;
        PC_HUD.Enemy3Position = transform.position;
        if (Armor > 0) {
            PC_HUD.EnemyArmor3 = true;
        }
        if (Armor <= 0) {
            PC_HUD.EnemyArmor3 = false;
        }
        // Same move up from slot 3 into a freed slot 2.
        if (PC_HUD.EnemyID2 == 0) {
            PC_HUD.EnemyID2 = MyPersonalID;
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
            EnemyID = 2;
        }
    }
    void Fill4() {
        // An enemy beyond slot 3 writes only its id, name and visibility, and only once slot 3 is
        // free; it then takes EnemyID 3 and gets the full Fill3 sync from the next frame.
        if (PC_HUD.EnemyID3 == 0) {
            PC_HUD.EnemyID3 = MyPersonalID;
            PC_HUD.EnemyName3 = MyName;
            PC_HUD.EnemyShow3 = MyState;
            EnemyID = 3;
        }
    }
    void Death() {
        // Destroy is deferred to the end of the frame, so the slot release and flag update below
        // still run.
        Destroy(gameObject);
        // Frees the HUD slot this enemy held, which lets a higher-slot enemy move down through
        // Fill2 or Fill3.
        if (EnemyID == 1) {
            PC_HUD.EnemyID1 = 0;
            PC_HUD.EnemyShow1 = false;
        }
         if (EnemyID == 2) {
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
        }
        if (EnemyID == 3) {
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
        }
            // Marks this personal id's Game_State flag true, the same flag Start reads into
            // MyState. A later enemy with this id then has EnemyShowN set true by FillN.
            if (MyPersonalID == 1 && !Game_State.John) {
                Game_State.John = true;
            }
            if (MyPersonalID == 2 && !Game_State.CT_Punk) {
                Game_State.CT_Punk = true;
            }
            if (MyPersonalID == 3 && !Game_State.Rhonda) {
                Game_State.Rhonda = true;
            }
            if (MyPersonalID == 4 && !Game_State.Gene) {
                Game_State.Gene = true;
            }
            if (MyPersonalID == 5 && !Game_State.Heather) {
                Game_State.Heather = true;
            }
            if (MyPersonalID == 6 && !Game_State.Abbey) {
                Game_State.Abbey = true;
            }
            if (MyPersonalID == 7 && !Game_State.Gloria) {
                Game_State.Gloria = true;
            }
            if (MyPersonalID == 8 && !Game_State.Dan) {
                Game_State.Dan = true;
            }
            if (MyPersonalID == 9 && !Game_State.Carlos) {
                Game_State.Carlos = true;
            }
            if (MyPersonalID == 10 && !Game_State.Mercedez) {
                Game_State.Mercedez = true;
            }
            if (MyPersonalID == 11 && !Game_State.Chris) {
                Game_State.Chris = true;
            }
            if (MyPersonalID == 12 && !Game_State.Brick) {
                Game_State.Brick = true;
            }
            if (MyPersonalID == 13 && !Game_State.Alex) {
                Game_State.Alex = true;
            }
            if (MyPersonalID == 14 && !Game_State.Pratt) {
                Game_State.Pratt = true;
            }
            if (MyPersonalID == 15 && !Game_State.Keith) {
                Game_State.Keith = true;
            }
            if (MyPersonalID == 16 && !Game_State.WJogger) {
                Game_State.WJogger = true;
            }
            if (MyPersonalID == 17 && !Game_State.Pike) {
                Game_State.Pike = true;
            }
            if (MyPersonalID == 18 && !Game_State.JWong) {
                Game_State.JWong = true;
            }
            if (MyPersonalID == 19 && !Game_State.Wendy) {
                Game_State.Wendy = true;
            }
            if (MyPersonalID == 20 && !Game_State.BK_Punk) {
                Game_State.BK_Punk = true;
            }
            if (MyPersonalID == 21 && !Game_State.Cyclist1) {
                Game_State.Cyclist1 = true;
            }
            if (MyPersonalID == 22 && !Game_State.Yang) {
                Game_State.Yang = true;

            }
            if (MyPersonalID == 23 && !Game_State.JaneLi) {
                Game_State.JaneLi = true;
            }
            if (MyPersonalID == 24 && !Game_State.Connor) {
                Game_State.Connor = true;
            }
        }

    void IdleMov() {
        // Picks the walk speed by type: a runner uses the current speed, so Slow and Speed affect
        // it; a rider uses the normal speed and a biker the fast one. FlipState chooses the sign.
        AtActive = false;
        //Runner
        if (CurrentType == "Runner_1") {
            if (FlipState) {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
            }
            if (!FlipState) {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
            }
        }
        //Cyclist
        if (CurrentType == "Rider_1") {
            if (FlipState) {
                HoriSpeed = NormWalkSpeedX;
                WalkCycle = true;
            }
            if (!FlipState) {
                HoriSpeed = -NormWalkSpeedX;
                WalkCycle = true;
            }
        }
        //Biker
        if (CurrentType == "Biker_1") {
            if (FlipState) {
                HoriSpeed = FastWalkSpeedX;
                WalkCycle = true;
            }
            if (!FlipState) {
                HoriSpeed = -FastWalkSpeedX;
                WalkCycle = true;
            }
        }
    }

    void GotSet() {
        // Turns the enemy to face the same way as the player, then reports to the HUD that it is
        // set.
        if (FlipState != PC_HUD.PlayerFlip) {
            Flip();
        }
        
        PC_HUD.IsSet = true;
    }

    void ClearOnDeath() {
        // Zeroes every effect counter and flag, so StatSync empties the display slots on the next
        // pass.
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
        // The personal id goes into the first empty of four BT_Spawn dossier slots; if all four
        // are taken it is not recorded.
        if (BT_Spawn.HoldDossier_1 == 0) {
            BT_Spawn.HoldDossier_1 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_2 == 0) {
            BT_Spawn.HoldDossier_2 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_3 == 0) {
            BT_Spawn.HoldDossier_3 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_4 == 0) {
            BT_Spawn.HoldDossier_4 = MyPersonalID;
        }

    }




    void D_Groovy() {
        // Tutorial2 state 70 pins health at 5 every frame; Tutorial3 state 802 removes the enemy.
        if (PC_HUD.SceneState == 70 && PC_HUD.SceneId == "Tutorial2") {
            Health = 5;
        }
        if (PC_HUD.SceneState == 802 && PC_HUD.SceneId == "Tutorial3") {
            Destroy(gameObject);
        }

        // Debug mode: holding Space with a digit sets a negative or turn-based effect, and End
        // with a digit sets a positive one. The values are written again every frame the keys stay
        // down.
        if (PC_HUD.DebugOn) {
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1)) {
                AtupTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2)) {
                AtdownTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1)) {
                AtupTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2)) {
                AtdownTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3)) {
                AcupTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha4)) {
                BlindTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5)) {
                ExposedTurn = 3;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6)) {
                BleedTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha7)) {
                StunTurn = 2;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha8)) {
                Poison = 3;
            }
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha9)) {
                Burn = 2;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha1)) {
                Slow = 1;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha2)) {
                Speed = 1;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha3)) {
                Bandaged = true;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha4)) {
                Medicated = true;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha5)) {
                Armor = 20;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha6)) {
                FullHeal = true;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha7)) {
                BulletProof = true;
            }
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha8)) {
                EvaupTurn = 3;
            }
        }




        // Restores full health every frame while invincibility is on. This runs early in Update,
        // so damage taken later in a frame stays until the next one.
        if (PC_HUD.EnemyInvincible) {
            Health = Health_Cap;

        }
        // The HUD slot picks which direct-mode flag is mirrored into Dactive and which kill
        // request applies; a kill request is consumed by resetting it after KillMet.
        if (EnemyID == 1) {
            Fill1();
            if (PC_HUD.Dactive1) {
                Dactive = true;
            }
            if (!PC_HUD.Dactive1) {
                Dactive = false;
            }
            if (PC_HUD.KillEnemy1) {
                KillMet();
                PC_HUD.KillEnemy1 = false;
            }
        } 
        else if (EnemyID == 2) {
            Fill2();
            if (PC_HUD.Dactive2) {
                Dactive = true;
            }
            if (!PC_HUD.Dactive2) {
                Dactive = false;
            }
            if (PC_HUD.KillEnemy2) {
                KillMet();
                PC_HUD.KillEnemy2 = false;
            }
        }
        else if (EnemyID == 3) {
            Fill3();
            if (PC_HUD.Dactive3) {
                Dactive = true;
            }
            if (!PC_HUD.Dactive3) {
                Dactive = false;
            }
            if (PC_HUD.KillEnemy3) {
                KillMet();
                PC_HUD.KillEnemy3 = false;
            }
        }
        if (EnemyID > 3) {
            Fill4();
        }

        // This enemy becomes the grapple target when it is closer than the distance currently
        // recorded for another enemy.
        if (PC_HUD.NearestEnemyForGrappleID != EnemyID &&PC_HUD.NearestEnemyForGrappleDist > TotalDistanceToPlayer) {
            PC_HUD.NearestEnemyForGrappleID = EnemyID;
            PC_HUD.NearestEnemyForGrappleDist = TotalDistanceToPlayer;
        }
    }




    #endregion General Behaviour

}
