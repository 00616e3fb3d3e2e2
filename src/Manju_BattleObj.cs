/*
 * Drives one battle enemy each frame, turning shared battle state into a Rigidbody2D velocity and
 * an Animator integer. Update branches on BattleSpawner.BattleTimeline: phase 1 sends it walking
 * left, phase 2 holds it idle, and phase 3 runs the full behaviour. In phase 3 it measures the gap
 * to the player, lets IdleMov choose HoriSpeed, VertSpeed and WalkCycle from the CurrentType
 * string, applies them, turns the sprite toward the player and clamps the position to the current
 * screen section. Cornering switches CurrentType to an escape mode near an edge, and each escape
 * or separate mode hands back to BaseType with Ag set to 4.
 */
using System.Diagnostics;
using UnityEngine;

public class Manju_BattleObj : MonoBehaviour
{
   /// <summary>
   /// Cached in Start; SetAnimation writes to it, and Start runs before the first Update.
   /// </summary>
   Animator Manju;
   Stopwatch CycleTimer = new Stopwatch();
   Stopwatch FallTimer = new Stopwatch();
   Stopwatch FollowTimer = new Stopwatch();
   public int AnimationEnd {get; set;}
   public string CurrentAnimation{get; set;}
   public bool Controller {get; set;}
   /// <summary>
   /// Behaviour chosen per instance. IdleMov recognises Sneaky, Support, Brawler and Grappler, and
   /// each escape or separate mode returns to this value when it ends. Any other string makes
   /// IdleMov set nothing, so the last speeds stay in force.
   /// </summary>
   public string BaseType;
   public float HoriSpeed {get; set;}
   public float VertSpeed {get; set;}
   /// <summary>
   /// Frame counter for the patrol legs. IdleMov adds one per call and zeroes it on each leg change
   /// and when engage mode ends; the escape and separate modes also add to it.
   /// </summary>
   public int Alarm99 {get; set;}
   /// <summary>
   /// Vertical sidestep choice for the escape and separate modes: 0 holds VertSpeed at 0, 1 moves
   /// up and 2 moves down.
   /// </summary>
   public int State99 {get; set;}
   /// <summary>
   /// Toggled by Flip, so it is true after an odd number of calls, while the x scale is the
   /// negation of its starting value.
   /// </summary>
   public bool FlipState {get; set;}
   public bool WalkCycle {get; set;}
   /// <summary>
   /// Set in Start for an object that exists in phase 3, and cleared by Limits once x lies inside
   /// the section's range.
   /// </summary>
   public bool WalkingOn {get; set;}
   public float CurrentWalkSpeedX {get; set;}
   public float CurrentWalkSpeedY {get; set;}
   public float SlowWalkSpeedX {get; set;}
   public float SlowWalkSpeedY {get; set;}
   public float FastWalkSpeedX {get; set;}
   public float FastWalkSpeedY {get; set;}
   public float NormWalkSpeedX {get; set;}
   public float NormWalkSpeedY { get; set; }
   /// <summary>
   /// String that IdleMov dispatches on. It starts as BaseType, and Cornering swaps it for an
   /// escape mode.
   /// </summary>
   public string CurrentType {get; set;}
   /// <summary>
   /// Patrol state for the base behaviours: 0 to 3 are the patrol legs, and 4 is engage mode, in
   /// which Manju backs away from the player horizontally.
   /// </summary>
   public int Ag {get; set;}
   public int Clip { get; set; }
   public float ManjuX {get; set;}
   public float ManjuY {get; set;}
   public float TimerBeats {get; set;}
   /// <summary>
   /// Gaps to the player, recomputed only in phase 3; every distance threshold in IdleMov compares
   /// against these.
   /// </summary>
   public float HDistanceToPlayer {get; set;}
   public float VDistanceToPlayer {get; set;}
   public float TotalDistanceToPlayer {get; set;}
   public int Rando {get; set;}

