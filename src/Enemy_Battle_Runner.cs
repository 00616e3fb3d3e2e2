/*
 * Runs one enemy in a side-scrolling battle as a Unity component, reading and writing static
 * fields on PC_HUD, BattleSpawner, BT_Spawn, DeathMenuCursor and Game_State to coordinate with the
 * player, the HUD and the other enemies. Start must run first: it claims a HUD slot from
 * PC_HUD.EnemyCount, sets the walk speeds and caches the Animator, icon children and vehicle that
 * Update uses every frame. Each Update clamps health, sets depth, runs D_Groovy's HUD publishing
 * and debug hooks, then, while BattleSpawner.BattleTimeline is 3, handles hit reactions, walking,
 * damage over time and the Fall knockdown state machine in FallBack. StatSync runs last in every
 * frame and keeps the four status icons in step with the status counters.
 */
using UnityEngine;
using System.Diagnostics;

/// <summary>
/// Almost all per-enemy state is exposed as public auto-properties, which Update and its helpers
/// read and write each frame. Several flags, such as Slam, Slim and Held, are only ever cleared
/// inside this class, so their true values have to arrive through the public setters. Because
/// PC_HUD statics act as a shared blackboard between all enemies, the player and the HUD, changing
/// one of the writes here can change how every other enemy and the whole battle flow behave.
/// </summary>
public class Enemy_Battle_Runner : MonoBehaviour
{

   /// <summary>
   /// Cached in Start. SetAnimation writes its "Animation" integer, and every velocity write goes
   /// through Runner.GetComponent to reach the Rigidbody2D, so Start has to have found it before
   /// the first Update.
   /// </summary>
   Animator Runner;
   public string FoodDrop;
   /// <summary>
   /// Selects which Game_State character flag Start copies into MyState and which one Death sets
   /// true. It is also published to the HUD slots and stored by ClearOnDeath in the first free
   /// BT_Spawn dossier slot. Values 1 to 31 are mapped; any other value leaves MyState at false.
   /// </summary>
   public int MyPersonalID;
   public string MyName;
   /// <summary>
   /// Set in the Inspector, then copied into Health_Cap by Start. Update clamps negatives to 0
   /// every frame, and D_Groovy cuts it back to Health_Cap whenever Armor is 0 or less, so only an
   /// armoured enemy can hold more than its cap.
   /// </summary>
   public float Health;
   /// <summary>
   /// Matched with Contains, so "Runner", "Rider" or "Biker" anywhere in the string select vehicle
   /// handling, depth offset and the death branch. CurrentType starts as a copy but is compared
   /// with exact strings such as "Runner_1" in Limits and IdleMov, so both tests must agree for
   /// movement and edge resets to work.
   /// </summary>
   public string BaseType;

   /// <summary>
   /// Icon1 to Icon4 are replaced in Start by the matching child components, so Inspector values
   /// for them are ignored. Damage and Status are prefabs spawned as children for damage numbers
   /// and the blind popup; Vehicle is only looked up for Rider and Biker types; MyShift is
   /// instantiated when a Biker is finished off.
   /// </summary>
   public GameObject Icon1, Icon2, Icon3, Icon4, Vehicle, Damage, Status, MyShift;

   /// <summary>
   /// FallBackSound is played through PlayClipAtPoint at the world origin with Game_State.SF_Vol
   /// when a fall starts, when the body lands in Down, and in SlamJam.
   /// </summary>
   public AudioClip FallBackSound, FallDownSound, RegHit;

   /// <summary>
   /// Prefab that Hitbox instantiates at the enemy's position and parents to it, so the spawned
   /// hitbox follows the body.
   /// </summary>
   public GameObject RunnerHitBox1;

   /// <summary>
   /// Its elapsed milliseconds are published as the HUD turn value by Fill1 to Fill3, and AltEnd2
   /// resets it; nothing in this class starts it.
   /// </summary>
   Stopwatch CycleTimer        = new Stopwatch();
   /// <summary>
   /// Times the knockdown: Fall 3 waits 1500 ms before choosing death or Kneel, then Fall 4 waits
   /// 700 ms before the enemy stands. Update stops it while both this enemy and PC_HUD.Controller
   /// lack control, and restarts it when control returns.
   /// </summary>
   Stopwatch FallTimer         = new Stopwatch();
   /// <summary>
   /// Shared by SlowMet for both the Slow and Speed effects. It only accumulates while the enemy
   /// walks under its own control, and either effect ends after 2500 ms of such walking.
   /// </summary>
   Stopwatch SlowTimer         = new Stopwatch();
   /// <summary>
   /// Accumulates only while the enemy is controlled and walking; BurnMet applies a tick every 1500
   /// ms and resets it.
   /// </summary>
   Stopwatch BurnTimer         = new Stopwatch();
   /// <summary>
   /// Accumulates while Controller is true; PoisonMet applies a tick every 1500 ms and resets it.
   /// </summary>
   Stopwatch PoisonTimer       = new Stopwatch();

   /// <summary>
   /// Compared with 1 by HurtEnd's Block branch and by the landing step in FallBack. This class
   /// only ever writes 0 to it, so the value 1 that marks a finished clip has to come through the
   /// setter.
   /// </summary>
   public int AnimationEnd { get; set; }
   /// <summary>
   /// Name of the last clip chosen through SetAnimation. Many branches test it with exact string
   /// equality, so a new clip name must be spelled the same in every comparison.
   /// </summary>
   public string CurrentAnimation { get; set; }
   /// <summary>
   /// Whether this enemy acts this frame. Update grants it when the battle has global control and
   /// no hurt code, counter or exit hit-stun is pending, and removes it whenever
   /// PC_HUD.GlobalController is false. Walking, the poison, burn and slow clocks and the fall
   /// timer all depend on it.
   /// </summary>
   public bool Controller { get; set; }
   /// <summary>
   /// Once true, Update skips the whole timeline 3 block, so FallBack's death branch can only run
   /// once for an enemy.
   /// </summary>
   public bool Dead { get; set; }
   /// <summary>
   /// Slam and Slim start SlamJam and SlimSlamJam at the top of Update. SlamJam clears Slam itself;
   /// Slim is only cleared by ThrowLoop after the grapple has ended.
   /// </summary>
   public bool Slam { get; set; }
   public bool Slim { get; set; }
   public bool AtActive { get; set; }
   /// <summary>
   /// EntHitStun marks a pending hit: the hurt dispatch in Update consumes it and sets ExtHitStun
   /// instead, which lasts until HurtEnd returns the enemy to Idle. While ExtHitStun is set, Update
   /// does not hand control back.
   /// </summary>
   public bool EntHitStun { get; set; }
   public bool ExtHitStun { get; set; }
   public int HitBoxReset { get; set; }
   /// <summary>
   /// Copy of this character's Game_State flag taken in Start; Fill1 to Fill3 use it to decide
   /// whether the HUD slot is shown.
   /// </summary>
   public bool MyState { get; set; }
   public bool MySpawn { get; set; }
   /// <summary>
   /// Set only for EnemyID 1 to 3 in Start and used to address DeathMenuCursor's health mirror and
   /// respawn-block flags. It does not follow later HUD slot changes, and a fourth enemy keeps 0.
   /// </summary>
   public int MyAbsoluteID { get; set; }
   public bool BoxOut { get; set; }
   /// <summary>
   /// Queued fall request. Update turns it into Fall 1 when KDS is 0 or below and no menu exists,
   /// and clears it every frame that KDS is positive.
   /// </summary>
   public bool CFall { get; set; }
   /// <summary>
   /// Effective walk speeds. SlowMet rewrites both every frame during timeline 3 from the slow,
   /// fast or normal tiers, depending on Slow, Speed and AtActive.
   /// </summary>
   public float CurrentWalkSpeedX { get; set; }
   public float CurrentWalkSpeedY { get; set; }
   public float SlowWalkSpeedX { get; set; }
   public float SlowWalkSpeedY { get; set; }
   public float FastWalkSpeedX { get; set; }
   public float FastWalkSpeedY { get; set; }
   public float NormWalkSpeedX { get; set; }
   public float NormWalkSpeedY { get; set; }
   /// <summary>
   /// Velocity given to the Rigidbody2D while WalkCycle is true; IdleMov sets HoriSpeed's sign from
   /// FlipState and WalkOn sets it to walk left.
   /// </summary>
   public float HoriSpeed { get; set; }
   public float VertSpeed { get; set; }
   public float AppHDist { get; set; }
   public float AppHDistBase { get; set; }
   public float AppVDist { get; set; }
   public float AppVDistBase { get; set; }
   /// <summary>
   /// BaseResetX is the distance from x 0 used by ResetLeft and ResetRight. Limits copies it from
   /// the per-type value for the current CurrentType on each Scroller 0 pass.
   /// </summary>
   public float BaseResetX { get; set; }
   public float RunnerResetX { get; set; }
   public float CyclistResetX { get; set; }
   public float BikerResetX { get; set; }
   /// <summary>
   /// Hit reaction code read by Update's hurt dispatch: 1 to 3 play Hurt1 to Hurt3, 4 also plays
   /// Hurt2, 5 plays Block and 20 plays Hurt5. Codes 1 to 5 act only together with EntHitStun.
   /// </summary>
   public int hurt { get; set; }
   /// <summary>
   /// Maximum health, taken from the Inspector Health in Start, published to the HUD and used by
   /// D_Groovy's overheal cap and the invincibility refill.
   /// </summary>
   public float Health_Cap { get; set; }
   public float damage { get; set; }
   /// <summary>
   /// Selects the FallBack animation id in FallBack: 0 to 3 map to ids 9, 30, 31 and 32. It is
   /// reset to 0 when the body lands.
   /// </summary>
   public int ElementalSetting { get; set; }
   /// <summary>
   /// Facing flag toggled by Flip together with the x scale. IdleMov walks right when it is true
   /// and left when false, and the icon offsets are mirrored from it.
   /// </summary>
   public bool FlipState { get; set; }
   public bool WalkCycle { get; set; }
   public bool EnemyWent { get; set; }
   /// <summary>
   /// Copied every frame in D_Groovy from PC_HUD.Dactive1 to Dactive3 for the current EnemyID.
   /// While true the enemy stops walking and Limits is skipped, except during the Tutorial3 state
   /// 16 walk-off.
   /// </summary>
   public bool Dactive { get; set; }
   public bool WalkingOn { get; set; }
   public bool BreakAway { get; set; }
   /// <summary>
   /// Set while grappled. ThrowLoop pins the body to the player and clears the flag as soon as
   /// PC_HUD.GlobalController is true.
   /// </summary>
   public bool Held { get; set; }
   public int ThrowID { get; set; }
   public int Alarm99 { get; set; }
   public int State99 { get; set; }
   public float ShockTimer { get; set; }
   public string CurrentType { get; set; }
   public int Ag { get; set; }
   public int Clip { get; set; }
   public bool LockedOn { get; set; }
   public bool Listed { get; set; }
   public int PersonalID { get; set; }
   /// <summary>
   /// Reset to a fixed -50 every frame by CounterLoop and published to PC_HUD.GrappleChance while
   /// held.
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
   public int ScorchTurn { get; set; }
   public int FrozenTurn { get; set; }
   public int ShockTurn { get; set; }
   /// <summary>
   /// Number of filled status slots, 0 to 4. StatSync appends a status only into the slot numbered
   /// ActiveSlots plus one, so this count has to match the slots actually filled.
   /// </summary>
   public int ActiveSlots { get; set; }
   /// <summary>
   /// Status codes shown by Icon1 to Icon4, 0 meaning empty. StatSync appends into the next free
   /// slot and shifts later slots left when one expires, which keeps the filled slots packed from
   /// StatSlot1.
   /// </summary>
   public int StatSlot1 { get; set; }
   public int StatSlot2 { get; set; }
   public int StatSlot3 { get; set; }
   public int StatSlot4 { get; set; }
   public float RunnerX { get; set; }
   public float RunnerY { get; set; }
   /// <summary>
   /// Frame counter for the fall arc: it rises by one per Update while Fall is 2 or 3 and is reset
   /// at each FallSpec step, so the arc's timing depends on frame rate.
   /// </summary>
   public float TimerBeats { get; set; }
   /// <summary>
   /// Recomputed by Update from PC_HUD.PlayerX and PlayerY. TotalDistanceToPlayer is the sum of the
   /// two absolute gaps and is published to the HUD and used for grapple targeting.
   /// </summary>
   public float HDistanceToPlayer { get; set; }
   public float VDistanceToPlayer { get; set; }
   public float TotalDistanceToPlayer { get; set; }
   /// <summary>
   /// Set to 3 when DMCursor reports an attack in progress while AttackReady is true, and back to 0
   /// on death and in AltEnd2.
   /// </summary>
   public int AtCycle { get; set; }
   public bool AttackReady { get; set; }
   public bool HitboxOut { get; set; }
   /// <summary>
   /// Knockdown counter that starts at 9 and is refilled to 9 when the enemy stands up. At 0 or
   /// below, with falls allowed, Update starts a fall; death writes -1 and KillMet writes -100.
   /// </summary>
   public int KDS { get; set; }
   /// <summary>
   /// Knockdown state: 0 standing, 1 start of a fall, 2 FallBack arc, 3 lying Down, 4 kneeling.
   /// FallBack advances it, and the slam methods jump straight to 3.
   /// </summary>
   public int Fall { get; set; }
   /// <summary>
   /// Step of the movement arc in FallBack. During FallBack it runs 1 to 5, with 5 meaning the arc
   /// is finished; during Down it drives a two-step bounce that ends at 0.
   /// </summary>
   public int FallSpec { get; set; }
   /// <summary>
   /// Must be 0 for hurt reactions to play; the slam methods reset it.
   /// </summary>
   public int ThrowSpec { get; set; }
   public int AttackSpec { get; set; }
   public int Counter { get; set; }
   public int AtSet { get; set; }
   /// <summary>
   /// Lane roll for ResetLeft and ResetRight. Random.Range with int bounds excludes the upper
   /// bound, so the roll is 0 to 5.
   /// </summary>
   public int Rando { get; set; }
   /// <summary>
   /// HUD slot 1 to 4 chosen in Start. D_Groovy uses it to pick the Fill method, the Dactive flag
   /// and the kill flag, and Fill2, Fill3 and Fill4 move it up when a lower slot is free. If four
   /// enemies were already counted it stays 0 and the enemy gets no slot.
   /// </summary>
   public int EnemyID { get; set; }
   /// <summary>
   /// Renderer request read by AttackLoop during the Death clip: 1 hides the body, 2 shows it, and
   /// it is reset to 0 once applied.
   /// </summary>
   public int AnimMove { get; set; }
   /// <summary>
   /// Arms the soft edge resets in Limits; ResetLeft and ResetRight clear it on every call.
   /// </summary>
   public bool CanReset { get; set; }
   /// <summary>
   /// Knockback stage for the Hurt1 to Hurt4 clips: 1 means HurtEnd is counting frames in MoveAlarm
   /// and moving the body, 2 means the knockback is over and the enemy returns to Idle, 0 means no
   /// knockback.
   /// </summary>
   public int Moving { get; set; }
   public int MoveAlarm { get; set; }
   /// <summary>
   /// Frames left before ResetLeft and ResetRight may teleport this enemy. Update subtracts 1 per
   /// frame until it reaches -1, so a start value of 400 waits about 400 frames rather than a fixed
   /// time.
   /// </summary>
   public float StopTimer { get; set; }
    
