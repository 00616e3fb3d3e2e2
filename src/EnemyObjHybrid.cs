/*
 * Drives one battle enemy as a Unity component. Each frame it reads shared static state on PC_HUD,
 * BattleSpawner, DeathMenuCursor and similar classes, runs a turn cycle of idle patrol, hunting,
 * attack entry and turn end, and writes its health, position and status back into the HUD slot
 * that EnemyID names. Start claims that slot from PC_HUD.EnemyCount, resolves walk speeds and the
 * carried weapon, and sets Health for a fresh battle or a continue. Update handles hit reactions,
 * the knockdown stages in FallBack, throws, status ticks and status icons, then PassAnim applies
 * animation and turn-end requests left in the Pass* properties. Movement goes through WalkCycle,
 * HoriSpeed and VertSpeed, which become Rigidbody2D velocity, and SetAnimation keeps
 * CurrentAnimation in step with the Animator's integer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Diagnostics;
using System;

/// <summary>
/// Most state is public auto-properties. Values such as hurt, PassAnimation, the Pass* flags and
/// the status turn counts are read here, acted on once and then cleared or counted down, so a value
/// written into one of them is handled by the next Update.
/// </summary>
public class EnemyObjHybrid : MonoBehaviour
{  
    /// <summary>
    /// Picks the Game_State flag that Start copies into MyState and that Death sets. It is also
    /// published as the HUD slot's enemy id and stored in a BT_Spawn dossier slot by ClearOnDeath.
    /// </summary>
    public int MyPersonalID; 
    public int MySkipPersonalID;
    /// <summary>
    /// Shown on the HUD through Fill1-3, and written to PC_HUD.Attacker when this enemy opens its
    /// attack menu in Chase.
    /// </summary>
    public string MyName;
    /// <summary>
    /// Chase compares this with PC_HUD.Object1_Type. A match while unarmed switches CurrentType to
    /// Weapon1, so the enemy walks to that object and picks it up instead of hunting the player.
    /// </summary>
    public string PrefWeapon1;
    public string PrefWeapon2;
    public string PrefWeapon3;
    /// <summary>
    /// Cached in Start. SetAnimation drives it only through its integer parameter named Animation,
    /// so every animation change here goes through that method.
    /// </summary>
    private Animator MyAnimator;
    
    //Stat Blocks
    public string BaseType; 
    /// <summary>
    /// Each of these three strings is matched in Start against VeryFast, Fast, Medium, Slow and
    /// VerySlow to choose a General_Values horizontal and vertical speed pair. The match is case
    /// sensitive, and any other text leaves that pair at zero.
    /// </summary>
    public string NormalSpeed;
    public string SlowSpeed;
    public string FastSpeed;
    /// <summary>
    /// The authored value becomes Health_Cap in Start before any continue adjustment, so the cap is
    /// the authored health, not the carried one.
    /// </summary>
    public float Health;
    public int GCR1, GCR2, GCR3, GCR4; //Guard Crush Resistance Variables
    /// <summary>
    /// Copied into KDS in Start. After a knockdown FallBack refills KDS to 9, not back to this
    /// value.
    /// </summary>
    public int BaseKDS; //Base Knockdown Resistance

    /// <summary>
    /// Measures milliseconds spent idle at AtCycle 0. Once it passes TurnGen the enemy moves to
    /// AtCycle 1, and Fill1-3 publish its reading as the HUD turn gauge.
    /// </summary>
    private Stopwatch CycleTimer = new Stopwatch();
    /// <summary>
    /// Times the ground stages of a knockdown: 1500 ms lying down before kneeling or dying, then
    /// 700 ms kneeling before standing.
    /// </summary>
    private Stopwatch FallTimer  = new Stopwatch();
    private Stopwatch FollowTimer = new Stopwatch();
    /// <summary>
    /// Shared by Slow and Speed in SlowMet. It only runs while the enemy is under its own control
    /// and walking, and 9000 ms of that clears the status.
    /// </summary>
    private Stopwatch SlowTimer = new Stopwatch();
    /// <summary>
    /// BurnTimer and PoisonTimer each release one 2-point damage tick once their accumulated
    /// running time passes 1500 ms.
    /// </summary>
    private Stopwatch BurnTimer = new Stopwatch();
    private Stopwatch PoisonTimer = new Stopwatch();

    /// <summary>
    /// True while this enemy may act on its own. It is forced false during the player's phase,
    /// during hit stun and once any enemy has taken PC_HUD.GlobalController for its attack.
    /// </summary>
    public bool Controller      {get;set;}
    /// <summary>
    /// Copied in Start from the Game_State flag for MyPersonalID. Fill1-3 use it to decide whether
    /// the HUD slot is shown.
    /// </summary>
    public bool MyState         {get;set;}
    /// <summary>
    /// Fixed slot 1-3 used for continue data in DeathMenuCursor. Unlike EnemyID it does not change
    /// after Start.
    /// </summary>
    public int MyAbsoluteID     {get;set;}
    /// <summary>
    /// 0 means unarmed. Values 1-3 name the weapon prefab DropWeapon spawns on a knockdown, and any
    /// non-zero value picks the armed animation ids: 901 for idle and 88 for walking.
    /// </summary>
    public int MyWeapon         {get;set;}
    /// <summary>
    /// For grapplers, Update forwards values 0-3 to the Grapple child's MyFrame. Other values leave
    /// MyFrame as it was.
    /// </summary>
    public int GrappleOption    {get;set;}
    /// <summary>
    /// HurtEnd, FallBack and IdleMov treat a value of 1 as the end of the current animation. Most
    /// paths that start a new animation reset it to 0 first, so a stale 1 does not end the next one
    /// at once.
    /// </summary>
    public int AnimationEnd     {get;set;} //Variable To End Animation
    public string CurrentAnimation {get;set;} //Variable To Track Current Animation
    public string PassAnimation {get;set;} //Variable To Pass Animation

    /// <summary>
    /// Milliseconds CycleTimer must exceed before the enemy leaves idle. Start staggers it as 0,
    /// 1500 and 3200 for slots 1-3, and it becomes 3500 whenever the enemy loses control while
    /// idle.
    /// </summary>
    public float TurnGen        {get;set;}
    /// <summary>
    /// Set true by Chase and false by IdleMov. When no speed status applies, SlowMet uses it to
    /// choose medium speed while hunting and the slow pair while patrolling.
    /// </summary>
    public bool AtActive    {get;set;}
    /// <summary>
    /// Horizontal reach used by Chase. The enemy stops moving along x once HDistanceToPlayer is at
    /// or below this, and it counts as arrived below AppHDist + 1.
    /// </summary>
    public float AppHDist   {get;set;}
    public float AppHDistBase {get;set;}
    /// <summary>
    /// Start sets this to 5. Chase treats the player as reached vertically within AppVDist + 1,
    /// which is 6 units.
    /// </summary>
    public float AppVDist   {get;set;}
    public float AppVDistBase {get;set;}
    /// <summary>
    /// Set by the turn-end methods so the enemy does not start another cycle straight away. While
    /// it is true the idle CycleTimer is not started, and it is cleared whenever PC_HUD.EnemyWent
    /// is raised.
    /// </summary>
    public bool EnemyWent   {get;set;}
    /// <summary>
    /// Mirrors this slot's PC_HUD.Dactive flag each frame in D_Groovy. While true the enemy stops
    /// walking, makes no movement decisions and is not clamped by Limits.
    /// </summary>
    public bool Dactive     {get;set;}
    /// <summary>
    /// Patrol leg for IdleMov. Values 0-3 walk the four diagonal legs in turn, and 4 means back
    /// away from the player along x until far enough to resume the patrol.
    /// </summary>
    public int Ag           {get;set;}
    /// <summary>
    /// Counts frames spent within reach of the player in Chase. The wait phase starts at 30 and the
    /// attack menu opens at 40, which is the only place it returns to 0.
    /// </summary>
    public int Clip         {get;set;}
    
    //Checks Who's Most Ready, So it's Not Available List, it's The Time Conversion List
    public bool LockedOn    {get;set;}
    /// <summary>
    /// True after this enemy has had its turn in the current round. PC_HUD.ReList clears it, and
    /// while it is set Chase is not entered.
    /// </summary>
    public bool Listed      {get;set;}
    /// <summary>
    /// Turn stage: 0 idle with CycleTimer running, 1 hunting the player, 2 waiting in the attack
    /// menu, 3 attack confirmed by the cursor.
    /// </summary>
    public int AtCycle      {get;set;}
    /// <summary>
    /// Set when the attack menu opens in Chase. Together with DMCursor.AttackerAttacking it moves
    /// the enemy to AtCycle 3. TurnEnd, CancelTurnEnd and AltEnd clear it.
    /// </summary>
    public bool AttackReady {get;set;}
    public bool PassAttack  {get;set;}
    public bool PassSetAttack{get;set;}
    /// <summary>
    /// One-shot requests. PassAnim clears PassStun and runs StunMet. Chase reads PassBuff to report
    /// the attacker type, and the turn-end methods clear it.
    /// </summary>
    public bool PassStun    {get;set;}
    public bool PassBuff    {get;set;}
    /// <summary>
    /// Each of these flags is cleared by PassAnim before it calls its turn-end method, so setting
    /// one runs that method once.
    /// </summary>
    public bool PassTurnEnd1{get;set;} //standard turn end
    public bool PassTurnEnd2{get;set;} //Alt Turn End 1
    public bool PassTurnEnd3{get;set;} //Alt Turn End 2
    public bool PassTurnEnd4{get;set;} //Alt Turn End 3
    public bool PassCycleTimer{get;set;} //cycle timer

    /// <summary>
    /// Movement behaviour used by IdleMov and Chase. It starts as BaseType and is swapped for
    /// Weapon1, Escape* or Separate* modes, which switch back to BaseType when their goal is met.
    /// </summary>
    public string CurrentType   {get;set;}
    /// <summary>
    /// Toggled only by Flip. It becomes true when the enemy turns toward a target with larger x;
    /// Hitbox adds its x offsets when true and subtracts them when false.
    /// </summary>
    public bool FlipState       {get;set;}
    /// <summary>
    /// While true, Update and WalkOn apply HoriSpeed and VertSpeed as Rigidbody2D velocity and play
    /// the walk animation. While false the battle block zeroes the velocity each frame.
    /// </summary>
    public bool WalkCycle       {get;set;}
    /// <summary>
    /// Set in Start when BattleTimeline is 3, and cleared by Limits once a Biker_1 is inside the
    /// visible band.
    /// </summary>
    public bool WalkingOn       {get;set;}
    /// <summary>
    /// Frame counter shared by the IdleMov patrol legs, the Support and Sneaky bobbing in Chase and
    /// the escape moves, so a change of mode can start with a count left by the previous one.
    /// </summary>
    public int Alarm99          {get;set;}
    /// <summary>
    /// Escape and Separate moves settle a vertical plan here once: 1 climbs, 2 descends, 0 keeps
    /// still. Cornering resets it to 0 when a left, right or separate move begins.
    /// </summary>
    public int State99          {get;set;}
    /// <summary>
    /// Counts frames of the shock hold in HurtEnd. At 80 the enemy returns to idle and the counter
    /// resets.
    /// </summary>
    public float ShockTimer     {get;set;}
    
    /// <summary>
    /// Speed used while hunting. SlowMet picks it every battle frame from the slow, fast or medium
    /// pair, depending on Slow, Speed, ShockTurn and AtActive.
    /// </summary>
    public float CurrentWalkSpeedX {get;set;}
    public float CurrentWalkSpeedY {get;set;}
    /// <summary>
    /// SlowWalkSpeed also drives the IdleMov patrol legs and RestartChase. FastWalkSpeed serves
    /// Speed and the Biker_1 ride, and NormWalkSpeed serves Runner_1 and Rider_1.
    /// </summary>
    public float SlowWalkSpeedX {get;set;}
    public float SlowWalkSpeedY {get;set;}
    public float FastWalkSpeedX {get;set;}
    public float FastWalkSpeedY {get;set;}
    public float NormWalkSpeedX {get;set;}
    public float NormWalkSpeedY {get;set;}
    /// <summary>
    /// Velocity components written by the movement methods. They reach the Rigidbody2D only while
    /// WalkCycle is true.
    /// </summary>
    public float HoriSpeed      {get;set;}
    public float VertSpeed      {get;set;}
    
    /// <summary>
    /// Hit request. Values 1-4 play Hurt1-4 and 5 plays Block, both only while EntHitStun is also
    /// set; 20 plays Hurt5 on its own. It returns to 0 when the reaction starts or ends.
    /// </summary>
    public int hurt             {get;set;} //Detects Damage From Players
    public bool Dead            {get;set;} //Detects Total Death State
    public bool EntHitStun      {get;set;} //Detects Movement Prohibited Entry State
    public bool ExtHitStun      {get;set;} //Detects Movement Prohibited Extending State(when Prior is false))    
    public float Health_Cap     {get;set;} //Collect The Player's HP Cap, Displayed at HUD, Equals Current HP Max
    public float damage         {get;set;} //Detects The Damage Amount Incurred From Player
    /// <summary>
    /// Values 0-3 choose animation ids 9, 30, 31 or 32 for the FallBack animation. It resets to 0
    /// when the enemy lands.
    /// </summary>
    public int ElementalSetting {get;set;}
    /// <summary>
    /// Counted in frames by FallBack, so its thresholds of 7, 8, 10 and 120 are frame counts, not
    /// milliseconds.
    /// </summary>
    public float TimerBeats     {get;set;} //Variable To Track Different Spots In Cycle
    /// <summary>
    /// When this is 1 and PC_HUD.BlindTrigger is set, StatSync spawns a blind popup and rolls
    /// BlindTurn. It is cleared once the enemy has control and PC_HUD.FlexPlex is false.
    /// </summary>
    public int MagicBlind       {get;set;}
    
    /// <summary>
    /// Prefab for the floating damage number. Each copy is parented to this enemy and given its
    /// amount through DamageBase.BasicDamage.
    /// </summary>
    public GameObject Damage;
    /// <summary>
    /// Status popup prefab, configured through StatusBase with a status name, a status id and
    /// MyPersonalID.
    /// </summary>
    public GameObject Status; 
    /// <summary>
    /// Spawned at the world origin when this enemy opens its attack menu in Chase.
    /// </summary>
    public GameObject IsBox;
    /// <summary>
    /// Looked up in Start only for the Grappler base type; Update reads it only under the same
    /// condition.
    /// </summary>
    public GameObject Grapple; 
    /// <summary>
    /// Weapon pickups spawned by DropWeapon when an armed enemy is knocked down, matched to
    /// MyWeapon 1-3.
    /// </summary>
    public GameObject Weapon1;
    public GameObject Weapon2;
    public GameObject Weapon3;
    /// <summary>
    /// Spawned at the enemy's own position when it picks up a weapon in Chase.
    /// </summary>
    public GameObject PickUpBox;
    /// <summary>
    /// These clips play at the world origin through AudioSource.PlayClipAtPoint, at volume
    /// Game_State.SF_Vol.
    /// </summary>
    public AudioClip FallBackSound;
    public AudioClip FallDownSound;
    public AudioClip RegHit; 
    
    //Hitbox Objects - Hybrid Characters Get All
    public GameObject HitBox1;
    public GameObject HitBox2;
    public GameObject HitBox3;
    public GameObject HitBox4;
    public GameObject HitBox5;
    /// <summary>
    /// The weapon hit boxes serve WeaponAttack1-3. The grab, counter, throw and buff boxes are
    /// picked by matching CurrentAnimation in Hitbox and AltHitbox.
    /// </summary>
    public GameObject WeaponHitBox1;
    public GameObject WeaponHitBox2;
    public GameObject WeaponHitBox3;
    public GameObject GrabHitBox;
    public GameObject CounterHitBox;
    public GameObject ThrowHitBox1;
    public GameObject ThrowHitBox2;
    public GameObject ThrowHitBox3;
    /// <summary>
    /// Used only by AltHitbox, for Throw1.
    /// </summary>
    public GameObject AltThrowHitBox1;
    public GameObject BuffHitBox1;
    public GameObject BuffHitBox2;
    public GameObject BuffHitBox3;
    
    //The Positions Of The Hitboxes
    public Vector2 Hit1_Position;
    public Vector2 Hit2_Position;
    public Vector2 Hit3_Position;
    public Vector2 Hit4_Position;
    public Vector2 Hit5_Position;
    /// <summary>
    /// Offsets are relative to EnemyX and EnemyY. Hitbox adds the x offset when FlipState is true
    /// and subtracts it when false, while y is added in both cases.
    /// </summary>
    public Vector2 WeaponHit1_Position;
    public Vector2 WeaponHit2_Position;
    public Vector2 WeaponHit3_Position;
    public Vector2 Grab_Position;
    public Vector2 Counter_Position;
    public GameObject RunnerHitBox1;

    //Hit Reaction Methodology
    public float EnemyX         {get;set;} //Variable To Collect Enemy Current X Position
    public float EnemyY         {get;set;} //Variable To Collect Enemy Current Y Position
    public float HDistanceToPlayer {get;set;} //Variable To Get The Player In Horizontal Distance
    public float VDistanceToPlayer {get;set;} //Variable To Get The Player In Horizontal Distance
    public float TotalDistanceToPlayer {get;set;} //This Measures Player X To Player Y, And Vis Versa
    public bool Slam            {get;set;} //Determines If Hit With Player Slam Type Grapple
    public bool Held            {get;set;} //Determines If Player/Ally Is Held In Throw Position
    public int ThrowID          {get;set;} //Collects Throw Type
    public int GrappleCounter   {get;set;} //Checks For Button Taps
    /// <summary>
    /// Starts at BaseKDS. A knockdown begins when it reaches 0 or below while PC_HUD.CanFall is
    /// set. A lethal hit forces -1, KillMet forces -100, and standing up refills it to 9.
    /// </summary>
    public int KDS              {get;set;} //Knockdown Shield
    /// <summary>
    /// Knockdown stage advanced by FallBack: 0 standing, 1 start, 2 flying back, 3 lying down, 4
    /// kneeling.
    /// </summary>
    public int Fall             {get;set;} //State Active As Falling
    /// <summary>
    /// Sub-step inside a knockdown: 1-5 for the fly-back arc and 1-2 for the bounce on Down. Each
    /// step waits for a TimerBeats threshold.
    /// </summary>
    public int FallSpec         {get;set;} //State For Alt Falling/HurtBox Removal
    /// <summary>
    /// Hit reactions for hurt 1-5 run only while this is 0. SlamJam resets it.
    /// </summary>
    public int ThrowSpec        {get;set;} //Typed Aggressor Throw
    public int AttackSpec       {get;set;} //Typed Aggressor Attack
    /// <summary>
    /// While non-zero the enemy does not regain Controller and makes no movement decisions.
    /// </summary>
    public int Counter          {get;set;} //Decides Which Animation To Use As A Counter
    /// <summary>
    /// Written only by the debug keys in D_Groovy.
    /// </summary>
    public int AtSet            {get;set;}
    /// <summary>
    /// Holds the random spot index rolled by ResetLeft and ResetRight.
    /// </summary>
    public int Rando            {get;set;} //Temporary Turns Off Controller After Beach Scene
    /// <summary>
    /// HUD slot 1-3. D_Groovy uses it to pick Fill1-3 and the slot's Dactive and kill flags, and
    /// Cornering uses it for separation. Fill2 and Fill3 lower it when the slot below is empty.
    /// </summary>
    public int EnemyID          {get;set;} //Temporary Impersonal Variable For Switch Cases
    public int AnimMove         {get;set;} //Variable To Determine Charging State
    /// <summary>
    /// The *Turn counters count turns. TurnEnd and CancelTurnEnd subtract 1, and StatSync shows an
    /// icon only while the value is above 0, so a counter that goes below 0 has no further effect.
    /// </summary>
    public int ExposedTurn      {get;set;} //Expose Turn Timer
    public int StunTurn         {get;set;} //Stun Turn Timer
    public int BlindTurn        {get;set;} //Blind Turn Timer
    public int BleedTurn        {get;set;} //Bleed Turn Timer
    /// <summary>
    /// Stored bleed damage. StatSync caps it at 999, and BleedMet applies it as one hit at a turn
    /// end and then clears it.
    /// </summary>
    public int BleedPoint       {get;set;} //Bleed Damage Add Timer
    public int AtdownTurn       {get;set;} //Attack Down Turn Timer
    public int EvadownTurn      {get;set;} //Evasion Down Turn Timer
    /// <summary>
    /// Poison and Burn count remaining damage ticks, each worth 2 health. Slow is cleared outright
    /// by SlowTimer rather than counted down.
    /// </summary>
    public int Poison           {get;set;} //Poison Living Turns
    public int Burn             {get;set;} //Burn Living Turns
    public int Slow             {get;set;} //Slow Living Turns
    public int SlowAlarm        {get;set;} //Alarm For Slow Durationization
    public int AcupTurn         {get;set;} //Accuracy Up Turn Timer
    public int AtupTurn         {get;set;} //Attack Up Turn Timer
    public int EvaupTurn        {get;set;} //Evasion Up Turn Timer
    /// <summary>
    /// While above 0, D_Groovy does not cut Health back to Health_Cap, and the HUD armor flag for
    /// this slot is raised.
    /// </summary>
    public int Armor            {get;set;} //Counter For Uses Of Armor
    public int FPArmor          {get;set;} //Checker For FullPower State
    /// <summary>
    /// While above 0, SlowMet uses the fast speed pair until 9000 ms of walking under control
    /// clears it. Having both Slow and Speed set cancels both.
    /// </summary>
    public int Speed            {get;set;} //Speed Boosting Status
    /// <summary>
    /// Bandaged, Medicated and FullHeal only drive status icons 16, 13 and 14 here, and
    /// ClearOnDeath clears them.
    /// </summary>
    public bool Bandaged        {get;set;}
    public bool Medicated        {get;set;}
    public bool FullHeal        {get;set;}
    public bool BulletProof     {get;set;}
    /// <summary>
    /// Scorch, Frozen and Shock counts tick down only in TurnEnd. ScorchTurn also runs BurnMet, and
    /// ShockTurn applies the slow speed pair.
    /// </summary>
    public int ScorchTurn       {get;set;}
    public int FrozenTurn       {get;set;}
    public int ShockTurn        {get;set;}
    /// <summary>
    /// Number of filled StatSlots, 0-4. StatSync uses it to decide the next free slot, and each
    /// removal decrements it.
    /// </summary>
    public int ActiveSlots      {get;set;}
    /// <summary>
    /// Each slot holds a status code (1-16 or 18-20) shown by the matching Icon child, with 0
    /// meaning empty. The slots stay packed from StatSlot1 upward.
    /// </summary>
    public int StatSlot1        {get;set;}
    public int StatSlot2        {get;set;}
    public int StatSlot3        {get;set;}
    public int StatSlot4        {get;set;}
    /// <summary>
    /// Cleared by ResetLeft and ResetRight after a Biker_1 turns at the edge, and set true again by
    /// Limits.
    /// </summary>
    public bool CanReset        {get;set;}
    public int Moving           {get;set;}
    public int MoveAlarm        {get;set;}

    /// <summary>
    /// Decremented each frame while at or above 0, so it settles at -1. ResetLeft and ResetRight
    /// move the enemy only when it is 0 or below.
    /// </summary>
    public float StopTimer      {get;set;}

    /// <summary>
    /// Status icon children found in Start. After a Flip their Flipper is set to 1, and StatSync
    /// places them according to ActiveSlots.
    /// </summary>
    public GameObject Icon1     {get;set;}
    public GameObject Icon2     {get;set;}
    public GameObject Icon3     {get;set;}
    public GameObject Icon4     {get;set;}
    
    /// <summary>
    /// Runs once. It claims a HUD slot, resolves speeds, MyState and the weapon, caches child
    /// components, and then sets Health for a new battle or a continue. MyAbsoluteID must be set
    /// before the continue block, because that block can call Death, which reads it.
    /// </summary>
    void Start()
    {
        // CurrentType starts as the authored behaviour; IdleMov and Chase switch back to BaseType
        // when a temporary mode ends.
        CurrentType = BaseType;
        
        //Sets The Enemy ID based on the current count of enemies
        if (PC_HUD.EnemyCount == 0)
        {
            // The first three enemies get slots 1-3 with start delays of 0, 1500 and 3200 ms, so
            // their idle timers expire at different times. A fourth enemy keeps EnemyID 0 and gets
            // no HUD slot, fixed slot or weapon.
            EnemyID = 1;
            TurnGen = 0;
        }
        
        if (PC_HUD.EnemyCount == 1)
        {
            EnemyID = 2;
            TurnGen = 1500;
        }
        
        if (PC_HUD.EnemyCount == 2)
        {
            EnemyID = 3;
            TurnGen = 3200;
        }
        
        // The count is raised after the checks, so enemies started one after another take
        // consecutive slots. PC_HUD.List begins as the number of enemies still to act, and each
        // turn end subtracts 1.
        PC_HUD.EnemyCount++;
        PC_HUD.List = PC_HUD.EnemyCount;

//Here Is Where We Decide The Walkin Speeds To Be Used From Their Initial Entries To Their Preferred Equivalent Speeds
        //Normal Speed
        if(NormalSpeed == "VeryFast")
        {
            // Example: NormalSpeed "Fast" gives NormWalkSpeedX = HFast and NormWalkSpeedY = VFast.
            // Only Runner_1 and Rider_1 use this pair.
            NormWalkSpeedX = General_Values.HVeryFast;
            NormWalkSpeedY = General_Values.VVeryFast;
        }

        if(NormalSpeed == "Fast")
        {
            NormWalkSpeedX = General_Values.HFast;
            NormWalkSpeedY = General_Values.VFast;
        }

        // Medium here only affects the normal pair. SlowMet separately falls back to the
        // General_Values medium pair while hunting with no speed status, whatever NormalSpeed
        // says.
        if(NormalSpeed == "Medium")
        {
            NormWalkSpeedX = General_Values.HMedium;
            NormWalkSpeedY = General_Values.VMedium;
        }

        if(NormalSpeed == "Slow")
        {
            NormWalkSpeedX = General_Values.HSlow;
            NormWalkSpeedY = General_Values.VSlow;
        }

        if(NormalSpeed == "VerySlow")
        {
            NormWalkSpeedX = General_Values.HVerySlow;
            NormWalkSpeedY = General_Values.VVerySlow;
        }

        //SlowSpeed
        if(SlowSpeed == "VeryFast")
        {
            // The slow pair is used for patrol legs in IdleMov and while Slow or ShockTurn is
            // active.
            SlowWalkSpeedX = General_Values.HVeryFast;
            SlowWalkSpeedY = General_Values.VVeryFast;
        }

        if(SlowSpeed == "Fast")
        {
            SlowWalkSpeedX = General_Values.HFast;
            SlowWalkSpeedY = General_Values.VFast;
        }

        if(SlowSpeed == "Medium")
        {
            SlowWalkSpeedX = General_Values.HMedium;
            SlowWalkSpeedY = General_Values.VMedium;
        }

        if(SlowSpeed == "Slow")
        {
            SlowWalkSpeedX = General_Values.HSlow;
            SlowWalkSpeedY = General_Values.VSlow;
        }

        if(SlowSpeed == "VerySlow")
        {
            SlowWalkSpeedX = General_Values.HVerySlow;
            SlowWalkSpeedY = General_Values.VVerySlow;
        }

        //FastSpeed
        if(FastSpeed == "VeryFast")
        {
            // The fast pair is used while Speed is active and for the Biker_1 ride.
            FastWalkSpeedX = General_Values.HVeryFast;
            FastWalkSpeedY = General_Values.VVeryFast;
        }

        if(FastSpeed == "Fast")
        {
            FastWalkSpeedX = General_Values.HFast;
            FastWalkSpeedY = General_Values.VFast;
        }

        if(FastSpeed == "Medium")
        {
            FastWalkSpeedX = General_Values.HMedium;
            FastWalkSpeedY = General_Values.VMedium;
        }

        if(FastSpeed == "Slow")
        {
            FastWalkSpeedX = General_Values.HSlow;
            FastWalkSpeedY = General_Values.VSlow;
        }

        if(FastSpeed == "VerySlow")
        {
            FastWalkSpeedX = General_Values.HVerySlow;
            FastWalkSpeedY = General_Values.VVerySlow;
        }

        // MyState mirrors the Game_State flag that Death sets for this MyPersonalID, so it reports
        // whether Death has already set that flag. Ids outside 1-31 leave it false.
        if(MyPersonalID == 1)                   {MyState = Game_State.John;}
        if(MyPersonalID == 2)                   {MyState = Game_State.CT_Punk;}
        if(MyPersonalID == 3)                   {MyState = Game_State.Rhonda;}
        if(MyPersonalID == 4)                   {MyState = Game_State.Gene;}
        if(MyPersonalID == 5)                   {MyState = Game_State.Heather;}
        if(MyPersonalID == 6)                   {MyState = Game_State.Abbey;}
        if(MyPersonalID == 7)                   {MyState = Game_State.Gloria;}
        if(MyPersonalID == 8)                   {MyState = Game_State.Dan;}
        if(MyPersonalID == 9)                   {MyState = Game_State.Carlos;}
        if(MyPersonalID == 10)                  {MyState = Game_State.Mercedez;}
        if(MyPersonalID == 11)                  {MyState = Game_State.Chris;}
        if(MyPersonalID == 12)                  {MyState = Game_State.Brick;}
        if(MyPersonalID == 13)                  {MyState = Game_State.Alex;}
        if(MyPersonalID == 14)                  {MyState = Game_State.Pratt;}
        if(MyPersonalID == 15)                  {MyState = Game_State.Keith;}
        if(MyPersonalID == 16)                  {MyState = Game_State.WJogger;}
        if(MyPersonalID == 17)                  {MyState = Game_State.Pike;}
        if(MyPersonalID == 18)                  {MyState = Game_State.JWong;}
        if(MyPersonalID == 19)                  {MyState = Game_State.Wendy;}
        if(MyPersonalID == 20)                  {MyState = Game_State.BK_Punk;}
        if(MyPersonalID == 21)                  {MyState = Game_State.Cyclist1;}
        if(MyPersonalID == 22)                  {MyState = Game_State.Yang;}
        if(MyPersonalID == 23)                  {MyState = Game_State.JaneLi;}
        if(MyPersonalID == 24)                  {MyState = Game_State.Connor;}
        if(MyPersonalID == 25)                  {MyState = Game_State.Andrea;}
        if(MyPersonalID == 26)                  {MyState = Game_State.HeartBreaker;}
        if(MyPersonalID == 27)                  {MyState = Game_State.BlackHeart;}
        if(MyPersonalID == 28)                  {MyState = Game_State.CrimsonMask;}
        if(MyPersonalID == 29)                  {MyState = Game_State.Dutch;}
        if(MyPersonalID == 30)                  {MyState = Game_State.Dylan;}
        if(MyPersonalID == 31)                  {MyState = Game_State.Rummie;}
        
        //Determines Enemies Starting Walk Speed Here
        CurrentWalkSpeedX = General_Values.HMedium;
        // Hunting starts at the medium pair; during battle SlowMet overwrites both values each
        // frame.
        CurrentWalkSpeedY = General_Values.VMedium;
        // Update reads the animator and the icons without checks, so these lookups must succeed
        // here.
        MyAnimator = GetComponent<Animator>(); //This So The Enemy Can Animate
        Controller = true; //BattleController
        //Tolorances For The Player To Be To Enemies
        AppVDist = 5;
        AppVDistBase = AppVDist;
        // The prefab must contain Icon1-Icon4 children; if one is missing, the .gameObject access
        // on a null result throws.
        Icon1 = GetComponentInChildren<Icon1>().gameObject;
        Icon2 = GetComponentInChildren<Icon2>().gameObject;
        Icon3 = GetComponentInChildren<Icon3>().gameObject;
        Icon4 = GetComponentInChildren<Icon4>().gameObject;

        // Only the Grappler base type looks up the Grapple child, matching the condition Update
        // uses when it writes to it.
        if(BaseType == "Grappler")
        {
            Grapple = GetComponentInChildren<Grapple>().gameObject;
        }

        // Flipper is set to 1 here and again after each Flip call.
        Icon1.GetComponent<Icon1>().Flipper = 1;
        Icon2.GetComponent<Icon2>().Flipper = 1;
        Icon3.GetComponent<Icon3>().Flipper = 1;
        Icon4.GetComponent<Icon4>().Flipper = 1;
        Health_Cap = Health; //Current Max HP - Can Be Changed By Other Scripts
        KDS = BaseKDS;
        //************************************************************************************************
        //NEW BLOCK

        // Checks if the battle is in attack order mode to manage enemy walking
        if (BattleSpawner.BattleTimeline == 3)                                      {WalkingOn = true;}
        
        // Weapon handoff. The spawner's value 1-3 for this slot is copied into MyWeapon and then
        // zeroed, so only the first enemy to start in the slot receives it. AbsoluteCount counts
        // enemies given a fixed slot.
        if(EnemyID == 1)
        {
            MyAbsoluteID = EnemyID;
            DeathMenuCursor.AbsoluteCount++;
            
            // Values other than 1-3 leave MyWeapon at 0 and the spawner value unchanged.
            if(BattleSpawner.WeaponE1 == 1)                                         {MyWeapon = 1; BattleSpawner.WeaponE1 = 0;}
            if(BattleSpawner.WeaponE1 == 2)                                         {MyWeapon = 2; BattleSpawner.WeaponE1 = 0;}
            if(BattleSpawner.WeaponE1 == 3)                                         {MyWeapon = 3; BattleSpawner.WeaponE1 = 0;}
        }
        
        if(EnemyID == 2)
        {
            MyAbsoluteID = EnemyID;
            DeathMenuCursor.AbsoluteCount++;
            
            if(BattleSpawner.WeaponE2 == 1)                                         {MyWeapon = 1; BattleSpawner.WeaponE2 = 0;}
            if(BattleSpawner.WeaponE2 == 2)                                         {MyWeapon = 2; BattleSpawner.WeaponE2 = 0;}
            if(BattleSpawner.WeaponE2 == 3)                                         {MyWeapon = 3; BattleSpawner.WeaponE2 = 0;}
        }
        
        if(EnemyID == 3)
        {
            MyAbsoluteID = EnemyID;
            DeathMenuCursor.AbsoluteCount++;
            
            if(BattleSpawner.WeaponE3 == 1)                                         {MyWeapon = 1; BattleSpawner.WeaponE3 = 0;}
            if(BattleSpawner.WeaponE3 == 2)                                         {MyWeapon = 2; BattleSpawner.WeaponE3 = 0;}
            if(BattleSpawner.WeaponE3 == 3)                                         {MyWeapon = 3; BattleSpawner.WeaponE3 = 0;}
        }

        //Save Base Values For Continue
        if(OV_Controller.InitialStats)
        {
            // On an initial load, the authored Health is stored per fixed slot, so a later retry
            // without continue can restore it.
            if(MyAbsoluteID == 1)                                                   {DeathMenuCursor.BaseEnemy1_Health = Health;}
            if(MyAbsoluteID == 2)                                                   {DeathMenuCursor.BaseEnemy2_Health = Health;}
            if(MyAbsoluteID == 3)                                                   {DeathMenuCursor.BaseEnemy3_Health = Health;}
        }
        
        // Continue path: health comes from the saved value, the slot may be removed, and the
        // non-continue block below is skipped.
        if(DeathMenuCursor.Continuing)
        {
            // The saved health read here is replaced below by itself plus PercentBack1 of itself,
            // rounded up. Example: 40 saved with PercentBack1 at 0.25 gives ceil(50) = 50, and 33
            // with 0.1 gives ceil(36.3) = 37.
            if(DeathMenuCursor.Enemy1_Health > 0 && MyAbsoluteID == 1)              {Health = DeathMenuCursor.Enemy1_Health;}
            if(DeathMenuCursor.Enemy2_Health > 0 && MyAbsoluteID == 2)              {Health = DeathMenuCursor.Enemy2_Health;}
            if(DeathMenuCursor.Enemy3_Health > 0 && MyAbsoluteID == 3)              {Health = DeathMenuCursor.Enemy3_Health;}
            
            //Enemy Health Carry Block
            if(MyAbsoluteID == 1 && DeathMenuCursor.Enemy1_Health > 0)
            {
                // Health_Cap was already fixed from the authored value, so a carried health above
                // it is cut back to the cap by D_Groovy unless Armor is above 0; with a cap of
                // 100, 90 carried at 0.25 becomes 113 and then 100.
                Health = Mathf.Ceil(DeathMenuCursor.Enemy1_Health + (DeathMenuCursor.Enemy1_Health * DeathMenuCursor.PercentBack1));
            }

            if(MyAbsoluteID == 2 && DeathMenuCursor.Enemy2_Health > 0)
            {
                Health = Mathf.Ceil(DeathMenuCursor.Enemy2_Health + (DeathMenuCursor.Enemy2_Health * DeathMenuCursor.PercentBack1));
            }

            if(MyAbsoluteID == 3 && DeathMenuCursor.Enemy3_Health > 0)
            {
                Health = Mathf.Ceil(DeathMenuCursor.Enemy3_Health + (DeathMenuCursor.Enemy3_Health * DeathMenuCursor.PercentBack1));
            }
            
            //Enemy Block Variables Kill
            if(DeathMenuCursor.Enemy1_BlockRespawn && MyAbsoluteID == 1)            {Death(); PC_HUD.EnemyCount--; DeathMenuCursor.AbsoluteCount--;}
            // A slot marked BlockRespawn was defeated before the continue. Death destroys the
            // object at the end of the frame, and both counters are decremented to undo the
            // increments made above.
            if(DeathMenuCursor.Enemy2_BlockRespawn && MyAbsoluteID == 2)            {Death(); PC_HUD.EnemyCount--; DeathMenuCursor.AbsoluteCount--;}
            if(DeathMenuCursor.Enemy3_BlockRespawn && MyAbsoluteID == 3)            {Death(); PC_HUD.EnemyCount--; DeathMenuCursor.AbsoluteCount--;}
        }

        if(!DeathMenuCursor.Continuing)
        {
            // Without a continue, health comes from the base value stored the last time
            // InitialStats was true.
            if(MyAbsoluteID == 1)                                                   {Health = DeathMenuCursor.BaseEnemy1_Health;}
            if(MyAbsoluteID == 2)                                                   {Health = DeathMenuCursor.BaseEnemy2_Health;}
            if(MyAbsoluteID == 3)                                                   {Health = DeathMenuCursor.BaseEnemy3_Health;}
        }
    }

    /// <summary>
    /// Per-frame driver. It does housekeeping and HUD sync first, then the BattleTimeline 3 battle
    /// logic, the freeze at timeline 2 and the walk-on at timeline 1, and last StatSync and
    /// PassAnim. Requests left in the Pass* properties are therefore handled after this frame's
    /// movement and hit logic.
    /// </summary>
    void Update()
    {
        // Clamped at the start of each frame; damage applied later in the frame can push it below
        // 0 until the next frame.
        if(Health < 0)                                                              {Health = 0;}

        // Counts down by 1 per frame from whatever value is set; ResetLeft and ResetRight read it.
        if(StopTimer >= 0)                                                          {StopTimer--;}
        
        // Icons read their StatSlot code here, before StatSync runs later in this Update, so they
        // show the slot layout from the previous frame.
        Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
        Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
        Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
        Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;
        
        if(BaseType == "Grappler")
        {
            // The player's id and the grapple frame are pushed to the Grapple child every frame
            // for grapplers.
            Grapple.GetComponent<Grapple>().MyPID = PC_HUD.PlayerInt;
            
            if (GrappleOption == 0)                                                 {Grapple.GetComponent<Grapple>().MyFrame = 0;}
            if (GrappleOption == 1)                                                 {Grapple.GetComponent<Grapple>().MyFrame = 1;}
            if (GrappleOption == 2)                                                 {Grapple.GetComponent<Grapple>().MyFrame = 2;}
            if (GrappleOption == 3)                                                 {Grapple.GetComponent<Grapple>().MyFrame = 3;}
        }
        
        // With AttackOrder 0, z is kept equal to y so depth follows vertical position. The battle
        // block below repeats this and uses y - 5 while AttackOrder is 1.
        if (PC_HUD.AttackOrder == 0)                                                {transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.y);}
        
        // D_Groovy runs before the battle logic, so Dactive, the kill requests and the HUD data
        // are current for this frame.
        D_Groovy();
        
        //Re-Prioritizes The Counting Again
        if(PC_HUD.ReList)                                                           {Listed = false;}

        //The Slam Throw AI Is Inside DoingStunningAttack.cs
        if (Slam)                                                                   {SlamJam();}

        //Required To Start Cycles
        //Machine State Collects
        if (BattleSpawner.BattleTimeline == 3 && Health <= 0)                       {FallTimer.Start();}
        
        //The Battle Instance If It Runs With Attack Order Turned On, Meaning People Randomly Come From A Door To Attack Each Other
        if (BattleSpawner.BattleTimeline == 3 && Dead == false)
        {
            /*MAIN BATTLE HERE*/
            
            //Collects The Player X And Player Y
            EnemyX = transform.position.x;
            // Distances use the sum of both axes. A player at (120, -40) and an enemy at (100,
            // -50) give H 20, V 10 and a total of 30, and the lock-on comparison uses that total.
            EnemyY = transform.position.y;
            //Gets The Player In Horizontal Distance
            HDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerX - EnemyX);
            VDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerY - EnemyY);
            TotalDistanceToPlayer = (HDistanceToPlayer + VDistanceToPlayer);
            
            //for attack order state
            if (PC_HUD.AttackOrder == 0)                                            {transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.y);}
            // Hitbox and AltHitbox set AttackOrder to 1, and the turn ends reset it to 0; in
            // between, z sits 5 below y.
            if (PC_HUD.AttackOrder == 1)                                            {transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y-5);}
            
            //Under Normal Conditions(When Player is Initiator), This Is The Player Controlling State
            if (PC_HUD.GlobalController == true && hurt == 0 && Counter == 0 && !ExtHitStun && !PC_HUD.Countering)
            {Controller = true;}

            //Applied To Enemy During Player Battle Phase
            if (PC_HUD.GlobalController == false)                                   {Controller = false;} else {}

            //So That Enemies Don't Continually Go
            if(PC_HUD.EnemyWent == true)                                            {EnemyWent = false;}

            // While the HUD disables this slot, walking stops at once, and a walk animation is
            // replaced by idle with zero velocity.
            if(Dactive)
            {
                WalkCycle = false; //Disables Them From Moving
                
                // Only a walk pose is replaced; an attack or hurt pose under Dactive keeps
                // playing.
                if(CurrentAnimation == "Walking")
                {
                    if (MyWeapon == 0)                                              {SetAnimation("Idle", 0);}
                    if (MyWeapon != 0)                                              {SetAnimation("Idle", 901);}
                    this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Horizontal Speed, Vertical Speed
                }

            }

            //Main Code Below
            //******************************************************************************
            //Executes Hit Reaction Upon Taking Damage
            if(Fall == 0)
            {
                /*Standard Hit Reaction*/
                
                //Codes For Not Falling AND Being Throw Position
                if (ThrowSpec == 0)
                {
                    // A reaction needs both the hurt code and EntHitStun. The block swaps
                    // EntHitStun for ExtHitStun so it runs once, and ExtHitStun keeps the enemy
                    // from regaining Controller until HurtEnd clears it at the animation's end.
                    if (hurt == 1 && EntHitStun == true)
                    {
                        SetAnimation("Hurt1", 1);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    
                    if (hurt == 2 && EntHitStun == true)
                    {
                        SetAnimation("Hurt2", 2);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    
                    if (hurt == 3 && EntHitStun == true)
                    {
                        SetAnimation("Hurt3", 3);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    
                    if (hurt == 4 && EntHitStun == true)
                    {
                        SetAnimation("Hurt4", 4);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    
                    // hurt 5 plays Block (id 15) through the same stun hand-off as the hurt poses.
                    if (hurt == 5 && EntHitStun == true)
                    {
                        SetAnimation("Block", 15);
                        WalkCycle = false;
                        Controller = false;
                        EntHitStun = false;
                        ExtHitStun = true;
                        hurt = 0;
                        AnimationEnd = 0;
                    }
                    
                    // Hurt5 is reapplied every frame hurt is 20 and does not touch EntHitStun or
                    // Controller; HurtEnd leaves it once MCursor.PV_Code is 0.
                    if (hurt == 20)                                                 {SetAnimation("Hurt5", 20);}
                }
            }     
            //Ends Hit Reaction Animations Properly
            HurtEnd();
            //******************************************************************************
            //Directs The Turn To Enemies Throughout
            if (DMCursor.AttackerAttacking && AttackReady)                          {Controller = true; AtCycle = 3;} //UserAttacking == Enemy
            // Without control the enemy stands still. At AtCycle 0 the idle timer pauses and
            // TurnGen becomes 3500, so after the first interruption every enemy waits the same
            // 3500 ms of controlled idle time.
            if (!Controller)
            {
                this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
                if (AtCycle == 0)                                                   {CycleTimer.Stop(); TurnGen = 3500;}
                
                if(WalkCycle && ExtHitStun == false)                                {if (MyWeapon == 0) {SetAnimation("Idle", 0);} if (MyWeapon != 0) {SetAnimation("Idle", 901);} WalkCycle = false;} //Attack Reaction
                // Checked on the animation name as well as WalkCycle, because a walk pose can
                // remain after WalkCycle has been cleared without setting idle.
                if(CurrentAnimation == "Walking" && ExtHitStun == false)    {if (MyWeapon == 0) {SetAnimation("Idle", 0);} if (MyWeapon != 0) {SetAnimation("Idle", 901);} WalkCycle = false;} //Buff Reaction
                
                //For Possible Stopping Of Falltimer Stopwatch
                if(Fall > 2 && !PC_HUD.Controller)                                  {FallTimer.Stop();}
                // Both hit-stun flags are dropped while a menu is open.
                if(PC_HUD.OpenMenu)                                                 {EntHitStun = false; ExtHitStun = false;}
            }
            
            //Under Normal Conditions, Initiator Has Either Declared Attack, Or The Enemies Push Time On The Clock To Roll And Turn Starts
            if(Controller)
            {
                //We Need To Know When Fall Starts, Starts Timer If So
                if (Fall > 0)                                                       {FallTimer.Start();}
                
                // Movement decisions need the slot enabled, no counter, no knockdown and no player
                // counter in progress. At AtCycle 1 the enemy hunts only if it holds the lock, has
                // not gone this round, is not listed, no attack is active in PC_HUD.Aactive1 and
                // it is not a Biker_1; every other case patrols.
                if (Dactive == false && Counter == 0 && Fall == 0 && !PC_HUD.Countering)
                {
                    // AtCycle 2 and 3 make no movement decision in this block.
                    if(AtCycle == 0)                                                {IdleMov();}
                    if(AtCycle == 1 && LockedOn == true && EnemyWent == false && Listed == false && PC_HUD.Aactive1 == false && CurrentType != "Biker_1") {Chase();}
                    if (AtCycle == 1 && LockedOn == false)                          {IdleMov();}
                    if(AtCycle == 1 && EnemyWent == true)                           {IdleMov();}
                    if (AtCycle == 1 && Listed == true)                             {IdleMov();}
                    if (AtCycle == 1 && PC_HUD.Aactive1 == true)                    {IdleMov();}
                    
                    if (AtCycle == 3)                                                   //Directs Enemy To Start Attacking Process
                    {
                        //Fixes Script So One Enemy Doesn't Keep Happening
                        PassAttack = true;
                        
                        //Resets CycleTimer SetUp
                        CycleTimer.Reset();
                        
                        //Enemy Requests Lines Reset
                        PC_HUD.NearestEnemy = 0;
                        // Confirming the attack clears the shared lock, so the next hunting enemy
                        // can claim it through the comparison below.
                        PC_HUD.EnemyLockOn = true;
                        LockedOn = false;
                    }
                }
                
                //Starts CycleTimer If Enemy Is At Idle State
                if (AtCycle == 0 && EnemyWent == false)                             {CycleTimer.Start();}
                
                //Turns Cycle State To Attacking Phase
                if (AtCycle == 0 && CycleTimer.ElapsedMilliseconds > TurnGen)
                {
                    // Leaving idle: with one enemy left, or with PC_HUD.SolidReset, the lock is
                    // claimed at once with this enemy's distance instead of waiting for the
                    // comparison.
                    PassSetAttack = true;
                    AtCycle = 1;
                    CycleTimer.Stop();
                    
                    if (PC_HUD.EnemyCount <= 1)                                     {LockedOn = true; PC_HUD.NearestEnemy = TotalDistanceToPlayer;}
                    if (PC_HUD.SolidReset == true)                                  {LockedOn = true; PC_HUD.NearestEnemy = TotalDistanceToPlayer;}
                }
                
                // An enemy claims the lock when no distance is stored (0) or its distance is smaller
                // than the value stored, and then stores its own distance. So the nearest enemy
                // wins the comparison, and an enemy that claimed earlier keeps LockedOn.
                // Example: stored 0, an enemy at 40 claims it and stores 40; an enemy at 25
                // checked later claims it and stores 25.
                if (AtCycle == 1)                                                   //Turns Cycle State To Movement State
                {
                    if(PC_HUD.Fall > 0)                                             {LockedOn = false;} //If Player is Falling, Finish Off The Falling Player
                    else if (PC_HUD.EnemyLockOn == true)                            {LockedOn = false;} //Reset So Line Can Reform
                    else if (PC_HUD.NearestEnemy == 0 || PC_HUD.NearestEnemy > TotalDistanceToPlayer) {LockedOn = true; PC_HUD.NearestEnemy = TotalDistanceToPlayer;} //If Lower, Assign Selection And Apply New Total Reference Value
                    else if (PC_HUD.Fall > 0 && PC_HUD.EnemyLockOn == true)         {LockedOn = true;} else {} //If Player is Falling, Try Oto Intercept The Falling Player
                }
            }
            
            //Plays The Walk Animation, This Cannot Play Idle, So Either Goes To Default Or Buff/Banzai, At Which It Will Also Stop Idle States
            if (WalkCycle)
            {
                // Armed walking uses id 88 instead of 8. Velocity is reapplied every frame, so a
                // changed HoriSpeed or VertSpeed takes effect at once.
                if(MyWeapon == 0)                                                   {SetAnimation("Walking", 8);}
                if(MyWeapon != 0)                                                   {SetAnimation("Walking", 88);}
                this.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed,VertSpeed); //Move With Horizontal Speed, And Vertical Speed
            }

            if (!WalkCycle)                                                         {this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);}

            //Sets Up Knockdown State
            if (PC_HUD.CanFall && Health <= 0 && Fall == 0)                         {KDS = -1; Fall = 1; ClearOnDeath();}
            // Both checks need PC_HUD.CanFall. A lethal hit also wipes all statuses and records
            // the dossier, while a broken KDS alone only starts the fall. Fall 1 is acted on by
            // FallBack in this same frame.
            if (PC_HUD.CanFall && KDS <= 0 && Fall == 0)                            {Fall = 1;}
            
            //Enemy Falling State
            FallBack();

            //Enemies Are Limited To The Screen
            if (Dactive == false)                                                   {Limits();}
            
            //Controls Enemies Grip Release After Careful Turn End, Requires Rebinding When Attached To Z Offset
            ThrowLoop();
            
            //Causes Enemies To Watch While Having Been Assigned As Filler
            if(CurrentType != "Biker_1")                                            {Watching();}
            
            //Enemy Status Open For Statistical Abilities Against Player
            SlowMet();
            
            //Poison Related States
            if (Poison > 0)                                                         {PoisonMet();}

            //Burn Related States
            if (Burn > 0)                                                           {BurnMet();}

            //Scorch Related States
            if (ScorchTurn > 0)                                                     {BurnMet();}
        }

        // Target selection screen: walking stops and idle is set every frame while this timeline
        // lasts.
        if(BattleSpawner.BattleTimeline == 2)//Battle Game Interface, In This Stage, Cursor For Attack Target Selection Is In View, We Need To Kill Walking
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Stops All Walking
            if (MyWeapon == 0)                                                      {SetAnimation("Idle", 0);}
            if (MyWeapon != 0)                                                      {SetAnimation("Idle", 901);}
        }
        
        //SceneState If Beach Scene Is Turned On, Moves Players Then Activates Cursor Moving Them Around, But The Battler Code Is Still Inside The Preparation Script
        if (BattleSpawner.BattleTimeline == 1)                                      {WalkOn();} //Final Stage

        // Status slots are rebuilt after every status counter has changed for the frame; PassAnim
        // then consumes the queued requests.
        StatSync();
        PassAnim();
    }
    
    //Passes Animation State 
    private void PassAnim()
    {
        // Consumes PassAnimation. Each recognised name is cleared before its animation starts, so
        // a request plays once, and most also reset AnimationEnd. An unrecognised name stays in
        // PassAnimation untouched.
        if (PassAnimation == "Attack1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack1", 5);
            // Attack ids: Attack1-3 use 5, 6 and 7, Attack4 also uses 7, Attack5 uses 16, and the
            // three weapon attacks share 905. Each also sets the camera's next pixel size to 3.
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }

        if (PassAnimation == "Attack2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack2", 6);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }

        if (PassAnimation == "Attack3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack3", 7);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }
                
        if (PassAnimation == "Attack4")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack4", 7);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }
                
        if (PassAnimation == "Attack5")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack5", 16);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }
        
        if (PassAnimation == "WeaponAttack1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack1", 905);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }

        if (PassAnimation == "WeaponAttack2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack2", 905);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }

        if (PassAnimation == "WeaponAttack3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack3", 905);
            var Sooms = 3f;
                    
            //Camera Effect For Cinematic Play
            BattleCameraController.nextPixelSize = Sooms;
            BattleCameraController.nextPixelSize = Sooms;
        }
        
        // Run does not reset AnimationEnd, unlike the other requests.
        if (PassAnimation == "Run")
        {
            PassAnimation = string.Empty;
            SetAnimation("Run", 13);
        }

        if (PassAnimation == "Grab")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Grab", 12);
            var Sooms = 1;
            // Grab adds 1 to whatever pixel size is pending instead of setting a fixed value.
            BattleCameraController.nextPixelSize = BattleCameraController.nextPixelSize + Sooms;
        }
        
        if (PassAnimation == "Throw1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            // Throws use ids 1300, 1400 and 1500. Hitbox picks the matching throw box while
            // CurrentAnimation holds the throw name.
            SetAnimation("Throw1", 1300);
        }
        
        if (PassAnimation == "Throw2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Throw2", 1400);
        }

        if (PassAnimation == "Throw3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Throw3", 1500);
        }

        if (PassAnimation == "Charge")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            // Grab, Charge, Buff1 and Buff2 all use id 12, so only CurrentAnimation tells them
            // apart.
            SetAnimation("Charge", 12);
        }
        
        if (PassAnimation == "Buff1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Buff1", 12);
        }
        
        if (PassAnimation == "Buff2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Buff2", 12);
        }

        if (PassAnimation == "Slouch")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Slouch", 13);
        }

        if (PassAnimation == "Counter")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Counter", 24);
            AnimationEnd = 0;
            // Counter and Attack1_B raise PC_HUD.Countering. That blocks Controller from being
            // restored and stops movement decisions until TurnEnd, AltEnd, AltEnd2 or AltEnd3
            // clears it.
            PC_HUD.Countering = true;
        }
        
        if(PassAnimation == "Attack1_B")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack1_B", 25);
            PC_HUD.Countering = true;
        }

        // Turn ends run after the animation requests, so their idle animation replaces an attack
        // started in the same call. StunMet runs after them and calls TurnEnd itself.
        if(PassTurnEnd1)                                                            {PassTurnEnd1 = false; TurnEnd();}
        if(PassTurnEnd2)                                                            {PassTurnEnd2 = false; AltEnd();}
        if(PassTurnEnd3)                                                            {PassTurnEnd3 = false; AltEnd2();}
        if(PassTurnEnd4)                                                            {PassTurnEnd4 = false; AltEnd3();}
        if(PassStun)                                                                {PassStun = false; StunMet();} //Stun Turn0
        // Only the idle timer is reset; AtCycle and control keep their values.
        if(PassCycleTimer)                                                          {PassCycleTimer = false; CycleTimer.Reset();}
    }
    
    /// <summary>
    /// Publishes the attacker's facing and buff and debuff turn counts to PC_HUD and sets
    /// AttackOrder 1, then spawns the alternate Throw1 box at the origin. Other animations spawn
    /// nothing.
    /// </summary>
    private void AltHitbox()
    {
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AttackOrder = 1;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;
        
        if (CurrentAnimation == "Throw1")                                           {Instantiate(AltThrowHitBox1, new Vector2(0, 0), transform.rotation);}
    }
    
    /// <summary>
    /// Publishes the attacker's facing and turn counts for the target to read, then spawns the hit
    /// box matching CurrentAnimation. Positions use EnemyX and EnemyY, which are refreshed only in
    /// the BattleTimeline 3 block of Update.
    /// </summary>
    private void Hitbox()
    {
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AttackOrder = 1;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;

        if (FlipState == true)
        {
            // Facing larger x, offsets are added: EnemyX 100 with Hit1_Position.x 12 spawns at x
            // 112. Not flipped, the same attack spawns at 88.
            if (CurrentAnimation == "Attack1")                                      {Instantiate(HitBox1, new Vector2(EnemyX + Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack2")                                      {Instantiate(HitBox2, new Vector2(EnemyX + Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack3")                                      {Instantiate(HitBox3, new Vector2(EnemyX + Hit3_Position.x, EnemyY + Hit3_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack4")                                      {Instantiate(HitBox4, new Vector2(EnemyX + Hit4_Position.x, EnemyY + Hit4_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack5")                                      {Instantiate(HitBox5, new Vector2(EnemyX + Hit5_Position.x, EnemyY + Hit5_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack1")                                {Instantiate(WeaponHitBox1, new Vector2(EnemyX + WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack2")                                {Instantiate(WeaponHitBox2, new Vector2(EnemyX + WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack3")                                {Instantiate(WeaponHitBox3, new Vector2(EnemyX + WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);}
            if (CurrentAnimation == "Grab")                                         {Instantiate(GrabHitBox   , new Vector2(EnemyX + Grab_Position.x, EnemyY + Grab_Position.y), transform.rotation);} //Player Turned
            // Attack1_B uses the opposite sign from Attack1 in both facings, placing its box on
            // the other side of the enemy.
            if (CurrentAnimation == "Attack1_B")                                    {Instantiate(HitBox1      , new Vector2(EnemyX - Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);} //Taken Via Counter
            if (CurrentAnimation == "Counter")                                      {Instantiate(CounterHitBox, new Vector2(EnemyX + Counter_Position.x, EnemyY + Counter_Position.y), transform.rotation);}
        }
        
        if (FlipState == false)
        {
            if (CurrentAnimation == "Attack1")                                      {Instantiate(HitBox1, new Vector2(EnemyX - Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack2")                                      {Instantiate(HitBox2, new Vector2(EnemyX - Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack3")                                      {Instantiate(HitBox3, new Vector2(EnemyX - Hit3_Position.x, EnemyY + Hit3_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack4")                                      {Instantiate(HitBox4, new Vector2(EnemyX - Hit4_Position.x, EnemyY + Hit4_Position.y), transform.rotation);}
            if (CurrentAnimation == "Attack5")                                      {Instantiate(HitBox5, new Vector2(EnemyX - Hit5_Position.x, EnemyY + Hit5_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack1")                                {Instantiate(WeaponHitBox1, new Vector2(EnemyX - WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack2")                                {Instantiate(WeaponHitBox2, new Vector2(EnemyX - WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);}
            if (CurrentAnimation == "WeaponAttack3")                                {Instantiate(WeaponHitBox3, new Vector2(EnemyX - WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);}
            if (CurrentAnimation == "Grab")                                         {Instantiate(GrabHitBox   , new Vector2(EnemyX - Grab_Position.x, EnemyY + Grab_Position.y), transform.rotation);} //Player Turned
            if (CurrentAnimation == "Attack1_B")                                    {Instantiate(HitBox1      , new Vector2(EnemyX + Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);} //Taken Via Counter
            if (CurrentAnimation == "Counter")                                      {Instantiate(CounterHitBox, new Vector2(EnemyX - Counter_Position.x, EnemyY + Counter_Position.y), transform.rotation);} 
        }

        // Throw and buff boxes spawn at the world origin regardless of facing.
        if (CurrentAnimation == "Throw1")                                           {Instantiate(ThrowHitBox1, new Vector2(0, 0), transform.rotation);}
        if (CurrentAnimation == "Throw2")                                           {Instantiate(ThrowHitBox2, new Vector2(0, 0), transform.rotation);}
        if (CurrentAnimation == "Throw3")                                           {Instantiate(ThrowHitBox3, new Vector2(0, 0), transform.rotation);}
        
        if (CurrentAnimation == "Buff1")                                            {Instantiate(BuffHitBox1, new Vector2(0, 0), transform.rotation);}
        if (CurrentAnimation == "Buff2")                                            {Instantiate(BuffHitBox2, new Vector2(0, 0), transform.rotation);}
        if (CurrentAnimation == "Buff3")                                            {Instantiate(BuffHitBox3, new Vector2(0, 0), transform.rotation);}
    }
    
    //Enemy Movement Logic; Select Max Speed To Work, So Enemy Will Have Different Speeds During Close And Distant, And Can Vary Through Types
    private void Chase()
    {
        // Runs while this enemy holds the lock at AtCycle 1. It restarts walking from idle, picks
        // a weapon detour, counts Clip inside reach to enter the attack menu, then applies the
        // movement rule for CurrentType. Later blocks overwrite HoriSpeed and VertSpeed set
        // earlier in the same call.
        RestartChase();
        
        //If Enemy Allows Another Attacker To Prioritize Them As Weapon Job, Allow Them This
        if(PC_HUD.Object1_Type == PrefWeapon1 && MyWeapon == 0)                     {CurrentType = "Weapon1";}
        else if(MyWeapon == 0 || PC_HUD.Object1_Type != PrefWeapon1)                {CurrentType = BaseType;}
        else if(MyWeapon != 0)                                                      {CurrentType = BaseType;}

        // Marks the hunt, so SlowMet uses medium speed when no speed status applies.
        AtActive = true;
        
        //Enemies Close To Players Need To Stop
        if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer < AppHDist + 1 && Clip < 30)
        {
            // For the first 30 frames in reach Clip climbs while the approach settles. A walking
            // Sneaky enemy keeps stepping toward the player along x while the player stands still;
            // other types stop and idle.
            Clip++;
            FollowTimer.Stop();
            
            if(WalkCycle == true && PC_HUD.PlayerMoving == false)
            {
                if(CurrentType == "Sneaky")
                {
                    if(PC_HUD.PlayerX > EnemyX)
                    {
                        HoriSpeed = CurrentWalkSpeedX;
                        WalkCycle = true;
                        if (FlipState == false)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    else if(PC_HUD.PlayerX < EnemyX)
                    {
                        HoriSpeed = -CurrentWalkSpeedX;
                        WalkCycle = true;
                        if (FlipState == true)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }
                }

                else
                {
                    WalkCycle = false;
                    if(MyWeapon == 0)                                               {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                               {SetAnimation("Idle", 901);}

                    VertSpeed = 0;
                    HoriSpeed = 0;
                }
            }

            // If the player is moving, every type stops and idles instead of following.
            if (WalkCycle == true && PC_HUD.PlayerMoving == true)
            {
                WalkCycle = false;
                if(MyWeapon == 0)                                                   {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                   {SetAnimation("Idle", 901);}

                VertSpeed = 0;
                HoriSpeed = 0;
            }
        }

        //Enemy Arrived To Target For Attack
        else if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer < AppHDist + 1 && Clip >= 30 && PC_HUD.GlobalController && !PC_HUD.Countering)
        {
            // Frames 30-40 are a pause in reach. The branch needs GlobalController and no counter
            // in progress; otherwise Clip stays where it is. Clip clears only on attack entry, so
            // time in reach adds up across separate approaches.
            if(Clip < 40)                                                           {Clip++;}
            
            //Could Encounter Crash Due To Enemies Losing Player Get, The Boolean That Rests Fixes It
            if (Clip >= 40 && !PC_HUD.OpenMenu)
            {
                //Battle Code Start
                //See Above For The Developments
                Controller = false;
                // At 40 frames the attack begins. The enemy and the player side both lose control,
                // and AtCycle 2 marks the wait for the menu.
                PC_HUD.Controller = false;
                PC_HUD.GlobalController = false;

                AtCycle = 2;
                Clip = 0;
                
                // A pending buff reports AttackerType 2, or 3 for the Support base type, and is
                // consumed. Without one the type is 1.
                if (PassBuff)
                {
                    PassBuff = false;
                    PC_HUD.Attacker = MyName;
                    PC_HUD.AttackerType = 2;
                    
                    if(BaseType == "Support")                                       {PC_HUD.AttackerType = 3;}
                }
                
                else if (!PassBuff)
                {
                    PC_HUD.Attacker = MyName;
                    PC_HUD.AttackerType = 1;
                }
                
                // PC_HUD.Controller was just set false, so this runs whenever the phase is
                // Movement. It spawns the IsBox menu at the origin, marks a menu open and moves
                // the phase to EMenu; AtCycle 2 keeps Chase from running this again.
                if (PC_HUD.Controller == false && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
                {
                    AttackReady = true;
                    PC_HUD.YouWaShock = true;

                    //Kinda Like Player Attack Order Style, Except In The Background
                    DMCursor.AttackerAttacking = false;
                    UnityEngine.Object.Instantiate(IsBox, new Vector2(0, 0), transform.rotation);
                    PC_HUD.OpenMenu = true;
                    
                    //ReCage
                    if (MyWeapon == 0)                                              {SetAnimation("Idle", 0);}
                    if (MyWeapon != 0)                                              {SetAnimation("Idle", 901);}
                    PC_HUD.BattlePhase = PC_HUD.BattlePhases.EMenu;
                }
        
                if (PC_HUD.PlayerX > EnemyX && FlipState == false)
                {
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
        
                if (PC_HUD.PlayerX < EnemyX && FlipState == true)
                {
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }

                // AggressorFlip is published after the turn toward the player, so it holds the
                // facing used for this attack.
                PC_HUD.AggressorFlip = FlipState;
                FollowTimer.Reset();
                FollowTimer.Stop();

                // Idle is enforced on both WalkCycle and the animation name, so the enemy stops
                // even if only one of them still says walking.
                if (WalkCycle == true)                                              {WalkCycle = false; if (MyWeapon == 0) {SetAnimation("Idle", 0);} if (MyWeapon != 0) {SetAnimation("Idle", 901);} VertSpeed = 0; HoriSpeed = 0;} //Clears State Walking To Idle
                if (CurrentAnimation == "Walking")                                  {WalkCycle = false; if (MyWeapon == 0) {SetAnimation("Idle", 0);} if (MyWeapon != 0) {SetAnimation("Idle", 901);} VertSpeed = 0; HoriSpeed = 0;} //Clears State Walking To Idle
            }
            
            //If Menu Is Open, Expectance, On Alt Except, Cancel Battle Enter Clock
            if(Clip >= 40 && PC_HUD.OpenMenu)
            {
                // Reaching 40 frames while a menu is already open abandons the attempt. The turn
                // ends without an attack, and this enemy is marked as having gone.
                CancelTurnEnd();
            }
        }
        
        //For Rabid Grappling
        if (CurrentType == "Grappler")
        {
            //Enemy Walk X
            if(HDistanceToPlayer > AppHDist)
            {
                // Grappler approaches along x at CurrentWalkSpeedX until within AppHDist, then
                // stops and idles unless the player is moving. It closes along y only while
                // farther than AppVDist.
                if(PC_HUD.PlayerX > EnemyX)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                else if(PC_HUD.PlayerX < EnemyX)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                // Within AppHDist the enemy halts along x, and it shows idle only while the player
                // stands still.
                if(HDistanceToPlayer <= AppHDist)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(PC_HUD.PlayerMoving == false)
                    {
                        if(MyWeapon == 0)                                           {SetAnimation("Idle", 0);}
                        if(MyWeapon != 0)                                           {SetAnimation("Idle", 901);}
                    }
                }
            }
            
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(PC_HUD.PlayerMoving == false)
                {
                    if(MyWeapon == 0)                                               {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                               {SetAnimation("Idle", 901);}
                }
            }
            
            //Enemy Walk Y
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000) //Prevents Rabbid From Going Past Left Side Of Screen
            {
                // The 5000 limit leaves vertical closing on at any on-screen distance, so the move
                // begins as soon as the enemy is outside the vertical band, even while it is still
                // far along x.
                if(PC_HUD.PlayerY > EnemyY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                else if(PC_HUD.PlayerY < EnemyY)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                // Inside AppVDist + 1 vertical movement stops, even while the x approach
                // continues.
                if(VDistanceToPlayer <= AppVDist + 1)                               {VertSpeed = 0;}
            }
            
            if(VDistanceToPlayer <= AppVDist + 1)                                   {VertSpeed = 0;}
        }
        
        //For Rabid Brawling
        if (CurrentType == "Brawler")
        {
            //Enemy Walk X
            if(HDistanceToPlayer > AppHDist)
            {
                if(PC_HUD.PlayerX > EnemyX)
                {
                    // Brawlers approach 25 percent faster along x; a CurrentWalkSpeedX of 10 gives
                    // 12.5. Vertical speed is not scaled.
                    HoriSpeed = CurrentWalkSpeedX * 1.25f;
                    WalkCycle = true;
                    if (FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                else if(PC_HUD.PlayerX < EnemyX)
                {
                    HoriSpeed = -CurrentWalkSpeedX * 1.25f;
                    WalkCycle = true;
                    if (FlipState == true)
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
                    if(PC_HUD.PlayerMoving == false)
                    {
                        if(MyWeapon == 0)                                                   {SetAnimation("Idle", 0);}
                        if(MyWeapon != 0)                                                   {SetAnimation("Idle", 901);}
                    }
                }
            }
            
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(PC_HUD.PlayerMoving == false)
                {
                    if(MyWeapon == 0)                                                       {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                                       {SetAnimation("Idle", 901);}
                }
            }
            
            //Enemy Walk Y
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000) //Prevent Rabbid From Going Past Left Side Of Screen
            {
                if(PC_HUD.PlayerY > EnemyY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                else if(PC_HUD.PlayerY < EnemyY)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                if(VDistanceToPlayer <= AppVDist + 1)                               {VertSpeed = 0;}
            }
            
            if(VDistanceToPlayer <= AppVDist + 1)                                   {VertSpeed = 0;}
        }
        
        //For Support Behavior Behind
        if (CurrentType == "Support")
        {
            //Enemy Walk X
            if(HDistanceToPlayer > AppHDist)
            {
                if(PC_HUD.PlayerX > EnemyX)
                {
                    // Support hangs back: 60 percent of walk speed while PC_HUD.EnemyCount is
                    // above 1, 70 percent when it is 1 or less. With a speed of 10 that is 6 or 7.
                    if(PC_HUD.EnemyCount > 1)                                       {HoriSpeed = CurrentWalkSpeedX * 0.6f;}
                    if(PC_HUD.EnemyCount <= 1)                                      {HoriSpeed = CurrentWalkSpeedX * 0.7f;}
                    WalkCycle = true;
                    if (FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                else if(PC_HUD.PlayerX < EnemyX)
                {
                    if(PC_HUD.EnemyCount > 1)                                       {HoriSpeed = -CurrentWalkSpeedX * 0.6f;}
                    if(PC_HUD.EnemyCount <= 1)                                      {HoriSpeed = -CurrentWalkSpeedX * 0.7f;}
                    WalkCycle = true;
                    if (FlipState == true)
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
                    if(PC_HUD.PlayerMoving == false)
                    {
                        if(MyWeapon == 0)                                                {SetAnimation("Idle", 0);}
                        if(MyWeapon != 0)                                                {SetAnimation("Idle", 901);}
                    }
                }
            }
            
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(PC_HUD.PlayerMoving == false)
                {
                    if(MyWeapon == 0)                                               {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                               {SetAnimation("Idle", 901);}
                }
            }
            
            //Enemy Walk Y
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 5)
            {
                // Support closes vertically only within AppHDist + 5 along x, and it moves down
                // only when the player is more than 5 below, so it tends to settle up to 5 above
                // the player.
                if(PC_HUD.PlayerY > EnemyY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                else if(PC_HUD.PlayerY < EnemyY - 5)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                
                if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)  {VertSpeed = 0;}
            }
            
            if(HDistanceToPlayer > AppHDist + 10)
            {
                // Farther than AppHDist + 10 along x, Support bobs. It moves up while Alarm99 is
                // 1-19 and down while it is 21-40, then the counter restarts; at exactly 20 the
                // previous vertical speed is kept.
                Alarm99++;
                
                //Move Up To Down Through 40 Frames
                if(Alarm99 < 20)    {VertSpeed = CurrentWalkSpeedY;    WalkCycle = true;}
                if(Alarm99 > 20)    {VertSpeed = -CurrentWalkSpeedY;   WalkCycle = true;}
                if(Alarm99 >= 40)   {Alarm99 = 0;}
            }
            
            if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)  {VertSpeed = 0;}
        }
        
        //Default Behavior
        if (CurrentType == "Sneaky")
        {
            //Enemy Walk X
            if(HDistanceToPlayer > AppHDist)
            {
                // Sneaky follows the same rules as Support at full walk speed, including the
                // vertical band and the bob when more than AppHDist + 10 away.
                if(PC_HUD.PlayerX > EnemyX)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                else if(PC_HUD.PlayerX < EnemyX)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == true)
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
                    if(PC_HUD.PlayerMoving == false)
                    {
                        if(MyWeapon == 0)                                                   {SetAnimation("Idle", 0);}
                        if(MyWeapon != 0)                                                   {SetAnimation("Idle", 901);}
                    }
                }
            }
            
            if(HDistanceToPlayer <= AppHDist)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(PC_HUD.PlayerMoving == false)
                {
                    if(MyWeapon == 0)                                                       {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                                       {SetAnimation("Idle", 901);}
                }
            }
            
            //Enemy Walk Y
            if(VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 5)
            {
                if(PC_HUD.PlayerY > EnemyY)
                {
                    VertSpeed = CurrentWalkSpeedY;
                    WalkCycle = true;
                }

                else if(PC_HUD.PlayerY < EnemyY - 5)
                {
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                }
                
                if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)  {VertSpeed = 0;}
            }
            
            if(HDistanceToPlayer > AppHDist + 10)
            {
                Alarm99++;
                
                //Move Up To Down Through 40 Frames
                if(Alarm99 < 20)    {VertSpeed = CurrentWalkSpeedY;    WalkCycle = true;}
                if(Alarm99 > 20)    {VertSpeed = -CurrentWalkSpeedY;   WalkCycle = true;}
                if(Alarm99 >= 40)   {Alarm99 = 0;}
            }
            
            if(VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1)  {VertSpeed = 0;}
        }
        
        //Weapon1 AI Logic
        if (CurrentType == "Weapon1")
        {
            //Enemy Walk X
            if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) > 0)
            {
                // Weapon1 walks toward the HUD's Object1_Pos instead of the player, along x until
                // the positions match.
                if(PC_HUD.Object1_Pos.x > EnemyX)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == false)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }

                else if(PC_HUD.Object1_Pos.x < EnemyX)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                    if (FlipState == true)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                }
                
                if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) < 0)
                {
                    HoriSpeed = 0;
                    WalkCycle = false;
                    if(PC_HUD.PlayerMoving == false)
                    {
                        if(MyWeapon == 0)                                                   {SetAnimation("Idle", 0);}
                        if(MyWeapon != 0)                                                   {SetAnimation("Idle", 901);}
                    }
                }
            }
            
            if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) < 0)
            {
                HoriSpeed = 0;
                WalkCycle = false;
                if(PC_HUD.PlayerMoving == false)
                {
                    if(MyWeapon == 0)                                                   {SetAnimation("Idle", 0);}
                    if(MyWeapon != 0)                                                   {SetAnimation("Idle", 901);}
                }
            }
            
            //Enemy Walk Y
            if(Mathf.Abs(PC_HUD.Object1_Pos.y - EnemyY) > 0)
            {
                // Vertical movement toward the object happens only while it is more than 5 away
                // along x, and the enemy moves down only when the object is more than 5 below.
                if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) > 5)
                {
                    if(PC_HUD.Object1_Pos.y > EnemyY)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                    }
                    
                    else if(PC_HUD.Object1_Pos.y < EnemyY - 5)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                    }
                    
                    if(Mathf.Abs(PC_HUD.Object1_Pos.y - EnemyY) <= 6)
                    {
                        if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) <= 6)
                        {
                            VertSpeed = 0;
                        }
                    }
                }
            }
            
            if(Mathf.Abs(PC_HUD.Object1_Pos.y - EnemyY) <= 6)
            {
                if(Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX) <= 6)
                {
                    if(MyWeapon != 0)                                                   {return;}
                    
                    if(MyWeapon == 0)
                    {
                        // Within 6 units on both axes an unarmed enemy takes the weapon as
                        // MyWeapon 1. TurnEnd ends its turn first, so the Pickup animation set
                        // next is not replaced by TurnEnd's idle; IdleMov restores BaseType when
                        // Pickup ends.
                        MyWeapon = 1;
                        TurnEnd();
                        SetAnimation("Pickup", 11);
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                        // The pickup effect spawns at the enemy's own position, and the method
                        // returns so no later rule runs this frame.
                        UnityEngine.Object.Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                        {return;}
                    }
                }
            }
        }
    }

    /// <summary>
    /// Biker_1 turn at the left edge. It rolls a spot 0-5 (integer Random.Range excludes the
    /// maximum) and rolls once more if that matches the last spot used, so a repeat is possible but
    /// less likely. Hitbox runs and CanReset clears even when StopTimer blocks the move.
    /// </summary>
    private void ResetLeft(int Position)
    {
        Rando = UnityEngine.Random.Range(0, 6);

        if(Rando == PC_HUD.RunnerSpots)
        {
            Rando = UnityEngine.Random.Range(0, 6);
        }

        Hitbox();
        CanReset = false;
        
        if(StopTimer <= 0)
        {
            // The enemy is flipped and placed at x -180 with a height chosen by the spot. Its z
            // takes the y it had before the move, and RunnerSpots records the spot for the next
            // roll.
            if(Rando == 0)                                                  {Flip(); transform.position = new Vector3(-180f, -50f,transform.position.y); PC_HUD.RunnerSpots = 0;}
            else if(Rando == 1)                                             {Flip(); transform.position = new Vector3(-180f, -55f,transform.position.y); PC_HUD.RunnerSpots = 1;}
            else if(Rando == 2)                                             {Flip(); transform.position = new Vector3(-180f, -60f,transform.position.y); PC_HUD.RunnerSpots = 2;}
            else if(Rando == 3)                                             {Flip(); transform.position = new Vector3(-180f, -70f,transform.position.y); PC_HUD.RunnerSpots = 3;}
            else if(Rando == 4)                                             {Flip(); transform.position = new Vector3(-180f, -75f,transform.position.y); PC_HUD.RunnerSpots = 4;}
            else if(Rando == 5)                                             {Flip(); transform.position = new Vector3(-180f, -80f,transform.position.y); PC_HUD.RunnerSpots = 5;}
            else if(Rando == 6)                                             {Flip(); transform.position = new Vector3(-180f, -80f,transform.position.y); PC_HUD.RunnerSpots = 6;}
        }
    }

    /// <summary>
    /// Right-edge counterpart without the second roll. It places the enemy at x 180 and records the
    /// spot the same way.
    /// </summary>
    private void ResetRight(int Position)
    {
        Rando = UnityEngine.Random.Range(0, 6);
        
        Hitbox();
        CanReset = false;
        
        if(StopTimer <= 0)
        {
            if(Rando == 0)                                                  {Flip(); transform.position = new Vector3(180f,  -55f,transform.position.y); PC_HUD.RunnerSpots = 0;}
            else if(Rando == 1)                                             {Flip(); transform.position = new Vector3(180f,  -55f,transform.position.y); PC_HUD.RunnerSpots = 1;}
            else if(Rando == 2)                                             {Flip(); transform.position = new Vector3(180f,  -60f,transform.position.y); PC_HUD.RunnerSpots = 2;}
            else if(Rando == 3)                                             {Flip(); transform.position = new Vector3(180f,  -70f,transform.position.y); PC_HUD.RunnerSpots = 3;}
            else if(Rando == 4)                                             {Flip(); transform.position = new Vector3(180f,  -75f,transform.position.y); PC_HUD.RunnerSpots = 3;}
            else if(Rando == 5)                                             {Flip(); transform.position = new Vector3(180f,  -80f,transform.position.y); PC_HUD.RunnerSpots = 3;}
            else if(Rando == 6)                                             {Flip(); transform.position = new Vector3(180f,  -80f,transform.position.y); PC_HUD.RunnerSpots = 3;}
        }
    }

    /// <summary>
    /// Runs after all Update calls each frame. While the enemy stands idle, x and y are rounded to
    /// whole units, so (12.4, -50.7) becomes (12, -51), and z is set to y - 2.
    /// </summary>
    void LateUpdate()
    {
        if(WalkCycle == false && CurrentAnimation == "Idle")                        {transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), transform.position.y-2);}
    }

    /// <summary>
    /// Timeline 1 walk-in. Velocity comes from the previous frame's speeds, and only afterwards is
    /// HoriSpeed set to move left at medium speed, so the first frame may not move.
    /// </summary>
    private void WalkOn()
    {
        if (WalkCycle)
        {
            if(MyWeapon == 0)                                                   {SetAnimation("Walking", 8);}
            if(MyWeapon != 0)                                                   {SetAnimation("Walking", 88);}
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed,VertSpeed); //Move With Horizontal Speed, And Vertical Speed
        }

        if (!WalkCycle)                                                         {this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);}
        
        HoriSpeed = -General_Values.HMedium;
        WalkCycle = true;
    }
    
    //The Allowance Setting For Fall To Occur
    private void CN_Fall()
    {
        // The knockdown checks in Update require this flag. BleedMet and KillMet set it when
        // health runs out.
        PC_HUD.CanFall = true;
    }

    //Using boolean methodology, these are all the statuses enemies COULD have active, but they are conditionally triggered into View
    private void StatSync()
    {
        // Rebuilds the four status icon slots each frame. An adding pass puts each active status
        // into the next free slot, a removal pass shifts ended ones out, and the icons are spread
        // by count and facing. Bleed points are capped first, at 999.
        if(BleedPoint > 999)
        {
            BleedPoint = 999;
        }

        if(MagicBlind == 1 && PC_HUD.BlindTrigger == true)
        {
            // This local Icon4 is the spawned popup and hides the Icon4 property only inside this
            // block.
            GameObject Icon4 = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            Icon4.transform.parent = this.transform;
            StatusBase StatusRef = Icon4.GetComponentInChildren<StatusBase>();
            StatusRef.Status = "04_Blind";
            StatusRef.StatusId = 4;
            // The integer Random.Range(2, 4) gives 2 or 3 turns.
            BlindTurn = UnityEngine.Random.Range(2, 4);
            StatusRef.pid = MyPersonalID;
        }
        
        if (Controller == true && PC_HUD.FlexPlex == false)
        {
            // Until this clears MagicBlind, the popup above is spawned again and BlindTurn
            // rerolled on every frame that BlindTrigger is set.
            MagicBlind = 0;
        }

        //Stun1
        if (StunTurn > 0)
        {
            // A status enters only the slot whose index is ActiveSlots + 1, and only if no earlier
            // slot holds its code, so a status already shown is not added again. Example: stun and
            // exposed both new with no slots in use give StatSlot1 = 1, StatSlot2 = 2 and
            // ActiveSlots 2 in one pass.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 1;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1)
            {
                StatSlot2 = 1;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot3 = 1;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1)
            {
                StatSlot4 = 1;
                ActiveSlots = 4;
            }
        }
        
        //Ecpo2
        if (ExposedTurn > 0)
        {
            // Codes by source: StunTurn 1, ExposedTurn 2, Slow 3, AtdownTurn 4, Poison 5, Burn 6,
            // BleedTurn 7, BlindTurn 8, EvaupTurn 9, AtupTurn 10, Armor 11, Speed 12, Medicated
            // 13, FullHeal 14, AcupTurn 15, Bandaged 16, ScorchTurn 18, FrozenTurn 19, ShockTurn
            // 20.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 2;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2)
            {
                StatSlot2 = 2;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2)
            {
                StatSlot3 = 2;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2)
            {
                StatSlot4 = 2;
                ActiveSlots = 4;
            }
        }

        //Slowe3
        if (Slow > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 3;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3)
            {
                StatSlot2 = 3;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                StatSlot3 = 3;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3)
            {
                // With all four slots filled ActiveSlots is 4, so no further status gets an icon
                // until one is removed.
                StatSlot4 = 3;
                ActiveSlots = 4;
            }
        }

        //AtkDowne4
        if (AtdownTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 4;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4)
            {
                StatSlot2 = 4;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot3 = 4;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4)
            {
                StatSlot4 = 4;
                ActiveSlots = 4;
            }
        }

        //Poison5
        if (Poison > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                // Poison and Burn show while their tick counts are above 0.
                StatSlot1 = 5;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5)
            {
                StatSlot2 = 5;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot3 = 5;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5)
            {
                StatSlot4 = 5;
                ActiveSlots = 4;
            }
        }

        //Burn6
        if (Burn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 6;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6)
            {
                StatSlot2 = 6;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot3 = 6;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6)
            {
                StatSlot4 = 6;
                ActiveSlots = 4;
            }
        }

        //Bleed7
        if (BleedTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                // The bleed icon follows BleedTurn, not the stored BleedPoint.
                StatSlot1 = 7;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7)
            {
                StatSlot2 = 7;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot3 = 7;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7)
            {
                StatSlot4 = 7;
                ActiveSlots = 4;
            }
        }

        //Blind8
        if (BlindTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 8;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8)
            {
                StatSlot2 = 8;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot3 = 8;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8)
            {
                StatSlot4 = 8;
                ActiveSlots = 4;
            }
        }

        //AvdUp9
        if (EvaupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 9;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9)
            {
                StatSlot2 = 9;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot3 = 9;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9)
            {
                StatSlot4 = 9;
                ActiveSlots = 4;
            }
        }


        //Attacke10
        if (AtupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 10;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10)
            {
                StatSlot2 = 10;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot3 = 10;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10)
            {
                StatSlot4 = 10;
                ActiveSlots = 4;
            }
        }
        
        //Armor11
        if (Armor > 0)
        {
            // Armor counts uses but shows as a single icon while above 0.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 11;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11)
            {
                StatSlot2 = 11;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot3 = 11;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11)
            {
                StatSlot4 = 11;
                ActiveSlots = 4;
            }
        }

        //Speedb12
        if (Speed > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 12;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12)
            {
                StatSlot2 = 12;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot3 = 12;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12)
            {
                StatSlot4 = 12;
                ActiveSlots = 4;
            }
        }

        //MedInject13
        if (Medicated)
        {
            // Boolean statuses use the same slot rule as the counters, entering while true.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 13;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13)
            {
                StatSlot2 = 13;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot3 = 13;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13)
            {
                StatSlot4 = 13;
                ActiveSlots = 4;
            }
        }

        //FHeal14
        if (FullHeal)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 14;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14)
            {
                StatSlot2 = 14;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot3 = 14;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14)
            {
                StatSlot4 = 14;
                ActiveSlots = 4;
            }
        }

        //AccUp15
        if (AcupTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 15;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15)
            {
                StatSlot2 = 15;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot3 = 15;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15)
            {
                StatSlot4 = 15;
                ActiveSlots = 4;
            }
        }

        //Bandaged16
        if (Bandaged)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 16;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16)
            {
                StatSlot2 = 16;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot3 = 16;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16)
            {
                StatSlot4 = 16;
                ActiveSlots = 4;
            }
        }
        
        //Scorched18
        if (ScorchTurn > 0)
        {
            // Code 17 is not used; scorch takes 18.
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 18;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 18)
            {
                StatSlot2 = 18;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 18 && StatSlot1 != 18)
            {
                StatSlot3 = 18;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 18 && StatSlot2 != 18 && StatSlot1 != 18)
            {
                StatSlot4 = 18;
                ActiveSlots = 4;
            }
        }

        //Frosted19
        if (FrozenTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 19;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 19)
            {
                StatSlot2 = 19;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 19 && StatSlot1 != 19)
            {
                StatSlot3 = 19;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 19 && StatSlot2 != 19 && StatSlot1 != 19)
            {
                StatSlot4 = 19;
                ActiveSlots = 4;
            }
        }

        //Shock20
        if (ShockTurn > 0)
        {
            if (StatSlot1 == 0 && ActiveSlots == 0)
            {
                StatSlot1 = 20;
                ActiveSlots = 1;
            }

            else if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 20)
            {
                StatSlot2 = 20;
                ActiveSlots = 2;
            }

            else if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 20 && StatSlot1 != 20)
            {
                StatSlot3 = 20;
                ActiveSlots = 3;
            }

            else if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 20 && StatSlot2 != 20 && StatSlot1 != 20)
            {
                StatSlot4 = 20;
                ActiveSlots = 4;
            }
        }

        //We Need To Reset Here Because The Slots Need To Re-Prioritize
        if (ActiveSlots < 0)                                                        {ActiveSlots = 0; StatSlot1 = 0; StatSlot2 = 0; StatSlot3 = 0; StatSlot4 = 0;}

        //Upon Death, We Need To Kill Stats
        if (StunTurn <= 0)
        {
            // Removal pass: a slot whose status has ended is emptied and the later slots shift
            // left. Example: slots 1, 2, 3 with stun ending become 2, 3, 0, and ActiveSlots drops
            // from 3 to 2.
            if (StatSlot1 == 1)                                                     {StatusDown1();}
            if (StatSlot2 == 1)                                                     {StatusDown2();}
            if (StatSlot3 == 1)                                                     {StatusDown3();}
            // Slot 4 has nothing after it, so it is simply emptied.
            if (StatSlot4 == 1)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Ecpo2
        if (ExposedTurn <= 0)
        {
            if (StatSlot1 == 2)                                                     {StatusDown1();}
            if (StatSlot2 == 2)                                                     {StatusDown2();}
            if (StatSlot3 == 2)                                                     {StatusDown3();}
            if (StatSlot4 == 2)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Slowe3
        if (Slow <= 0)
        {
            if (StatSlot1 == 3)                                                     {StatusDown1();}
            if (StatSlot2 == 3)                                                     {StatusDown2();}
            if (StatSlot3 == 3)                                                     {StatusDown3();}
            if (StatSlot4 == 3)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //AtkDowne4
        if (AtdownTurn <= 0)
        {
            if (StatSlot1 == 4)                                                     {StatusDown1();}
            if (StatSlot2 == 4)                                                     {StatusDown2();}
            if (StatSlot3 == 4)                                                     {StatusDown3();}
            if (StatSlot4 == 4)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Poison5
        if (Poison <= 0)
        {
            if (StatSlot1 == 5)                                                     {StatusDown1();}
            if (StatSlot2 == 5)                                                     {StatusDown2();}
            if (StatSlot3 == 5)                                                     {StatusDown3();}
            if (StatSlot4 == 5)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Burn6
        if (Burn <= 0)
        {
            if (StatSlot1 == 6)                                                     {StatusDown1();}
            if (StatSlot2 == 6)                                                     {StatusDown2();}
            if (StatSlot3 == 6)                                                     {StatusDown3();}
            if (StatSlot4 == 6)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Bleed7
        if (BleedTurn <= 0)
        {
            if (StatSlot1 == 7)                                                     {StatusDown1();}
            if (StatSlot2 == 7)                                                     {StatusDown2();}
            if (StatSlot3 == 7)                                                     {StatusDown3();}
            if (StatSlot4 == 7)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Blind8
        if (BlindTurn <= 0)
        {
            if (StatSlot1 == 8)                                                     {StatusDown1();}
            if (StatSlot2 == 8)                                                     {StatusDown2();}
            if (StatSlot3 == 8)                                                     {StatusDown3();}
            if (StatSlot4 == 8)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //AvdUp9
        if (EvaupTurn <= 0)
        {
            if (StatSlot1 == 9)                                                     {StatusDown1();}
            if (StatSlot2 == 9)                                                     {StatusDown2();}
            if (StatSlot3 == 9)                                                     {StatusDown3();}
            if (StatSlot4 == 9)                                                     {StatSlot4 = 0; ActiveSlots--;}
        }

        //Attacke10
        if (AtupTurn <= 0)
        {
            if (StatSlot1 == 10)                                                    {StatusDown1();}
            if (StatSlot2 == 10)                                                    {StatusDown2();}
            if (StatSlot3 == 10)                                                    {StatusDown3();}
            if (StatSlot4 == 10)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Armor11
        if (Armor <= 0)
        {
            if (StatSlot1 == 11)                                                    {StatusDown1();}
            if (StatSlot2 == 11)                                                    {StatusDown2();}
            if (StatSlot3 == 11)                                                    {StatusDown3();}
            if (StatSlot4 == 11)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Speedb12
        if (Speed <= 0)
        {
            if (StatSlot1 == 12)                                                    {StatusDown1();}
            if (StatSlot2 == 12)                                                    {StatusDown2();}
            if (StatSlot3 == 12)                                                    {StatusDown3();}
            if (StatSlot4 == 12)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //MedInject13
        if (Medicated == false)
        {
            if (StatSlot1 == 13)                                                    {StatusDown1();}
            if (StatSlot2 == 13)                                                    {StatusDown2();}
            if (StatSlot3 == 13)                                                    {StatusDown3();}
            if (StatSlot4 == 13)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //FHeal14
        if (FullHeal == false)
        {
            if (StatSlot1 == 14)                                                    {StatusDown1();}
            if (StatSlot2 == 14)                                                    {StatusDown2();}
            if (StatSlot3 == 14)                                                    {StatusDown3();}
            if (StatSlot4 == 14)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }


        //AccUp15
        if (AcupTurn <= 0)
        {
            if (StatSlot1 == 15)                                                    {StatusDown1();}
            if (StatSlot2 == 15)                                                    {StatusDown2();}
            if (StatSlot3 == 15)                                                    {StatusDown3();}
            if (StatSlot4 == 15)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Bandaged16
        if (Bandaged == false)
        {
            if (StatSlot1 == 16)                                                    {StatusDown1();}
            if (StatSlot2 == 16)                                                    {StatusDown2();}
            if (StatSlot3 == 16)                                                    {StatusDown3();}
            if (StatSlot4 == 16)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Scorched18
        if (ScorchTurn <= 0)
        {
            if (StatSlot1 == 18)                                                    {StatusDown1();}
            if (StatSlot2 == 18)                                                    {StatusDown2();}
            if (StatSlot3 == 18)                                                    {StatusDown3();}
            if (StatSlot4 == 18)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Frosted19
        if (FrozenTurn <= 0)
        {
            if (StatSlot1 == 19)                                                    {StatusDown1();}
            if (StatSlot2 == 19)                                                    {StatusDown2();}
            if (StatSlot3 == 19)                                                    {StatusDown3();}
            if (StatSlot4 == 19)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }

        //Shock20
        if (ShockTurn <= 0)
        {
            if (StatSlot1 == 20)                                                    {StatusDown1();}
            if (StatSlot2 == 20)                                                    {StatusDown2();}
            if (StatSlot3 == 20)                                                    {StatusDown3();}
            if (StatSlot4 == 20)                                                    {StatSlot4 = 0; ActiveSlots--;}
        }


        // Icon layout by count, with the sign flipped when FlipState is true. The icons are
        // children of this enemy, whose x scale Flip negates, so the sign swap keeps them in the
        // same order on screen. With 0 slots the icons keep their last positions.
        if (ActiveSlots == 1)
        {
            if (FlipState == false)                                                 {Icon1.transform.localPosition = new Vector2(2f, General_Values.StandardStatus);}
            if (FlipState == true)                                                  {Icon1.transform.localPosition = new Vector2(-2f, General_Values.StandardStatus);}
        }

        if (ActiveSlots == 2)
        {
            if (FlipState == false)                                                 {Icon1.transform.localPosition = new Vector2(9f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(-4f, General_Values.StandardStatus);}
            if (FlipState == true)                                                  {Icon1.transform.localPosition = new Vector2(-9f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(4f, General_Values.StandardStatus);}
        }

        if (ActiveSlots == 3)
        {
            if (FlipState == false)                                                 {Icon1.transform.localPosition = new Vector2(14f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(2f, General_Values.StandardStatus); Icon3.transform.localPosition = new Vector2(-10f, General_Values.StandardStatus); }
            if (FlipState == true)                                                  {Icon1.transform.localPosition = new Vector2(-14f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(-2f, General_Values.StandardStatus); Icon3.transform.localPosition = new Vector2(10f, General_Values.StandardStatus); }
        }

        if (ActiveSlots == 4)
        {
            // Four icons span x 21 to -16 in steps of about 12.
            if (FlipState == false)                                                 {Icon1.transform.localPosition = new Vector2(21f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(9f, General_Values.StandardStatus); Icon3.transform.localPosition = new Vector2(-4f, General_Values.StandardStatus); Icon4.transform.localPosition = new Vector2(-16f, General_Values.StandardStatus);}
            if (FlipState == true)                                                  {Icon1.transform.localPosition = new Vector2(-21f, General_Values.StandardStatus); Icon2.transform.localPosition = new Vector2(-9f, General_Values.StandardStatus); Icon3.transform.localPosition = new Vector2(4f, General_Values.StandardStatus); Icon4.transform.localPosition = new Vector2(16f, General_Values.StandardStatus);}
        }
    }

    //Grand Shift Style Movement - Move Left
    private void StatusDown1()
    {
        // Removes slot 1 and slides the rest left. The chain stops at the first empty slot, which
        // relies on the slots being packed.
        ActiveSlots--;
        StatSlot1 = 0;

        if (StatSlot2 > 0)
        {
            StatSlot1 = StatSlot2;
            StatSlot2 = 0;

            if (StatSlot3 > 0)
            {
                StatSlot2 = StatSlot3;
                StatSlot3 = 0;

                if (StatSlot4 > 0)
                {
                    StatSlot3 = StatSlot4;
                    StatSlot4 = 0;
                }
            }
        }
    }

    /// <summary>
    /// Same shift starting at slot 2; slot 1 is untouched.
    /// </summary>
    private void StatusDown2()
    {
        ActiveSlots--;
        StatSlot2 = 0;

        if (StatSlot3 > 0)
        {
            StatSlot2 = StatSlot3;
            StatSlot3 = 0;

            if (StatSlot4 > 0)
            {
                StatSlot3 = StatSlot4;
                StatSlot4 = 0;
            }
        }
    }

    /// <summary>
    /// Empties slot 3 and pulls slot 4 into it.
    /// </summary>
    private void StatusDown3()
    {
        ActiveSlots--;
        StatSlot3 = 0;

        if (StatSlot4 > 0)
        {
            StatSlot3 = StatSlot4;
            StatSlot4 = 0;
        }
    }

    //Slow Delegators
    private void SlowMet()
    {
        // Sets this frame's hunting speed from the statuses in order: Slow or ShockTurn picks the
        // slow pair, Speed then overrides with the fast pair, and with neither the pair depends on
        // AtActive.
        if (Slow > 0 || ShockTurn > 0)
        {
            CurrentWalkSpeedX = SlowWalkSpeedX;
            CurrentWalkSpeedY = SlowWalkSpeedY;

            if (Controller == true && WalkCycle == true)
            {
                SlowTimer.Start();

                // The 9000 ms counts only while the enemy walks under its own control. Reaching it
                // clears Slow but not ShockTurn, which lasts until turn ends run it down.
                if (SlowTimer.ElapsedMilliseconds >= 9000)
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

            if (Controller == true && WalkCycle == true)
            {
                SlowTimer.Start();

                // Speed shares SlowTimer with the block above, so running time counted there also
                // counts toward ending Speed.
                if (SlowTimer.ElapsedMilliseconds >= 9000)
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


        if (Slow < 1 && Speed < 1 && ShockTurn <= 0)
        {
            // With no speed status, hunting uses the medium pair and patrolling the slow pair.
            if(AtActive == true)                                                            {CurrentWalkSpeedX = General_Values.HMedium; CurrentWalkSpeedY = General_Values.VMedium;}
            if(AtActive == false)                                                           {CurrentWalkSpeedX = SlowWalkSpeedX; CurrentWalkSpeedY = SlowWalkSpeedY;}
        }

        // Slow and Speed together cancel to zero, after this frame's speed has already been taken
        // from Speed.
        if(Slow > 0 && Speed > 0)
        {
            Speed = 0;
            Slow = 0;
        }
    }

    /// <summary>
    /// Applies the stored BleedPoint as one hit. Setting hurt 1 and EntHitStun makes the battle
    /// block play Hurt1 on its next run; the damage number is shown, and the fall is allowed if
    /// health is gone.
    /// </summary>
    private void BleedMet()                                                             //Instantiates Only If Comes From Non-Fall Source
    {
        WalkCycle = false;
        hurt = 1;
        AnimationEnd = 0; //We Need To Restart From The Beginning
        EntHitStun = true; //Permit's Opening Of Animation
        damage = BleedPoint;
        Health = Health - damage;
        Controller = false;
        BleedPoint = 0;
        GameObject Damage1 = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        Damage1.transform.parent = this.transform;

        DamageBase DamageRef = Damage1.GetComponentInChildren<DamageBase>();
        DamageRef.BasicDamage = damage;

        if (Health <= 0)                                                                {CN_Fall();}
    }
    
    /// <summary>
    /// Forced kill requested through the HUD. 999 damage and KDS -100 meet both knockdown
    /// conditions, and CN_Fall lets the fall start on the next check.
    /// </summary>
    private void KillMet()
    {
        WalkCycle = false;
        hurt = 1;
        AnimationEnd = 0; //We Need To Restart From The Beginning
        EntHitStun = true; //Permit's Opening Of Animation
        damage = 999;
        KDS = -100;
        Health = Health - damage;
        CN_Fall();
        Controller = false;
        GameObject Damage1 = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        Damage1.transform.parent = this.transform;

        DamageBase DamageRef = Damage1.GetComponentInChildren<DamageBase>();
        DamageRef.BasicDamage = damage;
    }
    
    /// <summary>
    /// TurnEnd runs first because it resets hurt and sets idle; the popup, hurt 1 and EntHitStun
    /// set afterwards survive to start a Hurt1 reaction. StunTurn is cleared outright instead of
    /// ticking down.
    /// </summary>
    private void StunMet() //This Is For Standing Enemy Combat State
    {
        TurnEnd();
        GameObject Icon1 = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);
        Icon1.transform.parent = this.transform;
        StatusBase StatusRef = Icon1.GetComponentInChildren<StatusBase>();
        StatusRef.Status = "Stuned";
        StatusRef.StatusId = 201;
        StatusRef.pid = MyPersonalID;
        
        hurt = 1;
        AnimationEnd = 0; //We Need To Restart From The Beginning
        EntHitStun = true; //Permit's Opening Of Animation
        DMCursor.AttackerAttacking = false;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        
        StunTurn = 0; //We Need To Purge Stun State
    }
    
    //Poison Methodology
    private void PoisonMet()
    {
        // Ticks only while the enemy has control: each stretch over 1500 ms costs 2 health and one
        // Poison count, so Poison 3 deals 6 damage over at least 4.5 s of controlled time. Losing
        // control pauses the timer without resetting it.
        if(Controller == true)
        {
            PoisonTimer.Start();

            if(PoisonTimer.ElapsedMilliseconds > 1500)
            {
                Poison--;
                PoisonTimer.Reset();
                // The number appears at the status height rather than the damage height used by
                // BleedMet and KillMet.
                damage = 2f;
                Health = Health - damage;
                GameObject Damage1 = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);

                Damage1.transform.parent = this.transform;

                //Data Transfer
                DamageBase DamageRef = Damage1.GetComponentInChildren<DamageBase>();
                DamageRef.BasicDamage = damage;
            }

        }

        if(Controller == false)
        {
            PoisonTimer.Stop();
        }
    }

    //Burn Methodology
    private void BurnMet()
    {
        // Like PoisonMet, but time counts only while walking. A tick also starts a Hurt1 reaction
        // and stops walking, which pauses the timer until the enemy walks again. When called for
        // ScorchTurn it still decrements Burn, which can take Burn below 0; StatSync treats that
        // as inactive.
        if(Controller == true && WalkCycle == true)
        {
            BurnTimer.Start();

            if(BurnTimer.ElapsedMilliseconds > 1500)
            {
                Burn--;
                BurnTimer.Reset();
                damage = 2f;
                Health = Health - damage;
                hurt = 1;
                EntHitStun = true;
                WalkCycle = false;
                GameObject Damage1 = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus), Quaternion.identity);

                Damage1.transform.parent = this.transform;

                //Data Transfer
                DamageBase DamageRef = Damage1.GetComponentInChildren<DamageBase>();
                DamageRef.BasicDamage = damage;
            }
        }

        if(Controller == false || WalkCycle == false)
        {
            BurnTimer.Stop();
        }
    }


    /// <summary>
    /// Negating the x scale mirrors the sprite and all of its children. Callers set each icon's
    /// Flipper to 1 afterwards.
    /// </summary>
    private void Flip()                                                             //Mirrors The Character
    {
        FlipState = !FlipState;
        var theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }

    /// <summary>
    /// Ends hit reactions. While PC_HUD.ShockReady is set and the player side has control, each
    /// enemy withholds its own control for 80 frames of ShockTimer; the first to reach 80 clears
    /// the shared flag, and others keep their partial count for the next shock.
    /// </summary>
    private void HurtEnd()
    {
        if (PC_HUD.ShockReady == true && ShockTimer < 80 && PC_HUD.GlobalController)
        {
            ShockTimer++;
            Controller = false;
        }
        
        else if (PC_HUD.ShockReady == true && ShockTimer >= 80 && PC_HUD.GlobalController)
        {
            if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
            if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
            AnimationEnd = 0;
            hurt = 0;
            ExtHitStun = false;
            PC_HUD.ShockReady = false;
            Held = false;
            ShockTimer = 0;
            Controller = true;
        }
        
        // Hurt and Block poses hold velocity at zero and wait for AnimationEnd 1, then return to
        // idle and clear hurt and ExtHitStun, so Update can give control back.
        if (CurrentAnimation == "Hurt1")
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Other Cohorts That Let One Enemy Stop All Enemies                                                                                                   
            if (AnimationEnd == 1 && AnimationEnd == 1)
            {
                if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }

        if (CurrentAnimation == "Hurt2")
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Other Cohorts That Let One Enemy Stop All Enemies                                                                                                   
            if (AnimationEnd == 1)
            {
                if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }

        if (CurrentAnimation == "Hurt3")
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Other Cohorts That Let One Enemy Stop All Enemies                                                                                                   
            if (AnimationEnd == 1)
            {
                if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }

        if (CurrentAnimation == "Hurt4")
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Other Cohorts That Let One Enemy Stop All Enemies                                                                                                   
            if (AnimationEnd == 1)
            {
                if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }
        
        // Hurt5 ends when MCursor.PV_Code is 0, without waiting for the animation and without
        // clearing ExtHitStun.
        if (CurrentAnimation == "Hurt5" && MCursor.PV_Code == 0)
        {
            if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
            if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
            AnimationEnd = 0;
            hurt = 0;
        }

        if (CurrentAnimation == "Block")
        {
            this.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f); //Other Cohorts That Let One Enemy Stop All Enemies                                                                                                   
            if (AnimationEnd == 1)
            {
                if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
                if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
                AnimationEnd = 0;
                hurt = 0;
                ExtHitStun = false;
            }
        }
    }

    //Throw State
    private void ThrowLoop()
    {
        // While held and grapple is active, the enemy is placed against the player with an offset
        // per grapple id Gpid, mirrored by AggressorFlip, and its renderer is hidden. It reappears
        // when GrappleActive returns to 0 and is released once the player side regains control.
        if (Held)
        {
            if(PC_HUD.GrappleActive == 1)
            {
                SetAnimation("Down", 10);

                if (PC_HUD.AggressorFlip == true)
                {
                    if (PC_HUD.Gpid == 101)
                    {
                        // Example for Gpid 101: a player at x 50 with AggressorFlip true puts the
                        // enemy at x 90 facing the player's way. Gpid 201 puts it 33 on the other
                        // side, facing the opposite way.
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 40f, PC_HUD.PlayerPosition.y, transform.position.y);

                        if(FlipState != PC_HUD.PlayerFlip)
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
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 33f, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        if(FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }
                    }

                    // Ids 202-204 and 301 sit 0.6 to the right, and only when AggressorFlip is
                    // true.
                    if (PC_HUD.Gpid == 202) {transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);}
                    if (PC_HUD.Gpid == 203) {transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);}
                    if (PC_HUD.Gpid == 204) {transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);}
                    if (PC_HUD.Gpid == 301) {transform.position = new Vector3(PC_HUD.PlayerPosition.x + 0.6f, PC_HUD.PlayerPosition.y, transform.position.y);}
                }
                
                if (PC_HUD.AggressorFlip == false)
                {
                    if (PC_HUD.Gpid == 101)
                    {
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x - 40f, PC_HUD.PlayerPosition.y, transform.position.y);
                        
                        if(FlipState != PC_HUD.PlayerFlip)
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
                        transform.position = new Vector3(PC_HUD.PlayerPosition.x + 33f, PC_HUD.PlayerPosition.y, transform.position.y);
                        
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
                
                // Hidden while grapple is active; the GrappleActive 0 check below shows it again.
                gameObject.GetComponent<Renderer>().enabled = false;
            }
            
            if(PC_HUD.GrappleActive == 0)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
            }
            
            if(Fall == 0 && hurt == 0)
            {
                // A held enemy that is idle and neither falling nor hurt switches to the Held
                // pose, id 21.
                if(CurrentAnimation == "Idle")                                              {SetAnimation("Held", 21);}
            }
            
            if (PC_HUD.GlobalController)                                                    {Held = false;} //Actual Release - Fixes Broken Hurt Case When Op's Don't Press Buttons
        }
    }
    
    //To Look At Player
    private void Watching()
    {
        // While walking and standing, the enemy keeps facing the player; other poses keep their
        // facing.
        if(Fall <= 0)
        {
            if(CurrentAnimation == "Walking")
            {
                if(PC_HUD.PlayerX > EnemyX && FlipState == false)
                {
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
                
                if(PC_HUD.PlayerX < EnemyX && FlipState == true)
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
    
    /// <summary>
    /// Knockdown stages driven by Fall: 1 starts the fly-back, 2 moves the body along an arc, 3
    /// lies down, 4 kneels, and then the enemy stands and AltEnd ends its turn. TimerBeats counts
    /// frames and FallSpec picks the next step of the arc or of the bounce on landing.
    /// </summary>
    private void FallBack()
    {
        // Fly-back arc, checked before this call advances TimerBeats. The first step fires at once
        // and lifts 16, then steps after 7, 7 and 10 frames drop 6, 6 and 4, ending at the
        // starting height. It moves 36 in +x when AggressorFlip is false and 37 in -x when true.
        if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorFlip == false)                                          {transform.Translate(12f, 16f, 0f, Space.World);}
            if (PC_HUD.AggressorFlip == true)                                           {transform.Translate(-12f, 16f, 0f, Space.World);}
            FallSpec = 2;
            TimerBeats = 0;
        }
        
        else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorFlip == false)
            {
                transform.Translate(12f, -6f, 0f, Space.World);
            }

            if (PC_HUD.AggressorFlip == true)
            {
                transform.Translate(-12f, -6f, 0f, Space.World);
            }

            FallSpec = 3;
            TimerBeats = 0;
        }

        else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorFlip == false)
            {
                transform.Translate(12f, -6f, 0f, Space.World);
            }

            if (PC_HUD.AggressorFlip == true)
            {
                transform.Translate(-13f, -6f, 0f, Space.World);
            }

            FallSpec = 4;
            TimerBeats = 0;
        }

        else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
        {
            if (PC_HUD.AggressorFlip == false)
            {
                transform.Translate(0f, -4f, 0f, Space.World);
            }

            if (PC_HUD.AggressorFlip == true)
            {
                transform.Translate(0f, -4f, 0f, Space.World);
            }

            FallSpec = 5;
            TimerBeats = 0;
        }

        else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
        {
            if (PC_HUD.AggressorFlip == false)
            {
                // Bounce on a Down pose: up 2 after 5 frames, down 2 after 8 more, then FallSpec 0
                // ends the bounce.
                transform.Translate(0f, 2f, 0f, Space.World);
            }

            if (PC_HUD.AggressorFlip == true)
            {
                transform.Translate(0f, 2f, 0f, Space.World);
            }

            FallSpec = 2;
            TimerBeats = 0;
        }
        
        else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
        {
            if (PC_HUD.AggressorFlip == false)
            {
                transform.Translate(0f, -2f, 0f, Space.World);
            }

            if (PC_HUD.AggressorFlip == true)
            {
                transform.Translate(0f, -2f, 0f, Space.World);
            }

            FallSpec = 0;
            TimerBeats = 0;
        }

        // Stage 1 runs once. It picks the elemental fly-back animation, drops any weapon, hands
        // global control back to the player side, turns to match AggressorFlip and moves on to
        // stage 2.
        if (Fall == 1)
        {
            if (ElementalSetting == 0)                                                  {SetAnimation("FallBack", 9);}
            if (ElementalSetting == 1)                                                  {SetAnimation("FallBack", 30);}
            if (ElementalSetting == 2)                                                  {SetAnimation("FallBack", 31);}
            if (ElementalSetting == 3)                                                  {SetAnimation("FallBack", 32);}
            // DropWeapon spawns at EnemyX and EnemyY, and MyWeapon then becomes 0, so idle and
            // walk switch to the unarmed ids.
            if (MyWeapon == 1)                                                          {DropWeapon(1);}
            if (MyWeapon == 2)                                                          {DropWeapon(2);}
            if (MyWeapon == 3)                                                          {DropWeapon(3);}
            MyWeapon = 0;
            FallSpec = 1;
            TimerBeats = 0;
            // Control returns to the player side here, while this enemy is still flying back.
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;
            
            if (PC_HUD.AggressorFlip != FlipState)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }

            if (PC_HUD.AggressorFlip != FlipState)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
            
            Fall = 2;
            AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
            EntHitStun = false;
            ExtHitStun = false;
        }

        if (Fall == 2)
        {
            TimerBeats = TimerBeats + 1;
            
            // Landing needs both the animation's end and the last arc step. Then Down starts,
            // FallTimer times the lie-down, and a vertical screen shake is requested with the
            // values below.
            if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
            {
                SetAnimation("Down", 10);
                Fall = 3;
                FallTimer.Start();
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                TimerBeats = 0;
                FallSpec = 1;
                ElementalSetting = 0;
                PC_HUD.ScreenShaker = true;
                ShakeOnKeyPress.BasicFadeOutTime = .4f;
                ShakeOnKeyPress.BasicMagnitude = 8f;
                ShakeOnKeyPress.BasicRoughness = 2f;
                ShakeOnKeyPress.VertShake = true;
                ShakeOnKeyPress.HoriShake = false;
            }
        }

        // While lying at stage 3, Down is reapplied each frame. The else branch counts only for a
        // Down pose entered another way, such as ThrowLoop's held pose, and kneels a living enemy
        // after 120 frames.
        if (Fall == 3) 
        {
            SetAnimation("Down", 10);
            TimerBeats = TimerBeats + 1;
        } 
        else if (CurrentAnimation == "Down")
        {
            TimerBeats = TimerBeats + 1;
            
            if (TimerBeats > 120 && Health > 0 && PC_HUD.GlobalController)
            {
                SetAnimation("Kneel", 11);
                Fall = 4;
                FallTimer.Reset();
                FallTimer.Start();
                TimerBeats = 0;
            }
        }

        // After 1500 ms down with the player side in control: a dead enemy either asks BT_Spawn
        // for a spawn when CanSpawn is set, repeating each frame while that holds, or leaves the
        // HUD count, becomes Dead and plays Death (id 666), which stops the battle block in
        // Update. A living enemy kneels.
        if (FallTimer.ElapsedMilliseconds >= 1500 && Fall == 3 && PC_HUD.GlobalController)
        {
            if(Health <= 0)
            {
                if(BT_Spawn.CanSpawn)                                                   {BT_Spawn.SpawnOne = true;}
                else if(!BT_Spawn.CanSpawn)                                             {PC_HUD.EnemyCount--; Dead = true; SetAnimation("Death", 666);}
            }
            
            if (Health > 0)
            {
                SetAnimation("Kneel", 11);
                Fall = 4;
                FallTimer.Reset();
                FallTimer.Start();
                TimerBeats = 0;
            }
        }

        // After 700 ms kneeling the enemy stands, both stun flags clear, and AltEnd returns it to
        // idle and marks its turn used.
        if (FallTimer.ElapsedMilliseconds >= 700 && Fall == 4 && PC_HUD.GlobalController)
        {
            if(MyWeapon == 0)                                                           {SetAnimation("Idle", 0);}
            if(MyWeapon != 0)                                                           {SetAnimation("Idle", 901);}
            Fall = 0;
            FallTimer.Reset();
            FallTimer.Stop();
            // The refill is a fixed 9, independent of BaseKDS.
            KDS = 9;
            EntHitStun = false;
            ExtHitStun = false;
            AltEnd();
        }
    }
    
    /// <summary>
    /// Spawns the weapon prefab for index 1-3 six units above the enemy's last recorded position;
    /// other indices spawn nothing.
    /// </summary>
    private void DropWeapon(int Drop)
    {
        if (Drop == 1)                                                                  {Instantiate(Weapon1, new Vector2(EnemyX, EnemyY + 6), transform.rotation);}
        if (Drop == 2)                                                                  {Instantiate(Weapon2, new Vector2(EnemyX, EnemyY + 6), transform.rotation);}
        if (Drop == 3)                                                                  {Instantiate(Weapon3, new Vector2(EnemyX, EnemyY + 6), transform.rotation);}
    }
    
    /// <summary>
    /// Keeps enemies in the play area. Biker_1 turns at the edges at the first scroll position and
    /// is clamped to a band at later ones; any other walking enemy is clamped between the HUD's
    /// vertical limits.
    /// </summary>
    private void Limits()
    {
        if (CurrentType == "Biker_1")
        {
            if(PC_HUD.Scroller == 0)
            {
                // Past 185 units from centre in either direction the rider is flipped and placed
                // back at 180 on the same side, at a random height, so it rides back across.
                if (transform.position.x <= -185f && CanReset)                              {ResetLeft(UnityEngine.Random.Range(0, 3));}
                else if(transform.position.x >= 185f && CanReset)                           {ResetRight(UnityEngine.Random.Range(0, 3));}
                
                if (transform.position.x > -175)                                            {CanReset = true;}
                if (transform.position.x < 175)                                             {CanReset = true;}

                // WalkingOn clears once the rider is within 145 of centre.
                if(transform.position.x <= 145 && transform.position.x >= -145)             {WalkingOn = false;}
            }
            
            if(PC_HUD.Scroller == 1)
            {
                // At later scroll positions the rider is clamped to that screen's x range instead
                // of turning: 175-305, 335-625 and 655-945.
                if (transform.position.x <= 175)                                            {transform.position = new Vector3(175,transform.position.y,transform.position.y);}
                else if (transform.position.x >= 305)                                       {transform.position = new Vector3(305,transform.position.y, transform.position.y);}

                if(transform.position.x <= 305 && transform.position.x >= 175)              {WalkingOn = false;}
            }
            
            if(PC_HUD.Scroller == 2)
            {
                if (transform.position.x <= 335)                                            {transform.position = new Vector3(335,transform.position.y, transform.position.y);}
                else if (transform.position.x >= 625)                                       {transform.position = new Vector3(625,transform.position.y, transform.position.y);}
                
                if(transform.position.x <= 625 && transform.position.x >= 335)              {WalkingOn = false;}
            }

            if (PC_HUD.Scroller == 3)
            {
                if (transform.position.x <= 655)                                            {transform.position = new Vector3(655, transform.position.y, transform.position.y);}
                else if (transform.position.x >= 945)                                       {transform.position = new Vector3(945, transform.position.y, transform.position.y);}

                if (transform.position.x <= 945 && transform.position.x >= 655)             {WalkingOn = false;}
            }
        }

        if (Fall <= 0)
        {
            if(CurrentAnimation == "Walking")
            {
                // The clamp also sets z to the limit, keeping z equal to y as elsewhere.
                if (transform.position.y <= PC_HUD.LimitDown)                           {transform.position = new Vector3(transform.position.x, PC_HUD.LimitDown, PC_HUD.LimitDown);} //Can't Go Down If Value Y Is Lesser Than Bottom Limit
                else if (transform.position.y >= PC_HUD.LimitUp)                        {transform.position = new Vector3(transform.position.x, PC_HUD.LimitUp, PC_HUD.LimitUp);} //Can't Go Up If Value Y Is Greater Than Top Limit
            }
        }
    }

    //For SlamJam Grapple Swapper
    private void SlamJam()                                                              //This Code Is In Charge of Controlling The Casting Off Of The Enemy Upon Hit, Releasing The Victims And Clearing Any Holds
    {
        // Ends a slam throw on this enemy. It drops straight to the lying stage (Fall 3), so
        // FallBack's timer decides between death and kneeling, and the grapple hold and throw
        // state are released.
        hurt = 0;
        SetAnimation("Down", 10);
        Fall = 3;
        FallTimer.Start(); //Gets Enemy To Stand Back Up
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
        Held = false; //DeFlag PC_Grapple Code
        hurt = 0; //Limb Release, Since The Animation Resumes Fully
        EntHitStun = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        Controller = false;
        Slam = false;
        
        //Enemy Grapple Safeties To Prevent Critical Ultiple Grapples
        PC_HUD.NearestEnemyForGrappleID = 0;
        PC_HUD.NearestEnemyForGrappleDist = 0;
        
        gameObject.GetComponent<Renderer>().enabled = true; //Enemy Can Re-appear
    }
    
    /* MAIN WORKROOM */
    //Authentication For Supers Grid Like Grand Shift
    private void CancelTurnEnd()
    {
        // Turn end without an attack, used when the attack menu cannot open. It ticks the turn
        // counters except Scorch, Frozen and Shock, returns both sides to control, clears the lock
        // so another enemy can claim it and marks this enemy as gone for the round. CycleTimer and
        // GrappleOption are left as they are.
        Ag = 4;
        hurt = 0;
        ExposedTurn = ExposedTurn - 1;
        StunTurn = StunTurn - 1;
        BlindTurn = BlindTurn - 1;
        AtdownTurn = AtdownTurn - 1;
        BleedTurn = BleedTurn - 1;
        AcupTurn = AcupTurn - 1;
        AtupTurn = AtupTurn - 1;
        EvaupTurn = EvaupTurn - 1;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
        if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
        PassAnimation = string.Empty;
        PassAttack = false;
        AtCycle = 0;
        Controller = true;
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        DMCursor.AttackerAttacking = false;
        PC_HUD.AttackOrder = 0;
        AttackReady = false;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;

        //Authentication For Supers Grid Like Grand Shift
        EnemyWent = true;
        Listed = true;
        // PC_HUD.List counts enemies still to act this round; each turn end removes one.
        PC_HUD.List = PC_HUD.List - 1;
        PC_HUD.GP_Active = false;
        PassBuff = false;

        // Bleed damage stored during the turn lands as the turn ends.
        if(BleedPoint > 0)                                                              {BleedMet();}
    }
    
    //Autonomous Full Cycle
    private void TurnEnd()
    {
        // Full turn end after an attack, stun or pickup. On top of what CancelTurnEnd does, it
        // also ticks Scorch, Frozen and Shock, resets CycleTimer and GrappleOption, and clears
        // PC_HUD.Countering.
        Ag = 4;
        hurt = 0;
        ExposedTurn = ExposedTurn - 1;
        StunTurn = StunTurn - 1;
        BlindTurn = BlindTurn - 1;
        AtdownTurn = AtdownTurn - 1;
        BleedTurn = BleedTurn - 1;
        AcupTurn = AcupTurn - 1;
        AtupTurn = AtupTurn - 1;
        EvaupTurn = EvaupTurn - 1;
        ScorchTurn = ScorchTurn - 1;
        FrozenTurn = FrozenTurn - 1;
        ShockTurn = ShockTurn - 1;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
        if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
        PassAnimation = string.Empty;
        PassAttack = false;
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        GrappleOption = 0;
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        DMCursor.AttackerAttacking = false;
        PC_HUD.AttackOrder = 0;
        AttackReady = false;
        PC_HUD.Countering = false;

        //Authentication For Supers Grid Like Grand Shift
        EnemyWent = true;
        Listed = true;
        PC_HUD.List = PC_HUD.List - 1;
        PC_HUD.GP_Active = false;
        PassBuff = false;

        if(BleedPoint > 0)                                                              {BleedMet();}
    }

    //Not Full Full Turn End
    private void AltEnd()
    {
        // Turn end after standing up. No counters tick and the PC_HUD control flags are not
        // changed, but AtCycle, the lock and this enemy's round flags reset, and raising
        // PC_HUD.EnemyWent makes each enemy clear its own EnemyWent on its next battle frame.
        Ag = 4;
        AtCycle = 0;
        PC_HUD.EnemyWent = true; //Back To Idle State So We Don't Get Annoying Falltimer Bug
        hurt = 0;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
        if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        
        //Back To The Land Of The Living
        AttackReady = false;
        PC_HUD.Countering = false;
        
        //Authentication For Supers Grid Like Grand Shift
        EnemyWent = true;
        Listed = true;
        PC_HUD.List = PC_HUD.List - 1;
        PC_HUD.GP_Active = false;
        PassBuff = false;
    }

    //Another Not Full Full Turn End, Used For Slam Throws
    private void AltEnd2()
    {
        // Restores idle and control on both sides and resets AtCycle and CycleTimer, but leaves
        // the lock, Listed, EnemyWent and the turn counters alone.
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
        if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        PC_HUD.Countering = false;
        PassBuff = false;
    }

    /// <summary>
    /// The lightest end: idle animation and control on both sides only; AtCycle and CycleTimer keep
    /// their values.
    /// </summary>
    private void AltEnd3()
    {
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if(MyWeapon == 0)                                                               {SetAnimation("Idle", 0);}
        if(MyWeapon != 0)                                                               {SetAnimation("Idle", 901);}
        Controller = true;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        PassBuff = false;
        PC_HUD.Countering = false;
    }

    //Animation Setter
    private void SetAnimation(string NewAnim, int AnimId)
    {
        // CurrentAnimation is the name every other method checks, while the Animator only receives
        // the integer id. Several names share an id, so the name is the only place they differ.
        CurrentAnimation = NewAnim;
        MyAnimator.SetInteger("Animation", AnimId);
    }
    
    //These Are In Relation To The Enemy Reference Scripting For The PC_HUD, So It Knows Who To Public Ref
    private void Fill1()
    {
        // Publishes this enemy into HUD slot 1 each frame: visibility from MyState, health, cap,
        // KDS, idle time as the turn gauge, distance, id, name, position and whether armor is up.
        if(MyState)                                                                     {PC_HUD.EnemyShow1 = true;}
        if(!MyState)                                                                    {PC_HUD.EnemyShow1 = false;}
        
        PC_HUD.EnemyHP1 = Health;
        PC_HUD.EnemyHPC1 = Health_Cap;
        PC_HUD.EnemyKDS1 = KDS;
        PC_HUD.EnemyTurn1 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance1 = TotalDistanceToPlayer;
        PC_HUD.EnemyID1 = MyPersonalID;
        PC_HUD.EnemyName1 = MyName;
        PC_HUD.Enemy1Position = transform.position;
        
        if(Armor > 0)                                                                   {PC_HUD.EnemyArmor1 = true;}
        if(Armor <= 0)                                                                  {PC_HUD.EnemyArmor1 = false;}
    }
    
    /// <summary>
    /// Same as Fill1 for slot 2, plus a move down: if slot 1's id is 0, as Death leaves it, this
    /// enemy takes slot 1 by setting EnemyID to 1, so D_Groovy calls Fill1 from the next frame.
    /// </summary>
    private void Fill2()
    {
        if(MyState)                                                                     {PC_HUD.EnemyShow2 = true;}
        if(!MyState)                                                                    {PC_HUD.EnemyShow2 = false;}

        PC_HUD.EnemyHP2 = Health;
        PC_HUD.EnemyHPC2 = Health_Cap;
        PC_HUD.EnemyKDS2 = KDS;
        PC_HUD.EnemyTurn2 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance2 = TotalDistanceToPlayer;
        PC_HUD.EnemyID2 = MyPersonalID;
        PC_HUD.EnemyName2 = MyName;
        PC_HUD.Enemy2Position = transform.position;
        
        if (Armor > 0)                                                                  {PC_HUD.EnemyArmor2 = true;}
        if (Armor <= 0)                                                                 {PC_HUD.EnemyArmor2 = false;}

        if (PC_HUD.EnemyID1 == 0)
        {
            PC_HUD.EnemyID1 = MyPersonalID;
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
            
            EnemyID = 1;
        }
    }
    
    /// <summary>
    /// Slot 3 version; an empty slot 2 makes this enemy slot 2.
    /// </summary>
    private void Fill3()
    {
        if(MyState)                                                                     {PC_HUD.EnemyShow3 = true;}
        if(!MyState)                                                                    {PC_HUD.EnemyShow3 = false;}
        
        PC_HUD.EnemyHP3 = Health;
        PC_HUD.EnemyHPC3 = Health_Cap;
        PC_HUD.EnemyKDS3 = KDS;
        PC_HUD.EnemyTurn3 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance3 = TotalDistanceToPlayer;
        PC_HUD.EnemyID3 = MyPersonalID;
        PC_HUD.EnemyName3 = MyName;
        PC_HUD.Enemy3Position = transform.position;
        
        if (Armor > 0)                                                                  {PC_HUD.EnemyArmor3 = true;}
        if (Armor <= 0)                                                                 {PC_HUD.EnemyArmor3 = false;}
        
        if (PC_HUD.EnemyID2 == 0)
        {
            PC_HUD.EnemyID2 = MyPersonalID;
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
            
            EnemyID = 2;
        }
    }
    
    /// <summary>
    /// Destroy takes effect at the end of the frame, so the rest of this method still runs. It
    /// blocks this fixed slot from respawning on a continue, clears its HUD slot and sets the
    /// Game_State flag for MyPersonalID.
    /// </summary>
    private void Death()
    {
        UnityEngine.Object.Destroy(gameObject);
        
        if(MyAbsoluteID == 1)                                                           {DeathMenuCursor.Enemy1_BlockRespawn = true;}
        if(MyAbsoluteID == 2)                                                           {DeathMenuCursor.Enemy2_BlockRespawn = true;}
        if(MyAbsoluteID == 3)                                                           {DeathMenuCursor.Enemy3_BlockRespawn = true;}
        
        if (EnemyID == 1)
        {
            PC_HUD.EnemyID1 = 0;
            PC_HUD.EnemyShow1 = false;
        }
        
        if(EnemyID == 2)
        {
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
        }
        
        if (EnemyID == 3)
        {
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
        }
        
        //Unlockables
        //---------CAL---------
        if (MyPersonalID == 1 && Game_State.John == false)                                      {Game_State.John = true;}
        if (MyPersonalID == 2 && Game_State.CT_Punk == false)                                   {Game_State.CT_Punk = true;}
        // Id 3 also sets Game_State.FirstItem to 8 on every defeat, even when its flag is already
        // set.
        if (MyPersonalID == 3)                                                                  {if (Game_State.Rhonda == false) {Game_State.Rhonda = true;} Game_State.FirstItem = 8;}
        if (MyPersonalID == 4 && Game_State.Gene == false)                                      {Game_State.Gene = true;}
        if (MyPersonalID == 5 && Game_State.Heather == false)                                   {Game_State.Heather = true;}
        if (MyPersonalID == 6 && Game_State.Abbey == false)                                     {Game_State.Abbey = true;}
        if (MyPersonalID == 7 && Game_State.Gloria == false)                                    {Game_State.Gloria = true;}
        if (MyPersonalID == 8 && Game_State.Dan == false)                                       {Game_State.Dan = true;}
        if (MyPersonalID == 9 && Game_State.Carlos == false)                                    {Game_State.Carlos = true;}
        if (MyPersonalID == 10 && Game_State.Mercedez == false)                                 {Game_State.Mercedez = true;}
        if (MyPersonalID == 11 && Game_State.Chris == false)                                    {Game_State.Chris = true;}
        if (MyPersonalID == 12 && Game_State.Brick == false)                                    {Game_State.Brick = true;}
        if (MyPersonalID == 13 && Game_State.Alex == false)                                     {Game_State.Alex = true;}
        if (MyPersonalID == 14 && Game_State.Pratt == false)                                    {Game_State.Pratt = true;}
        if (MyPersonalID == 15 && Game_State.Keith == false)                                    {Game_State.Keith = true;}
        if (MyPersonalID == 16 && Game_State.WJogger == false)                                  {Game_State.WJogger = true;}
        if (MyPersonalID == 17 && Game_State.Pike == false)                                     {Game_State.Pike = true;}
        if (MyPersonalID == 18 && Game_State.JWong == false)                                    {Game_State.JWong = true;}
        if (MyPersonalID == 19 && Game_State.Wendy == false)                                    {Game_State.Wendy = true;}
        if (MyPersonalID == 20 && Game_State.BK_Punk == false)                                  {Game_State.BK_Punk = true;}
        if (MyPersonalID == 21 && Game_State.Cyclist1 == false)                                 {Game_State.Cyclist1 = true;}
        if (MyPersonalID == 22 && Game_State.Yang == false)                                     {Game_State.Yang = true;}
        if (MyPersonalID == 23 && Game_State.JaneLi == false)                                   {Game_State.JaneLi = true;}
        if (MyPersonalID == 24 && Game_State.Connor == false)                                   {Game_State.Connor = true;}
        if (MyPersonalID == 25 && Game_State.Andrea == false)                                   {Game_State.Andrea = true;}
        if (MyPersonalID == 26 && Game_State.HeartBreaker == false)                             {Game_State.HeartBreaker = true;}
        if (MyPersonalID == 27 && Game_State.BlackHeart == false)                               {Game_State.BlackHeart = true;}
        if (MyPersonalID == 28 && Game_State.CrimsonMask == false)                              {Game_State.CrimsonMask = true;}
        if (MyPersonalID == 29 && Game_State.Dutch == false)                                    {Game_State.Dutch = true;}
        if (MyPersonalID == 30 && Game_State.Dylan == false)                                    {Game_State.Dylan = true;}
        if (MyPersonalID == 31 && Game_State.Rummie == false)                                   {Game_State.Rummie = true;}
    }
    
    //Walk Logic
    private void IdleMov()
    {
        // Patrol while not hunting. AtActive false makes SlowMet use the slow pair, and a finished
        // Pickup restores BaseType. Each base type walks a four-leg diamond while far from the
        // player and backs away (Ag 4) when close; the escape, separate and runner modes are
        // handled further down.
        AtActive = false;
        
        if(CurrentAnimation == "Pickup" && AnimationEnd == 1)                               {CurrentType = BaseType; AnimationEnd = 0;}
        
        if (CurrentType == "Sneaky")
        {
            // Cornering may switch CurrentType to an escape or separate mode. The matching block
            // further down then runs in this same call and overwrites the speeds set here.
            Cornering();
            Alarm99++;
            
            if (HDistanceToPlayer > 50 || VDistanceToPlayer > 24)
            {
                // Sneaky legs: left-up until Alarm99 passes 12, left-down and right-down until it
                // passes 15, right-up until it passes 12. Alarm99 restarts at 0 on each switch, so
                // the legs last 13, 16, 16 and 13 frames.
                if (Ag == 0 && Ag != 4) {HoriSpeed = -SlowWalkSpeedX; VertSpeed = SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 12) {Ag = 1; Alarm99 = 0;}} else {}
                if (Ag == 1 && Ag != 4) {HoriSpeed = -SlowWalkSpeedX; VertSpeed = -SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 15) {Ag = 2; Alarm99 = 0;}} else {}
                if (Ag == 2 && Ag != 4) {HoriSpeed = SlowWalkSpeedX; VertSpeed = -SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 15) {Ag = 3; Alarm99 = 0;}} else {}
                if (Ag == 3 && Ag != 4) {HoriSpeed = SlowWalkSpeedX; VertSpeed = SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 12) {Ag = 0; Alarm99 = 0;}} else {}
            }
            
            // Within 18 by 16 units the patrol gives way to backing off. D_Groovy and the turn
            // ends also set Ag 4.
            if (HDistanceToPlayer < 18 && VDistanceToPlayer < 16) {Ag = 4;}
            
            if (Ag == 4)
            {
                // Ag 4 moves away from the player along x. Beyond 60 the patrol resumes on a leg
                // heading back toward the player: Ag 2 moves right, Ag 0 moves left.
                if(PC_HUD.PlayerX > transform.position.x) {HoriSpeed = -CurrentWalkSpeedX; WalkCycle = true;}
                else if(PC_HUD.PlayerX < transform.position.x) {HoriSpeed = CurrentWalkSpeedX; WalkCycle = true;}
                else {HoriSpeed = 0;}
                
                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }
        
        if (CurrentType == "Support")
        {
            Cornering();
            Alarm99++;
            
            // Support patrols wider: each leg lasts 21 frames, backing off starts within 60 by 20
            // and ends beyond 90.
            if (HDistanceToPlayer > 80 || VDistanceToPlayer > 24)
            {
                if (Ag == 0 && Ag != 4) {HoriSpeed = -SlowWalkSpeedX; VertSpeed = SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 20) {Ag = 1; Alarm99 = 0;}} else {}
                if (Ag == 1 && Ag != 4) {HoriSpeed = -SlowWalkSpeedX; VertSpeed = -SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 20) {Ag = 2; Alarm99 = 0;}} else {}
                if (Ag == 2 && Ag != 4) {HoriSpeed = SlowWalkSpeedX; VertSpeed = -SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 20) {Ag = 3; Alarm99 = 0;}} else {}
                if (Ag == 3 && Ag != 4) {HoriSpeed = SlowWalkSpeedX; VertSpeed = SlowWalkSpeedY; WalkCycle = true; if(Alarm99 > 20) {Ag = 0; Alarm99 = 0;}} else {}
            }
            
            if (HDistanceToPlayer < 60 && VDistanceToPlayer < 20) {Ag = 4;}
            
            if (Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x) {HoriSpeed = -CurrentWalkSpeedX; WalkCycle = true;}
                else if(PC_HUD.PlayerX < transform.position.x) {HoriSpeed = CurrentWalkSpeedX; WalkCycle = true;}
                else {HoriSpeed = 0;}
                
                if (HDistanceToPlayer > 90)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }
        
        if (CurrentType == "Brawler")
        {
            Cornering();
            Alarm99++;
            
            // This test is true whenever HDistanceToPlayer exceeds 30. Brawler legs run at 60
            // percent of the slow pair for 21 frames each, and backing off uses 70 percent of the
            // hunting speed.
            if (HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
            {
                if (Ag == 0 && Ag != 4) {HoriSpeed = -(SlowWalkSpeedX * 0.6f); VertSpeed = SlowWalkSpeedY * 0.6f; WalkCycle = true; if(Alarm99 > 20) {Ag = 1; Alarm99 = 0;}} else {}
                if (Ag == 1 && Ag != 4) {HoriSpeed = -(SlowWalkSpeedX * 0.6f); VertSpeed = -(SlowWalkSpeedY * 0.6f); WalkCycle = true; if(Alarm99 > 20) {Ag = 2; Alarm99 = 0;}} else {}
                if (Ag == 2 && Ag != 4) {HoriSpeed = SlowWalkSpeedX * 0.6f; VertSpeed = -(SlowWalkSpeedY * 0.6f); WalkCycle = true; if(Alarm99 > 20) {Ag = 3; Alarm99 = 0;}} else {}
                if (Ag == 3 && Ag != 4) {HoriSpeed = SlowWalkSpeedX * 0.6f; VertSpeed = SlowWalkSpeedY * 0.6f; WalkCycle = true; if(Alarm99 > 20) {Ag = 0; Alarm99 = 0;}} else {}
            }
            
            if (HDistanceToPlayer < 16 && VDistanceToPlayer < 16) {Ag = 4;}
            
            if (Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x) {HoriSpeed = -(CurrentWalkSpeedX * 0.7f); WalkCycle = true;}
                else if(PC_HUD.PlayerX < transform.position.x) {HoriSpeed = CurrentWalkSpeedX * 0.7f; WalkCycle = true;}
                else {HoriSpeed = 0;}
                
                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }

        if (CurrentType == "Grappler")
        {
            Cornering();
            Alarm99++;

            // This test is true whenever HDistanceToPlayer exceeds 24. Grappler legs walk at 60
            // percent while Alarm99 is at most 40, stand still after that, and turn once it passes
            // 60.
            if (HDistanceToPlayer > 50 || HDistanceToPlayer > 24)
            {
                if (Ag == 0 && Ag != 4)
                {
                    if(Alarm99 <= 40)       {HoriSpeed = -(SlowWalkSpeedX * 0.6f); VertSpeed = SlowWalkSpeedY * 0.6f; WalkCycle = true;}
                    if(Alarm99 > 40)        {HoriSpeed = 0; VertSpeed = 0; WalkCycle = false;}
                    if(Alarm99 > 60)        {Ag = 1; Alarm99 = 0;}
                }
                
                if (Ag == 1 && Ag != 4)
                {
                    if(Alarm99 <= 40)       {HoriSpeed = -(SlowWalkSpeedX * 0.6f); VertSpeed = -(SlowWalkSpeedY  * 0.6f); WalkCycle = true;}
                    if(Alarm99 > 40)        {HoriSpeed = 0; VertSpeed = 0; WalkCycle = false;}
                    if(Alarm99 > 60)        {Ag = 2; Alarm99 = 0;}
                }
                
                if (Ag == 2 && Ag != 4)
                {
                    if(Alarm99 <= 40)       {HoriSpeed = SlowWalkSpeedX   * 0.6f; VertSpeed = -(SlowWalkSpeedY  * 0.6f); WalkCycle = true;}
                    if(Alarm99 > 40)        {HoriSpeed = 0; VertSpeed = 0; WalkCycle = false;}
                    if(Alarm99 > 60)        {Ag = 3; Alarm99 = 0;}
                }
                
                if (Ag == 3 && Ag != 4)
                {
                    if(Alarm99 <= 40)       {HoriSpeed = SlowWalkSpeedX   * 0.6f; VertSpeed = SlowWalkSpeedY   * 0.6f; WalkCycle = true;}
                    if(Alarm99 > 40)        {HoriSpeed = 0; VertSpeed = 0; WalkCycle = false;}
                    if(Alarm99 > 60)        {Ag = 0; Alarm99 = 0;}
                }
            }

            if (HDistanceToPlayer < 18 && VDistanceToPlayer < 16) {Ag = 4;}

            if (Ag == 4)
            {
                if(PC_HUD.PlayerX > transform.position.x) {HoriSpeed = -CurrentWalkSpeedX; WalkCycle = true;}
                
                else if(PC_HUD.PlayerX < transform.position.x) {HoriSpeed = CurrentWalkSpeedX; WalkCycle = true;}
                
                else {HoriSpeed = 0;}
                
                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }
        
        //==================================================================================
        
        if (CurrentType == "EscapeUp")
        {
            // EscapeUp climbs at 90 percent speed until more than 15 above LimitDown, then returns
            // to BaseType in backing-off mode.
            if(transform.position.y <= PC_HUD.LimitDown + 15)                               {VertSpeed = CurrentWalkSpeedY * 0.9f; WalkCycle = true;}
            if(transform.position.y > PC_HUD.LimitDown + 15)                                {CurrentType = BaseType; Ag = 4; VertSpeed = 0;}
        }

        if (CurrentType == "EscapeDown")
        {
            // EscapeDown mirrors EscapeUp against LimitUp.
            if(transform.position.y >= PC_HUD.LimitUp - 15)                                 {VertSpeed = -(CurrentWalkSpeedY * 0.9f); WalkCycle = true;}
            if(transform.position.y < PC_HUD.LimitUp - 15)                                  {CurrentType = BaseType; Ag = 4; VertSpeed = 0;}
        }

        if (CurrentType == "EscapeRight")
        {
            // EscapeRight walks right until past LimitLeft + 105 while weaving vertically by
            // State99. The checks below settle it once: at or below the player's height with y of
            // -50 or lower gives 2, above the player with y above -70 gives 1, and otherwise it
            // stays 0 and VertSpeed is 0.
            if(transform.position.x <= PC_HUD.LimitLeft + 105)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                // Plan 1 climbs until y passes 50, then descends only while still within LimitLeft
                // + 65.
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    // These final assignments run on every call in plan 2, so the enemy moves down
                    // for as long as this escape lasts, whatever the checks above chose.
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                    VertSpeed = 0;
            }
            // Once clear of the edge the enemy drops back to BaseType and backing off; VertSpeed
            // keeps its last value until another rule sets it.
            if(transform.position.x > PC_HUD.LimitLeft + 105)
            {
                CurrentType = BaseType; Ag = 4;
            }
        }

        if (CurrentType == "EscapeLeft")
        {
            // EscapeLeft mirrors EscapeRight from the right edge, walking left until below
            // LimitRight - 105, and it zeroes VertSpeed when done.
            if(transform.position.x >= PC_HUD.LimitRight - 105)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                    VertSpeed = 0;
            }
            if(transform.position.x < PC_HUD.LimitRight - 105)
            {
                CurrentType = BaseType; Ag = 4; VertSpeed = 0;
            }
        }

        //==================================================================

        if (CurrentType == "SeparateRight")
        {
            // SeparateRight walks right until more than 10 units past the player, using the same
            // vertical plans as the escapes.
            if(transform.position.x <= PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                    VertSpeed = 0;
            }
            if(transform.position.x > PC_HUD.PlayerPosition.x + 10)
            {
                CurrentType = BaseType; Ag = 4;
            }
        }

        if (CurrentType == "SeparateLeft")
        {
            // SeparateLeft walks left until more than 10 units past the player on that side.
            if(transform.position.x > PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if(transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if(transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if(State99 == 1)
                {
                    if(transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y > 50)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if(State99 == 2)
                {
                    if(transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if(transform.position.y < 70)
                    {
                        if(transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                    VertSpeed = 0;
            }
            if(transform.position.x < PC_HUD.PlayerPosition.x - 10)
            {
                CurrentType = BaseType; Ag = 4;
            }
        }
        
        //==========================================================================================
        
        if (CurrentType == "Runner_1")
        {
            // Runner_1 and Rider_1 walk straight in their facing direction at the normal pair.
            // Biker_1 below does the same at the fast pair and relies on Limits to turn it around.
            if (FlipState == true)
            {
                HoriSpeed = NormWalkSpeedX; WalkCycle = true;
            }
            if (FlipState == false)
            {
                HoriSpeed = -NormWalkSpeedX; WalkCycle = true;
            }
        }

        if (CurrentType == "Rider_1")
        {
            if (FlipState == true)
            {
                HoriSpeed = NormWalkSpeedX; WalkCycle = true;
            }
            if (FlipState == false)
            {
                HoriSpeed = -NormWalkSpeedX; WalkCycle = true;
            }
        }

        if (CurrentType == "Biker_1")
        {
            if (FlipState == true)                                                      {HoriSpeed = FastWalkSpeedX; WalkCycle = true;}
            if (FlipState == false)                                                     {HoriSpeed = -FastWalkSpeedX; WalkCycle = true;}
        }
    }

    /// <summary>
    /// Switches CurrentType to an escape mode near the edges of the play area. The x tests run
    /// after the y tests, so in a corner the horizontal escape wins. For slot 2 only, if enemies 1
    /// and 2 stand on the same side of the player, a separate mode overrides everything and walks
    /// it to the other side.
    /// </summary>
    private void Cornering()                                                            //Move Away From The Corners
    {
        if (transform.position.y <= PC_HUD.LimitDown + 5)                               {CurrentType = "EscapeUp";}
        if (transform.position.y >= PC_HUD.LimitUp - 5)                                 {CurrentType = "EscapeDown";}
        if (transform.position.x <= PC_HUD.LimitLeft + 35)                              {CurrentType = "EscapeRight"; State99 = 0;}
        if (transform.position.x >= PC_HUD.LimitRight - 35)                             {CurrentType = "EscapeLeft"; State99 = 0;}

        if(EnemyID == 2)
        {
            if(PC_HUD.Enemy1Position.x > PC_HUD.PlayerPosition.x)
            {
                // Example: with the player at x 0 and enemies at 40 and 60, enemy 2 gets
                // SeparateLeft and walks past the player to the left. The check uses the positions
                // published through Fill1 and Fill2.
                if(PC_HUD.Enemy2Position.x > PC_HUD.PlayerPosition.x)                   {CurrentType = "SeparateLeft"; State99 = 0;}
            }

            if(PC_HUD.Enemy1Position.x < PC_HUD.PlayerPosition.x)
            {
                if(PC_HUD.Enemy2Position.x < PC_HUD.PlayerPosition.x)                   {CurrentType = "SeparateRight"; State99 = 0;}
            }
            
        }
    }
    
    /// <summary>
    /// Puts an idle, unstunned enemy back into walking under its own control, starting up-left at
    /// the slow pair. Chase's type rules usually replace these speeds in the same call.
    /// </summary>
    private void RestartChase()
    {
        if(PC_HUD.GlobalController && CurrentAnimation == "Idle" && EntHitStun == false && ExtHitStun == false)
        {
            Controller = true;
            HoriSpeed = -SlowWalkSpeedX;
            VertSpeed = SlowWalkSpeedY;
            WalkCycle = true;
        }
    }

    /// <summary>
    /// Wipes every status when a lethal fall starts, so StatSync empties the icons.
    /// </summary>
    private void ClearOnDeath()
    {
        AcupTurn    = 0;
        AtdownTurn  = 0;
        AtupTurn    = 0;
        BleedTurn   = 0;
        BlindTurn   = 0;
        EvadownTurn = 0;
        EvaupTurn   = 0;
        ExposedTurn = 0;
        StunTurn    = 0;
        Poison      = 0;
        Burn        = 0;
        Medicated   = false;
        Bandaged    = false;
        Armor       = 0;
        Speed       = 0;
        FullHeal    = false;
        Slow        = 0;
        FrozenTurn  = 0;
        ScorchTurn  = 0;
        ShockTurn   = 0;
        
        // Records MyPersonalID in the first empty BT_Spawn dossier slot; if all four are taken,
        // nothing is recorded.
        if (BT_Spawn.HoldDossier_1 == 0)                                                {BT_Spawn.HoldDossier_1 = MyPersonalID;}
        else if (BT_Spawn.HoldDossier_2 == 0)                                           {BT_Spawn.HoldDossier_2 = MyPersonalID;}
        else if (BT_Spawn.HoldDossier_3 == 0)                                           {BT_Spawn.HoldDossier_3 = MyPersonalID;}
        else if (BT_Spawn.HoldDossier_4 == 0)                                           {BT_Spawn.HoldDossier_4 = MyPersonalID;}
    }
    
    /* Settings */
    private void D_Groovy()
    {
        // Idle with control on both sides forces Ag 4, so the next patrol starts by backing off
        // from the player.
        if (PC_HUD.GlobalController && Controller && CurrentAnimation == "Idle")        {Ag = 4;} 
        
        // Debug keys: holding Space, End or Y together with a number key sets a status or AtSet on
        // every frame the keys are held.
        if (PC_HUD.DebugOn == true)
        {
            //ATUP ATDOWN ACCURACY DOWN
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1)) {AtupTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2)) {AtdownTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1)) {AtupTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2)) {AtdownTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3)) {AcupTurn = 2;}

            //Confound(Blind) Stunned MentalBreak Bleed Harm Poison Burn
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha4)) {BlindTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5)) {ExposedTurn = 3;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6)) {BleedTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha7)) {StunTurn = 2;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha8)) {Poison = 3;}
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha9)) {Burn = 2;}

            //Slow Speed SkinDown SkinUp Hide Armor FullHeal BulletFort EvaUp        
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha1)) {Slow = 1;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha2)) {Speed = 1;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha3)) {Bandaged = true;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha4)) {Medicated = true;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha5)) {Armor = 20;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha6)) {FullHeal = true;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha7)) {BulletProof = true;}
            if (Input.GetKey(KeyCode.End) && Input.GetKey(KeyCode.Alpha8)) {EvaupTurn = 3;} 

            //Alter Enemy Behaviors In Practice
            if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha1)) {AtSet = 1;} 
            if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha2)) {AtSet = 3;} 
            if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha3)) {AtSet = 3;} 
            if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha4)) {AtSet = 4;} 
            if (Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha5)) {AtSet = 5;} 
        }

        // Invincibility holds Health at Health_Cap every frame, before the HUD and continue data
        // are written below.
        if(PC_HUD.EnemyInvincible == true)
        {
            Health = Health_Cap;
        }

        // Per-slot sync: publish the HUD data, mirror the slot's Dactive flag, and run a pending
        // kill request once, clearing its flag.
        if (EnemyID == 1)
        {
            Fill1();
            if (PC_HUD.Dactive1 == true)                                                {Dactive = true;}
            if (PC_HUD.Dactive1 == false)                                               {Dactive = false;}

            if (PC_HUD.KillEnemy1 == true)
            {
                KillMet();
                PC_HUD.KillEnemy1 = false;
            }
        }

        else if (EnemyID == 2)
        {
            Fill2();
            if (PC_HUD.Dactive2 == true)                                                {Dactive = true;}
            if (PC_HUD.Dactive2 == false)                                               {Dactive = false;}

            if (PC_HUD.KillEnemy2 == true)
            {
                KillMet();
                PC_HUD.KillEnemy2 = false;
            }
        }

        else if (EnemyID == 3)
        {
            Fill3();
            if (PC_HUD.Dactive3 == true)                                                {Dactive = true;}
            if (PC_HUD.Dactive3 == false)                                               {Dactive = false;}

            if (PC_HUD.KillEnemy3 == true)
            {
                KillMet();
                PC_HUD.KillEnemy3 = false;
            }
        }

        // A second kill check: slot 1 calls Death directly, and slots 2 and 3 take 999 damage and
        // allow the fall. It acts only if the flag is still set at this point.
        if (EnemyID == 1 && PC_HUD.KillEnemy1 == true)                                {PC_HUD.KillEnemy1 = false; Death();}
        else if (EnemyID == 2 && PC_HUD.KillEnemy2 == true)                           {PC_HUD.KillEnemy2 = false; Health = Health - 999; CN_Fall();}
        else if (EnemyID == 3 && PC_HUD.KillEnemy3 == true)                           {PC_HUD.KillEnemy3 = false; Health = Health - 999; CN_Fall();}
        
        // Current health is saved per fixed slot every frame, so a continue can resume from it.
        if(MyAbsoluteID == 1)                                                           {DeathMenuCursor.Enemy1_Health = Health;}
        if(MyAbsoluteID == 2)                                                           {DeathMenuCursor.Enemy2_Health = Health;}
        if(MyAbsoluteID == 3)                                                           {DeathMenuCursor.Enemy3_Health = Health;}
        
        // Health above the cap is cut back unless Armor is active, so extra health lasts only
        // while armor holds.
        if(Armor <= 0 && Health > Health_Cap)                                           {Health = Health_Cap;}
    }
}