   // Start is called before the first frame update
   void Start()
   {
      // IdleMov tests CurrentType rather than BaseType, so it has to start equal to BaseType.
      CurrentType = BaseType;
      Manju = GetComponent<Animator>();
      Controller = true;
      // The slow pair drives the patrol legs; CurrentWalkSpeed, the medium pair, drives the
      // engage, escape and separate modes.
      SlowWalkSpeedX = General_Values.HSlow;
      SlowWalkSpeedY = General_Values.VSlow;
      FastWalkSpeedX = General_Values.HFast;
      FastWalkSpeedY = General_Values.HFast;
      CurrentWalkSpeedX = General_Values.HMedium;
      CurrentWalkSpeedY = General_Values.VMedium;
      
      // The walking-on flag is set only when the object starts in phase 3; Limits clears it later.
      if(BattleSpawner.BattleTimeline == 3){
         WalkingOn = true;
      }
   }

   // Update is called once per frame
   void Update()
   {
      // Copies y into z so depth follows screen height, with lower sprites getting a smaller z.
      // This is skipped while PC_HUD.AttackOrder is non-zero, and every clamp in Limits writes z
      // the same way.
      if(PC_HUD.AttackOrder == 0){
         transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
      }

      if(BattleSpawner.BattleTimeline == 3){
         ManjuX = transform.position.x;
         ManjuY = transform.position.y;
         // Absolute gaps: player x 100 and Manju x 130 give HDistanceToPlayer 30 whichever side
         // the player is on.
         HDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerX - ManjuX);
         VDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerY - ManjuY);
         TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;

         // Controller mirrors PC_HUD.GlobalController every phase-3 frame, so a value set from
         // outside is overwritten here.
         if(PC_HUD.GlobalController == true){
            Controller = true;
         }

         if(PC_HUD.GlobalController == false){
            Controller = false;
         }
         
         // With control withheld, Manju shows Idle2 (id 1), and the WalkCycle check below zeroes
         // its velocity.
         if(Controller == false){
            SetAnimation("Idle2", 1);
            WalkCycle = false;
         }
         
         // IdleMov runs before the WalkCycle checks, so the speeds it picks take effect in the
         // same frame.
         if(Controller == true){
            IdleMov();
         }

         // The velocity is set outright every frame from HoriSpeed and VertSpeed, with positive
         // values moving right and up.
         if(WalkCycle == true){
            SetAnimation("Walking", 8);
            GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
         }

         if(WalkCycle == false){
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
         }

