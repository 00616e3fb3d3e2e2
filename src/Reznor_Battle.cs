/*
 * Runs one enemy's side of a battle by reading and writing the Enemy_BattleObj component on the
 * same GameObject, plus static fields on PC_HUD, ShakeOnKeyPress, BattleCameraController and
 * others. Each frame Update takes two one-shot request flags. PassSetAttack makes AttackSetter
 * roll the next attack set (AtSet 1 to 4) from current health, and PassAttack makes Attack start
 * or advance that set's animation chain. AttackLoop then turns numbered AnimMove cues into small
 * position nudges, stomp sounds and screen shakes, and SpecReset rewrites approach distances for
 * the chosen AtSet. During battle timeline 3, CounterLoop also runs a Counter state machine that
 * grabs and throws the player after a failed grapple.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Expects an Enemy_BattleObj on the same GameObject; every method fetches it again with
/// GetComponent, so without one the first access in Update throws a NullReferenceException each
/// frame.
/// </summary>
public class Reznor_Battle : MonoBehaviour {

/// <summary>
/// Prefab that ChargeMet instantiates as a child of this enemy; it needs a StatusBase on itself or
/// a child, which ChargeMet sets up as status 17.
/// </summary>
public GameObject Status;
/// <summary>
/// Played at the world origin at Game_State.SF_Vol on the Throw1 drop cue and on SPCharge cues 1
/// and 3.
/// </summary>
public AudioClip RezStomp;

public float AtSet1 = 22f;
/// <summary>
/// Horizontal approach distance that SpecReset writes into both AppHDist and AppHDistBase every
/// frame while AtSet is 2, replacing the 26 that AttackSetter writes.
/// </summary>
public float AtSet2 = 28f;
/// <summary>
/// Same per-frame role as AtSet2, but for AtSet 4.
/// </summary>
public float AtSet4 = 28f;
public float AtSetDistance = 5000;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

// Each flag is cleared before its call, so every raised request runs Attack or AttackSetter
// exactly once.
if(GetComponent<Enemy_BattleObj>().PassAttack == true){
	GetComponent<Enemy_BattleObj>().PassAttack = false;
	Attack();
}

if(GetComponent<Enemy_BattleObj>().PassSetAttack == true){
	GetComponent<Enemy_BattleObj>().PassSetAttack = false;
	AttackSetter();
}

// The grab-and-throw counter sequence advances only while the battle timeline is at stage 3 and
// this enemy is alive; outside that, Counter and the PC_HUD control flags stay as they were.
if(BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead){
	CounterLoop();
}
// SpecReset runs last, so its distances and offsets are the values left at the end of every frame,
// including a frame where AttackSetter has just run.
AttackLoop();
SpecReset();
}

/// <summary>
/// Re-applies approach tuning for the current AtSet every frame. AtSet 3 splits on Speed: above
/// zero it gets the same close-range values as set 1, and at zero or below it gets distances of
/// 5000 and PassBuff, like AttackSetter gives set 3.
/// </summary>
void SpecReset(){

// Later assignments win, so the net result for AtSet 1 is AppHDist and AppHDistBase 20, AppVDist
// and AppVDistBase 7, and PassBuff false.
if(GetComponent<Enemy_BattleObj>().AtSet == 1){
GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}

if(GetComponent<Enemy_BattleObj>().AtSet == 2){
GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;

GetComponent<Enemy_BattleObj>().AtType = "Grapple";
// Offsets are forced to 8 and 0 only while the player is not held, so the OffsetY that
// AttackSetter chose survives past this frame only while PC_HUD.Holding is true.
if(PC_HUD.Holding == false){
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 0;
}
}
// Set 3 with a positive Speed is what ChargeMet leaves behind (Speed 2); it gets the same net 20
// and 7 distances as set 1.
if(GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;

GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}

if(GetComponent<Enemy_BattleObj>().AtSet == 4){
GetComponent<Enemy_BattleObj>().AppHDist = AtSet4;
GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet4;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
if(PC_HUD.Holding == false){
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 0;
}
}



// Only the current distances are pushed out to 5000 here; AppHDistBase and AppVDistBase keep
// whatever AttackSetter wrote, which is 5000 when it chose set 3.
if(GetComponent<Enemy_BattleObj>().AtSet == 3 && GetComponent<Enemy_BattleObj>().Speed <= 0){
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}


}

/// <summary>
/// Requests a screen shake through static fields: PC_HUD.ScreenShaker raises the request, and the
/// ShakeOnKeyPress statics hold its shape, here a strong horizontal-only shake (magnitude 60,
/// roughness 25) fading over 0.2 seconds.
/// </summary>
void HorizontalShake(){
PC_HUD.ScreenShaker = true;
ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
ShakeOnKeyPress.BasicMagnitude = 60;
ShakeOnKeyPress.BasicRoughness = 25;
ShakeOnKeyPress.VertShake = false;
ShakeOnKeyPress.HoriShake = true;
}

/// <summary>
/// Weaker but rougher vertical-only variant (magnitude 20, roughness 50, 0.2 second fade), used by
/// the Throw1 and SPCharge cues.
/// </summary>
void VerticalShake(){
PC_HUD.ScreenShaker = true;
ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
ShakeOnKeyPress.BasicMagnitude = 20;
ShakeOnKeyPress.BasicRoughness = 50;
ShakeOnKeyPress.VertShake = true;
ShakeOnKeyPress.HoriShake = false;
}

/// <summary>
/// Completes the SP charge. It raises PassTurnEnd1, spawns a speed-up status marker above the enemy
/// and sets Speed to 2. A positive Speed then steers the next AttackSetter and Attack calls to the
/// AtSet 2 grab, and makes SpecReset treat set 3 as close range.
/// </summary>
void ChargeMet(){
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
	//status effect SP Up
	GameObject StatusObject = GameObject.Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.GiantStatus), Quaternion.identity);
	StatusObject.transform.parent = transform;

	StatusBase StatusChild = StatusObject.GetComponentInChildren<StatusBase>();

	StatusChild.Status = "17_SpeedUp";
	StatusChild.StatusId = 17;
	GetComponent<Enemy_BattleObj>().Speed = 2;
	StatusChild.pid = 99;
	GetComponent<Enemy_BattleObj>().hurt = 1;
}

/// <summary>
/// Consumes AnimMove cues for the current animation each frame. Each handled cue is reset to 0 at
/// once, so a cue moves the enemy once even though this runs every frame; a cue value with no
/// branch for the current animation stays in place.
/// </summary>
void AttackLoop(){

// During Death, cue 1 hides the renderer and cue 2 shows it again, so alternating cues toggle
// visibility.
if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death"){
	if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
	gameObject.GetComponent<Renderer>().enabled = false;
	GetComponent<Enemy_BattleObj>().AnimMove = 0;
	}
	if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
	gameObject.GetComponent<Renderer>().enabled = true;
	GetComponent<Enemy_BattleObj>().AnimMove = 0;
	}
}

// Throw1 cue 1 lifts the enemy 8 units and cue 2 drops it 8 units with the stomp sound; both cues
// shake vertically, and both facing branches apply the same move.
if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1"){

if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x, transform.position.y + 8f, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x, transform.position.y + 8f, transform.position.y);
	}
GetComponent<Enemy_BattleObj>().AnimMove = 0;
VerticalShake();
}

if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x, transform.position.y - 8f, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x, transform.position.y - 8f, transform.position.y);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
 		// PlayClipAtPoint creates a temporary audio source at the world origin, not at the enemy,
 		// using the shared sound-effect volume.
 		AudioSource.PlayClipAtPoint(RezStomp, new Vector3(0, 0, 0), Game_State.SF_Vol);
VerticalShake();
}
}

// Switch cues shift the enemy 19 units along x, left when FlipState is false and right when it is
// true, on both cue 1 and cue 2, so a full Switch moves it 38 units.
if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Switch"){

if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 19f, transform.position.y, transform.position.y - 10f);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x + 19f, transform.position.y, transform.position.y - 10f);
	}
GetComponent<Enemy_BattleObj>().AnimMove = 0;
}

if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 19f, transform.position.y, transform.position.y - 10f);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x + 19f, transform.position.y, transform.position.y - 10f);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
}
}

// Throw2 follows the Switch pattern with a 10-unit step, so its two cues together move 20 units,
// left when FlipState is false.
if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2"){

if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 10f, transform.position.y, transform.position.y - 10f);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x + 10f, transform.position.y , transform.position.y - 10f);
	}
GetComponent<Enemy_BattleObj>().AnimMove = 0;
}

if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 10f, transform.position.y, transform.position.y - 10f);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x + 10f, transform.position.y, transform.position.y - 10f);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
}
}


// SPCharge has four cues: 1 moves down-left by 4 with stomp and shake, 2 moves up-right by 4, 3
// drops 4 with stomp and shake, and 4 moves up-left by 4. Played in order from (0,0) the position
// runs (-4,-4), (0,0), (0,-4), (-4,0), so the enemy ends 4 units left of where it began.
if(GetComponent<Enemy_BattleObj>().CurrentAnimation == "SPCharge"){

if(GetComponent<Enemy_BattleObj>().AnimMove == 1){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 4f, transform.position.y-4f, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x - 4f, transform.position.y -4f, transform.position.y);
	}
GetComponent<Enemy_BattleObj>().AnimMove = 0;
 		AudioSource.PlayClipAtPoint(RezStomp, new Vector3(0, 0, 0), Game_State.SF_Vol);
VerticalShake();
}

if(GetComponent<Enemy_BattleObj>().AnimMove == 2){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x + 4f, transform.position.y+4f, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x + 4f, transform.position.y +4f, transform.position.y);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
}
if(GetComponent<Enemy_BattleObj>().AnimMove == 3){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x, transform.position.y - 4, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x, transform.position.y - 4, transform.position.y);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
 		AudioSource.PlayClipAtPoint(RezStomp, new Vector3(0, 0, 0), Game_State.SF_Vol);
VerticalShake();
}
if(GetComponent<Enemy_BattleObj>().AnimMove == 4){
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector3(transform.position.x - 4f, transform.position.y+4f, transform.position.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector3(transform.position.x - 4f, transform.position.y +4f, transform.position.y);
	}
		GetComponent<Enemy_BattleObj>().AnimMove = 0;
}
}

}

/// <summary>
/// Handles the player's grapple on this enemy and the enemy's counter-throw. It picks
/// GrappleCounter from four health tiers and publishes it while held. A failed grapple starts the
/// Counter state machine: 1 or 3 starts a Grab, 2 waits for the Grab to finish and starts Throw1,
/// and 10 waits for the throw to finish and hands control back.
/// </summary>
void CounterLoop(){

// Tiers are checked from healthiest down, and later matches overwrite earlier ones. With
// Health_Cap 100, Health 80 gives GCR1, 50 gives GCR2, 35 gives GCR3 and 5 gives GCR4; at exactly
// 70 none of the checks match, so GrappleCounter keeps its previous value.
if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f){
GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
}

if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f){
GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
}
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f){
GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
}
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f){
GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
}




// While the player holds this enemy, GrappleCounter is copied to PC_HUD.GrappleChance every frame,
// except during a free throw.
if(GetComponent<Enemy_BattleObj>().Held == true){
	if(PC_HUD.FreeThrow == false){
	PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
	}
// PC_HUD.GrappleFail equal to 1 turns the hold into a counter: hurt is cleared, Counter moves to 1
// and Held is released. The fail flag is reset, so each failure starts the counter only once.
if(PC_HUD.GrappleFail == 1){
GetComponent<Enemy_BattleObj>().hurt = 0;
GetComponent<Enemy_BattleObj>().Counter = 1;
PC_HUD.GrappleFail = 0;
GetComponent<Enemy_BattleObj>().Held = false;
}
}

// Counter 10 means a counter-throw is under way. When Throw2 or Throw1 reports its end, control
// goes back to the player and the enemy, the enemy returns to Idle, Counter goes back to 0 and
// PassTurnEnd1 is raised.
if(GetComponent<Enemy_BattleObj>().Counter == 10){
	if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";

GetComponent<Enemy_BattleObj>().AtCycle = 0;
GetComponent<Enemy_BattleObj>().Controller = true;
GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
PC_HUD.Controller = true;
PC_HUD.GlobalController = true;
PC_HUD.AttackOrder = 0;
PC_HUD.ThrowId = "None";
PC_HUD.Held = false;
PC_HUD.Holding = false;
PC_HUD.Controller = true;
PC_HUD.GlobalGrapple = false;
GetComponent<Enemy_BattleObj>().Counter = 0;
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

}
	// The Throw1 exit differs from the Throw2 exit: it also sets NearestEnemy to 0 with
	// EnemyLockOn, clears LockedOn and GrappleOption, and leaves PC_HUD.Held and PC_HUD.Holding as
	// they are.
	if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1") && (GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";

GetComponent<Enemy_BattleObj>().AtCycle = 0;
GetComponent<Enemy_BattleObj>().Controller = true;
GetComponent<Enemy_BattleObj>().PassCycleTimer = true;
PC_HUD.NearestEnemy = 0;
PC_HUD.EnemyLockOn = true;
GetComponent<Enemy_BattleObj>().LockedOn = false;
PC_HUD.Controller = true;
PC_HUD.GlobalController = true;
PC_HUD.AttackOrder = 0;
PC_HUD.GlobalGrapple = false;

GetComponent<Enemy_BattleObj>().GrappleOption = 0;
PC_HUD.ThrowId = "None";
GetComponent<Enemy_BattleObj>().Counter = 0;
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

}
}
//Grapple Counter 1 Throwing
if(GetComponent<Enemy_BattleObj>().Counter == 1){
// Step 1 starts the Grab, blocks player input through both PC_HUD controller flags, and records
// this enemy's position as both holder and aggressor. Counter jumps to 2, so this setup runs only
// once.
GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
GetComponent<Enemy_BattleObj>().Counter = 2;
PC_HUD.Controller = false;
PC_HUD.GlobalController = false;
PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
PC_HUD.AggressorPosition = new Vector2(transform.position.x, transform.position.y);
PC_HUD.Gpid = 0;


		// If the enemy and player face opposite ways, FlipGrip is set; otherwise the enemy copies
		// the player's flip and sets FlipGrip only when that flip is true. FlipGrip therefore
		// becomes true in every case except both facing false, where it keeps its earlier value.
		if(GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip){
		GetComponent<Enemy_BattleObj>().FlipGrip = true;
		}else{
		bool Flipeq = PC_HUD.PlayerFlip;
		GetComponent<Enemy_BattleObj>().FlipState = Flipeq;
		if(Flipeq == true){
		GetComponent<Enemy_BattleObj>().FlipGrip = true;
		}

		}
		
}
// Step 2 waits for the Grab animation to end, marks the player as held with throw id Reznor1,
// starts Throw1 and moves Counter to 10.
if((GetComponent<Enemy_BattleObj>().Counter == 2)){
if((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)){
PC_HUD.Holding = true;
GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
PC_HUD.ThrowId = "Reznor1";
GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	// The enemy snaps 19 units beside the player at the player's y, to the right when FlipState is
	// false and to the left when true; HolderPosition is then refreshed to match.
	transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector2(PC_HUD.PlayerPosition.x -19f, PC_HUD.PlayerPosition.y);
	}

PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
GetComponent<Enemy_BattleObj>().Counter = 10;
}
}


//Grapple Counter 2 Throwing
if(GetComponent<Enemy_BattleObj>().Counter == 3){
// Counter 3 runs the same setup as Counter 1 and also continues at step 2.
GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
GetComponent<Enemy_BattleObj>().Counter = 2;
PC_HUD.Controller = false;
PC_HUD.GlobalController = false;
PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
PC_HUD.AggressorPosition = new Vector2(transform.position.x, transform.position.y);
PC_HUD.Gpid = 0;
		if(GetComponent<Enemy_BattleObj>().FlipState != PC_HUD.PlayerFlip){
		GetComponent<Enemy_BattleObj>().FlipGrip = true;
		}else{
		bool Flipeq = PC_HUD.PlayerFlip;
		GetComponent<Enemy_BattleObj>().FlipState = Flipeq;
		if(Flipeq == true){
		GetComponent<Enemy_BattleObj>().FlipGrip = true;
		}

		}
}
// Mirrors step 2 for a Counter of 4.
if((GetComponent<Enemy_BattleObj>().Counter == 4)){
if((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)){
PC_HUD.Holding = true;
GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
PC_HUD.ThrowId = "Reznor1";
GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
	if(GetComponent<Enemy_BattleObj>().FlipState == false){
	transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
	}
	if(GetComponent<Enemy_BattleObj>().FlipState == true){
	transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
	}
PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
GetComponent<Enemy_BattleObj>().Counter = 10;
}
}

}

/// <summary>
/// Starts or advances the enemy's attack each time Update passes on a PassAttack request. From Idle
/// it picks an animation from AtSet, a positive Speed and MyWeapon. Otherwise it checks which
/// animation has just ended (AnimationEnd 1) and either chains to the next animation or raises
/// PassTurnEnd1.
/// </summary>
void Attack(){

if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle") {
// The integer overload of Random.Range excludes its upper bound, so PC_1 is 0 to 100.
int PC_1 = Random.Range(0,101);
// KDS is kept at 1 or more, and a Health of 0 or less is raised to 5 before the attack is chosen.
if(GetComponent<Enemy_BattleObj>().KDS <= 0){
GetComponent<Enemy_BattleObj>().KDS = 1;
}
if(GetComponent<Enemy_BattleObj>().Health <= 0){
GetComponent<Enemy_BattleObj>().Health = 5f;
}
// HolderPosition takes the enemy's position from before any snap toward the player below.
PC_HUD.HolderPosition = new Vector2(transform.position.x, transform.position.y);
	// While stunned, PC_1 decides what happens: 51 to 100 (50 of the 101 values) lets the enemy
	// act as normal, and 0 to 50 only raises PassStun.
	if(GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
	{
	//Pass With Stun
		if(PC_1 > 50){
		PC_HUD.EnemyWent = true;
		//regurgitate


		if(GetComponent<Enemy_BattleObj>().AtSet == 1){
		// Set 1 lines up with the player's y and plays Attack1, which later chains into Attack2.
		GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}

		if(GetComponent<Enemy_BattleObj>().AtSet == 2){
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}
		// This check sits after the set 1 and set 2 branches and before set 3. With a positive
		// Speed, any rolled set therefore ends as a Grab snapped beside the player, and the set 3
		// and set 4 branches no longer match.
		if(GetComponent<Enemy_BattleObj>().Speed > 0){
		GetComponent<Enemy_BattleObj>().AtSet = 2;
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}

		// Set 3 starts the SP charge and points the battle camera at the attacking enemy, raising
		// nextPixelSize by one per call.
		if(GetComponent<Enemy_BattleObj>().AtSet == 3){
		GetComponent<Enemy_BattleObj>().PassAnimation = "SPCharge";
		BattleCameraController.ZoomState = 1;
		PC_HUD.GP_Follow = "EnemyAT";
		BattleCameraController.nextPixelSize++;
		}

		if(GetComponent<Enemy_BattleObj>().AtSet == 4){
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}



		// A weapon overrides whatever the AtSet branches chose because these assignments come
		// last: the enemy moves to the player's y and plays WeaponAttack1 to 3. Camera changes
		// already made for set 3 stay in effect.
		if(GetComponent<Enemy_BattleObj>().MyWeapon == 1){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}
		if(GetComponent<Enemy_BattleObj>().MyWeapon == 2){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}
		if(GetComponent<Enemy_BattleObj>().MyWeapon == 3){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}

		//end regurgitate
		//bleed
		if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
		// Bleed adds Ceil(Health_Cap times a random 3 to 5 percent) to BleedPoint. With Health_Cap
		// 200 and a factor of 0.04 that is 8, and rounding up makes any positive cap add at least
		// 1.
		GetComponent<Enemy_BattleObj>().BleedPoint += (int)(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
		}
		//end bleed
		}else 

		if(PC_1 <= 50){
		// A losing stun roll only raises PassStun; PC_HUD.EnemyWent is not set and the animation
		// stays Idle.
		GetComponent<Enemy_BattleObj>().PassStun = true;
		}
		

	}
	// Without stun, the same selection runs with no roll.
	if(GetComponent<Enemy_BattleObj>().StunTurn <= 0){
	//Pass Without Stun
		PC_HUD.EnemyWent = true;
		//regurgitate


		if(GetComponent<Enemy_BattleObj>().AtSet == 1){
		GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}

		if(GetComponent<Enemy_BattleObj>().AtSet == 2){
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}
		if(GetComponent<Enemy_BattleObj>().Speed > 0){
		GetComponent<Enemy_BattleObj>().AtSet = 2;
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}

		if(GetComponent<Enemy_BattleObj>().AtSet == 3){
		GetComponent<Enemy_BattleObj>().PassAnimation = "SPCharge";
		BattleCameraController.ZoomState = 1;
		PC_HUD.GP_Follow = "EnemyAT";
		BattleCameraController.nextPixelSize++;
		}

		if(GetComponent<Enemy_BattleObj>().AtSet == 4){
		GetComponent<Enemy_BattleObj>().PassAnimation = "Grab";
			if(GetComponent<Enemy_BattleObj>().FlipState == false){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x + 19f, PC_HUD.PlayerPosition.y);
			}
			if(GetComponent<Enemy_BattleObj>().FlipState == true){
			transform.position = new Vector2(PC_HUD.PlayerPosition.x - 19f, PC_HUD.PlayerPosition.y);
			}
		}



		if(GetComponent<Enemy_BattleObj>().MyWeapon == 1){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}
		if(GetComponent<Enemy_BattleObj>().MyWeapon == 2){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}
		if(GetComponent<Enemy_BattleObj>().MyWeapon == 3){
		GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
		transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
		}

		//end regurgitate
		//bleed
		if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
		GetComponent<Enemy_BattleObj>().BleedPoint += (int)(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
		}
		//end bleed
	}		
}


// The end-of-animation checks below run only on frames where Attack is called. Attack1 clears
// AnimationEnd before chaining into Attack2, so the same end is not handled twice, and applies one
// more bleed tick.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
		if(GetComponent<Enemy_BattleObj>().BleedTurn >=1){
		GetComponent<Enemy_BattleObj>().BleedPoint += (int)(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f)));
		}
}

// When Grab ends, the enemy goes on only if the player is now held: set 2 throws at once with
// Throw1, and set 4 first plays Switch. If PC_HUD.Holding is false, AnimationEnd is cleared and no
// follow-up animation is chosen here.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Grab") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
if(PC_HUD.Holding == true){
if(GetComponent<Enemy_BattleObj>().AtSet == 2){
PC_HUD.ThrowId = "Reznor1";
GetComponent<Enemy_BattleObj>().PassAnimation = "Throw1";
}
if(GetComponent<Enemy_BattleObj>().AtSet == 4){
GetComponent<Enemy_BattleObj>().PassAnimation = "Switch";
}
}
}

// Switch is the middle step of the set 4 grapple; it leads to Throw2 with throw id Reznor2, again
// only while the player is held.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Switch") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
if(PC_HUD.Holding == true){
if(GetComponent<Enemy_BattleObj>().AtSet == 4){
PC_HUD.ThrowId = "Reznor2";
GetComponent<Enemy_BattleObj>().PassAnimation = "Throw2";
}
}
}


// A finished throw restores input for the player and the enemy, sets NearestEnemy to 0 with
// EnemyLockOn, clears the attacker, attack-ready and grapple flags and the throw id, then raises
// PassTurnEnd1.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw1") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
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

// Throw2 ends with the same resets as Throw1.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Throw2") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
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

// Attack2 ending raises PassTurnEnd1 without chaining further.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
}

// A finished SPCharge applies its effect through ChargeMet, which raises PassTurnEnd1 itself.
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "SPCharge") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
ChargeMet();
}

//Weapon Attacks
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
}
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
}
if ((GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3") && (GetComponent<Enemy_BattleObj>().AnimationEnd == 1)) {
GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
}

}

/// <summary>
/// Rolls the next AtSet and writes its approach tuning each time Update passes on a PassSetAttack
/// request. Health bands are separate ifs run top to bottom, so a lower band overrides a higher one
/// it also satisfies, and inside each band later roll checks overwrite earlier ones. A positive
/// Speed at the end of each band forces the AtSet 2 grab. SpecReset runs later in the same frame
/// and rewrites distances and, unless the player is held, grapple offsets.
/// </summary>
void AttackSetter(){
// Rando is 0 to 100, because the integer overload of Random.Range excludes 101; it is stored on
// Enemy_BattleObj.
GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);

// Above 60 percent health, any roll from 1 to 100 selects AtSet 3, the SP charge with 5000
// approach distances and PassBuff.
if(GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f){
if(GetComponent<Enemy_BattleObj>().Rando < 0){
GetComponent<Enemy_BattleObj>().AtSet = 1;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = -60;
}
if(GetComponent<Enemy_BattleObj>().Rando > 0){
GetComponent<Enemy_BattleObj>().AtSet = 3;
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 4;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = -12;
}



// Speed above zero, as ChargeMet leaves it, overrides the roll with the AtSet 2 grapple in every
// band.
if(GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 12;
}


}

// Below 60 percent, rolls up to 60 give AtSet 1 and 61 to 65 give AtSet 3, while 66 to 100 end as
// AtSet 4. For a roll of 70, the set 3 branch fires first and the later set 4 check then
// overwrites it.
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f){
if(GetComponent<Enemy_BattleObj>().Rando <= 60){
GetComponent<Enemy_BattleObj>().AtSet = 1;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 26;
}
if(GetComponent<Enemy_BattleObj>().Rando > 60){
GetComponent<Enemy_BattleObj>().AtSet = 3;
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}
if(GetComponent<Enemy_BattleObj>().Rando > 65){
GetComponent<Enemy_BattleObj>().AtSet = 4;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
if(GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
}

// Below 30 percent, this block runs after the 60 percent one and replaces its result: up to 40
// gives AtSet 1, 41 to 60 gives AtSet 3, and 61 to 100 gives AtSet 4.
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f){
if(GetComponent<Enemy_BattleObj>().Rando <= 40){
GetComponent<Enemy_BattleObj>().AtSet = 1;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 26;
}
if(GetComponent<Enemy_BattleObj>().Rando > 40){
GetComponent<Enemy_BattleObj>().AtSet = 3;
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}
if(GetComponent<Enemy_BattleObj>().Rando > 60){
GetComponent<Enemy_BattleObj>().AtSet = 4;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
if(GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
}

// Below 10 percent, up to 10 gives AtSet 1, 11 to 20 gives AtSet 2, 21 to 80 gives AtSet 3 and 81
// to 100 gives AtSet 4, before the next block runs.
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f){
if(GetComponent<Enemy_BattleObj>().Rando <= 10){
GetComponent<Enemy_BattleObj>().AtSet = 1;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}
if(GetComponent<Enemy_BattleObj>().Rando > 10){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 26;
}
if(GetComponent<Enemy_BattleObj>().Rando > 20){
GetComponent<Enemy_BattleObj>().AtSet = 3;
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}
if(GetComponent<Enemy_BattleObj>().Rando > 80){
GetComponent<Enemy_BattleObj>().AtSet = 4;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
if(GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
}

// This second below-10-percent block runs last, and any roll from 1 to 100 sets AtSet to 2, so set
// 1 survives only on a roll of 0 with Speed at zero or below. Trace with Health_Cap 100, Health 5
// and a roll of 70: the 60 percent band gives 4, the 30 percent band gives 4, the first 10 percent
// block gives 3, and this block ends on AtSet 2.
if(GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f){
if(GetComponent<Enemy_BattleObj>().Rando < 0){
GetComponent<Enemy_BattleObj>().AtSet = 1;
GetComponent<Enemy_BattleObj>().AppHDist = 20f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 20f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
}
if(GetComponent<Enemy_BattleObj>().Rando > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 7f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 26;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 3;
GetComponent<Enemy_BattleObj>().AppHDist = 5000;
GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
GetComponent<Enemy_BattleObj>().AppVDist = 5000;
GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
GetComponent<Enemy_BattleObj>().PassBuff = true;
}
if(GetComponent<Enemy_BattleObj>().Rando > 100){
GetComponent<Enemy_BattleObj>().AtSet = 4;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
if(GetComponent<Enemy_BattleObj>().Speed > 0){
GetComponent<Enemy_BattleObj>().AtSet = 2;
GetComponent<Enemy_BattleObj>().AppHDist = 26f;
GetComponent<Enemy_BattleObj>().AppHDistBase = 26f;
GetComponent<Enemy_BattleObj>().PassBuff = false;
GetComponent<Enemy_BattleObj>().AppVDist = 5f;
GetComponent<Enemy_BattleObj>().AppVDistBase = 7f;
GetComponent<Enemy_BattleObj>().AtType = "Grapple";
GetComponent<Enemy_BattleObj>().OffsetX = 8;
GetComponent<Enemy_BattleObj>().OffsetY = 19;
}
}


}



}
