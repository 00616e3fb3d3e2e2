/*
 * Runs one battle's player-side HUD logic and holds nearly all battle state in static properties,
 * so any script can read or write them and the next Update sees the change. Start resets the
 * per-battle values and loads the chosen character's health and caps from OV_Controller. After
 * that, Update runs every frame in a fixed order: it clamps item counts, spawns any requested
 * cutscene, and keeps the player name and number in sync. It then shows first-time tutorials,
 * refunds cancelled menu choices, caps HP and FP, runs debug keys, turns full turn gauges into
 * turns, and declares victory when the enemy count reaches zero. FP regeneration and lock-on
 * expiry are timed with Stopwatches that run only while the player has control.
 */
using System;
using System.Diagnostics;
using UnityEngine;

/// <summary>
/// Every value the rest of the game shares is static, so two live instances would share the same
/// HP, turns and flags. The instance members hold only the inspector-assigned prefabs and sounds,
/// the per-character turn FP defaults, and the three Stopwatches.
/// </summary>
public class PC_HUD : MonoBehaviour
{
	/// <summary>
	/// Runs once before the first Update. It sets the battle flags, bonuses and modifiers back to
	/// their defaults, then fills HP, caps and starting FP from the character named by Player.
	/// Update reads these values from its first frame on.
	/// </summary>
	private void Start()
	{
		PC_HUD.TDiff = 0f;
		if (Game_State.FirstBlind == 0)
		{
			Game_State.FirstBlind = 0;
		}
		if (Game_State.FirstItem == 0)
		{
			Game_State.FirstItem = 0;
		}
		// Update checks for "WalkOn", not "WalkingOn". The break-state branch in Update that leads
		// to "FirstOff" therefore stays idle until Update rewrites this value, either while the
		// timeline is below 3 or when no enemies remain.
		PC_HUD.GlobalBreakState = "WalkingOn";
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.WalkOn;
		PC_HUD.IsSet = false;
		PC_HUD.ReCounter = false;
		PC_HUD.SuperSoundController = 0;
		// The bonuses and the 1.2 multipliers below are restored on every battle start, so a
		// change made to them during one battle does not carry into the next.
		PC_HUD.HitBonus = 0.1f;
		PC_HUD.MissBonus = 0.05f;
		PC_HUD.GrappleBonus = 0.3f;
		PC_HUD.PCWeapon = "None";
		PC_HUD.ComboMode = 0;
		PC_HUD.ComboHits = 0;
		PC_HUD.FinisherMod = 1.2f;
		PC_HUD.HighRiskMod = 1.2f;
		PC_HUD.HitSuperMod = 1.2f;
		PC_HUD.UniqueMod = 1.2f;
		PC_HUD.ProMod = 1.2f;
		PC_HUD.ChampMod = 1.2f;
		PC_HUD.GrappleSuperMod = 1.2f;
		PC_HUD.BattleEnd = false;
		PC_HUD.EnemyHP1 = 0f;
		PC_HUD.EnemyHP2 = 0f;
		PC_HUD.EnemyHP3 = 0f;
		PC_HUD.SuperPoints = 0;
		// HPCap still holds its previous value at this point. For the three named characters, the
		// blocks below replace both HealthPoints and HPCap, so this assignment lasts only when
		// Player matches none of them.
		if (PC_HUD.PlayerInvincible)
		{
			PC_HUD.HealthPoints = (float)PC_HUD.HPCap;
		}
		// Player is compared as an exact string. A name outside the three handled ones leaves HP,
		// the caps, FP and TurnFP at whatever they held before.
		if (PC_HUD.Player == "Lisa")
		{
			// HP is copied before the stored value is clamped at the next check. HealthPoints can
			// therefore start above HPCap, and the HP clamp in Update lowers it on the first frame
			// when ArmorPoints is 0 or less.
			PC_HUD.HealthPoints = OV_Controller.Lisa_HP;
			// The cast truncates the stored float cap, so a cap of 120.9 becomes 120.
			PC_HUD.HPCap = (int)OV_Controller.Lisa_HP_Cap;
			PC_HUD.FightPoints = 24f;
			PC_HUD.FPCap = (int)OV_Controller.Lisa_FP_Cap;
			PC_HUD.StartingFP = 24;
			// The inspector value only lasts until the first Update, which sets TurnFP to the
			// literal 8, 12 or 6 every frame for the active character.
			PC_HUD.TurnFP = this.LisaTurnFP;
			PC_HUD.KDS = 9;
			PC_HUD.Fall = 0;
			// Only the stored overworld HP is clamped here, so the next battle starts from a value
			// no higher than the cap.
			if (OV_Controller.Lisa_HP > OV_Controller.Lisa_HP_Cap)
			{
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
			}
			if (PC_HUD.SceneId == "Tutorial1")
			{
				PC_HUD.FightPoints = 24f;
				PC_HUD.Time1 = -1f;
				PC_HUD.Time2 = -1f;
				PC_HUD.Time3 = -1f;
				PC_HUD.TurnAlarm1 = 1;
				PC_HUD.TurnAlarm2 = 1;
				PC_HUD.TurnAlarm3 = 1;
			}
		}
		if (PC_HUD.Player == "Brad")
		{
			// Brad follows the same pattern as Lisa, starting at 34 FP. His HP is taken from
			// OV_Controller before its stored value is clamped.
			PC_HUD.HealthPoints = OV_Controller.Brad_HP;
			PC_HUD.HPCap = (int)OV_Controller.Brad_HP_Cap;
			PC_HUD.FightPoints = 34f;
			PC_HUD.FPCap = (int)OV_Controller.Brad_FP_Cap;
			PC_HUD.StartingFP = 34;
			PC_HUD.TurnFP = this.BradTurnFP;
			PC_HUD.KDS = 9;
			PC_HUD.Fall = 0;
			if (OV_Controller.Brad_HP > OV_Controller.Brad_HP_Cap)
			{
				OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
			}
		}
		if (PC_HUD.Player == "Bruce")
		{
			// Bruce follows the same pattern, starting at 18 FP.
			PC_HUD.HealthPoints = OV_Controller.Bruce_HP;
			PC_HUD.HPCap = (int)OV_Controller.Bruce_HP_Cap;
			PC_HUD.FightPoints = 18f;
			PC_HUD.FPCap = (int)OV_Controller.Bruce_FP_Cap;
			PC_HUD.StartingFP = 18;
			PC_HUD.TurnFP = this.BruceTurnFP;
			PC_HUD.KDS = 9;
			PC_HUD.Fall = 0;
			if (OV_Controller.Bruce_HP > OV_Controller.Bruce_HP_Cap)
			{
				OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
			}
		}
		// Clears the grapple-move flags and the unique-grapple count so that moves used in an
		// earlier battle do not count in this one.
		PC_HUD.ArmorFrames = false;
		PC_HUD.ClinchPunch = false;
		PC_HUD.AbDestroyer = false;
		PC_HUD.SkullCrusher = false;
		PC_HUD.HipToss = false;
		PC_HUD.GrapPunch = false;
		PC_HUD.GrapHeadbutt = false;
		PC_HUD.BodySlam = false;
		PC_HUD.PileDriver = false;
		PC_HUD.BrainBuster = false;
		PC_HUD.MexPlex = false;
		PC_HUD.Jamdestroyer = false;
		PC_HUD.UniqueGrapples = 0;
		// All three turn alarms are cleared. Update then keeps Time1 to Time3 at 0 until some
		// other code raises an alarm above zero.
		PC_HUD.TurnAlarm1 = 0;
		PC_HUD.TurnAlarm2 = 0;
		PC_HUD.TurnAlarm3 = 0;
		Game_State.Level = 99;
		// Three is the highest value Update allows for Turn, so a battle opens with the turn
		// counter full.
		PC_HUD.Turn = 3;
		PC_HUD.Hits = 0;
		// GetComponent returns null when no UILabel is attached to this GameObject, and setting
		// text would then throw.
		UILabel component = base.GetComponent<UILabel>();
		component.text = string.Empty;
		PC_HUD.NearestEnemy = 0f;
		PC_HUD.GlobalController = true;
		PC_HUD.OpenMenu = false;
		// The three carried-object slots reset to the type "None" with 4 HP each. Only the first
		// slot has a held flag to clear.
		PC_HUD.Object1_Type = "None";
		PC_HUD.Object1_HP = 4;
		PC_HUD.Object1_Held = false;
		PC_HUD.Object2_Type = "None";
		PC_HUD.Object2_HP = 4;
		PC_HUD.Object3_Type = "None";
		PC_HUD.Object3_HP = 4;
	}