    /// <summary>
    /// Claims a HUD slot and reset delay from the shared enemy count, derives the walk speeds,
    /// links the enemy to its Game_State character flag and caches the Animator, icon children and
    /// vehicle. Unity runs it before the first Update, which dereferences Runner and the icons
    /// every frame.
    /// </summary>
    private void Start()
    {
      CurrentType = BaseType;
      HitboxOut = true;
      // PC_HUD.EnemyCount is the number of enemies that started before this one: 0 gives EnemyID 1
      // with no reset delay, 1 gives EnemyID 2 with StopTimer 400, and 2 or 3 give EnemyIDs 3 and
      // 4 with 600. With four or more already counted, no branch matches and EnemyID stays 0.
      if (PC_HUD.EnemyCount == 0)
      {
         EnemyID = 1;
         StopTimer = 0;
         NormWalkSpeedX = (55f);
      }
      else if (PC_HUD.EnemyCount == 1)
      {
         EnemyID = 2;
         StopTimer = 400;
         NormWalkSpeedX = (50f);
      }
      else if (PC_HUD.EnemyCount == 2)
      {
         EnemyID = 3;
         StopTimer = 600;
         NormWalkSpeedX = (65f);
      }
      else if (PC_HUD.EnemyCount == 3)
      {
         EnemyID = 4;
         StopTimer = 600;
         NormWalkSpeedX = (65f);
      }
      // Incremented after the slot is chosen so the next enemy's Start sees the new count. List
      // starts equal to it and is lowered once per enemy death in Update.
      PC_HUD.EnemyCount = PC_HUD.EnemyCount + 1;
      PC_HUD.List       = PC_HUD.EnemyCount;
       
      // Speed tiers from General_Values: the slow horizontal speed is half of HSlow and the fast
      // horizontal speed twice HVeryFast. SlowMet chooses between the tiers every frame of the
      // battle.
      SlowWalkSpeedX    = ((General_Values.HSlow / 2));
      SlowWalkSpeedY    = (General_Values.VSlow);
      FastWalkSpeedX    = ((General_Values.HVeryFast * 2));
      FastWalkSpeedY    = (General_Values.HFast);
       
      NormWalkSpeedX    = (General_Values.HVeryFast);       
      NormWalkSpeedY    = (General_Values.HFast);

      // Starting speeds until SlowMet first runs; once timeline 3 is active, SlowMet overwrites
      // both every frame.
      CurrentWalkSpeedX = (General_Values.HFast);
      CurrentWalkSpeedY = (General_Values.VMedium);

      // Copies the Game_State flag that belongs to this character ID into MyState. At most one
      // branch matches, and an ID outside 1 to 31 leaves MyState false.
      if (MyPersonalID == 1){ MyState = Game_State.John; }
      if (MyPersonalID == 2){ MyState = Game_State.CT_Punk; }
      if (MyPersonalID == 3){ MyState = Game_State.Rhonda; }
      if (MyPersonalID == 4){ MyState = Game_State.Gene; }
      if (MyPersonalID == 5){ MyState = Game_State.Heather; }
      if (MyPersonalID == 6){ MyState = Game_State.Abbey; }
      if (MyPersonalID == 7){ MyState = Game_State.Gloria; }
      if (MyPersonalID == 8){ MyState = Game_State.Dan; }
      if (MyPersonalID == 9){ MyState = Game_State.Carlos; }
      if (MyPersonalID == 10){ MyState = Game_State.Mercedez; }
      if (MyPersonalID == 11){ MyState = Game_State.Chris; }
      if (MyPersonalID == 12){ MyState = Game_State.Brick; }
      if (MyPersonalID == 13){ MyState = Game_State.Alex; }
      if (MyPersonalID == 14){ MyState = Game_State.Pratt; }
      if (MyPersonalID == 15){ MyState = Game_State.Keith; }
      if (MyPersonalID == 16){ MyState = Game_State.WJogger; }
      if (MyPersonalID == 17){ MyState = Game_State.Pike; }
      if (MyPersonalID == 18){ MyState = Game_State.JWong; }
      if (MyPersonalID == 19){ MyState = Game_State.Wendy; }
      if (MyPersonalID == 20){ MyState = Game_State.BK_Punk; }
      if (MyPersonalID == 21){ MyState = Game_State.Cyclist1; }
      if (MyPersonalID == 22){ MyState = Game_State.Yang; }
      if (MyPersonalID == 23){ MyState = Game_State.JaneLi; }
      if (MyPersonalID == 24){ MyState = Game_State.Connor; }
      if (MyPersonalID == 25){ MyState = Game_State.Andrea; }
      if (MyPersonalID == 26){ MyState = Game_State.HeartBreaker; }
      if (MyPersonalID == 27){ MyState = Game_State.BlackHeart; }
      if (MyPersonalID == 28){ MyState = Game_State.CrimsonMask; }
      if (MyPersonalID == 29){ MyState = Game_State.Dutch; }
      if (MyPersonalID == 30){ MyState = Game_State.Dylan; }
      if (MyPersonalID == 31){ MyState = Game_State.Rummie; }

      // Controller starts true so the enemy may act until the battle takes control away.
      Runner            = GetComponent<Animator>();
      Controller        = true;

      AppVDist          = (6.0f);
      AppVDistBase      = (5.0f);

      // Each icon component has to exist among the children, because StatSync and Flip use all
      // four icons every frame and these lookups are not checked.
      Icon1             = GetComponentInChildren<Icon1>().gameObject;
      Icon2             = GetComponentInChildren<Icon2>().gameObject;
      Icon3             = GetComponentInChildren<Icon3>().gameObject;
      Icon4             = GetComponentInChildren<Icon4>().gameObject;

      // Only Rider and Biker types get a Vehicle; every later use of Vehicle sits behind the same
      // BaseType test, so Runner types never touch it.
      if (BaseType.Contains("Rider")){ Vehicle = GetComponentInChildren<Item_BattleObj>().gameObject; }
      if (BaseType.Contains("Biker")){ Vehicle = GetComponentInChildren<Item_BattleObj>().gameObject; }

      // Flipper is set to 1 here and after every Flip; how the icons react to it is handled inside
      // the icon components.
      Icon1.GetComponent<Icon1>().Flipper = 1;
      Icon2.GetComponent<Icon2>().Flipper = 1;
      Icon3.GetComponent<Icon3>().Flipper = 1;
      Icon4.GetComponent<Icon4>().Flipper = 1;

      // The Inspector Health becomes the cap, and KDS starts at 9, the same value it is refilled
      // to after each knockdown.
      Health_Cap    = Health;
      KDS           = 9;
      PersonalID    = 1;

      // An enemy created while the timeline is already at 3 is flagged WalkingOn; Limits clears
      // the flag once the body is inside the playfield range.
      if (BattleSpawner.BattleTimeline == 3)
      {
         WalkingOn  = true;
      }

      // Enemies in slots 1 to 3 keep their slot number as MyAbsoluteID and are counted in
      // DeathMenuCursor.AbsoluteCount; later slot moves by Fill2 or Fill3 do not change it.
      if (EnemyID == 1)
      {
         MyAbsoluteID = EnemyID;
         DeathMenuCursor.AbsoluteCount++;
      }

      if (EnemyID == 2)
      {
         MyAbsoluteID = EnemyID;
         DeathMenuCursor.AbsoluteCount++;
      }

      if (EnemyID == 3)
      {
         MyAbsoluteID = EnemyID;
         DeathMenuCursor.AbsoluteCount++;
      }

      if (OV_Controller.InitialStats)
      {
  
      }

      if (DeathMenuCursor.Continuing)
      {

      }

      if (!DeathMenuCursor.Continuing)
      {

      }
   }