         // Limits runs last, so its clamp is the position that stands at the end of the frame.
         Watching();
         Limits();
      }

      // Phase 2 holds Manju still in Idle (id 0) without running any of the behaviour logic.
      if(BattleSpawner.BattleTimeline == 2){
         GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
         SetAnimation("Idle", 0);
      }

      if(BattleSpawner.BattleTimeline == 1){
         WalkOn();
      }
   }

   /// <summary>
   /// Applies the previous frame's speeds before setting new ones. On the first phase-1 frame
   /// WalkCycle is still at its default false, so the velocity is zero; from the next frame Manju
   /// walks left at General_Values.HMedium. VertSpeed is never set here, so it keeps its earlier
   /// value, which is 0 for a fresh object.
   /// </summary>
   void WalkOn(){
      if(WalkCycle == true){
         SetAnimation("Walking", 8);
         GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
      }

      if(WalkCycle == false){
         GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
      }

      HoriSpeed = -General_Values.HMedium;
      WalkCycle = true;
   }

   /// <summary>
   /// Mirrors the sprite by negating the x scale and records the change in FlipState; two calls
   /// restore the original facing.
   /// </summary>
   void Flip() {
      FlipState = !FlipState;
      Vector3 Scaler = transform.localScale;
      Scaler.x *= -1;
      transform.localScale = Scaler;
   }

   void Watching(){
      if(CurrentAnimation == "Walking"){
         // Flips only when the player's side disagrees with FlipState, so repeated frames don't
         // flicker, and equal x changes nothing. The check runs only while Walking is set, so an
         // idle Manju keeps its facing.
         if(PC_HUD.PlayerX > ManjuX && FlipState == false){
            Flip();
         }
         if(PC_HUD.PlayerX < ManjuX && FlipState == true){
            Flip();
         }
      }
   }

   /// <summary>
   /// Clamps x to the section chosen by PC_HUD.Scroller and y to -70..-45, keeping z equal to y.
   /// Scroller values other than 0 to 3 leave x unclamped.
   /// </summary>
   void Limits(){
      if(PC_HUD.Scroller == 0){
         // Section 0 spans x -145..145, so x -150 is pulled back to -145. Sections 1, 2 and 3 span
         // 175..465, 335..625 and 655..945.
         if(transform.position.x <= -145){
            transform.position = new Vector3(-145, transform.position.y, transform.position.y);
         }else if(transform.position.x >= 145){
            transform.position = new Vector3(145, transform.position.y, transform.position.y);
         }

         // The clamp above already forces x into -145..145, so in this section WalkingOn is
         // cleared on every call.
         if(transform.position.x <= 145){
            if(transform.position.x >= -145){
               WalkingOn = false;
            }
         }
      }

      if(PC_HUD.Scroller == 1){
         if(transform.position.x <= 175){
            transform.position = new Vector3(175, transform.position.y, transform.position.y);
         }else if(transform.position.x >= 465){
            transform.position = new Vector3(465, transform.position.y, transform.position.y);
         }

         // In section 1 the flag is cleared only in the left part, 175..305, not across the whole
         // clamp range.
         if(transform.position.x <= 305){
            if(transform.position.x >= 175){
               WalkingOn = false;
            }
         }
      }

      if(PC_HUD.Scroller == 2){
         if(transform.position.x <= 335){
            transform.position = new Vector3(335, transform.position.y, transform.position.y);
         }else if(transform.position.x >= 625){
            transform.position = new Vector3(625, transform.position.y, transform.position.y);
         }

         if(transform.position.x <= 625){
            if(transform.position.x >= 335){
               WalkingOn = false;
            }
         }
      }

      if(PC_HUD.Scroller == 3){
         if(transform.position.x <= 655){
            transform.position = new Vector3(655, transform.position.y, transform.position.y);
         }else if(transform.position.x >= 945){
            transform.position = new Vector3(945, transform.position.y, transform.position.y);
         }

         if(transform.position.x <= 945){
            if(transform.position.x >= 655){
               WalkingOn = false;
            }
         }
      }
      
      // Both SceneId branches apply the same -70..-45 range. The lower bound matches the y of -70
      // at which Cornering starts EscapeUp.
      if(PC_HUD.SceneId == string.Empty){
         if(transform.position.y <= -70){
            transform.position = new Vector3(transform.position.x, -70, -70);
         }else if(transform.position.y >= -45){
            transform.position = new Vector3(transform.position.x, -45, -45);
         }
      }

      if(PC_HUD.SceneId != string.Empty){
         if(transform.position.y <= -70){
            transform.position = new Vector3(transform.position.x, -70, -70);
         }else if(transform.position.y >= -45){
            transform.position = new Vector3(transform.position.x, -45, -45);
         }
      }
   }
   /// <summary>
   /// Records the name for Watching and sets the Animator integer "Animation". The ids used are 0
   /// Idle, 1 Idle2 and 8 Walking.
   /// </summary>
   void SetAnimation(string NewAnim, int AnimId)
   {
      CurrentAnimation = NewAnim;
      Manju.SetInteger("Animation", AnimId);
   }

   /// <summary>
   /// Chooses the speeds and WalkCycle for one frame from CurrentType. The blocks are separate ifs
   /// tested in order. If Cornering, inside a base block, switches to an escape mode, the rest of
   /// that block still runs, and the escape block further down then runs in the same call,
   /// overriding the speeds it sets. Escape and separate blocks never call Cornering, so an escape
   /// runs until its own exit test.
   /// </summary>
   void IdleMov(){
      if(CurrentType == "Sneaky"){
         Cornering();
         Alarm99 += 1;
         // Patrol runs only while the horizontal gap exceeds 50. Closer than that, and outside
         // engage mode, the previous frame's speeds hold.
         if(HDistanceToPlayer > 50){
            // Legs 0 to 3 move left-up, left-down, right-down and right-up at the slow speeds,
            // tracing a diamond loop.
            if(Ag == 0 && Ag != 4){
               HoriSpeed = -SlowWalkSpeedX;
               VertSpeed = SlowWalkSpeedY;
               WalkCycle = true;
               // In leg 0, Alarm99 counts 1, 2 … 13, and on 13 Ag becomes 1. Because the Ag tests
               // are sequential ifs, leg 1's block runs in the same call with Alarm99 at 0 and
               // sets its speeds at once.
               if(Alarm99 > 12){
                  Ag = 1; Alarm99 = 0;
               }
            }
            
            if(Ag == 1 && Ag != 4){
               HoriSpeed = -SlowWalkSpeedX;
               VertSpeed = -SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 15){
                  Ag = 2; Alarm99 = 0;
               }
            }

            if(Ag == 2 && Ag != 4){
               HoriSpeed = SlowWalkSpeedX;
               VertSpeed = -SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 15){
                  Ag = 3; Alarm99 = 0;
               }
            }
            
            if(Ag == 3 && Ag != 4){
               HoriSpeed = SlowWalkSpeedX;
               VertSpeed = SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 12){
                  Ag = 0; Alarm99 = 0;
               }
            }
         }

         // Close range, under 18 horizontally and 16 vertically, switches to engage mode and
         // overrides any patrol leg.
         if(HDistanceToPlayer < 18 && VDistanceToPlayer < 16){
            Ag = 4;
         }

         // Engage mode moves horizontally away from the player at CurrentWalkSpeedX and leaves
         // VertSpeed as it was. With equal x it only zeroes HoriSpeed, and WalkCycle keeps its
         // last value.
         if(Ag == 4){
            if(PC_HUD.PlayerX > transform.position.x){
               HoriSpeed = -CurrentWalkSpeedX;
               WalkCycle = true;
            }else if(PC_HUD.PlayerX < transform.position.x){
               HoriSpeed = CurrentWalkSpeedX;
               WalkCycle = true;
            }else{
               HoriSpeed = 0;
            }

            // Engage mode ends once the gap exceeds 60 and resumes the leg that heads back toward
            // the player. For example, player x 100 and Manju x 161 (gap 61) give Ag 0, moving
            // left. Between 50 and 60 no patrol leg matches Ag 4, so Manju keeps retreating.
            if(HDistanceToPlayer > 60){
               if(PC_HUD.PlayerX > transform.position.x){
                  Alarm99 = 0;
                  Ag = 2;
               }else if(PC_HUD.PlayerX < transform.position.x){
                  Alarm99 = 0;
                  Ag = 0;
               }
            }
         }
      }

      // Support patrols whenever the horizontal gap exceeds 80 or the vertical gap exceeds 24,
      // using 20-frame legs. It engages under 60 by 20 and leaves engage mode once the gap exceeds
      // 90.
      if(CurrentType == "Support"){
         Cornering();
         Alarm99 += 1;
         if(HDistanceToPlayer > 80 || VDistanceToPlayer > 24){
            if(Ag == 0 && Ag != 4){
               HoriSpeed = -SlowWalkSpeedX;
               VertSpeed = SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 1; Alarm99 = 0;
               }
            }
            
            if(Ag == 1 && Ag != 4){
               HoriSpeed = -SlowWalkSpeedX;
               VertSpeed = -SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 2; Alarm99 = 0;
               }
            }

            if(Ag == 2 && Ag != 4){
               HoriSpeed = SlowWalkSpeedX;
               VertSpeed = -SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 3; Alarm99 = 0;
               }
            }
            
            if(Ag == 3 && Ag != 4){
               HoriSpeed = SlowWalkSpeedX;
               VertSpeed = SlowWalkSpeedY;
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 0; Alarm99 = 0;
               }
            }
         }

         if(HDistanceToPlayer < 60 && VDistanceToPlayer < 20){
            Ag = 4;
         }

         if(Ag == 4){
            if(PC_HUD.PlayerX > transform.position.x){
               HoriSpeed = -CurrentWalkSpeedX;
               WalkCycle = true;
            }else if(PC_HUD.PlayerX < transform.position.x){
               HoriSpeed = CurrentWalkSpeedX;
               WalkCycle = true;
            }else{
               HoriSpeed = 0;
            }

            if(HDistanceToPlayer > 90){
               if(PC_HUD.PlayerX > transform.position.x){
                  Alarm99 = 0;
                  Ag = 2;
               }else if(PC_HUD.PlayerX < transform.position.x){
                  Alarm99 = 0;
                  Ag = 0;
               }
            }
         }
      }

      // Brawler runs the same loop at 0.6 of the slow speeds, so a slow speed of 10 becomes 6,
      // with 20-frame legs. It engages under 16 by 16 and leaves engage mode above 60.
      if(CurrentType == "Brawler"){
         Cornering();
         Alarm99 += 1;
         // Any gap over 50 is also over 30, so this test holds whenever the horizontal gap exceeds
         // 30.
         if(HDistanceToPlayer > 50 || HDistanceToPlayer > 30){
            if(Ag == 0 && Ag != 4){
               HoriSpeed = -(SlowWalkSpeedX*.6f);
               VertSpeed = (SlowWalkSpeedY*.6f);
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 1; Alarm99 = 0;
               }
            }
            
            if(Ag == 1 && Ag != 4){
               HoriSpeed = -(SlowWalkSpeedX*.6f);
               VertSpeed = -(SlowWalkSpeedY*.6f);
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 2; Alarm99 = 0;
               }
            }

            if(Ag == 2 && Ag != 4){
               HoriSpeed = (SlowWalkSpeedX*.6f);
               VertSpeed = -(SlowWalkSpeedY*.6f);
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 3; Alarm99 = 0;
               }
            }
            
            if(Ag == 3 && Ag != 4){
               HoriSpeed = (SlowWalkSpeedX*.6f);
               VertSpeed = (SlowWalkSpeedY*.6f);
               WalkCycle = true;
               if(Alarm99 > 20){
                  Ag = 0; Alarm99 = 0;
               }
            }
         }

         if(HDistanceToPlayer < 16 && VDistanceToPlayer < 16){
            Ag = 4;
         }

         if(Ag == 4){
            if(PC_HUD.PlayerX > transform.position.x){
               HoriSpeed = -CurrentWalkSpeedX;
               WalkCycle = true;
            }else if(PC_HUD.PlayerX < transform.position.x){
               HoriSpeed = CurrentWalkSpeedX;
               WalkCycle = true;
            }else{
               HoriSpeed = 0;
            }

            if(HDistanceToPlayer > 60){
               if(PC_HUD.PlayerX > transform.position.x){
                  Alarm99 = 0;
                  Ag = 2;
               }else if(PC_HUD.PlayerX < transform.position.x){
                  Alarm99 = 0;
                  Ag = 0;
               }
            }
         }
      }

      // Grappler's legs move only horizontally at 0.6 of the slow speed: legs 0 and 1 go left,
      // legs 2 and 3 go right, and VertSpeed is left as it was.
      if(CurrentType == "Grappler"){
         Cornering();
         Alarm99 += 1;
         // This test holds whenever the horizontal gap exceeds 24.
         if(HDistanceToPlayer > 50 || HDistanceToPlayer > 24){
            if(Ag == 0 && Ag != 4){
               if(Alarm99 <= 40){
                  HoriSpeed = -(SlowWalkSpeedX*.6f);
                  WalkCycle = true;
               }
               // After 40 calls it stops and shows Idle. No Grappler leg advances Ag or resets
               // Alarm99, so it stays idle until engage mode takes over.
               if(Alarm99 > 40){
                  HoriSpeed = 0;
                  VertSpeed = 0;
                  WalkCycle = false;
                  SetAnimation("Idle", 0);
               }
            }
            
            if(Ag == 1 && Ag != 4){
               if(Alarm99 <= 40){
                  HoriSpeed = -(SlowWalkSpeedX*.6f);
                  WalkCycle = true;
               }
               if(Alarm99 > 40){
                  HoriSpeed = 0;
                  VertSpeed = 0;
                  WalkCycle = false;
                  SetAnimation("Idle", 0);
               }
            }

            if(Ag == 2 && Ag != 4){
               if(Alarm99 <= 40){
                  HoriSpeed = (SlowWalkSpeedX*.6f);
                  WalkCycle = true;
               }
               if(Alarm99 > 40){
                  HoriSpeed = 0;
                  VertSpeed = 0;
                  WalkCycle = false;
                  SetAnimation("Idle", 0);
               }
            }
            
            if(Ag == 3 && Ag != 4){
               if(Alarm99 <= 40){
                  HoriSpeed = (SlowWalkSpeedX*.6f);
                  WalkCycle = true;
               }
               if(Alarm99 > 40){
                  HoriSpeed = 0;
                  VertSpeed = 0;
                  WalkCycle = false;
                  SetAnimation("Idle", 0);
               }
            }
         }

         if(HDistanceToPlayer < 18 && VDistanceToPlayer < 16){
            Ag = 4;
         }

         if(Ag == 4){
            if(PC_HUD.PlayerX > transform.position.x){
               HoriSpeed = -CurrentWalkSpeedX;
               WalkCycle = true;
            }else if(PC_HUD.PlayerX < transform.position.x){
               HoriSpeed = CurrentWalkSpeedX;
               WalkCycle = true;
            }else{
               HoriSpeed = 0;
            }

            if(HDistanceToPlayer > 60){
               if(PC_HUD.PlayerX > transform.position.x){
                  Alarm99 = 0;
                  Ag = 2;
               }else if(PC_HUD.PlayerX < transform.position.x){
                  Alarm99 = 0;
                  Ag = 0;
               }
            }
         }
      }

      // EscapeUp climbs at 0.9 of CurrentWalkSpeedY from its trigger at y -70 until y passes -60.
      // It then returns to BaseType in engage mode with VertSpeed zeroed, while HoriSpeed keeps
      // its last value.
      if(CurrentType == "EscapeUp"){
         if(transform.position.y <= -60){
            VertSpeed = (CurrentWalkSpeedY*.9f);
            WalkCycle = true;
         }
         
         if(transform.position.y > -60){
            CurrentType = BaseType;
            Ag = 4;
            VertSpeed = 0;
         }
      }

      // EscapeDown mirrors it: triggered at y -50 or above, it descends until y drops below -60.
      if(CurrentType == "EscapeDown"){
         if(transform.position.y >= -60){
            VertSpeed = -(CurrentWalkSpeedY*.9f);
            WalkCycle = true;
         }

         if(transform.position.y < -60){
            CurrentType = BaseType;
            Ag = 4;
            VertSpeed = 0;
         }
      }

      // EscapeRight runs right at CurrentWalkSpeedX until x passes LimitLeft+105. Since Cornering
      // triggers it at LimitLeft+35 or less, that is a run of more than 70 units.
      if(CurrentType == "EscapeRight"){
         if(transform.position.x <= PC_HUD.LimitLeft+105){
            HoriSpeed = CurrentWalkSpeedX;
            WalkCycle = true;
            // State99 is chosen only while it is still 0, and Cornering zeroes it on entry. Taken
            // together, the four tests give 2 when Manju is at or below the player's y and at or
            // below -50. They give 1 when Manju is above the player and above -70. Otherwise they
            // leave 0.
            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -50 && State99 == 0){
                  State99 = 2;   
               }
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -70 && State99 == 0){
                  State99 = 1;
               }  
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -50 && State99 == 0){
                  State99 = 2;
               }  
            }

            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -70 && State99 == 0){
                  State99 = 1;   
               }
            }
            
            // State 1 moves up while y is at most 50; above that it moves down only while x is
            // left of LimitLeft+65.
            if(State99 == 1){
               if(transform.position.y <= 50){
                  VertSpeed = CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y > 50){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = -CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
            }else if(State99 == 2){
               if(transform.position.y >= 70){
                  VertSpeed = -CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y < 70){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
               // These lines run after both tests, so state 2 always ends the frame moving down at
               // CurrentWalkSpeedY.
               VertSpeed = -CurrentWalkSpeedY;
               WalkCycle = true;
               Alarm99 += 1;
            }else{
               VertSpeed = 0;
            }
         }

         // Past LimitLeft+105 it reverts to BaseType in engage mode. VertSpeed is not zeroed here
         // and keeps its value until the base behaviour changes it.
         if(transform.position.x > PC_HUD.LimitLeft+105){
            CurrentType = BaseType;
            Ag = 4;
         }
      }

      // EscapeLeft mirrors EscapeRight from the right edge: triggered at LimitRight-35 or beyond,
      // it runs left until x drops below LimitRight-105. It then resets to BaseType, Ag 4 and
      // VertSpeed 0.
      if(CurrentType == "EscapeLeft"){
         if(transform.position.x >= PC_HUD.LimitRight-105){
            HoriSpeed = -CurrentWalkSpeedX;
            WalkCycle = true;
            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -50 && State99 == 0){
                  State99 = 2;   
               }
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -70 && State99 == 0){
                  State99 = 1;
               }  
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -50 && State99 == 0){
                  State99 = 2;
               }  
            }

            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -70 && State99 == 0){
                  State99 = 1;   
               }
            }
            
            if(State99 == 1){
               if(transform.position.y <= 50){
                  VertSpeed = CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y > 50){
                  if(transform.position.x < PC_HUD.LimitRight-65){
                     VertSpeed = -CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
            }else if(State99 == 2){
               if(transform.position.y >= 70){
                  VertSpeed = -CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y < 70){
                  if(transform.position.x < PC_HUD.LimitRight-65){
                     VertSpeed = CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
               VertSpeed = -CurrentWalkSpeedY;
               WalkCycle = true;
               Alarm99 += 1;
            }else{
               VertSpeed = 0;
            }
         }
         
         if(transform.position.x < PC_HUD.LimitRight-105){
            CurrentType = BaseType;
            Ag = 4;
            VertSpeed = 0;
         }
      }

      // SeparateRight is not chosen by Cornering. While Manju is at or left of the player it walks
      // right with the same sidestep rules. It reverts to BaseType in engage mode once it is more
      // than 10 units right of the player. Inside that 10-unit band neither test fires and the
      // last speeds hold, and State99 is not reset on the way in.
      if(CurrentType == "SeparateRight"){
         if(transform.position.x <= PC_HUD.PlayerPosition.x){
            HoriSpeed = CurrentWalkSpeedX;
            WalkCycle = true;
            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -50 && State99 == 0){
                  State99 = 2;   
               }
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -70 && State99 == 0){
                  State99 = 1;
               }  
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -50 && State99 == 0){
                  State99 = 2;
               }  
            }

            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -70 && State99 == 0){
                  State99 = 1;   
               }
            }
            
            if(State99 == 1){
               if(transform.position.y <= 50){
                  VertSpeed = CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y > 50){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = -CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
            }else if(State99 == 2){
               if(transform.position.y >= 70){
                  VertSpeed = -CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y < 70){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
               VertSpeed = -CurrentWalkSpeedY;
               WalkCycle = true;
               Alarm99 += 1;
            }else{
               VertSpeed = 0;
            }
         }

         if(transform.position.x > PC_HUD.PlayerPosition.x+10){
            CurrentType = BaseType;
            Ag = 4;
         }
      }

      // SeparateLeft mirrors SeparateRight: it walks left while right of the player and reverts
      // once more than 10 units to the player's left.
      if(CurrentType == "SeparateLeft"){
         if(transform.position.x > PC_HUD.PlayerPosition.x){
            HoriSpeed = -CurrentWalkSpeedX;
            WalkCycle = true;
            
            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -50 && State99 == 0){
                  State99 = 2;   
               }
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -70 && State99 == 0){
                  State99 = 1;
               }  
            }

            if(transform.position.y > PC_HUD.PlayerPosition.y){
               if(transform.position.y > -50 && State99 == 0){
                  State99 = 2;
               }  
            }

            if(transform.position.y <= PC_HUD.PlayerPosition.y){
               if(transform.position.y <= -70 && State99 == 0){
                  State99 = 1;   
               }
            }
            
            if(State99 == 1){
               if(transform.position.y <= 50){
                  VertSpeed = CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y > 50){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = -CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
            }else if(State99 == 2){
               if(transform.position.y >= 70){
                  VertSpeed = -CurrentWalkSpeedY;
                  WalkCycle = true;
                  Alarm99 += 1;
               }

               if(transform.position.y < 70){
                  if(transform.position.x < PC_HUD.LimitLeft+65){
                     VertSpeed = CurrentWalkSpeedY;
                     WalkCycle = true;
                     Alarm99 += 1;
                  }
               }
               VertSpeed = -CurrentWalkSpeedY;
               WalkCycle = true;
               Alarm99 += 1;
            }else{
               VertSpeed = 0;
            }
         }

         if(transform.position.x < PC_HUD.PlayerPosition.x-10){
            CurrentType = BaseType;
            Ag = 4;
         }
      }
   }

   /// <summary>
   /// Switches to an escape mode when Manju nears an edge. The tests run in order and later ones
   /// win, so an x edge within 35 of LimitLeft or LimitRight overrides a y trigger; y -70 at x
   /// LimitLeft+20 ends as EscapeRight. Only the x cases reset State99 for the sidestep choice.
   /// </summary>
   void Cornering(){
      if(transform.position.y <= -70){
         CurrentType = "EscapeUp";
      }

      if(transform.position.y >= -50){
         CurrentType = "EscapeDown";
      }

      if(transform.position.x <= PC_HUD.LimitLeft+35){
         CurrentType = "EscapeRight";
         State99 = 0;
      }

      if(transform.position.x >= PC_HUD.LimitRight-35){
         CurrentType = "EscapeLeft";
         State99 = 0;
      }
   }
}