	/// <summary>
	/// The call order inside Update matters. Item counts are clamped before the item tutorial reads
	/// them. Refunds run before the HP and FP caps, so refunded FP is clamped in the same frame.
	/// TurnRegen runs before this frame's gauge growth, so a gauge that crosses its threshold here
	/// becomes a turn on the next frame.
	/// </summary>
	private void Update()
	{
		this.GenCheck();
		// CutsceneSpawner clears CutSceneSpawn itself, so each request produces one cutscene
		// object, no matter how long the caller leaves the ID set.
		if (PC_HUD.CutSceneSpawn)
		{
			this.CutsceneSpawner(PC_HUD.CutSceneID);
		}
		// A distance of zero or less is replaced with 5000 every frame, so no non-positive value
		// remains after this line.
		if (PC_HUD.NearestEnemyForGrappleDist <= 0f)
		{
			PC_HUD.NearestEnemyForGrappleDist = 5000f;
		}
		// These literals replace TurnFP each frame for the active character. They override
		// whatever Start copied from the inspector fields.
		if (PC_HUD.Player == "Lisa")
		{
			PC_HUD.TurnFP = 8;
		}
		if (PC_HUD.Player == "Brad")
		{
			PC_HUD.TurnFP = 12;
		}
		if (PC_HUD.Player == "Bruce")
		{
			PC_HUD.TurnFP = 6;
		}
		// SuperSoundController acts as a one-shot latch. The sound plays on the first frame with
		// SuperPoints at 20 or more while SuperLock is positive, and within this class only Start
		// sets the latch back to 0.
		if (PC_HUD.SuperSoundController == 0 && PC_HUD.SuperPoints >= 20 && Game_State.SuperLock > 0)
		{
			PC_HUD.SuperSoundController = 1;
			AudioSource.PlayClipAtPoint(this.SuperSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
		}
		// FirstBlind moves from 1 to 2 here, so the blind tutorial opens once. It only opens
		// during the Movement phase on timeline 3, and player control is switched off before the
		// tutorial object is spawned.
		if (Game_State.FirstBlind == 1 && BattleSpawner.BattleTimeline == 3 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
		{
			Game_State.FirstBlind = 2;
			PC_HUD.Controller = false;
			PC_HUD.GlobalController = false;
			UnityEngine.Object.Instantiate<GameObject>(this.GenericTutorial, TutorialBase.Above, base.transform.rotation);
			PC_HUD.TutorialID = "U_ET_Blind";
			PC_HUD.BlindTutorialHolder = true;
		}
		// The item tutorial opens only when the player owns at least one small chicken and has 100
		// HP or less. With HP at 120, FirstItem drops to 0 and the tutorial is skipped. With HP at
		// 80 and no chicken, FirstItem stays 1 and the check repeats on the next frame.
		if (Game_State.FirstItem == 1 && BattleSpawner.BattleTimeline == 3 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
		{
			if (PC_HUD.MChickenSm > 0 && PC_HUD.HealthPoints <= 100f && BattleSpawner.BattleTimeline == 3)
			{
				Game_State.FirstItem = 2;
				PC_HUD.Controller = false;
				PC_HUD.GlobalController = false;
				UnityEngine.Object.Instantiate<GameObject>(this.GenericTutorial, TutorialBase.Above, base.transform.rotation);
				PC_HUD.TutorialID = "U_ET_Items";
			}
			if (PC_HUD.MChickenSm < 0 || PC_HUD.HealthPoints > 100f)
			{
				Game_State.FirstItem = 0;
			}
		}
		// Before the battle reaches timeline 3, the break indicator is hidden and its state is
		// held at "WalkOn".
		if (BattleSpawner.BattleTimeline < 3)
		{
			PC_HUD.GlobalBreakViz = false;
			PC_HUD.GlobalBreakState = "WalkOn";
		}
		// With no enemies left on timeline 3, the indicator is shown but its state is held at
		// "WalkOn". This also sets up the "FirstOff" transition for the next wave.
		if (BattleSpawner.BattleTimeline == 3 && PC_HUD.EnemyCount <= 0)
		{
			PC_HUD.GlobalBreakViz = true;
			PC_HUD.GlobalBreakState = "WalkOn";
		}
		// While enemies remain, the indicator's visibility and BreakTimer both follow
		// GlobalController. The first frame that finds "WalkOn" here moves the state to "FirstOff"
		// and forces the indicator visible.
		if (BattleSpawner.BattleTimeline == 3 && PC_HUD.EnemyCount > 0)
		{
			if (PC_HUD.GlobalController)
			{
				PC_HUD.GlobalBreakViz = true;
			}
			if (!PC_HUD.GlobalController)
			{
				PC_HUD.GlobalBreakViz = false;
			}
			if (PC_HUD.GlobalController)
			{
				this.BreakTimer.Start();
			}
			if (!PC_HUD.GlobalController)
			{
				this.BreakTimer.Stop();
			}
			if (PC_HUD.GlobalBreakState == "WalkOn")
			{
				PC_HUD.GlobalBreakViz = true;
				PC_HUD.GlobalBreakState = "FirstOff";
			}
		}
		// Player and PlayerInt are reconciled in pairs, and the pair for Lisa is checked first.
		// When the two disagree, the lower-numbered character wins. PlayerInt 3 with Player "Lisa"
		// ends as Lisa and 1. PlayerInt 2 with Player "Bruce" ends as Brad and 2. If both fields
		// are unknown, neither changes.
		if (PC_HUD.PlayerInt == 1)
		{
			PC_HUD.Player = "Lisa";
		}
		if (PC_HUD.Player == "Lisa")
		{
			PC_HUD.PlayerInt = 1;
		}
		if (PC_HUD.PlayerInt == 2)
		{
			PC_HUD.Player = "Brad";
		}
		if (PC_HUD.Player == "Brad")
		{
			PC_HUD.PlayerInt = 2;
		}
		if (PC_HUD.PlayerInt == 3)
		{
			PC_HUD.Player = "Bruce";
		}
		if (PC_HUD.Player == "Bruce")
		{
			PC_HUD.PlayerInt = 3;
		}
		// During the opening state of Tutorial1, the turn gauges stay frozen every frame until
		// SceneState moves past 0.
		if (PC_HUD.SceneId == "Tutorial1" && PC_HUD.SceneState == 0)
		{
			MCursor.TurnFrozen = true;
		}
		// Moving SceneState to 1 stops the Ready prefab from spawning again on the next frame.
		if (PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 0)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.Ready, new Vector2(0.4f, 0.5f), base.transform.rotation);
			PC_HUD.SceneState = 1;
		}
		if (PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 87)
		{
			PC_HUD.SceneState = 88;
		}
		// HP never drops below 0 after this line, even when a hit takes away more than remains.
		if (PC_HUD.HealthPoints < 0f)
		{
			PC_HUD.HealthPoints = 0f;
		}
		// Outside a grapple, the hold and throw state is cleared every frame, so a grapple that
		// ended without cleaning up cannot leave the player holding or held.
		if (!PC_HUD.GlobalGrapple)
		{
			PC_HUD.Held = false;
			PC_HUD.Holding = false;
			PC_HUD.ThrowId = "None";
		}
		// While GP_Active is false, the held position tracks the player's x and y and drops the z
		// component.
		if (!PC_HUD.GP_Active)
		{
			PC_HUD.HeldPosition = new Vector2(PC_HUD.PlayerPosition.x, PC_HUD.PlayerPosition.y);
		}
		// This runs as a two-frame cycle. A List of 0 or less first raises ReList. On the next
		// frame, the else branch clears ReList and reloads List from EnemyCount. For example, List
		// 0 and EnemyCount 3 gives List 3 one frame later. If EnemyCount is also 0, the cycle
		// repeats every two frames.
		if (PC_HUD.List <= 0 && !PC_HUD.ReList)
		{
			PC_HUD.ReList = true;
		}
		else if (PC_HUD.ReList)
		{
			PC_HUD.ReList = false;
			PC_HUD.List = PC_HUD.EnemyCount;
		}
		// EmergencyAlarm counts frames, not seconds, while both control flags are on. At 540
		// frames it forces a relist, which takes 9 seconds at 60 fps. Setting ReList to true means
		// List is reloaded from EnemyCount on the next frame.
		if (PC_HUD.GlobalController && PC_HUD.Controller)
		{
			PC_HUD.EmergencyAlarm++;
			if (PC_HUD.EmergencyAlarm >= 540)
			{
				PC_HUD.List = -1;
				PC_HUD.EnemyWent = true;
				PC_HUD.ReList = true;
				PC_HUD.EnemyLockOn = false;
				PC_HUD.EmergencyAlarm = 0;
				PC_HUD.AllOut = true;
			}
			// AttackOrder returns to 0 on every frame in which the player has full control.
			PC_HUD.AttackOrder = 0;
		}
		this.EnemyFill();
		// Refunder is a one-frame request. It is cleared right after RefundFail, so the slots are
		// refunded only once.
		if (PC_HUD.Refunder)
		{
			this.RefundFail();
			PC_HUD.Refunder = false;
		}
		UILabel component = base.GetComponent<UILabel>();
		// With no armor, HP is capped at HPCap plus ArmorPoints. HPCap 100 and HP 130 gives 100.
		// Negative armor lowers the cap: ArmorPoints -10 gives a cap of 90.
		if (PC_HUD.HealthPoints > (float)(PC_HUD.HPCap + PC_HUD.ArmorPoints) && PC_HUD.ArmorPoints <= 0)
		{
			PC_HUD.HealthPoints = (float)(PC_HUD.HPCap + PC_HUD.ArmorPoints);
		}
		// With positive armor, HP that sits exactly at HPCap is raised to include the armor, so
		// HPCap 100 and armor 20 gives 120. HP above HPCap is not clamped by either check while
		// armor is positive.
		if (PC_HUD.HealthPoints == (float)PC_HUD.HPCap && PC_HUD.ArmorPoints > 0)
		{
			PC_HUD.HealthPoints = (float)(PC_HUD.HPCap + PC_HUD.ArmorPoints);
		}
		// FP follows the same cap rule as HP, using FPCap and FPArmorPoints. FP raised by a refund
		// earlier this frame is clamped here.
		if (PC_HUD.FightPoints > (float)(PC_HUD.FPCap + PC_HUD.FPArmorPoints) && PC_HUD.FPArmorPoints <= 0)
		{
			PC_HUD.FightPoints = (float)(PC_HUD.FPCap + PC_HUD.FPArmorPoints);
		}
		if (PC_HUD.FightPoints == (float)PC_HUD.FPCap && PC_HUD.FPArmorPoints > 0)
		{
			PC_HUD.FightPoints = (float)(PC_HUD.FPCap + PC_HUD.FPArmorPoints);
		}
		// D_Groovy runs after the caps, so an unlimited-HP or unlimited-FP value set by debug keys
		// stays in place for the rest of this frame.
		this.D_Groovy();
		this.TurnRegen();
		// BattleEnd blocks the victory screen from spawning twice. Victory also needs ScrollBat at
		// 0 and BT_Spawn unable to spawn. If Scroller is neither 0 nor 1, no win screen appears,
		// even with every enemy gone.
		if (BattleSpawner.BattleTimeline == 3 && PC_HUD.EnemyCount <= 0 && !PC_HUD.BattleEnd)
		{
			if (PC_HUD.ScrollBat == 0 && !BT_Spawn.CanSpawn && PC_HUD.Scroller == 0)
			{
				PC_HUD.Controller = false;
				PC_HUD.GlobalController = false;
				// The win screen is placed at x 0.4 when Scroller is 0 and at x 0.8 when Scroller
				// is 1.
				UnityEngine.Object.Instantiate<GameObject>(this.YouWin, new Vector2(0.4f, 0.5f), base.transform.rotation);
				PC_HUD.BattleEnd = true;
				PC_HUD.PushAnalyze = true;
			}
			if (PC_HUD.ScrollBat == 0 && !BT_Spawn.CanSpawn && PC_HUD.Scroller == 1)
			{
				PC_HUD.Controller = false;
				PC_HUD.GlobalController = false;
				UnityEngine.Object.Instantiate<GameObject>(this.YouWin, new Vector2(0.8f, 0.5f), base.transform.rotation);
				PC_HUD.BattleEnd = true;
				PC_HUD.PushAnalyze = true;
			}
		}
		// The timers advance only while the player has control, is not fallen and has no menu
		// open. The FP Stopwatch also needs timeline 3 and FP not frozen.
		if (PC_HUD.Controller && PC_HUD.Fall == 0 && !MenuBase.MenuExist)
		{
			if (BattleSpawner.BattleTimeline == 3 && !MCursor.FPFrozen)
			{
				this.FPTimer.Start();
			}
			if (!MCursor.TurnGenFrozen)
			{
				// Only one gauge fills per frame: alarm 3 first, then 2, then 1. A normal frame
				// adds 1, a slow frame adds 0.5 and a sped-up frame adds 1.5. With both HoldSlow
				// and HoldSpeed positive, the two separate checks add 0.5 and 1.5, for 2 per
				// frame.
				if (PC_HUD.TurnAlarm3 > 0)
				{
					if (PC_HUD.HoldSlow > 0)
					{
						PC_HUD.Time3 += 0.5f;
					}
					if (PC_HUD.HoldSlow <= 0 && PC_HUD.HoldSpeed <= 0)
					{
						PC_HUD.Time3 += 1f;
					}
					if (PC_HUD.HoldSpeed > 0)
					{
						PC_HUD.Time3 += 1.5f;
					}
				}
				else if (PC_HUD.TurnAlarm2 > 0)
				{
					if (PC_HUD.HoldSlow > 0)
					{
						PC_HUD.Time2 += 0.5f;
					}
					if (PC_HUD.HoldSlow <= 0 && PC_HUD.HoldSpeed <= 0)
					{
						PC_HUD.Time2 += 1f;
					}
					if (PC_HUD.HoldSpeed > 0)
					{
						PC_HUD.Time2 += 1.5f;
					}
				}
				else if (PC_HUD.TurnAlarm1 > 0)
				{
					if (PC_HUD.HoldSlow > 0)
					{
						PC_HUD.Time1 += 0.5f;
					}
					if (PC_HUD.HoldSlow <= 0 && PC_HUD.HoldSpeed <= 0)
					{
						PC_HUD.Time1 += 1f;
					}
					if (PC_HUD.HoldSpeed > 0)
					{
						PC_HUD.Time1 += 1.5f;
					}
				}
			}
			// The lock timer keeps running only while a lock-on is active, and the 900 ms check
			// below then ends the lock-on.
			if (PC_HUD.EnemyLockOn)
			{
				this.LockTimer.Start();
			}
		}
		// Stop pauses the Stopwatch without clearing it, so FP regen time already built up is kept
		// across menus and cutscenes.
		if (!PC_HUD.Controller)
		{
			this.FPTimer.Stop();
			if (PC_HUD.EnemyLockOn)
			{
				this.LockTimer.Stop();
			}
		}
		// A gauge whose alarm is off is held at 0, so it always starts filling from zero when its
		// alarm is raised again.
		if (PC_HUD.TurnAlarm1 == 0)
		{
			PC_HUD.Time1 = 0f;
		}
		if (PC_HUD.TurnAlarm2 == 0)
		{
			PC_HUD.Time2 = 0f;
		}
		if (PC_HUD.TurnAlarm3 == 0)
		{
			PC_HUD.Time3 = 0f;
		}
		// FP is given in steps after more than 2000 ms of accumulated control time: 1 FP when
		// moving and 2 when standing, never passing FPCap. With cap 24, a standing player at 23
		// gets 1 and one at 22 gets 2. A fractional 23.5 matches no branch and gains nothing.
		if (this.FPTimer.ElapsedMilliseconds > 2000L)
		{
			if (PC_HUD.PlayerMoving)
			{
				if (PC_HUD.FightPoints <= (float)(PC_HUD.FPCap - 1))
				{
					PC_HUD.FightPoints += 1f;
				}
				else if (PC_HUD.FightPoints == (float)PC_HUD.FPCap)
				{
					PC_HUD.FightPoints = PC_HUD.FightPoints;
				}
			}
			if (!PC_HUD.PlayerMoving)
			{
				if (PC_HUD.FightPoints <= (float)(PC_HUD.FPCap - 2))
				{
					PC_HUD.FightPoints += 2f;
				}
				else if (PC_HUD.FightPoints == (float)(PC_HUD.FPCap - 1))
				{
					PC_HUD.FightPoints += 1f;
				}
				else if (PC_HUD.FightPoints == (float)PC_HUD.FPCap)
				{
					PC_HUD.FightPoints = PC_HUD.FightPoints;
				}
			}
			// Reset also stops the Stopwatch. It restarts at the FP timer start above on the next
			// frame that meets its conditions.
			this.FPTimer.Reset();
		}
		// A lock-on ends after more than 900 ms of locked time with control held, and the timer is
		// cleared for the next lock-on.
		if (this.LockTimer.ElapsedMilliseconds > 900L)
		{
			PC_HUD.EnemyLockOn = false;
			this.LockTimer.Reset();
		}
		// Turn is kept within 0 to 3 after TurnRegen and the debug keys have changed it this
		// frame.
		if (PC_HUD.Turn > 3)
		{
			PC_HUD.Turn = 3;
		}
		if (PC_HUD.Turn < 0)
		{
			PC_HUD.Turn = 0;
		}
		// The division is integer division done before the cast, so the scale is a whole number. A
		// width of 1920 gives 3, 1366 gives 2, and anything under 640 gives 0.
		PC_HUD.ScalerX = (float)(Screen.width / 640);
		PC_HUD.ScalerY = (float)(Screen.height / 360);
	}

	/// <summary>
	/// Turns each full gauge into one turn. A gauge is full when its time reaches its TurnBase plus
	/// 1. Filling a gauge also clears its alarm and time, gives TurnFP up to FPCap, and plays the
	/// regen sound. All three gauges are checked on their own, so one frame can award up to three
	/// turns before Update clamps Turn at 3.
	/// </summary>
	private void TurnRegen()
	{
		if (PC_HUD.Time1 >= (float)(PC_HUD.TurnBase1 + 1))
		{
			PC_HUD.Turn++;
			PC_HUD.TurnAlarm1 = 0;
			PC_HUD.Time1 = 0f;
			// With FPCap 24 and TurnFP 8, FP 10 becomes 18 and FP 20 becomes 24. FP above the cap,
			// such as 30 from FP armor, also lands in the else branch and is lowered to 24.
			if (PC_HUD.FightPoints <= (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints += (float)PC_HUD.TurnFP;
			}
			else if (PC_HUD.FightPoints > (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints = (float)PC_HUD.FPCap;
			}
			AudioSource.PlayClipAtPoint(this.TurnRegenSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
		}
		if (PC_HUD.Time2 >= (float)(PC_HUD.TurnBase2 + 1))
		{
			PC_HUD.Turn++;
			PC_HUD.TurnAlarm2 = 0;
			PC_HUD.Time2 = 0f;
			if (PC_HUD.FightPoints <= (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints += (float)PC_HUD.TurnFP;
			}
			else if (PC_HUD.FightPoints > (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints = (float)PC_HUD.FPCap;
			}
			AudioSource.PlayClipAtPoint(this.TurnRegenSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
		}
		if (PC_HUD.Time3 >= (float)(PC_HUD.TurnBase3 + 1))
		{
			PC_HUD.Turn++;
			PC_HUD.TurnAlarm3 = 0;
			PC_HUD.Time3 = 0f;
			if (PC_HUD.FightPoints <= (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints += (float)PC_HUD.TurnFP;
			}
			else if (PC_HUD.FightPoints > (float)(PC_HUD.FPCap - PC_HUD.TurnFP))
			{
				PC_HUD.FightPoints = (float)PC_HUD.FPCap;
			}
			AudioSource.PlayClipAtPoint(this.TurnRegenSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
		}
	}

	/// <summary>
	/// Caps every consumable count at 9 and raises a negative GlobalCounterCool to 0. Item counts
	/// have no lower bound here, so a negative count remains, which the item tutorial check tests
	/// for.
	/// </summary>
	private void GenCheck()
	{
		if (PC_HUD.MChickenSm > 9)
		{
			PC_HUD.MChickenSm = 9;
		}
		if (PC_HUD.MFPColaSm > 9)
		{
			PC_HUD.MFPColaSm = 9;
		}
		if (PC_HUD.MFirstAidSm > 9)
		{
			PC_HUD.MFirstAidSm = 9;
		}
		if (PC_HUD.MApple > 9)
		{
			PC_HUD.MApple = 9;
		}
		if (PC_HUD.MOrange > 9)
		{
			PC_HUD.MOrange = 9;
		}
		if (PC_HUD.MHotDog > 9)
		{
			PC_HUD.MHotDog = 9;
		}
		if (PC_HUD.MChickenSm > 9)
		{
			PC_HUD.MChickenSm = 9;
		}
		if (PC_HUD.MChickenMd > 9)
		{
			PC_HUD.MChickenMd = 9;
		}
		if (PC_HUD.MChickenLg > 9)
		{
			PC_HUD.MChickenLg = 9;
		}
		if (PC_HUD.MBBQRibs > 9)
		{
			PC_HUD.MBBQRibs = 9;
		}
		if (PC_HUD.MMixedGreens > 9)
		{
			PC_HUD.MMixedGreens = 9;
		}
		if (PC_HUD.MFPColaSm > 9)
		{
			PC_HUD.MFPColaSm = 9;
		}
		if (PC_HUD.MFPColaMd > 9)
		{
			PC_HUD.MFPColaMd = 9;
		}
		if (PC_HUD.MFPColaLg > 9)
		{
			PC_HUD.MFPColaLg = 9;
		}
		if (PC_HUD.MStickyBandage > 9)
		{
			PC_HUD.MStickyBandage = 9;
		}
		if (PC_HUD.MFirstAidSm > 9)
		{
			PC_HUD.MFirstAidSm = 9;
		}
		if (PC_HUD.MFirstAidLg > 9)
		{
			PC_HUD.MFirstAidLg = 9;
		}
		if (PC_HUD.MAntidoteX > 9)
		{
			PC_HUD.MAntidoteX = 9;
		}
		if (PC_HUD.MEyeDrops > 9)
		{
			PC_HUD.MEyeDrops = 9;
		}
		if (PC_HUD.MRKOEnergy > 9)
		{
			PC_HUD.MRKOEnergy = 9;
		}
		if (PC_HUD.MTripleShot > 9)
		{
			PC_HUD.MTripleShot = 9;
		}
		if (PC_HUD.MRagingsky > 9)
		{
			PC_HUD.MRagingsky = 9;
		}
		if (PC_HUD.MChickenLgx > 9)
		{
			PC_HUD.MChickenLgx = 9;
		}
		if (PC_HUD.MChickenMdx > 9)
		{
			PC_HUD.MChickenMdx = 9;
		}
		if (PC_HUD.MTofudog > 9)
		{
			PC_HUD.MTofudog = 9;
		}
		if (PC_HUD.MChocolatebar > 9)
		{
			PC_HUD.MChocolatebar = 9;
		}
		if (PC_HUD.MAccusense > 9)
		{
			PC_HUD.MAccusense = 9;
		}
		if (PC_HUD.MDefenderade > 9)
		{
			PC_HUD.MDefenderade = 9;
		}
		if (PC_HUD.MSpeeddemon > 9)
		{
			PC_HUD.MSpeeddemon = 9;
		}
		if (PC_HUD.GlobalCounterCool < 0)
		{
			PC_HUD.GlobalCounterCool = 0;
		}
	}

	/// <summary>
	/// Hands the cutscene ID to CutSceneBase and spawns the cutscene prefab at the origin. It takes
	/// player control away and clears the request. The ID and the active flag are written before
	/// Instantiate, so they are already set when the new object's Awake runs.
	/// </summary>
	private void CutsceneSpawner(string MyCutsceneID)
	{
		CutSceneBase.CutSceneID = MyCutsceneID;
		CutSceneBase.CutSceneActive = true;
		// Clearing SceneId stops the Tutorial1 and Tutorial2 checks in Update from firing while
		// the cutscene plays.
		PC_HUD.SceneId = string.Empty;
		UnityEngine.Object.Instantiate<GameObject>(this.CutsceneSP, new Vector2(0f, 0f), base.transform.rotation);
		PC_HUD.Controller = false;
		MCursor.MenuFrozen = false;
		PC_HUD.ClearDialog = false;
		// Clearing both request fields makes Update's cutscene check false until another script
		// asks for a new cutscene.
		PC_HUD.CutSceneID = string.Empty;
		PC_HUD.CutSceneSpawn = false;
	}

	/// <summary>
	/// Debug shortcuts work only when DebugOn is set. Each one needs a letter key held while a
	/// second key is pressed in the same frame. The distance tracking and the Tutorial2 KDS setting
	/// at the end run in every build state.
	/// </summary>
	private void D_Groovy()
	{
		if (PC_HUD.DebugOn)
		{
			// H with Equals adds 50 HP and H with Underscore removes 50 HP. The 0 floor and the
			// cap are applied in the next frame's Update.
			if (Input.GetKey(KeyCode.H) && Input.GetKeyDown(KeyCode.Equals))
			{
				PC_HUD.HealthPoints += 50f;
			}
			if (Input.GetKey(KeyCode.H) && Input.GetKeyDown(KeyCode.Underscore))
			{
				PC_HUD.HealthPoints -= 50f;
			}
			if (Input.GetKey(KeyCode.H) && Input.GetKeyDown(KeyCode.U))
			{
				if (!PC_HUD.UnlimitedHP)
				{
					PC_HUD.UnlimitedHP = true;
				}
				else if (PC_HUD.UnlimitedHP)
				{
					PC_HUD.UnlimitedHP = false;
				}
			}
			// Unlimited HP writes 999 every frame. The cap in the next Update lowers it again, so
			// code running between that cap and this line sees the capped value, and everything
			// after sees 999.
			if (PC_HUD.UnlimitedHP)
			{
				PC_HUD.HealthPoints = 999f;
			}
			if (Input.GetKey(KeyCode.F) && Input.GetKeyDown(KeyCode.Equals))
			{
				PC_HUD.FightPoints += 10f;
			}
			if (Input.GetKey(KeyCode.F) && Input.GetKeyDown(KeyCode.Underscore))
			{
				PC_HUD.FightPoints -= 10f;
			}
			// F with P sets FP to exactly 10, whatever the cap. With unlimited FP on, the line
			// below replaces it with 99 in the same frame.
			if (Input.GetKey(KeyCode.F) && Input.GetKeyDown(KeyCode.P))
			{
				PC_HUD.FightPoints = 10f;
			}
			if (Input.GetKey(KeyCode.F) && Input.GetKeyDown(KeyCode.U))
			{
				if (!PC_HUD.UnlimitedFP)
				{
					PC_HUD.UnlimitedFP = true;
				}
				else if (PC_HUD.UnlimitedFP)
				{
					PC_HUD.UnlimitedFP = false;
				}
			}
			if (PC_HUD.UnlimitedFP)
			{
				PC_HUD.FightPoints = 99f;
			}
			// T changes Turn by one, and the clamp at the end of Update keeps the result between 0
			// and 3.
			if (Input.GetKey(KeyCode.T) && Input.GetKeyDown(KeyCode.Equals))
			{
				PC_HUD.Turn++;
			}
			if (Input.GetKey(KeyCode.T) && Input.GetKeyDown(KeyCode.Underscore))
			{
				PC_HUD.Turn--;
			}
			if (Input.GetKey(KeyCode.I) && Input.GetKeyDown(KeyCode.Alpha1))
			{
				if (PC_HUD.PlayerInvincible)
				{
					PC_HUD.PlayerInvincible = false;
				}
				else if (!PC_HUD.PlayerInvincible)
				{
					PC_HUD.PlayerInvincible = true;
				}
			}
			if (Input.GetKey(KeyCode.I) && Input.GetKeyDown(KeyCode.Alpha2))
			{
				if (PC_HUD.EnemyInvincible)
				{
					PC_HUD.EnemyInvincible = false;
				}
				else if (!PC_HUD.EnemyInvincible)
				{
					PC_HUD.EnemyInvincible = true;
				}
			}
			if (Input.GetKey(KeyCode.L) && Input.GetKeyDown(KeyCode.Alpha1))
			{
				if (PC_HUD.Dactive1)
				{
					PC_HUD.Dactive1 = false;
				}
				else if (!PC_HUD.Dactive1)
				{
					PC_HUD.Dactive1 = true;
				}
			}
			if (Input.GetKey(KeyCode.L) && Input.GetKeyDown(KeyCode.Alpha2))
			{
				if (PC_HUD.Dactive2)
				{
					PC_HUD.Dactive2 = false;
				}
				else if (!PC_HUD.Dactive2)
				{
					PC_HUD.Dactive2 = true;
				}
			}
			if (Input.GetKey(KeyCode.L) && Input.GetKeyDown(KeyCode.Alpha3))
			{
				if (PC_HUD.Dactive3)
				{
					PC_HUD.Dactive3 = false;
				}
				else if (!PC_HUD.Dactive3)
				{
					PC_HUD.Dactive3 = true;
				}
			}
			// L with 4 turns on all three flags without toggling them, unlike L with 1, 2 or 3.
			if (Input.GetKey(KeyCode.L) && Input.GetKeyDown(KeyCode.Alpha4))
			{
				PC_HUD.Dactive1 = true;
				PC_HUD.Dactive2 = true;
				PC_HUD.Dactive3 = true;
			}
			if (Input.GetKey(KeyCode.B) && Input.GetKeyDown(KeyCode.Alpha1))
			{
				if (PC_HUD.Aactive1)
				{
					PC_HUD.Aactive1 = false;
				}
				else if (!PC_HUD.Aactive1)
				{
					PC_HUD.Aactive1 = true;
				}
			}
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.Alpha5))
			{
				PC_HUD.KillPlayer = true;
			}
			// A Reset_ request from PC_Ctrl is only consumed while debugging is on. Otherwise it
			// stays set until DebugOn becomes true.
			if (PC_Ctrl.Reset_)
			{
				PC_Ctrl.Reset_ = false;
				PC_HUD.KillPlayer = true;
			}
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.Alpha1))
			{
				PC_HUD.KillEnemy1 = true;
			}
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.Alpha2))
			{
				PC_HUD.KillEnemy2 = true;
			}
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.Alpha3))
			{
				PC_HUD.KillEnemy3 = true;
			}
			// K with 4 sets all three enemy kill flags at once. Any flag already set stays true.
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.Alpha4))
			{
				PC_HUD.KillEnemy1 = true;
				PC_HUD.KillEnemy2 = true;
				PC_HUD.KillEnemy3 = true;
			}
			if (Input.GetKey(KeyCode.V) && Input.GetKeyDown(KeyCode.Alpha1))
			{
				if (!PC_HUD.VisibleHitBox)
				{
					PC_HUD.VisibleHitBox = true;
				}
				else if (PC_HUD.VisibleHitBox)
				{
					PC_HUD.VisibleHitBox = false;
				}
			}
			if (Input.GetKey(KeyCode.V) && Input.GetKeyDown(KeyCode.Alpha2))
			{
				if (!PC_HUD.VisibleHurtBox)
				{
					PC_HUD.VisibleHurtBox = true;
				}
				else if (PC_HUD.VisibleHurtBox)
				{
					PC_HUD.VisibleHurtBox = false;
				}
			}
			// K with O sets KDS to 0. Outside Tutorial2 it then stays 0 until Start runs again.
			if (Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.O))
			{
				PC_HUD.KDS = 0;
			}
		}
		// These are absolute distances, so moving left or right of the tracked point gives the
		// same value.
		PC_HUD.TempDistX = Mathf.Abs(PC_HUD.PlayerX - PC_HUD.TempTrackX);
		PC_HUD.TempDistY = Mathf.Abs(PC_HUD.PlayerY - PC_HUD.TempTrackY);
		// In Tutorial2, KDS is forced back to 9 every frame, which cancels the K with O shortcut
		// within the same frame.
		if (PC_HUD.SceneId == "Tutorial2")
		{
			PC_HUD.KDS = 9;
		}
	}

	/// <summary>
	/// Gives back what the queued menu slots cost when a turn's actions are cancelled. For each
	/// slot code, it uses the active character's table: 500 sets SuperPoints to 20, 200 returns a
	/// small chicken, and 1 to 14 or 100 add back the FP found in column 4 of a MenuDatabase row.
	/// Each matched slot is set to 0, and the grapple, combo and menu-attack state is then cleared
	/// and the turn marked as ended.
	/// </summary>
	private void RefundFail()
	{
		if (PC_HUD.Player == "Lisa")
		{
			// Slot 4 is checked only for code 500. SuperPoints is set to 20, not added to, so a
			// refund leaves exactly 20.
			if (MCursor.Slot4 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot4 = 0;
			}
			if (MCursor.Slot3 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot1 = 0;
			}
			// Slots are handled in the order 3, 2, 1. FP is added without a cap here, and Update
			// lowers any excess right after this method returns when FPArmorPoints is 0 or less.
			if (MCursor.Slot3 == 1)
			{
				// float.Parse reads the cell with the current culture and throws if the text is
				// not a number. The method would then stop before this slot and the later state
				// are cleared.
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L1[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L2[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L3[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L4[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L5[4]);
				MCursor.Slot3 = 0;
			}
			// Codes do not map to rows of the same number: code 6 reads L8 and code 8 reads L6.
			if (MCursor.Slot3 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L8[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L7[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L6[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L9[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 10)
			{
				// Codes 10, 11, 12 and 14 add their own row's cost plus half of the L9 cost. If
				// L11 held "6" and L9 held "4", the refund would be 6 + 2 = 8.
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L11[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L12[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L13[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L10[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L14[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L16[4]);
				MCursor.Slot3 = 0;
			}
			// Code 200 returns one small chicken. GenCheck still keeps the count at 9 or less on
			// the next frame.
			if (MCursor.Slot3 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L1[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L2[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L3[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L4[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L5[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L8[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L7[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L6[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L9[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L11[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L12[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L13[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L10[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L14[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L16[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L1[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L2[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L3[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L4[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L5[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L8[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L7[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L6[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L9[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L11[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L12[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L13[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L10[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L14[4]) + float.Parse(MenuDatabase.L9[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.L16[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot1 = 0;
			}
		}
		// Brad's codes 1 to 8 map straight to rows B1 to B8.
		if (PC_HUD.Player == "Brad")
		{
			if (MCursor.Slot4 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot4 = 0;
			}
			if (MCursor.Slot3 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot3 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B1[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B2[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B3[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B4[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B5[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B6[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B7[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B8[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				// Codes 9 to 14 add the row's cost plus half of the B7 cost.
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B9[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B10[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B11[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B12[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B13[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B14[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B16[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B1[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B2[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B3[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B4[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B5[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B6[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B7[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B8[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B9[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B10[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B11[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B12[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B13[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B14[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B16[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B1[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B2[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B3[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B4[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B5[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B6[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B7[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B8[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B9[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B10[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B11[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B12[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 13)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B13[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 14)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B14[4]) + float.Parse(MenuDatabase.B7[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.B16[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot1 = 0;
			}
		}
		// Bruce's codes are mixed: 3 reads BR4, 4 reads BR6, 5 reads BR3, 6 reads BR7 and 7 reads
		// BR5. Code 100 reads BR14.
		if (PC_HUD.Player == "Bruce")
		{
			if (MCursor.Slot4 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot4 = 0;
			}
			if (MCursor.Slot3 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 500)
			{
				PC_HUD.SuperPoints = 20;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot3 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR1[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR2[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR4[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR6[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR3[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR7[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR5[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR8[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR9[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR10[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR11[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 12)
			{
				// Only code 12 adds a half share for Bruce, taken from the BR10 cost.
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR12[4]) + float.Parse(MenuDatabase.BR10[4]) / 2f;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR14[4]);
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot3 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot3 = 0;
			}
			if (MCursor.Slot2 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR1[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR2[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR4[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR6[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR3[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR7[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR5[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR8[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR9[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR10[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR11[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR12[4]) + float.Parse(MenuDatabase.BR10[4]) / 2f;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR14[4]);
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot2 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot2 = 0;
			}
			if (MCursor.Slot1 == 1)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR1[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 2)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR2[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR4[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 4)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR6[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR3[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 6)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR7[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR5[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 8)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR8[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 9)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR9[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 10)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR10[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 11)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR11[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 12)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR12[4]) + float.Parse(MenuDatabase.BR10[4]) / 2f;
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 100)
			{
				PC_HUD.FightPoints += float.Parse(MenuDatabase.BR14[4]);
				MCursor.Slot1 = 0;
			}
			if (MCursor.Slot1 == 200)
			{
				PC_HUD.MChickenSm++;
				MCursor.Slot1 = 0;
			}
			// These three flags are cleared only when Bruce is the player. The resets below run
			// for every character.
			PC_HUD.LRT = false;
			PC_HUD.BruceBasics = false;
			PC_HUD.FlexPlex = false;
		}
		// The common cleanup releases any grab, hold or block and zeroes the combo slots and menu
		// attacks. It then raises TurnEnd, even when no slot held a refundable code.
		MCursor.GlobalGrab = false;
		MCursor.GlobalBack = false;
		MCursor.GlobalBodySlam = false;
		DMCursor.Blocking = false;
		PC_HUD.Holding = false;
		PC_HUD.Held = false;
		PC_HUD.Tid = 0;
		PC_HUD.UsedGrapple = false;
		Lisa_PC.MenuAttack = 0;
		Brad_PC.MenuAttack = 0;
		Bruce_PC.MenuAttack = 0;
		MCursor.ComboNum1 = 0;
		MCursor.ComboNum2 = 0;
		MCursor.ComboNum3 = 0;
		PC_HUD.TurnEnd = true;
	}

	/// <summary>
	/// EnemySlots follows EnemyCount only on timeline 3 and otherwise keeps its last value. The
	/// three slot numbers are rewritten to 1, 2 and 3 every frame.
	/// </summary>
	private void EnemyFill()
	{
		if (BattleSpawner.BattleTimeline == 3)
		{
			PC_HUD.EnemySlots = (float)PC_HUD.EnemyCount;
		}
		PC_HUD.EnemySlot1 = 1f;
		PC_HUD.EnemySlot2 = 2f;
		PC_HUD.EnemySlot3 = 3f;
	}

	/// <summary>
	/// The current battle phase, shared by every script. Start sets it to WalkOn, and Update only
	/// tests it for Movement before showing the blind and item tutorials.
	/// </summary>
	public static PC_HUD.BattlePhases BattlePhase;

	public AudioClip TurnRegenSound;

	public AudioClip SuperSound;

	/// <summary>
	/// Measures accumulated controlled time for FP regeneration. Update runs it only while the
	/// player has control and clears it after every FP grant.
	/// </summary>
	private Stopwatch FPTimer = new Stopwatch();

	/// <summary>
	/// Measures how long a lock-on has been held, and expires the lock-on after 900 ms.
	/// </summary>
	private Stopwatch LockTimer = new Stopwatch();

	/// <summary>
	/// Runs while GlobalController is true during a battle with enemies, and is paused whenever
	/// control is taken away.
	/// </summary>
	private Stopwatch BreakTimer = new Stopwatch();

	/// <summary>
	/// Spawned once at the start of Tutorial2.
	/// </summary>
	public GameObject Ready;

	/// <summary>
	/// Spawned once when the last enemy is cleared on timeline 3.
	/// </summary>
	public GameObject YouWin;

	public GameObject ThumbGo;

	public GameObject Blind_Tut;

	public GameObject CutsceneSP;

	/// <summary>
	/// Used for both the blind and the item first-time tutorials, with TutorialID telling them
	/// apart.
	/// </summary>
	public GameObject GenericTutorial;

	/// <summary>
	/// Copied into TurnFP by Start. Update replaces TurnFP with a literal 8, 12 or 6 from the first
	/// frame on.
	/// </summary>
	public int LisaTurnFP = 8;

	public int BradTurnFP = 12;

	public int BruceTurnFP = 6;

	/// <summary>
	/// Current HP. Update keeps it at 0 or above, and with no armor at or below HPCap plus
	/// ArmorPoints.
	/// </summary>
	public static float HealthPoints { get; set; }
	public static int HPCap { get; set; }
	/// <summary>
	/// Current FP. It is a float because some refunds add half of a cost, which can leave a
	/// fractional value.
	/// </summary>
	public static float FightPoints { get; set; }
	public static int FPCap { get; set; }
	public static int TeamCap { get; set; }
	public static int StartingFP { get; set; }
	/// <summary>
	/// Reaching 20 plays the super sound once per Start, and a refunded super sets it back to
	/// exactly 20.
	/// </summary>
	public static int SuperPoints { get; set; }
	/// <summary>
	/// Latch for the super sound: 0 until it has played, then 1 until Start resets it.
	/// </summary>
	public static int SuperSoundController { get; set; }
	public static string PCWeapon { get; set; }
	/// <summary>
	/// When positive, HP sitting exactly at HPCap is raised by this amount. When zero or negative,
	/// it lowers the HP ceiling instead.
	/// </summary>
	public static int ArmorPoints { get; set; }
	public static int FPArmorPoints { get; set; }
	/// <summary>
	/// FP given each time a turn gauge fills, capped at FPCap. It is rewritten every frame from the
	/// active character.
	/// </summary>
	public static int TurnFP { get; set; }
	public static int SV_LisaHP_Cap { get; set; }
	public static int SV_LisaFP_Cap { get; set; }
	public static int SV_BradHP_Cap { get; set; }
	public static int SV_BradFP_Cap { get; set; }
	public static int SV_BruceHP_Cap { get; set; }
	public static int SV_BruceFP_Cap { get; set; }
	public static int SV_JulieHP_Cap { get; set; }
	public static int SV_JulieFP_Cap { get; set; }
	public static int LisaDamageDelt { get; set; }
	public static int BradDamageDelt { get; set; }
	public static int BruceDamageDelt { get; set; }
	public static string RTCS_Setting { get; set; }
	public static int RTCS_Point { get; set; }
	public static bool IsSet { get; set; }
	public static bool Setter { get; set; }
	public static bool Header { get; set; }
	public static bool SuperActive { get; set; }
	public static bool ScreenShaker { get; set; }
	public static bool YouWaShock { get; set; }
	public static bool Countering { get; set; }
	public static int NumGiven { get; set; }
	public static int GlobalCounterCool { get; set; }
	public static int RunnerSpots { get; set; }
	public static bool PushAnalyze { get; set; }
	public static bool EnemyShift { get; set; }
	public static bool EnemyShiftFlip { get; set; }
	public static bool PickedUp { get; set; }
	public static bool ScreenUp { get; set; }
	public static bool Slip { get; set; }
	public static bool SpawnBattle { get; set; }
	public static bool HoldCam { get; set; }
	public static bool PlayerReset { get; set; }
	public static bool AllOut { get; set; }
	public static string LastClearedEnemy1 { get; set; }
	public static string LastClearedEnemy2 { get; set; }
	public static string LastClearedEnemy3 { get; set; }
	public static string TutorialID { get; set; }
	public static bool TutLock { get; set; }
	public static bool TrueBreak { get; set; }
	public static bool FreeThrow { get; set; }
	public static string Object1_Type { get; set; }
	public static Vector3 Object1_Pos { get; set; }
	public static int Object1_HP { get; set; }
	public static bool Object1_Held { get; set; }
	public static int SuperSpot { get; set; }
	public static float TDiff { get; set; }
	public static float TDiffY { get; set; }
	public static string Object2_Type { get; set; }
	public static Vector3 Object2_Pos { get; set; }
	public static int Object2_HP { get; set; }
	public static string Object3_Type { get; set; }
	public static Vector3 Object3_Pos { get; set; }
	public static int Object3_HP { get; set; }
	public static float HitBonus { get; set; }
	public static float MissBonus { get; set; }
	public static float GrappleBonus { get; set; }
	public static float FinisherMod { get; set; }
	public static float HighRiskMod { get; set; }
	public static float HitSuperMod { get; set; }
	public static float UniqueMod { get; set; }
	public static float ProMod { get; set; }
	public static float ChampMod { get; set; }
	public static float GrappleSuperMod { get; set; }
	public static string CurrentSetting { get; set; }
	public static string BattaleStatus { get; set; }
	/// <summary>
	/// Tutorial step counter. Update moves Tutorial2 from 0 to 1 and from 87 to 88.
	/// </summary>
	public static int SceneState { get; set; }
	public static int DialogId { get; set; }
	/// <summary>
	/// Naming a tutorial scene here turns on its per-frame checks in Update. CutsceneSpawner clears
	/// it.
	/// </summary>
	public static string SceneId { get; set; }
	public static float PlayerX { get; set; }
	public static float PlayerY { get; set; }
	public static float ScalerX { get; set; }
	public static float ScalerY { get; set; }
	public static float LimitLeft { get; set; }
	public static float LimitRight { get; set; }
	public static float LimitUp { get; set; }
	public static float LimitDown { get; set; }
	/// <summary>
	/// Chooses the win screen's horizontal position: 0 puts it at x 0.4 and 1 at x 0.8.
	/// </summary>
	public static int Scroller { get; set; }
	public static int ScrollBat { get; set; }
	public static bool ScrollGo { get; set; }
	public static bool Flipper { get; set; }
	/// <summary>
	/// One-frame request for RefundFail. Update clears it right after the refund.
	/// </summary>
	public static bool Refunder { get; set; }
	public static bool GP_Active { get; set; }
	public static bool MuteAll { get; set; }
	public static bool MusicSwitch { get; set; }
	public static bool BattleGet { get; set; }
	public static string CurrentEndGet { get; set; }
	public static string CurrentStartGet { get; set; }
	public static bool TextOut { get; set; }
	public static bool TutOut { get; set; }
	public static bool BlindTutorialHolder { get; set; }
	public static string Dropper1 { get; set; }
	public static string Dropper2 { get; set; }
	public static float NearestEnemy { get; set; }
	public static float NearestEnemyForGrappleDist { get; set; }
	public static float NearestEnemyForGrappleID { get; set; }
	/// <summary>
	/// Player input switch. It stops the FP and lock timers when false, and with GlobalController
	/// it drives the emergency relist count.
	/// </summary>
	public static bool Controller { get; set; }
	public static bool GlobalController { get; set; }
	public static bool OpenMenu { get; set; }
	public static bool ArmorFrames { get; set; }
	public static bool ShockReady { get; set; }
	public static bool RegShock { get; set; }
	public static bool SafeChance { get; set; }
	public static bool SafeChance2 { get; set; }
	public static bool SafeTrue { get; set; }
	public static bool SafeTrue2 { get; set; }
	public static bool LastSafeHit { get; set; }
	public static bool ReCounter { get; set; }
	public static bool GlobalGrapple { get; set; }
	public static bool ActiveCounter { get; set; }
	public static bool AggressorFlip { get; set; }
	public static bool PlayerFlip { get; set; }
	public static bool Holding { get; set; }
	public static bool GeneralSlam { get; set; }
	public static bool EnemyLockOn { get; set; }
	public static bool Held { get; set; }
	public static bool CanFall { get; set; }
	public static bool ActivePlayer { get; set; }
	public static bool PickupFrozen { get; set; }
	/// <summary>
	/// Set once victory is declared, so the win screen spawns only once per Start.
	/// </summary>
	public static bool BattleEnd { get; set; }
	public static bool CounterGo { get; set; }
	public static bool PlayerMoving { get; set; }
	public static bool PlayerMovingLR { get; set; }
	public static bool EnemyWent { get; set; }
	public static bool AllEnemyWent { get; set; }
	public static bool SolidReset { get; set; }
	public static bool GrappleFailed { get; set; }
	public static bool UsedGrapple { get; set; }
	public static bool ActiveGrapple { get; set; }
	public static bool DebugOn { get; set; }
	public static bool DemoVerOn { get; set; }
	public static bool ClinchPunch { get; set; }
	public static bool AbDestroyer { get; set; }
	public static bool SkullCrusher { get; set; }
	public static bool HipToss { get; set; }
	public static bool GrapPunch { get; set; }
	public static bool GrapHeadbutt { get; set; }
	public static bool BodySlam { get; set; }
	public static bool PileDriver { get; set; }
	public static bool BrainBuster { get; set; }
	public static bool MexPlex { get; set; }
	public static bool Jamdestroyer { get; set; }
	public static float TechChance { get; set; }
	public static float TechType1 { get; set; }
	public static float TechType2 { get; set; }
	public static float TechType3 { get; set; }
	public static float TechType4 { get; set; }
	public static float TechType5 { get; set; }
	public static float TechType6 { get; set; }
	public static float TechType7 { get; set; }
	public static bool BlindTrigger { get; set; }
	public static bool PoisonTrigger { get; set; }
	public static bool DispelTrigger { get; set; }
	public static bool BruceBasics { get; set; }
	public static bool LRT { get; set; }
	public static bool FlexPlex { get; set; }
	public static bool Extensions { get; set; }
	public static bool FreshKicks { get; set; }
	public static bool BananaBoat { get; set; }
	public static bool SurpriseElbow { get; set; }
	public static bool AnyCombo { get; set; }
	/// <summary>
	/// While positive, each frame adds 0.5 to the active turn gauge instead of 1.
	/// </summary>
	public static int HoldSlow { get; set; }
	/// <summary>
	/// While positive, each frame adds 1.5 to the active turn gauge. This stacks with HoldSlow for
	/// 2 per frame.
	/// </summary>
	public static int HoldSpeed { get; set; }
	public static float EnemySlots { get; set; }
	public static float EnemySlot1 { get; set; }
	public static float EnemySlot2 { get; set; }
	public static float EnemySlot3 { get; set; }
	public static bool EnemyActivate1 { get; set; }
	public static bool EnemyActivate2 { get; set; }
	public static bool EnemyActivate3 { get; set; }
	public static float EnemyHP1 { get; set; }
	public static float EnemyHPC1 { get; set; }
	public static float EnemyKDS1 { get; set; }
	public static float EnemyTurn1 { get; set; }
	public static float EnemyDistance1 { get; set; }
	public static float EnemyID1 { get; set; }
	public static string EnemyName1 { get; set; }
	public static bool EnemyShow1 { get; set; }
	public static bool EnemyArmor1 { get; set; }
	public static Vector2 Enemy1Position { get; set; }
	public static float EnemyHP2 { get; set; }
	public static float EnemyHPC2 { get; set; }
	public static float EnemyKDS2 { get; set; }
	public static float EnemyTurn2 { get; set; }
	public static float EnemyDistance2 { get; set; }
	public static float EnemyID2 { get; set; }
	public static string EnemyName2 { get; set; }
	public static bool EnemyShow2 { get; set; }
	public static bool EnemyArmor2 { get; set; }
	public static Vector2 Enemy2Position { get; set; }
	public static float EnemyHP3 { get; set; }
	public static float EnemyHPC3 { get; set; }
	public static float EnemyKDS3 { get; set; }
	public static float EnemyTurn3 { get; set; }
	public static float EnemyDistance3 { get; set; }
	public static float EnemyID3 { get; set; }
	public static string EnemyName3 { get; set; }
	public static bool EnemyShow3 { get; set; }
	public static bool EnemyArmor3 { get; set; }
	public static Vector2 Enemy3Position { get; set; }
	public static int Eva { get; set; }
	/// <summary>
	/// Numeric form of Player: 1 for Lisa, 2 for Brad, 3 for Bruce. The two are reconciled every
	/// frame.
	/// </summary>
	public static int PlayerInt { get; set; }
	public static string Player { get; set; }
	public static int Weapon { get; set; }
	public static int AttackOrder { get; set; }
	public static string Attacker { get; set; }
	public static int AttackerType { get; set; }
	public static int ComboNum { get; set; }
	/// <summary>
	/// Remaining count that triggers the two-frame relist when it reaches 0 or below, after which
	/// it is reloaded from EnemyCount.
	/// </summary>
	public static int List { get; set; }
	public static int StatusOut { get; set; }
	public static int ConcurrentStatus { get; set; }
	public static int MApple { get; set; }
	public static int MOrange { get; set; }
	public static int MHotDog { get; set; }
	/// <summary>
	/// Small chicken count. It is capped at 9 and checked by the item tutorial, where a negative
	/// value cancels that tutorial.
	/// </summary>
	public static int MChickenSm { get; set; }
	public static int MChickenMd { get; set; }
	public static int MChickenLg { get; set; }
	public static int MBBQRibs { get; set; }
	public static int MMixedGreens { get; set; }
	public static int MFPColaSm { get; set; }
	public static int MFPColaMd { get; set; }
	public static int MFPColaLg { get; set; }
	public static int MStickyBandage { get; set; }
	public static int MFirstAidSm { get; set; }
	public static int MFirstAidLg { get; set; }
	public static int MAntidoteX { get; set; }
	public static int MEyeDrops { get; set; }
	public static int MRKOEnergy { get; set; }
	public static int MTripleShot { get; set; }
	public static int MRagingsky { get; set; }
	public static int MChickenLgx { get; set; }
	public static int MChickenMdx { get; set; }
	public static int MTofudog { get; set; }
	public static int MChocolatebar { get; set; }
	public static int MAccusense { get; set; }
	public static int MDefenderade { get; set; }
	public static int MSpeeddemon { get; set; }
	public static int GrappleFail { get; set; }
	public static int GrappleModifier { get; set; }
	public static int GrappleChance { get; set; }
	public static int GrappleActive { get; set; }
	public static int UniqueGrapples { get; set; }
	/// <summary>
	/// Available turns, held between 0 and 3 at the end of every Update.
	/// </summary>
	public static int Turn { get; set; }
	/// <summary>
	/// Gauge progress, filled only while its alarm is positive and reset to 0 when its alarm is 0
	/// or it completes.
	/// </summary>
	public static float Time1 { get; set; }
	public static float Time2 { get; set; }
	public static float Time3 { get; set; }
	/// <summary>
	/// A positive value lets the matching gauge fill. Gauge 3 takes priority over 2, and 2 over 1.
	/// </summary>
	public static int TurnAlarm1 { get; set; }
	public static int TurnAlarm2 { get; set; }
	public static int TurnAlarm3 { get; set; }
	/// <summary>
	/// A gauge completes once its time reaches this value plus 1. With a base of 4 and normal
	/// speed, that takes 5 controlled frames.
	/// </summary>
	public static int TurnBase1 { get; set; }
	public static int TurnBase2 { get; set; }
	public static int TurnBase3 { get; set; }
	public static int BlindTurn { get; set; }
	public static int AtdownTurn { get; set; }
	public static int ExposedTurns { get; set; }
	public static int AcupTurn { get; set; }
	public static int AtupTurn { get; set; }
	public static int PC_AtdownTurn { get; set; }
	/// <summary>
	/// Start sets it to 9 for every named character. The debug K with O shortcut sets it to 0, and
	/// Tutorial2 forces 9 every frame.
	/// </summary>
	public static int KDS { get; set; }
	public static int Fall { get; set; }
	public static int EnemyCount { get; set; }
	public static string ThrowId { get; set; }
	public static int Tid { get; set; }
	public static int Gpid { get; set; }
	public static int pid { get; set; }
	public static int ThrowActivate { get; set; }
	/// <summary>
	/// Frames counted under full control. At 540 it forces a relist and starts again from 0.
	/// </summary>
	public static int EmergencyAlarm { get; set; }
	public static int ComboMode { get; set; }
	public static int Hits { get; set; }
	public static int ComboHits { get; set; }
	public static int Misses { get; set; }
	public static float RawFP { get; set; }
	public static float RefundPool { get; set; }
	public static float RefundMod { get; set; }
	public static float MissRefundPool { get; set; }
	public static bool HitSomething { get; set; }
	public static bool HitSomethingInTurn { get; set; }
	public static bool MissSomething { get; set; }
	public static bool TurnEnd { get; set; }
	public static bool ReFundOut { get; set; }
	/// <summary>
	/// Second half of the relist cycle: while true, the next Update reloads List from EnemyCount
	/// and clears this flag.
	/// </summary>
	public static bool ReList { get; set; }
	public static bool WUT { get; set; }
	public static bool GlobalBreakViz { get; set; }
	/// <summary>
	/// Break indicator state: "WalkingOn" after Start, "WalkOn" before enemies appear or once all
	/// are gone, and "FirstOff" once a wave with enemies has started under control.
	/// </summary>
	public static string GlobalBreakState { get; set; }
	public static bool RegCombo { get; set; }
	public static bool Finisher { get; set; }
	public static bool HighRisk { get; set; }
	public static bool Pity { get; set; }
	public static bool Whiff { get; set; }
	public static bool NovGrapple { get; set; }
	public static bool ProGrapple { get; set; }
	public static bool Bullseye { get; set; }
	/// <summary>
	/// While on and DebugOn is set, FP is pinned at 99 every frame.
	/// </summary>
	public static bool UnlimitedFP { get; set; }
	/// <summary>
	/// While on and DebugOn is set, HP is pinned at 999 every frame.
	/// </summary>
	public static bool UnlimitedHP { get; set; }
	public static bool KillPlayer { get; set; }
	public static bool KillEnemies { get; set; }
	public static bool KillEnemy1 { get; set; }
	public static bool KillEnemy2 { get; set; }
	public static bool KillEnemy3 { get; set; }
	public static bool Invincible { get; set; }
	public static bool PlayerInvincible { get; set; }
	public static bool EnemyInvincible { get; set; }
	public static bool Dactive1 { get; set; }
	public static bool Aactive1 { get; set; }
	public static bool Dactive2 { get; set; }
	public static bool Dactive3 { get; set; }
	/// <summary>
	/// Request flag for CutsceneSpawner. It is cleared as soon as the cutscene object has been
	/// spawned.
	/// </summary>
	public static bool CutSceneSpawn { get; set; }
	public static string CutSceneID { get; set; }
	public static bool ResetPlayerPosition { get; set; }
	public static bool VisibleHurtBox { get; set; }
	public static bool VisibleHitBox { get; set; }
	public static bool ClearDialog { get; set; }
	public static bool CanClear { get; set; }
	public static bool CanMoveNext { get; set; }
	public static string GP_Follow { get; set; }
	public static float TempTrackX { get; set; }
	public static float TempTrackY { get; set; }
	public static bool TempTrackFacing { get; set; }
	public static bool BrokenBox1 { get; set; }
	public static bool BrokenBox2 { get; set; }
	public static string EnemyHold_Phase1_Name1 { get; set; }
	public static string EnemyHold_Phase1_Name2 { get; set; }
	public static string EnemyHold_Phase1_Name3 { get; set; }
	public static string EnemyHold_Phase1_Name4 { get; set; }
	public static string EnemyHold_Phase1_Name5 { get; set; }
	public static string EnemyHold_Phase1_Name6 { get; set; }
	public static float EnemyHold_Phase1_Health1 { get; set; }
	public static float EnemyHold_Phase1_Health2 { get; set; }
	public static float EnemyHold_Phase1_Health3 { get; set; }
	public static float EnemyHold_Phase1_Health4 { get; set; }
	public static float EnemyHold_Phase1_Health5 { get; set; }
	public static float EnemyHold_Phase1_Health6 { get; set; }
	public static string EnemyHold_Phase2_Name1 { get; set; }
	public static string EnemyHold_Phase2_Name2 { get; set; }
	public static string EnemyHold_Phase2_Name3 { get; set; }
	public static string EnemyHold_Phase2_Name4 { get; set; }
	public static string EnemyHold_Phase2_Name5 { get; set; }
	public static string EnemyHold_Phase2_Name6 { get; set; }
	public static float EnemyHold_Phase2_Health1 { get; set; }
	public static float EnemyHold_Phase2_Health2 { get; set; }
	public static float EnemyHold_Phase2_Health3 { get; set; }
	public static float EnemyHold_Phase2_Health4 { get; set; }
	public static float EnemyHold_Phase2_Health5 { get; set; }
	public static float EnemyHold_Phase2_Health6 { get; set; }
	public static string EnemyHold_Phase3_Name1 { get; set; }
	public static string EnemyHold_Phase3_Name2 { get; set; }
	public static string EnemyHold_Phase3_Name3 { get; set; }
	public static string EnemyHold_Phase3_Name4 { get; set; }
	public static string EnemyHold_Phase3_Name5 { get; set; }
	public static string EnemyHold_Phase3_Name6 { get; set; }
	public static float EnemyHold_Phase3_Health1 { get; set; }
	public static float EnemyHold_Phase3_Health2 { get; set; }
	public static float EnemyHold_Phase3_Health3 { get; set; }
	public static float EnemyHold_Phase3_Health4 { get; set; }
	public static float EnemyHold_Phase3_Health5 { get; set; }
	public static float EnemyHold_Phase3_Health6 { get; set; }
	public static float PlayerHold_Phase1_HealthLisa { get; set; }
	public static float PlayerHold_Phase2_HealthLisa { get; set; }
	public static float PlayerHold_Phase3_HealthLisa { get; set; }
	public static float PlayerHold_Phase1_HealthBrad { get; set; }
	public static float PlayerHold_Phase2_HealthBrad { get; set; }
	public static float PlayerHold_Phase3_HealthBrad { get; set; }
	public static float PlayerHold_Phase1_HealthBruce { get; set; }
	public static float PlayerHold_Phase2_HealthBruce { get; set; }
	public static float PlayerHold_Phase3_HealthBruce { get; set; }
	public static float Runner1Y { get; set; }
	public static float Runner2Y { get; set; }
	public static float Runner3Y { get; set; }
	/// <summary>
	/// Absolute x distance between the player and the tracked point, recomputed every frame.
	/// </summary>
	public static float TempDistX { get; set; }
	public static float TempDistY { get; set; }
	public static int CounterDebug { get; set; }
	public static Vector3 CameraWall { get; set; }
	public static Vector2 HeldPosition { get; set; }
	public static Vector2 HolderPosition { get; set; }
	public static Vector2 GPPosition { get; set; }
	public static Vector3 PlayerPosition { get; set; }
	public static Vector3 AggressorPosition { get; set; }
	public static Vector3 DummyPosition { get; set; }
	public static int HeldTest { get; set; }
	public static bool BattleEndCutsceneTest { get; set; }

	/// <summary>
	/// Battle phase values. The only ones used here are WalkOn, set by Start, and Movement, which
	/// gates the first-time tutorials.
	/// </summary>
	public enum BattlePhases
	{
		Empty,
		WalkOn,
		Redying,
		Movement,
		EMenu,
		PMenu,
		Reset,
		Special
	}
}