    /// <summary>
    /// Per-frame driver, and the order of its steps matters: D_Groovy applies HUD, debug, kill and
    /// disable flags before the battle logic, the hurt dispatch runs before HurtEnd, control is
    /// decided before movement, and StatSync runs last so the icon slots pushed at the top of the
    /// next frame reflect this frame's statuses.
    /// </summary>
    private void Update()
    {
      // Health is never left negative, so the HUD and the death checks see 0 as the floor.
      if (Health < 0)
      {
          Health = 0;
      }

      // Counts one down per frame and stops at -1, which already satisfies the StopTimer <= 0 test
      // in the reset methods.
      if (StopTimer >= 0)
      {
          StopTimer = StopTimer - 1;
      }
            
      // While held, the HUD is told a free throw is possible; this class only ever sets the flag.
      if (Held)
      {
          PC_HUD.FreeThrow = true;
      }

      // A queued CFall only survives while KDS is 0 or less.
      if (KDS > 0)
      {
          CFall = false;
      }

      // Pushes the slot codes computed by the previous frame's StatSync to the icons, so the icons
      // trail the status counters by one frame.
      Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
      Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
      Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
      Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;


      // Once a Rider breaks away, or is knocked down with KDS spent while FallBack plays, the
      // vehicle is unparented so it no longer follows the body.
      if (BaseType.Contains("Rider"))
      {
            if (BreakAway)
            {
                Vehicle.transform.parent = null;
            }
            
            if (KDS <= 0 && CurrentAnimation == "FallBack")
            {
                Vehicle.transform.parent = null;
            }
      }

      // Same vehicle release for Biker types.
      if (BaseType.Contains("Biker"))
      {
            if (BreakAway)
            {
                Vehicle.transform.parent = null;
            }

            if (KDS <= 0 && CurrentAnimation == "FallBack")
            {
                Vehicle.transform.parent = null;
            }
      }

      // While no attack is ordered, z is rewritten from y every frame, so enemies lower on screen
      // get lower z; Rider and Biker types sit 7 lower in z than a Runner at the same y.
      if (PC_HUD.AttackOrder == 0)
      {
            if (BaseType.Contains("Runner"))
            {
                transform.position = new Vector3(transform.position.x, transform.position.y,transform.position.y);
            }    
            if (BaseType.Contains("Rider"))
            {
                transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.y - 7);
            }
            if (BaseType.Contains("Biker"))
            {
                transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.y - 7);
            }
      }

      // D_Groovy runs in every timeline, so HUD slots, kill requests and debug keys are always
      // processed; it sees TotalDistanceToPlayer from the previous frame because the distance is
      // recomputed later.
      D_Groovy();

      // Slam is handled once because SlamJam clears it, while Slim stays set and SlimSlamJam
      // repeats until ThrowLoop clears Slim.
      if (Slam)
      {
            SlamJam();
      }

      if (Slim)
      {
            SlimSlamJam();
      }

      // Enemies are removed during the early part of Tutorial3. Destroy takes effect at the end of
      // the frame, so the rest of Update still runs this time.
      if (PC_HUD.SceneId == "Tutorial3" && PC_HUD.SceneState < 5)
      {
            Destroy(gameObject);
      }


      

      // Death clean-up during the battle: the shared lock-on, turn and attack flags are reset
      // every frame while health is 0, and Listed makes PC_HUD.List drop only once per enemy. The
      // fall itself is forced only with global control on, the enemy Idle and no menu open, so it
      // does not cut into a hurt clip or a menu.
      if (BattleSpawner.BattleTimeline == 3 && Health <= 0)
      {
            AtCycle       = 0;
            PC_HUD.NearestEnemy = 0;
            PC_HUD.EnemyLockOn    = true;
            LockedOn      = false;
            DMCursor.AttackerAttacking = false;
            PC_HUD.AttackOrder   = 0;
            AttackReady   = false;
            EnemyWent     = true;
            if (!Listed)
            {
                Listed        = true;
                PC_HUD.List   = PC_HUD.List - 1;
            }
            PC_HUD.GP_Active = false;
            FallTimer.Start();
            if(PC_HUD.GlobalController && CurrentAnimation == "Idle" && !MenuBase.MenuExist)
            {
                KDS = -1;
                Fall = 1;
                ClearOnDeath();
                PC_HUD.CanFall = true;
            }
      }

      // Full battle behaviour runs only in timeline 3, and only until Dead is set.
      if (BattleSpawner.BattleTimeline == 3)
      {
      
      if (!Dead)
      {
            // Distance is the sum of horizontal and vertical gaps. Example: player at (10, -60)
            // and enemy at (40, -70) gives 30 + 10 = 40.
            RunnerX = transform.position.x;
            RunnerY = transform.position.y;
            HDistanceToPlayer     = Mathf.Abs(PC_HUD.PlayerX - RunnerX);
            VDistanceToPlayer     = Mathf.Abs(PC_HUD.PlayerY - RunnerY);
            TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;

            // Control comes back only when nothing is pending: no hurt code, no counter and no
            // exit hit-stun. The hitbox is respawned here only when HitboxOut has been cleared,
            // and Start sets it true.
            if (PC_HUD.GlobalController && hurt == 0 && Counter == 0 && !ExtHitStun)
            {
                Controller = true;

                if(!HitboxOut)
                {
                    Hitbox();
                }
            }

            // Global control always overrides the local flag.
            if (!PC_HUD.GlobalController) { Controller = false; }

            // The local EnemyWent set during death handling is dropped once the HUD reports that
            // an enemy has gone.
            if (PC_HUD.EnemyWent){ EnemyWent = false; }

            // A disabled enemy stops walking and drops to Idle with zero velocity, except in
            // Tutorial3 state 16, where it instead walks left at its current speed.
            if(Dactive && !(PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3"))
            {
                WalkCycle   = false;
    
                if (CurrentAnimation == "Walking")
                {
                    SetAnimation("Idle",0);

                    Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
                }
            }

            if(Dactive && PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3")
            {
                WalkCycle    = true;
                HoriSpeed    = -CurrentWalkSpeedX;
            }

            // The scripted walk-off ends when the body passes x 8.7: the enemy is destroyed and
            // the tutorial moves on to state 17.
            if(PC_HUD.SceneState == 16 && PC_HUD.SceneId == "Tutorial3" && RunnerX < 8.7f)
            {
                Destroy(gameObject);
                PC_HUD.SceneState = 17;
            }

            // AtSet follows the scene state: 14 gives 1 and 30 gives 2; other states leave it
            // unchanged.
            if (PC_HUD.SceneState == 14)
            {
                AtSet = 1;
            }

            if (PC_HUD.SceneState == 30)
            {
                AtSet = 2;
            }

            // Hurt dispatch, skipped while falling or being thrown. Codes 1 to 5 need EntHitStun;
            // on entry each clears hurt, removes control, stops walking and swaps EntHitStun for
            // ExtHitStun so HurtEnd owns the recovery. Codes 1 to 4 also start the knockback with
            // Moving 1.
            if (Fall == 0 && ThrowSpec == 0)
            {                
                if (hurt == 1 && EntHitStun)
                {
                    SetAnimation("Hurt1",1);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                
                if (hurt == 2 && EntHitStun)
                {
                    SetAnimation("Hurt2",2);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }

                if (hurt == 3 && EntHitStun)
                {
                    SetAnimation("Hurt3",3);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }

                if (hurt == 4 && EntHitStun)
                {
                    SetAnimation("Hurt2",2);
                    Moving = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                
                if (hurt == 5 && EntHitStun)
                {
                    // Block sets no Moving value, so HurtEnd ends it only when AnimationEnd
                    // becomes 1.
                    SetAnimation("Block",15);
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }

                if (hurt == 20)
                {
                    // Code 20 needs no EntHitStun and is not cleared here; HurtEnd clears it once
                    // MCursor.PV_Code is 0.
                    SetAnimation("Hurt5",20);
                }
            }

            HurtEnd();

            // An attack reported by DMCursor while this enemy is ready forces control on and puts
            // it in AtCycle 3.
            if (DMCursor.AttackerAttacking && AttackReady)
            {
                Controller = true;
                AtCycle = 3;
            }

            if (!Controller)
            {
                // Without control the body is held still, and a walk is turned back into Idle
                // unless a hurt reaction owns the clip.
                Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

                if (WalkCycle && !ExtHitStun)
                {
                    SetAnimation("Idle",0);
                    WalkCycle = false;
                }

                if (CurrentAnimation == "Walking" && !ExtHitStun)
                {
                    SetAnimation("Idle",0);
                    WalkCycle = false;
                }

                // The fall timer pauses while neither this enemy nor the player controller has
                // control, so a knockdown does not expire during such a pause; the Controller
                // branch below starts it again.
                if (Fall > 2 && !PC_HUD.Controller)
                {
                    FallTimer.Stop();
                }
                
            }

            
            if (Controller)
            {
                // With control, a fall in progress resumes its timer, and a standing enemy picks
                // its direction and speed in IdleMov.
                if (Fall > 0)
                {
                    FallTimer.Start();
                }

                if (Fall == 0)
                {
                    IdleMov();
                }
            }

            if (WalkCycle)
            {
                // Velocity is applied after IdleMov, so a walk chosen this frame moves the body in
                // the same frame.
                SetAnimation("Walking",8);
                Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
            }
            
            if (!WalkCycle)
            {
                Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            }

            // Falls only start once PC_HUD.CanFall is set, for example by CN_Fall after poison,
            // burn or KillMet damage. Health at 0 or below starts a fall and clears statuses; a
            // spent KDS starts a fall without clearing them.
            if (PC_HUD.CanFall)
            {
                if (Health <= 0 && Fall == 0)
                {
                    KDS = -1;
                    Fall = 1;
                    ClearOnDeath();
                }

                if (KDS <= 0)
                {
                    if (Fall == 0)
                    {
                        Fall = 1;
                    }
                }
            }

            if (CFall && KDS <= 0)
            {
                // A queued fall is held back while a menu exists.
                if (Fall == 0 && !MenuBase.MenuExist)
                {
                    Fall = 1;
                    CFall = false;
                }
            }

            // Advances the arc and the Fall state machine every frame, including the frame a fall
            // was just requested above.
            FallBack();

            // Edge resets and clamps are skipped for a disabled enemy, so scripted movement can
            // leave the bounds.
            if (!Dactive)
            {
                Limits();
            }

            // CounterLoop and ThrowLoop handle the grapple, and SlowMet sets this frame's walk
            // speed for the next IdleMov.
            CounterLoop();
            ThrowLoop();
            SlowMet();

            // Damage over time only ticks while its counter is positive.
            if(Poison > 0)
            {
                PoisonMet();
            }

            if (Burn > 0)
            {
                BurnMet();
            }

            // ScorchTurn reuses BurnMet's clock, and each of its ticks lowers Burn.
            if (ScorchTurn > 0)
            {
                BurnMet();
            }
        }
      }

      if (BattleSpawner.BattleTimeline == 2)
      {
         // Timeline 2 freezes the enemy in Idle.
         Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
         SetAnimation("Idle",0);
      }


  
      if (BattleSpawner.BattleTimeline == 1)
      {
            // Timeline 1 is the entry walk handled by WalkOn.
            WalkOn();
      }

      // StatSync and AttackLoop run in every timeline, so icons and the Death clip's visibility
      // stay current even outside the battle phase.
      StatSync();
      AttackLoop();
    }

    /// <summary>
    /// During the Death clip, AnimMove acts as a one-shot request: 1 hides the renderer, 2 shows
    /// it, and the request is cleared once applied. Outside Death the value is left alone.
    /// </summary>
    private void AttackLoop()
    {
        if (CurrentAnimation == "Death")
        {
            if (AnimMove == 1)
            {
                gameObject.GetComponent<Renderer>().enabled = false;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Publishes a fixed grapple value of -50 while held; the counter is recomputed every frame.
    /// </summary>
    private void CounterLoop()
    {
        GrappleCounter = -50;

        if (Held)
        {
            PC_HUD.GrappleChance = GrappleCounter;
        }
    }

    /// <summary>
    /// Spawns the hitbox prefab at the current position with no rotation, parents it so it moves
    /// with the enemy, and sets HitboxOut so Update does not spawn another. ResetLeft and
    /// ResetRight call it directly without checking HitboxOut.
    /// </summary>
    private void Hitbox()
    {   
        GameObject RunObject = Instantiate(RunnerHitBox1,
            new Vector2(transform.position.x, transform.position.y),
            Quaternion.identity);
        
        RunObject.transform.parent = transform;
        HitboxOut = true;
    }

    /// <summary>
    /// Sends the enemy back in from the left edge in a random lane. A roll equal to
    /// PC_HUD.RunnerSpots, the lane used last, is rolled once more, and that second roll may match
    /// again. Hitbox runs and CanReset is cleared on every call, but the teleport and flip wait
    /// until StopTimer has run out.
    /// </summary>
    private void ResetLeft(int Position)
    {         
         Rando = Random.Range(0,6);

         if(Rando == PC_HUD.RunnerSpots)
         {
             Rando = Random.Range(0,6);
         }

         Hitbox();
         CanReset = false;

         // Each lane puts the body at x -BaseResetX with y from -50 to -75 in steps of 5, and
         // copies the old y into z. Example: Rando 2 with BaseResetX 180 gives (-180, -60). Flip
         // reverses the facing so the enemy walks back across the screen.
         if(StopTimer <= 0)
         {
             if(Rando == 0)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -50f, transform.position.y);
                 PC_HUD.RunnerSpots = 0;
             }

             if(Rando == 1)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -55f, transform.position.y);
                 PC_HUD.RunnerSpots = 1;
             }

             if(Rando == 2)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -60f, transform.position.y);
                 PC_HUD.RunnerSpots = 2;
             }
            
             if(Rando == 3)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -65f, transform.position.y);
                 PC_HUD.RunnerSpots = 3;
             }

             if(Rando == 4)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -70f, transform.position.y);
                 PC_HUD.RunnerSpots = 4;
             }

             if(Rando == 5)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -75f, transform.position.y);
                 PC_HUD.RunnerSpots = 5;
             }

             if(Rando == 6)
             {
                 Flip();
                 transform.position = new Vector3(-BaseResetX, -75f, transform.position.y);
                 PC_HUD.RunnerSpots = 6;
             }
         }
    }

    /// <summary>
    /// Mirror of ResetLeft on the right edge at x BaseResetX, without the second roll against the
    /// last lane.
    /// </summary>
    private void ResetRight(int Position)
    {
        Rando = Random.Range(0,6);

        Hitbox();
        CanReset = false;

         // Rolls 0 and 1 both place the body at y -55; the other rolls follow the same 5-unit lane
         // steps as ResetLeft.
         if(StopTimer <= 0)
         {
            if(Rando == 0)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -55f, transform.position.y);
                 PC_HUD.RunnerSpots = 0;
             }

             if(Rando == 1)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -55f, transform.position.y);
                 PC_HUD.RunnerSpots = 1;
             }

             if(Rando == 2)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -60f, transform.position.y);
                 PC_HUD.RunnerSpots = 2;
             }
            
             if(Rando == 3)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -65f, transform.position.y);
                 PC_HUD.RunnerSpots = 3;
             }

             if(Rando == 4)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -70f, transform.position.y);
                 PC_HUD.RunnerSpots = 3;
             }

             if(Rando == 5)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -75f, transform.position.y);
                 PC_HUD.RunnerSpots = 3;
             }

             if(Rando == 6)
             {
                 Flip();
                 transform.position = new Vector3(BaseResetX, -75f, transform.position.y);
                 PC_HUD.RunnerSpots = 3;
             }
         }
    }

    /// <summary>
    /// Entry walk for timeline 1. Velocity uses the HoriSpeed set on the previous call: the first
    /// call sees WalkCycle false and stops the body, then sets HoriSpeed to -HMedium and WalkCycle
    /// true, so from the second frame on the enemy walks left at HMedium with VertSpeed.
    /// </summary>
    private void WalkOn()
    {
        if (WalkCycle)
        {
            SetAnimation("Walking",8);
            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
        }
        if(!WalkCycle)
        {
            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }

        HoriSpeed = -General_Values.HMedium;
        WalkCycle   = true;
    }

    /// <summary>
    /// Opens the gate in Update that turns zero health or a spent KDS into a fall.
    /// </summary>
    private void CN_Fall()
    {
        PC_HUD.CanFall      = true;
    }

    /// <summary>
    /// Fills the shared ShakeOnKeyPress settings for a strong horizontal shake, then raises
    /// PC_HUD.ScreenShaker. The settings are statics, so this overwrites whatever another shake
    /// request wrote before.
    /// </summary>
    private void HorizontalShake()
    {
        PC_HUD.ScreenShaker    = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude   = 80f;
        ShakeOnKeyPress.BasicRoughness   = 20f;
        ShakeOnKeyPress.VertShake        = false;
        ShakeOnKeyPress.HoriShake        = true;
    }

    /// <summary>
    /// Weaker, shorter vertical shake, requested when a fallen body lands.
    /// </summary>
    private void VerticalShake()
    {
        PC_HUD.ScreenShaker              = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude   = 6f;
        ShakeOnKeyPress.BasicRoughness   = 6f;
        ShakeOnKeyPress.VertShake        = true;
        ShakeOnKeyPress.HoriShake        = false;
    }

    /// <summary>
    /// Keeps the four icon slots in step with the status counters. It first handles the bleed cap
    /// and a pending magic blind, then appends each active status not yet shown, wipes the bar if
    /// the count went negative, removes expired statuses with left shifts, and finally lays the
    /// icons out by count and facing.
    /// </summary>
    private void StatSync()
    {
        // BleedPoint is capped at 999.
        if (BleedPoint > 999)
        {
            BleedPoint = 999;
        }

        // A pending magic blind, once the HUD raises BlindTrigger, spawns a Blind status popup
        // above the enemy, gives 2 blind turns and clears the request.
        if (MagicBlind == 1 && PC_HUD.BlindTrigger)
        {
            GameObject StatusInstance = Instantiate(Status,
                                                    new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus),
                                                    Quaternion.identity);

            StatusInstance.transform.parent = transform;
            StatusBase StatusBase = StatusInstance.GetComponentInChildren<StatusBase>();

            StatusBase.Status     = ("Blind");		
            StatusBase.StatusId   = (16);
            StatusBase.pid        = (99);

            BlindTurn      = 2;
            MagicBlind     = 0;
        }

        // Outside the FlexPlex state, a controlled enemy drops a blind request that was not
        // triggered.
        if (Controller && !PC_HUD.FlexPlex)
        {
            MagicBlind     = 0;
        }

        //STATUS SLOTTING

//ADD

        if (StunTurn > 0)
        {
            // Append rule for every status below: its code goes into the slot numbered ActiveSlots
            // plus one, and only if no lower slot already holds it, which also stops one block
            // from filling two slots in a row. Example: Stun and Poison starting together on an
            // empty bar give StatSlot1 1, StatSlot2 5 and ActiveSlots 2.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1       = 1;
                ActiveSlots     = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1)
            {
                StatSlot2        = 1;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot3        = 1;
                ActiveSlots      = 3;
            }

            // With ActiveSlots at 4 none of the tests match, so a fifth status stays hidden until
            // a removal frees a slot and it is appended on a later frame.
            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot4        = 1;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (ExposedTurn > 0)
        {
            // Codes used by the blocks that follow: Exposed 2, Slow 3, attack down 4, Poison 5,
            // Burn 6, Bleed 7, Blind 8, evasion up 9, attack up 10, Armor 11, Speed 12.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 2;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2)
            {
                StatSlot2        = 2;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2  && StatSlot1!= 2)
            {
                StatSlot3        = 2;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2)
            {
                StatSlot4        = 2;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (Slow > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 3;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3)
            {
                StatSlot2        = 3;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                StatSlot3        = 3;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                StatSlot4        = 3;
                ActiveSlots      = 4;
            }
        }
//ADD

        if (AtdownTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 4;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4)
            {
                StatSlot2        = 4;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot3        = 4;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot4        = 4;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (Poison > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 5;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5)
            {
                StatSlot2        = 5;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot3        = 5;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot4        = 5;
                ActiveSlots      = 4;
            }
        }
//ADD

        if (Burn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 6;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6)
            {
                StatSlot2        = 6;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot3        = 6;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot4        = 6;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (BleedTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 7;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7)
            {
                StatSlot2        = 7;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot3        = 7;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot4        = 7;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (BlindTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 8;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8)
            {
                StatSlot2        = 8;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot3        = 8;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot4        = 8;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (EvaupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 9;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9)
            {
                StatSlot2        = 9;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot3        = 9;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot4        = 9;
                ActiveSlots      = 4;
            }
        }

        if (AtupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 10;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10)
            {
                StatSlot2        = 10;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot3        = 10;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot4        = 10;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (Armor > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 11;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11)
            {
                StatSlot2        = 11;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot3        = 11;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot4        = 11;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (Speed > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 12;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12)
            {
                StatSlot2        = 12;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot3        = 12;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot4        = 12;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (Medicated)
        {
            // Boolean statuses such as Medicated, FullHeal and Bandaged use the same append rule
            // while their flag is true, with codes 13, 14 and 16; AcupTurn uses 15.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 13;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13)
            {
                StatSlot2        = 13;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot3        = 13;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot4        = 13;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (FullHeal)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 14;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14)
            {
                StatSlot2        = 14;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot3        = 14;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot4        = 14;
                ActiveSlots      = 4;
            }
        }

//ADD

        if (AcupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 15;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15)
            {
                StatSlot2        = 15;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot3        = 15;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot4        = 15;
                ActiveSlots      = 4;
            }
        }
//ADD
        if (Bandaged)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 16;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16)
            {
                StatSlot2        = 16;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot3        = 16;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot4        = 16;
                ActiveSlots      = 4;
            }
        }

        if (ScorchTurn > 0)
        {
            // Scorch, Frozen and Shock use codes 18, 19 and 20.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 18;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 18)
            {
                StatSlot2        = 18;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 18 && StatSlot1 != 18)
            {
                StatSlot3        = 18;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 18 && StatSlot2 != 18 && StatSlot1 != 18)
            {
                StatSlot4        = 18;
                ActiveSlots      = 4;
            }
        }

        if (FrozenTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 19;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 19)
            {
                StatSlot2        = 19;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 19 && StatSlot1 != 19)
            {
                StatSlot3        = 19;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 19 && StatSlot2 != 19 && StatSlot1 != 19)
            {
                StatSlot4        = 19;
                ActiveSlots      = 4;
            }
        }

        if (ShockTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1        = 20;
                ActiveSlots      = 1;
            }

            if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 20)
            {
                StatSlot2        = 20;
                ActiveSlots      = 2;
            }

            if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 20 && StatSlot1 != 20)
            {
                StatSlot3        = 20;
                ActiveSlots      = 3;
            }

            if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 20 && StatSlot2 != 20 && StatSlot1 != 20)
            {
                StatSlot4        = 20;
                ActiveSlots      = 4;
            }
        }
        //RESET

        if (ActiveSlots < 0)
            {
                // Removals lower ActiveSlots, so a count below 0 wipes the whole bar and the next
                // append starts again from StatSlot1.
                ActiveSlots = 0;
                StatSlot1     = 0;
                StatSlot2     = 0;
                StatSlot3     = 0;
                StatSlot4     = 0;
            }

        //SUBTRACT

        if (StunTurn <= 0)
        {
            // Removal rule for every status below: once its counter reaches 0 or its flag is
            // false, its code is removed wherever it sits. Slots 1 to 3 go through StatusDown1 to
            // 3, which shift later slots left, and slot 4 is simply cleared. Example: slots 1, 5,
            // 3 with Stun expiring become 5, 3, 0, and ActiveSlots drops from 3 to 2.
            if (StatSlot1 == 1)
            {
                StatusDown1();
            }

            if (StatSlot2 == 1)
            {
                StatusDown2();
            }

            if (StatSlot3 == 1)
            {
                StatusDown3();
            }

            if (StatSlot4 == 1)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (ExposedTurn <= 0)
        {
            if (StatSlot1 == 2)
            {
                StatusDown1();
            }

            if (StatSlot2 == 2)
            {
                StatusDown2();
            }

            if (StatSlot3 == 2)
            {
                StatusDown3();
            }

            if (StatSlot4 == 2)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (Slow <= 0)
        {
            if (StatSlot1 == 3)
            {
                StatusDown1();
            }

            if (StatSlot2 == 3)
            {
                StatusDown2();
            }

            if (StatSlot3 == 3)
            {
                StatusDown3();
            }

            if (StatSlot4 == 3)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (AtdownTurn <=0)
        {
            if (StatSlot1 == 4)
            {
                StatusDown1();
            }

            if (StatSlot2 == 4)
            {
                StatusDown2();
            }

            if (StatSlot3 == 4)
            {
                StatusDown3();
            }

            if (StatSlot4 == 4)
            {
                StatSlot4    = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (Poison <= 0)
        {
            if (StatSlot1 == 5)
            {
                StatusDown1();
            }

            if (StatSlot2 == 5)
            {
                StatusDown2();
            }

            if (StatSlot3 == 5)
            {
                StatusDown3();
            }

            if (StatSlot4 == 5)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (Burn <= 0)
        {
            if (StatSlot1 == 6)
            {
                StatusDown1();
            }

            if (StatSlot2 == 6)
            {
                StatusDown2();
            }

            if (StatSlot3 == 6)
            {
                StatusDown3();
            }

            if (StatSlot4 == 6)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (BleedTurn <= 0)
        {
            if (StatSlot1 == 7)
            {
                StatusDown1();
            }

            if (StatSlot2 == 7)
            {
                StatusDown2();
            }

            if (StatSlot3 == 7)
            {
                StatusDown3();
            }

            if (StatSlot4 == 7)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (BlindTurn <= 0)
        {
            if (StatSlot1 == 8)
            {
                StatusDown1();
            }

            if (StatSlot2 == 8)
            {
                StatusDown2();
            }

            if (StatSlot3 == 8)
            {
                StatusDown3();
            }

            if (StatSlot4 == 8)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (EvaupTurn <= 0)
        {
            if (StatSlot1 == 9)
            {
                StatusDown1();
            }

            if (StatSlot2 == 9)
            {
                StatusDown2();
            }

            if (StatSlot3 == 9)
            {
                StatusDown3();
            }

            if (StatSlot4 == 9)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (AtupTurn <= 0)
        {
            if (StatSlot1 == 10)
            {
                StatusDown1();
            }

            if (StatSlot2 == 10)
            {
                StatusDown2();
            }

            if (StatSlot3 == 10)
            {
                StatusDown3();
            }

            if (StatSlot4 == 10)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (Armor <= 0)
        {
            if (StatSlot1 == 11)
            {
                StatusDown1();
            }

            if (StatSlot2 == 11)
            {
                StatusDown2();
            }

            if (StatSlot3 == 11)
            {
                StatusDown3();
            }

            if (StatSlot4 == 11)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (Speed <= 0)
        {
            if (StatSlot1 == 12)
            {
                StatusDown1();
            }

            if (StatSlot2 == 12)
            {
                StatusDown2();
            }

            if (StatSlot3 == 12)
            {
                StatusDown3();
            }

            if (StatSlot4 == 12)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (!Medicated)
        {
            if (StatSlot1 == 13)
            {
                StatusDown1();
            }

            if (StatSlot2 == 13)
            {
                StatusDown2();
            }

            if (StatSlot3 == 13)
            {
                StatusDown3();
            }

            if (StatSlot4 == 13)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (!FullHeal)
        {
            if (StatSlot1 == 14)
            {
                StatusDown1();
            }

            if (StatSlot2 == 14)
            {
                StatusDown2();
            }

            if (StatSlot3 == 14)
            {
                StatusDown3();
            }

            if (StatSlot4 == 14)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (AcupTurn <= 0)
        {
            if (StatSlot1 == 15)
            {
                StatusDown1();
            }

            if (StatSlot2 == 15)
            {
                StatusDown2();
            }

            if (StatSlot3 == 15)
            {
                StatusDown3();
            }

            if (StatSlot4 == 15)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (!Bandaged)
        {
            if (StatSlot1 == 16)
            {
                StatusDown1();
            }

            if (StatSlot2 == 16)
            {
                StatusDown2();
            }

            if (StatSlot3 == 16)
            {
                StatusDown3();
            }

            if (StatSlot4 == 16)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (ScorchTurn <= 0)
        {
            if (StatSlot1 == 18)
            {
                StatusDown1();
            }

            if (StatSlot2 == 18)
            {
                StatusDown2();
            }

            if (StatSlot3 == 18)
            {
                StatusDown3();
            }

            if (StatSlot4 == 18)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (FrozenTurn <= 0)
        {
            if (StatSlot1 == 19)
            {
                StatusDown1();
            }

            if (StatSlot2 == 19)
            {
                StatusDown2();
            }

            if (StatSlot3 == 19)
            {
                StatusDown3();
            }

            if (StatSlot4 == 19)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

        if (ShockTurn <= 0)
        {
            if (StatSlot1 == 20)
            {
                StatusDown1();
            }

            if (StatSlot2 == 20)
            {
                StatusDown2();
            }

            if (StatSlot3 == 20)
            {
                StatusDown3();
            }

            if (StatSlot4 == 20)
            {
                StatSlot4        = 0;
                ActiveSlots      = ActiveSlots - 1;
            }
        }

//POSITIONS

        if (ActiveSlots == 1)
        {
            // Layout by count, all at StandardStatus height: 1 icon at x 0, 2 at 9 and -4, 3 at
            // 14, 2 and -10, 4 at 21, 9, -4 and -16, with the signs mirrored when FlipState is
            // set. With no active slots nothing is moved. Flip repeats this table so icons follow
            // a turn at once.
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }

            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 2)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 3)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 4)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
            }
        }
    }

    /// <summary>
    /// Removes slot 1 and pulls later slots one place left, stopping at the first empty slot, and
    /// lowers ActiveSlots. Example: 4, 9, 0, 0 becomes 9, 0, 0, 0.
    /// </summary>
    private void StatusDown1()
    {
        ActiveSlots     = ActiveSlots - 1;
        StatSlot1   = 0;

        if (StatSlot2 > 0)
        {
            StatSlot1   = StatSlot2;
            StatSlot2   = 0;

            if (StatSlot3 > 0)
            {
                StatSlot2   = StatSlot3;
                StatSlot3   = 0;

                if (StatSlot4 > 0)
                {
                    StatSlot3   = StatSlot4;
                    StatSlot4   = 0;
                }
            }
        }
    }


    /// <summary>
    /// Same as StatusDown1 but starting at slot 2, so slot 1 keeps its code.
    /// </summary>
    private void StatusDown2()
    {
        ActiveSlots     = ActiveSlots - 1;
        StatSlot2   = 0;

        if (StatSlot3 > 0)
        {
            StatSlot2   = StatSlot3;
            StatSlot3   = 0;

            if (StatSlot4 > 0)
            {
                StatSlot3   = StatSlot4;
                StatSlot4   = 0;
            }
        }
    }

    /// <summary>
    /// Removes slot 3 and moves slot 4 into it if filled.
    /// </summary>
    private void StatusDown3()
    {
        ActiveSlots     = ActiveSlots - 1;
        StatSlot3   = 0;

        if (StatSlot4 > 0)
        {
            StatSlot3   = StatSlot4;
            StatSlot4   = 0;
        }
    }

    /// <summary>
    /// Picks the walk speed each frame. Slow takes the slow tier and Speed the fast tier; either
    /// wears off after 2500 ms of controlled walking on SlowTimer, which stops otherwise, so
    /// standing still does not use the effect up. With neither active, AtActive chooses the fast or
    /// normal horizontal speed.
    /// </summary>
    private void SlowMet()
    {
        if (Slow > 0)
        {
           CurrentWalkSpeedX = SlowWalkSpeedX;
           CurrentWalkSpeedY = SlowWalkSpeedY;

           if (Controller && WalkCycle)
           {
              SlowTimer.Start();

              if (SlowTimer.ElapsedMilliseconds > 2500)
              {
                 Slow = 0;
                 SlowTimer.Reset();
              }
           }

           if (!Controller || !WalkCycle)
           {
              SlowTimer.Stop();
           }

        }

        if (Speed > 0)
        {
           CurrentWalkSpeedX = FastWalkSpeedX;
           CurrentWalkSpeedY = FastWalkSpeedY;

           if (Controller && WalkCycle)
           {
              SlowTimer.Start();

              if (SlowTimer.ElapsedMilliseconds > 2500)
              {
                 Speed = 0;
                 SlowTimer.Reset();
              }
           }

           if (!Controller || !WalkCycle)
           {
              SlowTimer.Stop();
           }

        }

        if (Slow < 1 && Speed < 1)
        {
            if(AtActive){CurrentWalkSpeedX = FastWalkSpeedX;}
            if(!AtActive){CurrentWalkSpeedX = NormWalkSpeedX;}

            if(AtActive){CurrentWalkSpeedY = General_Values.VMedium;}
            if(!AtActive){CurrentWalkSpeedY = SlowWalkSpeedX;}
        }

        // If both effects are set they cancel each other, but only after this frame's speed has
        // already been taken from Speed, so the fast tier holds for this frame.
        if (Slow > 0 && Speed > 0)
        {
            Speed = 0;
            Slow = 0;
        }
    }

    /// <summary>
    /// Ticks poison while the enemy has control: every 1500 ms of controlled time Poison drops by 1
    /// and 2 damage is dealt with a damage popup. Example: Poison 3 costs 6 health over at least
    /// 4.5 s of control. Stopwatch.Reset also stops the watch, so it restarts on the next call, and
    /// health at 0 or below opens the fall gate through CN_Fall.
    /// </summary>
    private void PoisonMet()
    {
        if(Controller)
        {
           PoisonTimer.Start();
           
            if(PoisonTimer.ElapsedMilliseconds > 1500)
            {
            Poison = Poison - 1;
            PoisonTimer.Reset();

            damage = 2f;
            Health = Health - damage;

	         GameObject DamageInstance = Instantiate(Damage,
           	                                        new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus),
           	                                        Quaternion.identity);
           
           	DamageInstance.transform.parent = transform;
           	DamageBase DamageBase = DamageInstance.GetComponentInChildren<DamageBase>();
           
           	DamageBase.BasicDamage = (damage);

            if (Health <= 0)
            {
                CN_Fall();
            }

            }
      }
	
      if(!Controller)
      {
        PoisonTimer.Stop();
      }
    }

    /// <summary>
    /// Like PoisonMet, but the clock runs only while walking under control, and each tick also sets
    /// hurt 1 with EntHitStun and stops walking, so the next Update plays a Hurt1 flinch. Because
    /// the flinch stops the walk, the clock then waits until the enemy walks again.
    /// </summary>
    private void BurnMet()
    {
        if(Controller && WalkCycle)
        {
           BurnTimer.Start();

            if(BurnTimer.ElapsedMilliseconds > 1500)
            {
                Burn = Burn - 1;
                BurnTimer.Reset();

                damage = 2f;
                Health = Health - damage;

                hurt = 1;
                EntHitStun = true;
                WalkCycle = false;

                 GameObject DamageInstance = Instantiate(Damage,
           	                                        new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus),
           	                                        Quaternion.identity);
           
           	    DamageInstance.transform.parent = transform;
           	    DamageBase DamageBase = DamageInstance.GetComponentInChildren<DamageBase>();
           
           	 DamageBase.BasicDamage = (damage);

                if (Health <= 0)
                {
                CN_Fall();
                }
            }

        }
	
        if(!Controller || !WalkCycle)
        {
            BurnTimer.Stop();
        }

    }

    /// <summary>
    /// Forced kill requested through PC_HUD.KillEnemy1 to 3 in D_Groovy: deals 999 damage, drives
    /// KDS to -100, opens the fall gate and removes control. Its popup uses the StandardDamage
    /// height rather than the status one.
    /// </summary>
    private void KillMet()
    {
        WalkCycle = false;
        hurt = 1;
        AnimationEnd = 0;
        EntHitStun = true;
        damage = 999f;
        KDS = -100;
        Health = Health - damage;
        CN_Fall();
        Controller = false;

        GameObject DamageInstance = Instantiate(Damage,
           	                                    new Vector2(transform.position.x, transform.position.y + General_Values.StandardDamage),
           	                                    Quaternion.identity);
           
        DamageInstance.transform.parent = transform;
        DamageBase DamageBase = DamageInstance.GetComponentInChildren<DamageBase>();
        DamageBase.BasicDamage = (damage);
    }

    /// <summary>
    /// Turns the enemy by toggling FlipState and negating the body's x scale. All four icons then
    /// take Icon1's negated scale, so they always share one scale, and the icon layout is
    /// recomputed with the same table as StatSync.
    /// </summary>
    private void Flip()
    {
        FlipState  = !FlipState;

        Vector3 Scaler = transform.localScale;
        Scaler.x *= -1;
        transform.localScale = Scaler;

        //Status Icon Position / Scale
        Vector3 Scaler2 = Icon1.GetComponent<Icon1>().transform.localScale;
        Scaler2.x *= -1;
        Icon1.GetComponent<Icon1>().transform.localScale = Scaler2;
        Icon2.GetComponent<Icon2>().transform.localScale = Scaler2;
        Icon3.GetComponent<Icon3>().transform.localScale = Scaler2;   
        Icon4.GetComponent<Icon4>().transform.localScale = Scaler2;

        if (ActiveSlots == 1)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }

            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 2)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 3)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
            }
        }

        if (ActiveSlots == 4)
        {
            if (!FlipState)
            {
                Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
            }
            
            if (FlipState)
            {
                Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
            }
        }
    }

    /// <summary>
    /// Runs knockback and recovery for the hurt clips. While Moving is 1, MoveAlarm counts frames:
    /// at 5 the body moves 3 up and 1 sideways, at 10 another 2 sideways, at 15 3 down and 1
    /// sideways, a net 4 sideways with no height change, the side taken from PC_HUD.PlayerFlip.
    /// Steps are skipped while global control is off, but the count still advances.
    /// </summary>
    private void HurtEnd()
    {
        if (CurrentAnimation == "Hurt1")
        {
            if (Moving == 1){ MoveAlarm = MoveAlarm + 1; }

            if (Moving == 1)
            {
                if (MoveAlarm == 5 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-1.0f, 3f, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(1.0f, 3f, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 10 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-2.0f, 0, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(2.0f, 0, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 15)
                {
                    if (PC_HUD.GlobalController)
                    {
                        if (PC_HUD.PlayerFlip)
                        {
                            transform.Translate(-1.0f, -3.0f, 0, Space.Self);
                        }

                        if (!PC_HUD.PlayerFlip)
                        {
                            transform.Translate(1.0f, -3.0f, 0, Space.Self);
                        }
                    }

                    // Frame 15 always ends the knockback, and the Moving 2 check below returns the
                    // enemy to Idle and ends ExtHitStun in the same call.
                    Moving     = 2;
                    MoveAlarm  = 0;
                }
            }

           // The body is held still every frame the hurt clip plays, so the knockback comes only
           // from the translations above.
           Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (Moving == 2)
            {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

        // Same knockback and recovery for Hurt2, which hurt codes 2 and 4 both play.
        if (CurrentAnimation == "Hurt2")
        {
            if (Moving == 1) {MoveAlarm = MoveAlarm + 1 ;}

            if (Moving == 1)
            {
                if (MoveAlarm == 5 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-1.0f, 3f, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(1.0f, 3f, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 10 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-2.0f, 0, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(2.0f, 0, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 15)
                {
                    if (PC_HUD.GlobalController)
                    {
                        if (PC_HUD.PlayerFlip)
                        {
                            transform.Translate(-1.0f, -3.0f, 0, Space.Self);
                        }

                        if (!PC_HUD.PlayerFlip)
                        {
                            transform.Translate(1.0f, -3.0f, 0, Space.Self);
                        }
                    }

                    Moving     = 2;
                    MoveAlarm  = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (Moving == 2)
            {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

                // Same knockback and recovery for Hurt3.
                if (CurrentAnimation == "Hurt3")
        {
            if (Moving == 1) {MoveAlarm = MoveAlarm + 1;}

            if (Moving == 1)
            {
                if (MoveAlarm == 5 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-1.0f, 3f, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(1.0f, 3f, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 10 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-2.0f, 0, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(2.0f, 0, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 15)
                {
                    if (PC_HUD.GlobalController)
                    {
                        if (PC_HUD.PlayerFlip)
                        {
                            transform.Translate(-1.0f, -3.0f, 0, Space.Self);
                        }

                        if (!PC_HUD.PlayerFlip)
                        {
                            transform.Translate(1.0f, -3.0f, 0, Space.Self);
                        }
                    }

                    Moving     = 2;
                    MoveAlarm  = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (Moving == 2)
            {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

                // Same knockback and recovery for a Hurt4 clip.
                if (CurrentAnimation == "Hurt4")
        {
            if (Moving == 1) {MoveAlarm = MoveAlarm + 1;}

            if (Moving == 1)
            {
                if (MoveAlarm == 5 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-1.0f, 3f, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(1.0f, 3f, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 10 && PC_HUD.GlobalController)
                {
                    if (PC_HUD.PlayerFlip)
                    {
                        transform.Translate(-2.0f, 0, 0, Space.Self);
                    }

                    if (!PC_HUD.PlayerFlip)
                    {
                        transform.Translate(2.0f, 0, 0, Space.Self);
                    }
                }

                if (MoveAlarm == 15)
                {
                    if (PC_HUD.GlobalController)
                    {
                        if (PC_HUD.PlayerFlip)
                        {
                            transform.Translate(-1.0f, -3.0f, 0, Space.Self);
                        }

                        if (!PC_HUD.PlayerFlip)
                        {
                            transform.Translate(1.0f, -3.0f, 0, Space.Self);
                        }
                    }

                    Moving     = 2;
                    MoveAlarm  = 0;
                }
            }

            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (Moving == 2)
            {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
                Moving = 0;
                MoveAlarm = 0;
            }
        }

        // Hurt5 holds until MCursor.PV_Code is 0, then returns to Idle and clears hurt 20; it does
        // not move the body or touch ExtHitStun.
        if (CurrentAnimation == "Hurt5" && MCursor.PV_Code == 0)
        {
            SetAnimation("Idle", 0);
            AnimationEnd = 0;
            hurt = 0;
        }

        // Block holds still until AnimationEnd reports 1, then returns to Idle and ends
        // ExtHitStun.
        if (CurrentAnimation == "Block")
        {
            Runner.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1)
            {
                SetAnimation("Idle", 0);
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }
    }

    /// <summary>
    /// Follows the grapple while held. With GrappleActive 1 the enemy plays Down, is hidden and
    /// snaps to an offset from PC_HUD.PlayerPosition chosen by PC_HUD.Gpid and mirrored by
    /// AggressorFlip, turning where a code needs it. With GrappleActive 0 it is shown again. Held
    /// is dropped as soon as global control returns.
    /// </summary>
    private void ThrowLoop()
    {
        if(Held)
        {
            if(PC_HUD.GrappleActive == 1)
            {
                SetAnimation("Down",10);

                // The tutorial step 72 in Tutorial2 advances to 73 when the grapple starts.
                if (PC_HUD.SceneState == 72 && PC_HUD.SceneId == "Tutorial2")
                {
                    PC_HUD.SceneState = 73;
                }

                // Offsets with AggressorFlip set; for example Gpid 101 places the body 40 to the
                // right of the player, and the branch below uses 40 to the left. Some codes turn
                // the enemy to match the player's facing and others to the opposite facing, and
                // Flipper is set again after each turn.
                if (PC_HUD.AggressorFlip)
                {
                    if (PC_HUD.Gpid == 101)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 40, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 201)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 33, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 202)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 46, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 203)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 50, PC_HUD.PlayerPosition.y - 8, transform.position.y);
                    }

                    if (PC_HUD.Gpid == 204)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 50, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 301)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                }

                if (!PC_HUD.AggressorFlip)
                {
                    if (PC_HUD.Gpid == 101)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 40, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 201)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 33, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 202)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 46, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 203)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 50.0f, PC_HUD.PlayerPosition.y - 8, transform.position.y);
                    }

                    if (PC_HUD.Gpid == 204)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 50.0f, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        
                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();

                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    if (PC_HUD.Gpid == 301)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);
                    }
                }

                // The body stays hidden for the whole grapple and reappears when GrappleActive
                // returns to 0.
                gameObject.GetComponent<Renderer>().enabled = false;
            }

            if (PC_HUD.GrappleActive == 0)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
            }

            // A standing, unhurt enemy in Idle switches to the Held clip.
            if(Fall == 0 && hurt == 0 && CurrentAnimation == "Idle")
            {
                SetAnimation("Held",21);
            }

            // Held only survives frames in which global control is off.
            if(PC_HUD.GlobalController){ Held = false;}
            
        }
        
        // After a slim slam the body is shown again and Slim cleared once the grapple has ended,
        // which also stops SlimSlamJam repeating.
        if(PC_HUD.GrappleActive == 0 && Slim)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                Slim = false;
            }
    }

    /// <summary>
    /// Two interleaved parts: the FallSpec chain moves the body along a knockback arc timed in
    /// TimerBeats, and the Fall chain switches clips, runs the timers and handles death. The arc
    /// moves away from PC_HUD.AggressorPosition: 12 sideways and 16 up at once, then 12 sideways
    /// and 6 down twice, 7 beats apart, then 2 down after 10 beats, 36 sideways and 2 up overall.
    /// </summary>
    private void FallBack()
    {
        if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(12, 16, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(-12, 16, 0, Space.Self);
            }

            FallSpec       = 2;
            TimerBeats     = 0;
        }
        else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(12, -6, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(-12, -6, 0, Space.Self);
            }

            FallSpec       = 3;
            TimerBeats     = 0;
        }
        else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(12, -6, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(-12, -6, 0, Space.Self);
            }

            FallSpec        = 4;
            TimerBeats      = 0;
        }
        else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(0, -2, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(-0, -2, 0, Space.Self);
            }

            FallSpec        = 5;
            TimerBeats      = 0;
        }
        else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
        {
            // While lying Down the body bounces 2 up after 5 beats and 2 down after 8 more, ending
            // with FallSpec 0; both sides of the aggressor test move the same way.
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(0, 2, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(0, 2, 0, Space.Self);
            }

            FallSpec = 2;
            TimerBeats = 0;
        }
        else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
        {
            if (PC_HUD.AggressorPosition.x < transform.position.x)
            {
                transform.Translate(0, -2, 0, Space.Self);
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x)
            {
                transform.Translate(0, -2, 0, Space.Self);
            }

            FallSpec = 0;
            TimerBeats = 0;
        }

        // Fall 1 starts a knockdown: it picks the FallBack clip from ElementalSetting, shows the
        // icons, restarts the arc, turns global control back on, faces the aggressor, plays the
        // fall sound and clears both hit-stun flags. Fall becomes 2 right away, so the Fall 2
        // block below also runs in this call and counts the first beat.
        if (Fall == 1)
        {
            if (ElementalSetting == 0)
            {
                SetAnimation("FallBack", 9);
            }

            if (ElementalSetting == 1)
            {
                SetAnimation("FallBack", 30);
            }

            if (ElementalSetting == 2)
            {
                SetAnimation("FallBack", 31);
            }

            if (ElementalSetting == 3)
            {
                SetAnimation("FallBack", 32);
            }

            Icon1.GetComponent<Icon1>().Visible = true;
            Icon2.GetComponent<Icon2>().Visible = true;
            Icon3.GetComponent<Icon3>().Visible = true;
            Icon4.GetComponent<Icon4>().Visible = true;

            FallSpec       = 1;
            TimerBeats     = 0;
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;

            // FlipState ends false when the aggressor is to the left and true when it is level or
            // to the right.
            if (PC_HUD.AggressorPosition.x < transform.position.x && FlipState)
            {
                Flip();

                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }

            if (PC_HUD.AggressorPosition.x >= transform.position.x && !FlipState)
            {
                Flip();

                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
            
            Fall           = 2;

            AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);

            EntHitStun = false;
            ExtHitStun = false;
        }

        if (Fall == 2)
        {
            TimerBeats = TimerBeats + 1;

            // Landing waits for both the FallBack clip's end signal and the arc reaching FallSpec
            // 5; then the body goes Down, the timer starts, the sound plays again and the screen
            // shakes vertically.
            if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
            {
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

        if (Fall == 3)
        {
            // While down the clip is reasserted and beats keep counting for the bounce.
            SetAnimation("Down",10);
            TimerBeats = TimerBeats + 1;
        }

        // After 1500 ms down with global control on, the outcome is chosen: a dead enemy takes the
        // spawn or death paths below, a living one kneels.
        if (FallTimer.ElapsedMilliseconds >= 1500 && Fall == 3  && PC_HUD.GlobalController)
        {
            if (Health <= 0)
            {
                // While BT_Spawn allows spawning, a fallen Runner or Rider asks for one
                // replacement and sets MySpawn, so the MySpawn block right after plays its Death
                // clip in this same call. A Biker instead drops its vehicle, raises
                // PC_HUD.EnemyShift, with EnemyShiftFlip when flipped, spawns MyShift at its
                // position and is destroyed through Death.
                if (BT_Spawn.CanSpawn && !MySpawn)
                {
                    if (BaseType.Contains("Runner"))
                    {
                        BT_Spawn.SpawnOne = true;
                        MySpawn = true;
                    }

                    if (BaseType.Contains("Rider"))
                    {
                        BT_Spawn.SpawnOne = true;
                        MySpawn = true;
                    }

                    if (BaseType.Contains("Biker"))
                    {
                        Vehicle.transform.parent = null;
                        PC_HUD.EnemyShift = true;

                        if (FlipState)
                        {
                            PC_HUD.EnemyShiftFlip = true;
                        }

                        Dead = true;
                        Instantiate(MyShift, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                        Death();
                    }
                }

                // Runner and Rider deaths keep the object, play Death, may move the battle back to
                // Movement through SignsOfLife and lower PC_HUD.EnemyCount. Dead then stops Update
                // from reaching this code again, so the count drops once.
                if (MySpawn)
                {
                    if (BaseType.Contains("Runner"))
                    {
                        SetAnimation("Death", 666);
                        SignsOfLife();
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }

                    if (BaseType.Contains("Rider"))
                    {
                        Vehicle.transform.parent = null;
                        SetAnimation("Death", 666);
                        SignsOfLife();
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }

                }

                // Without spawning, the same deaths happen but no replacement is requested.
                if (!BT_Spawn.CanSpawn && !MySpawn)
                {
                    if (BaseType.Contains("Runner"))
                    {
                        SetAnimation("Death", 666);
                        SignsOfLife();
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }

                    if (BaseType.Contains("Rider"))
                    {
                        Vehicle.transform.parent = null;
                        SetAnimation("Death", 666);
                        SignsOfLife();
                        Dead = true;
                        PC_HUD.EnemyCount--;
                    }

                    if (BaseType.Contains("Biker"))
                    {
                        Vehicle.transform.parent = null;
                        PC_HUD.EnemyShift = true;
                        if (FlipState)
                        {
                            PC_HUD.EnemyShiftFlip = true;
                        }

                        Dead = true;
                        SignsOfLife();
                        Instantiate(MyShift, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                        Death();
                    }
                }
            }

            // A survivor kneels, and FallTimer is reset and started again so the kneel is timed
            // from zero.
            if (Health > 0)
            {
                SetAnimation("Kneel", 11);
                Fall = 4;
                FallTimer.Reset();
                FallTimer.Start();
            }
        }

        // After 700 ms kneeling the enemy stands in Idle, KDS is refilled to 9, both stun flags
        // are cleared and the icons hidden.
        if (FallTimer.ElapsedMilliseconds  >= 700 && Fall == 4 && PC_HUD.GlobalController)
        {
            SetAnimation("Idle", 0);
            Fall = 0;
            FallTimer.Reset();
            FallTimer.Stop();
            KDS = 9;

            EntHitStun = false;
            ExtHitStun = false;

            Icon1.GetComponent<Icon1>().Visible = false;
            Icon2.GetComponent<Icon2>().Visible = false;
            Icon3.GetComponent<Icon3>().Visible = false;
            Icon4.GetComponent<Icon4>().Visible = false;
        }
    }
    
    /// <summary>
    /// Moves the battle from the PMenu phase back to Movement, but only when global and player
    /// control are both on and no menu exists.
    /// </summary>
    private void SignsOfLife()
    {
        if(PC_HUD.GlobalController && PC_HUD.Controller && PC_HUD.BattlePhase == PC_HUD.BattlePhases.PMenu && !MenuBase.MenuExist)
        {
           PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }
    }

    /// <summary>
    /// Keeps the enemy inside the active screen section. With Scroller 0 each type has a soft edge,
    /// 205 for Runner_1, 225 for Rider_1 and 250 for Biker_1, that resets the enemy while CanReset
    /// is set, plus a hard edge at 305 that resets without that check. Scrollers 1 to 3 clamp x to
    /// fixed ranges instead, and standing enemies are clamped vertically.
    /// </summary>
    private void Limits()
    {
        if (PC_HUD.Scroller == 0)
        {
            if (CurrentType == "Runner_1")
            {
                // Example: a Runner walking left reaches x -206 with CanReset set, and ResetLeft
                // places it at x -180, inside the soft edge, so the edge test does not fire again
                // on the next frame.
                if (transform.position.x <= -205 && CanReset)
                {
                    ResetLeft(Random.Range(0,3));
                }

                else if (transform.position.x >= 205 && CanReset)
                {
                    ResetRight(Random.Range(0,3));
                }

                // Between them these two tests hold for every x, so CanReset is set true at the
                // end of each pass.
                if (transform.position.x > -185f)
                {
                    CanReset = true;
                }

                if (transform.position.x < 185f)
                {
                    CanReset = true;
                }
                    // BaseResetX is refreshed after the soft checks, so the Runner's reset
                    // position is x 180 from centre.
                    RunnerResetX        = 180f;
                    BaseResetX          = RunnerResetX;
                
                // The hard edge calls the reset even while CanReset is false.
                if(transform.position.x <= -305)
                {
                    ResetLeft(Random.Range(0,3));
                }
                else
                if (transform.position.x >= 305)
                {
                    ResetRight(Random.Range(0,3));
                }
            }

            if (CurrentType == "Rider_1")
            {
                if (transform.position.x <= -225 && CanReset)
                {
                    ResetLeft(Random.Range(0, 3));
                }

                else if (transform.position.x >= 225 && CanReset)
                {
                    ResetRight(Random.Range(0, 3));
                }

                if (transform.position.x > -205f)
                {
                    CanReset = true;
                }

                if (transform.position.x < 205f)
                {
                    CanReset = true;
                }

                CyclistResetX = 190f;
                BaseResetX = CyclistResetX;

                if(transform.position.x <= -305)
                {
                    ResetLeft(Random.Range(0,3));
                }
                else
                if (transform.position.x >= 305)
                {
                    ResetRight(Random.Range(0,3));
                }
            }

            if (CurrentType == "Biker_1")
            {
                if (transform.position.x <= -250 && CanReset)
                {
                    ResetLeft(Random.Range(0, 3));
                }

                else if (transform.position.x >= 250 && CanReset)
                {
                    ResetRight(Random.Range(0, 3));
                }

                if (transform.position.x > -230f)
                {
                    CanReset = true;
                }

                if (transform.position.x < 230f)
                {
                    CanReset = true;
                }

                BikerResetX = 200f;
                BaseResetX = BikerResetX;

                if(transform.position.x <= -305)
                {
                    ResetLeft(Random.Range(0,3));
                }
                else
                if (transform.position.x >= 305)
                {
                    ResetRight(Random.Range(0,3));
                }
            }

            // WalkingOn is cleared once the body is within x -145 to 145.
            if (transform.position.x <= 145)
            {
                if (transform.position.x >= -145)
                {
                    WalkingOn = false;
                }
            }
        }

        // Scroller 1 clamps x to 175 through 305 with z set from y; once inside, WalkingOn is
        // cleared.
        if (PC_HUD.Scroller == 1)
        {
            if (transform.position.x <= 175)
            {
                transform.position = new Vector3(175, transform.position.y, transform.position.y);
            }

            else if (transform.position.x >= 305)
            {
                transform.position = new Vector3(305, transform.position.y, transform.position.y);
            }

            if (transform.position.x <= 305)
            {
                if (transform.position.x >= 175)
                {
                    WalkingOn = false;
                }
            }
        }

        // Scroller 2 clamps x to 335 through 625.
        if (PC_HUD.Scroller == 2)
        {
            if (transform.position.x <= 335)
            {
                transform.position = new Vector3(335, transform.position.y, transform.position.y);
            }

            else if (transform.position.x >= 625)
            {
                transform.position = new Vector3(625, transform.position.y, transform.position.y);
            }

            if (transform.position.x <= 625)
            {
                if (transform.position.x >= 335)
                {
                    WalkingOn = false;
                }
            }
        }

        // Scroller 3 clamps x to 655 through 945.
        if (PC_HUD.Scroller == 3)
        {
            if (transform.position.x <= 655)
            {
                transform.position = new Vector3(655, transform.position.y, transform.position.y);
            }

            else if (transform.position.x >= 945)
            {
                transform.position = new Vector3(945, transform.position.y, transform.position.y);
            }

            if (transform.position.x <= 945)
            {
                if (transform.position.x >= 655)
                {
                    WalkingOn = false;
                }
            }
        }

        // Standing or recovering enemies are kept between y -80 and -45 with z matching y; during
        // a fall the arc may leave this band.
        if (Fall <= 0)
        {
            if (transform.position.y <= -80)
            {
                transform.position = new Vector3(transform.position.x, -80, -80);
            }

            else if (transform.position.y >= -45)
            {
                transform.position = new Vector3(transform.position.x, -45, -45);
            }
        }
    }

    /// <summary>
    /// Puts a thrown enemy straight into Down with Fall 3 and clears the grapple state on PC_HUD.
    /// It neither shows the renderer nor clears Slim, so it repeats each frame until ThrowLoop
    /// clears Slim.
    /// </summary>
    private void SlimSlamJam()
    {
        hurt           = 0;
        SetAnimation("Down", 10);
        Fall           = 3;
        FallTimer.Start();
        PC_HUD.ThrowId       = "None";
        Held           = false;
        hurt           = 0;
        EntHitStun     = false;
        PC_HUD.Holding       = false;
        ThrowSpec      = 0;
        AnimationEnd   = 0;
        Controller     = false;
        Slam           = false;
        PC_HUD.NearestEnemyForGrappleID = 0;
        PC_HUD.NearestEnemyForGrappleDist = 0;
    }

    /// <summary>
    /// Same landing as SlimSlamJam, plus the fall sound, showing the renderer and handing the turn
    /// back through AltEnd2. It clears Slam, so it runs once per slam.
    /// </summary>
    private void SlamJam()
    {
        hurt           = 0;
        SetAnimation("Down", 10);
        Fall           = 3;
        FallTimer.Start();
        
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);

        PC_HUD.ThrowId       = "None";
        Held           = false;
        hurt           = 0;
        EntHitStun     = false;
        PC_HUD.Holding       = false;
        ThrowSpec      = 0;
        AnimationEnd   = 0;
        Controller     = false;
        Slam           = false;
        PC_HUD.NearestEnemyForGrappleID = 0;
        PC_HUD.NearestEnemyForGrappleDist = 0;
        gameObject.GetComponent<Renderer>().enabled = true;
        
        AltEnd2();
    }

    /// <summary>
    /// Landing variant that also clears PC_HUD.EnemyShift and EnemyShiftFlip and shows the
    /// renderer, without handing the turn back.
    /// </summary>
    private void SlamJam2()
    {
        hurt           = 0;
        SetAnimation("Down", 10);
        Fall           = 3;
        PC_HUD.EnemyShift = false;
        PC_HUD.EnemyShiftFlip = false;
        FallTimer.Start();
        PC_HUD.ThrowId       = "None";
        Held           = false;
        hurt           = 0;
        EntHitStun     = false;
        PC_HUD.Holding       = false;
        ThrowSpec      = 0;
        AnimationEnd   = 0;
        Controller     = false;
        Slam           = false;
        PC_HUD.NearestEnemyForGrappleID = 0;
        PC_HUD.NearestEnemyForGrappleDist = 0;
        gameObject.GetComponent<Renderer>().enabled = true;
    }

      /// <summary>
      /// Returns the battle to the Movement phase with player and global control on, no attack
      /// order and no grapple, and gives this enemy control with AtCycle 0 and a fresh CycleTimer.
      /// </summary>
      private void AltEnd2()
      {
         Ag                = 4;
         PC_HUD.BattlePhase      = PC_HUD.BattlePhases.Movement;
         AtCycle           = 0;
         Controller        = true;
         CycleTimer.Reset();
         PC_HUD.Controller       = true;
         PC_HUD.GlobalController = true;
         PC_HUD.AttackOrder = 0;
         PC_HUD.GP_Active = false;
      }

   /// <summary>
   /// Keeps CurrentAnimation and the Animator's "Animation" integer in step; code that tests
   /// CurrentAnimation relies on every clip change going through here.
   /// </summary>
   private void SetAnimation(string NewAnim, int AnimId)
   {
      CurrentAnimation = NewAnim;
      Runner.SetInteger("Animation", AnimId);
   }

   /// <summary>
   /// Publishes health, cap, KDS, turn time, distance, ID, name and position to HUD slot 1, shows
   /// the slot only when MyState is set, and marks armour while Armor is positive.
   /// </summary>
   private void Fill1()
   {
      if(MyState){ PC_HUD.EnemyShow1 = true; }
      if(!MyState){ PC_HUD.EnemyShow1 = false; }

      PC_HUD.EnemyHP1         = Health;
      PC_HUD.EnemyHPC1        = Health_Cap;
      PC_HUD.EnemyKDS1        = KDS;
      PC_HUD.EnemyTurn1       = CycleTimer.ElapsedMilliseconds;
      PC_HUD.EnemyDistance1   = TotalDistanceToPlayer;
      PC_HUD.EnemyID1         = MyPersonalID;
      PC_HUD.EnemyName1       = MyName;
      PC_HUD.Enemy1Position   = transform.position;

      if (Armor > 0){ PC_HUD.EnemyArmor1 = (true); }
      if (Armor <= 0){ PC_HUD.EnemyArmor1 = (false); }
   }

   private void Fill2()
   {
      if(MyState){ PC_HUD.EnemyShow2 = true; }
      if(!MyState){ PC_HUD.EnemyShow2 = false; }

      PC_HUD.EnemyHP2         = Health;
      PC_HUD.EnemyHPC2        = Health_Cap;
      PC_HUD.EnemyKDS2        = KDS;
      PC_HUD.EnemyTurn2       = CycleTimer.ElapsedMilliseconds;
      PC_HUD.EnemyDistance2   = TotalDistanceToPlayer;
      PC_HUD.EnemyID2         = MyPersonalID;
      PC_HUD.EnemyName2       = MyName;
      PC_HUD.Enemy2Position   = transform.position;

      if (Armor > 0){ PC_HUD.EnemyArmor2 = (true); }
      if (Armor <= 0){ PC_HUD.EnemyArmor2 = (false); }
       
      // If slot 1 is empty, this enemy moves up: it takes slot 1's ID, frees slot 2 and becomes
      // EnemyID 1, so D_Groovy calls Fill1 from the next frame. Example: once the first enemy's
      // Death clears EnemyID1, the second enemy's next Fill2 promotes it.
      if (PC_HUD.EnemyID1 == 0)
      {
         PC_HUD.EnemyID1   = MyPersonalID;
         PC_HUD.EnemyID2   = 0;
         PC_HUD.EnemyShow2 = false;
         EnemyID           = 1; 
      }
   }

   private void Fill3()
   {
      if(MyState){ PC_HUD.EnemyShow3 = true; }
      if(!MyState){ PC_HUD.EnemyShow3 = false; }

      PC_HUD.EnemyHP3         = Health;
      PC_HUD.EnemyHPC3        = Health_Cap;
      PC_HUD.EnemyKDS3        = KDS;
      PC_HUD.EnemyTurn3       = CycleTimer.ElapsedMilliseconds;
      PC_HUD.EnemyDistance3   = TotalDistanceToPlayer;
      PC_HUD.EnemyID3         = MyPersonalID;
      PC_HUD.EnemyName3       = MyName;
      PC_HUD.Enemy3Position   = transform.position;

      if (Armor > 0){ PC_HUD.EnemyArmor3 = (true); }
      if (Armor <= 0){ PC_HUD.EnemyArmor3 = (false); }
       
      // Same promotion from slot 3 into an empty slot 2.
      if (PC_HUD.EnemyID2 == 0)
      {
         PC_HUD.EnemyID2   = MyPersonalID;
         PC_HUD.EnemyID3   = 0;
         PC_HUD.EnemyShow3 = false;
         EnemyID           = 2; 
      }
   }

   /// <summary>
   /// A fourth enemy publishes nothing until slot 3 is free; then it takes slot 3's ID, name and
   /// visibility and becomes EnemyID 3.
   /// </summary>
   private void Fill4()
   {
      if (PC_HUD.EnemyID3 == 0)
      {
         PC_HUD.EnemyID3   = MyPersonalID;
         PC_HUD.EnemyName3 = MyName;
         PC_HUD.EnemyShow3 = MyState;
         EnemyID           = 3; 
      }
   }

   /// <summary>
   /// Destroy is deferred to the end of the frame, so the rest of this method still runs. It blocks
   /// respawn for this absolute slot, frees the HUD slot so higher enemies move up through Fill2 to
   /// Fill4, and sets this character's Game_State flag.
   /// </summary>
   private void Death()
   {
      Destroy(gameObject);
      SignsOfLife();

      if (MyAbsoluteID == 1)
      {
         DeathMenuCursor.Enemy1_BlockRespawn = true;
      }

      if (MyAbsoluteID == 2)
      {
         DeathMenuCursor.Enemy2_BlockRespawn = true;
      }

      if (MyAbsoluteID == 3)
      {
         DeathMenuCursor.Enemy3_BlockRespawn = true;
      }

      if(EnemyID == 1)
      {
         
         PC_HUD.EnemyID1   = 0;
         PC_HUD.EnemyShow1 = false;
      }

      if(EnemyID == 2)
      {
         PC_HUD.EnemyID2   = 0;
         PC_HUD.EnemyShow2 = false;
      }

      if(EnemyID == 3)
      {
         PC_HUD.EnemyID3   = 0;
         PC_HUD.EnemyShow3 = false;
      }

      if(MyPersonalID ==  1 && !Game_State.John) {         Game_State.John = true;    }
      if(MyPersonalID ==  2 && !Game_State.CT_Punk) {      Game_State.CT_Punk = true; }
      // Character 3 also sets Game_State.FirstItem to 8, whether or not its flag was already set.
      if(MyPersonalID ==  3)
      { 
         if(!Game_State.Rhonda) { Game_State.Rhonda = true;  }
         Game_State.FirstItem = 8;
      }
      if(MyPersonalID ==  4 && !Game_State.Gene) {         Game_State.Gene = true;    }
      if(MyPersonalID ==  5 && !Game_State.Heather) {      Game_State.Heather = true; }
      if(MyPersonalID ==  6 && !Game_State.Abbey) {        Game_State.Abbey = true;   }
      if(MyPersonalID ==  7 && !Game_State.Gloria) {       Game_State.Gloria = true;  }
      if(MyPersonalID ==  8 && !Game_State.Dan) {          Game_State.Dan = true;     }
      if(MyPersonalID ==  9 && !Game_State.Carlos) {       Game_State.Carlos = true;  }
      if(MyPersonalID == 10 && !Game_State.Mercedez) {     Game_State.Mercedez = true;}
      if(MyPersonalID == 11 && !Game_State.Chris) {        Game_State.Chris = true;   }
      if(MyPersonalID == 12 && !Game_State.Brick) {        Game_State.Brick = true;   }
      if(MyPersonalID == 13 && !Game_State.Alex) {         Game_State.Alex = true;    }
      if(MyPersonalID == 14 && !Game_State.Pratt) {        Game_State.Pratt = true;   }
      if(MyPersonalID == 15 && !Game_State.Keith) {        Game_State.Keith = true;   }
      if(MyPersonalID == 16 && !Game_State.WJogger) {      Game_State.WJogger = true; }
      if(MyPersonalID == 17 && !Game_State.Pike) {         Game_State.Pike = true;    }
      if(MyPersonalID == 18 && !Game_State.JWong) {        Game_State.JWong = true;   }
      if(MyPersonalID == 19 && !Game_State.Wendy) {        Game_State.Wendy = true;   }
      if(MyPersonalID == 20 && !Game_State.BK_Punk) {      Game_State.BK_Punk = true; }
      if(MyPersonalID == 21 && !Game_State.Cyclist1) {     Game_State.Cyclist1 = true;}
      if(MyPersonalID == 22 && !Game_State.Yang) {         Game_State.Yang = true;    }
      if(MyPersonalID == 23 && !Game_State.JaneLi) {       Game_State.JaneLi = true;  }
      if(MyPersonalID == 24 && !Game_State.Connor) {       Game_State.Connor = true;  }
      if(MyPersonalID == 25 && !Game_State.Andrea) {       Game_State.Andrea = true;  }
      if(MyPersonalID == 26 && !Game_State.HeartBreaker) { Game_State.HeartBreaker = true; }
      if(MyPersonalID == 27 && !Game_State.BlackHeart) {   Game_State.BlackHeart = true; }
      if(MyPersonalID == 28 && !Game_State.CrimsonMask) {  Game_State.CrimsonMask = true; }
      if(MyPersonalID == 29 && !Game_State.Dutch) {        Game_State.Dutch = true; }
      if(MyPersonalID == 30 && !Game_State.Dylan) {        Game_State.Dylan = true; }
      if(MyPersonalID == 31 && !Game_State.Rummie) {       Game_State.Rummie = true; }
   }

   /// <summary>
   /// Chooses the walk for a controlled, standing enemy: direction from FlipState, right when true,
   /// and speed by type, so Runner_1 follows CurrentWalkSpeedX with its slow and fast effects while
   /// Rider_1 uses NormWalkSpeedX and Biker_1 FastWalkSpeedX. Any other CurrentType leaves
   /// WalkCycle and HoriSpeed unchanged. AtActive is cleared, and SlowMet reads it later in the
   /// same frame.
   /// </summary>
   private void IdleMov()
   {
      AtActive = false;

       if (CurrentType == "Runner_1")
       {
           if (FlipState)
           {
               HoriSpeed = CurrentWalkSpeedX;
               WalkCycle = true;
           }
                
           if (!FlipState)
           {
               HoriSpeed      = -CurrentWalkSpeedX;
               WalkCycle      = true;
           }
       }
        
       if (CurrentType == "Rider_1")
       {
           if (FlipState)
           {
               HoriSpeed = NormWalkSpeedX;
               WalkCycle = true;
           }
                
           if (!FlipState)
           {
               HoriSpeed      = -NormWalkSpeedX;
               WalkCycle      = true;
           }
       }

      if (CurrentType == "Biker_1")
      {
          if (FlipState)
          {
              HoriSpeed = FastWalkSpeedX;
              WalkCycle = true;
          }
                
          if (!FlipState)
          {
              HoriSpeed      = -FastWalkSpeedX;
              WalkCycle      = true;
          }
      }
   }

   /// <summary>
   /// Turns the enemy to face the same way as the player when needed, then raises PC_HUD.IsSet.
   /// </summary>
   private void GotSet()
   {
      if(FlipState != PC_HUD.PlayerFlip)
      {
      Flip();

      Icon1.GetComponent<Icon1>().Flipper = 1;
      Icon2.GetComponent<Icon2>().Flipper = 1;
      Icon3.GetComponent<Icon3>().Flipper = 1;
      Icon4.GetComponent<Icon4>().Flipper = 1;
      }
      PC_HUD.IsSet = true;
   }

   /// <summary>
   /// Zeroes the listed status counters and flags so StatSync removes their icons, then stores
   /// MyPersonalID in the first empty BT_Spawn.HoldDossier slot of four; when all four hold an ID
   /// nothing is stored.
   /// </summary>
   private void ClearOnDeath()
   {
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

      if (BT_Spawn.HoldDossier_1 == 0)
      {
            BT_Spawn.HoldDossier_1 = MyPersonalID;
      }

      else if (BT_Spawn.HoldDossier_2 == 0)
      {
            BT_Spawn.HoldDossier_2 = MyPersonalID;
      }

      else if (BT_Spawn.HoldDossier_3 == 0)
      {
            BT_Spawn.HoldDossier_3 = MyPersonalID;
      }

      else if (BT_Spawn.HoldDossier_4 == 0)
      {
            BT_Spawn.HoldDossier_4 = MyPersonalID;
      }
   }

   /// <summary>
   /// Per-frame bookkeeping that runs before the battle logic: tutorial overrides, debug status
   /// keys, invincibility, HUD publishing for the current EnemyID, disable and kill requests,
   /// DeathMenuCursor health mirroring, the overheal cap and grapple targeting.
   /// </summary>
   private void D_Groovy()
   {
      if (PC_HUD.SceneState == 70 && PC_HUD.SceneId == "Tutorial2") //TUTORIAL2 - SPECIAL
      {
            // In Tutorial2 state 70 health is pinned at 5 every frame.
            Health = 5;
      }

      if (PC_HUD.SceneState == 802 && PC_HUD.SceneId == "Tutorial3")
      {
            Destroy(gameObject);
      }

      // With PC_HUD.DebugOn, Space plus a digit sets attack, accuracy, blind, exposed, bleed,
      // stun, poison or burn counters, and End plus a digit sets Slow, Speed, the healing flags,
      // Armor 20, BulletProof or evasion up. GetKey is polled, so the values are rewritten every
      // frame the keys are held.
      if (PC_HUD.DebugOn)
      {
      //Set Statuses

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1))
            {
                 AtupTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2))
            {
                 AtdownTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1))
            {
                 AtupTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2))
            {
                 AtdownTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3))
            {
                 AcupTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space ) && Input.GetKey(KeyCode.Alpha4))
            {
                 BlindTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5))
            {
                 ExposedTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6))
            {
                 BleedTurn = 2;
            }
   
            if (Input.GetKey(KeyCode.Space ) && Input.GetKey(KeyCode.Alpha7))
            {
                 StunTurn = 2;
            }

            if (Input.GetKey(KeyCode.Space ) && Input.GetKey(KeyCode.Alpha8))
            {
                 Poison = 3;
            }

            if (Input.GetKey(KeyCode.Space ) && Input.GetKey(KeyCode.Alpha9))
            {
                 Burn = 2;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha1))
            {
                 Slow = 1;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha2))
            {
                 Speed = 1;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha3))
            {
                 Bandaged = true;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha4))
            {
                 Medicated = true;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha5))
            {
                 Armor = 20;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha6))
            {
                 FullHeal = true;
            }   

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha7))
            {
                 BulletProof = true;
            }

            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha8))
            {
                 EvaupTurn = 3;
            }
      }
      
      
      // Invincibility refills health at the start of each frame, so damage taken later in a frame
      // only shows until the next one.
      if(PC_HUD.EnemyInvincible)
      {
          Health = Health_Cap;
      }

      // Only the branch for the current EnemyID runs; if Fill2 or Fill3 moves the enemy up, the
      // new slot is used from the next frame.
      if (EnemyID == 1)
      {
           Fill1();
           
            if (PC_HUD.Dactive1)
            {
                Dactive = true;
            }
            
            if(!PC_HUD.Dactive1)
            {
                Dactive = false;
            }

           // Kill requests are consumed: the flag is cleared right after KillMet, so each request
           // kills once.
           if (PC_HUD.KillEnemy1)
           {
                KillMet();
                PC_HUD.KillEnemy1 = false;
           }
      }
      else if (EnemyID == 2)
      {
           Fill2();
           
            if (PC_HUD.Dactive2)
            {
                Dactive = true;
            }
            
            if(!PC_HUD.Dactive2)
            {
                Dactive = false;
            }

           if (PC_HUD.KillEnemy2)
           {
                KillMet();
                PC_HUD.KillEnemy2 = false;
           }
      }
      else if (EnemyID == 3)
      {
           Fill3();
           
            if (PC_HUD.Dactive3)
            {
                Dactive = true;
            }
            
            if(!PC_HUD.Dactive3)
            {
                Dactive = false;
            }

           if (PC_HUD.KillEnemy3)
           {
                KillMet();
                PC_HUD.KillEnemy3 = false;
           }
      }
      if (EnemyID > 3)
      {
           Fill4();
      }

      // Health is mirrored to DeathMenuCursor by absolute slot, which does not change when the HUD
      // slot does.
      if(MyAbsoluteID == 1){ DeathMenuCursor.Enemy1_Health = Health; }
      if(MyAbsoluteID == 2){ DeathMenuCursor.Enemy2_Health = Health; }
      if(MyAbsoluteID == 3){ DeathMenuCursor.Enemy3_Health = Health; }

      if(EnemyID == 2)
      {

      }
      
      // Health above the cap is kept only while Armor is positive; without armour it is cut back
      // to Health_Cap.
      if (Armor <= 0 && Health > Health_Cap)
      {
            Health = Health_Cap;
      } 
      // This enemy becomes the grapple target when its distance is smaller than the stored one.
      // Example: stored 50 and this enemy at 40 makes it the target with distance 40. The distance
      // is last frame's value, since Update recomputes it after D_Groovy.
      if (PC_HUD.NearestEnemyForGrappleID != EnemyID && PC_HUD.NearestEnemyForGrappleDist > TotalDistanceToPlayer)
      {
            PC_HUD.NearestEnemyForGrappleID = EnemyID;
            PC_HUD.NearestEnemyForGrappleDist = TotalDistanceToPlayer;
      }
   }
}
