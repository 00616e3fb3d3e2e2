using System;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The first map's fights below its first stop, each reached by walking the map to its node.</summary>
    public class RouteBattleTests
    {
        /// <summary>
        /// From the first map's entry, the player walks to the first stop and on by the given moves; the last reaches a
        /// battle node, whose fight loads (after its cutscene, if it has one: confirm moves it on).
        /// </summary>
        private static Harness ToFight(params KeyCode[] moves) { return ToFight(null, moves); }

        /// <summary>The same after <paramref name="before"/>, what earlier scenes leave.</summary>
        private static Harness ToFight(Action before, params KeyCode[] moves)
        {
            Battle.FreshWithDatabases();
            before?.Invoke();
            Harness h = OverworldTests.OnFirstMap();
            h.Until(() => OV_Controller.Current_Point == "61", 400);
            foreach (KeyCode move in moves)
            {
                string at = OV_Controller.Current_Point;
                h.Until(() => OV_Controller.Current_Point != at, 400, move);
                h.Frames(5);
            }
            for (int i = 0; i < 60 && Harness.Scene != "02_Battle"; i++)
            {
                h.Press(KeyCode.S);
                h.Frames(10);
            }
            Assert.Equal("02_Battle", Harness.Scene);
            return h;
        }

        /// <summary>A debug build's boot (TotalDebug set), which turns the game's debug keys on.</summary>
        internal static void DebugBuild()
        {
            Harness boot = new Harness();
            boot.Host.Options("--debug");
            boot.Host.LoadFirst("03_ConsoleCheck");
            boot.Until(() => PC_HUD.DebugOn, 300);
        }

        /// <summary>The fight past its Ready and Fight banners, which count real time.</summary>
        private static Harness AtFight(params KeyCode[] moves)
        {
            Harness h = ToFight(moves);
            Battle.RealTime(h, () => BattleSpawner.BattleTimeline == 3, 600);
            return h;
        }

        /// <summary>
        /// Frames in which the fighter stands; when an enemy's turn opens the defence menu, confirm takes the attack. (No
        /// strikes: the end of each hit on the enemy would roll his attack set again.)
        /// </summary>
        internal static void FightOn(Harness h, Func<bool> until, int limit)
        {
            for (int i = 0; i < limit && !until(); i++) h.Host.Frame(PC_HUD.OpenMenu && i % 2 == 0 ? new[] { KeyCode.S } : new KeyCode[0]);
            Assert.True(until(), h.Tail());
        }

        /// <summary>
        /// Node 81: the tutorial fight with the boxing bags, after another fight. Its spawner builds it once; the Fight
        /// banner puts the tutorial up and its first box comes; walked to the mark, the next boxes follow; the bag,
        /// struck, breaks, drops its cola and the tutorial moves on to its next box.
        /// </summary>
        [Fact]
        public void TutorialFightShowsItsBoxesAndTheBagBreaks()
        {
            Harness h = ToFight(() => PC_HUD.SpawnBattle = true, KeyCode.DownArrow, KeyCode.LeftArrow);
            Battle.RealTime(h, () => BattleSpawner.BattleTimeline == 3, 600);
            Assert.Single(UnityEngine.Object.FindObjectsOfType<Lisa_PC>());
            Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<BoxingBagObj>().Length);
            h.Until(() => h.Output.ToString().Contains("U_100, line 1."), 120);
            for (int i = 0; i < 8 && PC_HUD.SceneState == -5; i++) { h.Press(KeyCode.S); h.Frames(20); }
            h.Until(() => PC_HUD.SceneState == 3, 300, KeyCode.RightArrow);
            h.Until(() => PC_HUD.SceneState == 6, 300, KeyCode.RightArrow);
            h.Until(() => h.Output.ToString().Contains("U_102, line 1."), 120);
            for (int i = 0; i < 12 && PC_HUD.SceneState == 6; i++) { h.Press(KeyCode.S); h.Frames(20); }
            h.Until(() => PC_HUD.SceneState >= 12, 120);
            Assert.Single(UnityEngine.Object.FindObjectsOfType<BoxingBagObj>());
            Assert.Contains("+ FPColaSm(Clone)", h.Output.ToString());
            Assert.Equal("U_103", PC_HUD.TutorialID);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Node 82: its start cutscene plays on the map and hands on to the fight. Won (the debug build's K+1 knocks the
        /// enemy out) and walked off, the fight plays its end cutscene, which hands back to the map; the player, put
        /// back above the node, walks on to the next stop.
        /// </summary>
        [Fact]
        public void BattleWithCutscenesPlaysThemBeforeAndAfterTheFight()
        {
            Harness h = ToFight(DebugBuild, KeyCode.DownArrow, KeyCode.RightArrow);
            Assert.Contains("label CS_Generic(Clone): REZ_02, line 2.", h.Output.ToString());
            Battle.RealTime(h, () => BattleSpawner.BattleTimeline == 3, 600);
            Assert.Equal("Rhonda", Battle.Find<Enemy_BattleObj>().MyName);
            h.Host.Frame(KeyCode.K, KeyCode.Alpha1);
            Battle.RealTime(h, () => PC_HUD.BattleEnd && !Harness.Live<Enemy_BattleObj>(), 600);
            // The win's banner counts real time before the fighter may walk off.
            for (int i = 0; i < 900 && !Harness.Live<CS_TextHolder>(); i++) { h.Host.Frame(KeyCode.RightArrow); System.Threading.Thread.Sleep(15); }
            for (int i = 0; i < 20 && Harness.Scene == "02_Battle"; i++) { h.Press(KeyCode.S); h.Frames(40); }
            Assert.Contains("label CS_Generic(Clone): REZ_05, line 2.", h.Output.ToString());
            h.Until(() => Harness.Scene == "03A_OverworldTut" && OV_Controller.Controller, 300);
            h.Until(() => OV_Controller.Current_Point == "71", 300, KeyCode.LeftArrow);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Node 83: a grabbing enemy (Pratt) grabs the fighter on its turn and throws her; then her turn comes.</summary>
        [Fact]
        public void GrabbingEnemyGrabsAndThrows()
        {
            Harness h = AtFight(KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.LeftArrow);
            Enemy_BattleObj pratt = Battle.Find<Enemy_BattleObj>();
            Assert.Equal("Pratt", pratt.MyName);
            // The start box holds the fight until confirm closes it. His first turn (a strike) ends; his stopwatch then
            // counts 3.5 s of real time (stepped so, before the HUD's alarm counts its 540 frames) to his next turn, which
            // rolls his attack set: from this seed, set 4, a grab.
            for (int i = 0; i < 8 && Harness.Live<DialogueBase>(); i++) { h.Press(KeyCode.S); h.Frames(20); }
            FightOn(h, () => PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu, 1500);
            FightOn(h, () => PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.Controller, 600);
            UnityEngine.Random.InitState(2);
            Battle.RealTime(h, () => pratt.AtCycle > 0, 400);
            FightOn(h, () => pratt.CurrentAnimation == "Grab", 600);
            float hp = PC_HUD.HealthPoints;
            h.Until(() => pratt.CurrentAnimation.StartsWith("Throw"), 120);
            h.Until(() => PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement, 200);
            Assert.True(PC_HUD.HealthPoints < hp);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Node 83 names a start and an end box (BT_StartScene, BT_EndScene): the Fight banner unlocks the counter and
        /// opens the start box, whose DialogueBase holds the fight until confirm closes it; the fight goes on (Pratt's
        /// turn, the defence menu offers the counter). Won (the debug build's K+1), the win opens the end box, which
        /// confirm closes with the end prompt.
        /// </summary>
        [Fact]
        public void GrapplerFightOpensItsStartAndEndBoxes()
        {
            Harness h = ToFight(DebugBuild, KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.LeftArrow);
            Battle.RealTime(h, () => Harness.Live<DialogueBase>(), 600);
            Assert.True(Game_State.Counter && PC_HUD.TextOut && !PC_HUD.Controller);
            for (int i = 0; i < 8 && Harness.Live<DialogueBase>(); i++) { h.Press(KeyCode.S); h.Frames(20); }
            Assert.Contains("label TutorialTop(Clone): U_ET_Grappler, line 2.", h.Output.ToString());
            Assert.True(PC_HUD.Controller && !PC_HUD.TextOut && PC_HUD.CurrentStartGet == string.Empty);
            FightOn(h, () => h.Output.ToString().Contains("label DefLine3: Counter"), 1500);
            FightOn(h, () => PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.Controller, 600);
            h.Host.Frame(KeyCode.K, KeyCode.Alpha1);
            Battle.RealTime(h, () => Harness.Live<DialogueBase>(), 600);
            for (int i = 0; i < 8 && Harness.Live<DialogueBase>(); i++) { h.Press(KeyCode.S); h.Frames(20); }
            Assert.Contains("label TutorialTop(Clone): U_Level_1, line 2.", h.Output.ToString());
            Assert.True(Harness.Live<EndThumbGo>() && PC_HUD.Controller && PC_HUD.CurrentEndGet == string.Empty);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Node 84: a runner crosses the arena and comes back in with its hit box out, which is spent on the fighter it meets.</summary>
        [Fact]
        public void RunnerRunsIntoTheFighter()
        {
            Harness h = AtFight(KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.RightArrow);
            Enemy_Battle_Runner runner = Battle.Find<Enemy_Battle_Runner>();
            Assert.Equal("WJogger", runner.MyName);
            Func<bool> boxOut = () => Array.Exists(runner.GetComponentsInChildren<Transform>(), t => t.tag == "WJoggerHit");
            FightOn(h, boxOut, 1500);
            FightOn(h, () => !boxOut(), 1500);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Node 85: the punk comes with a knife and attacks with it on his turn.</summary>
        [Fact]
        public void EnemyWithAKnifeAttacksWithIt()
        {
            Harness h = AtFight(KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.LeftArrow);
            Enemy_BattleObj punk = Battle.Find<Enemy_BattleObj>();
            Assert.Equal(1, punk.MyWeapon);
            float hp = PC_HUD.HealthPoints;
            FightOn(h, () => punk.CurrentAnimation.StartsWith("WeaponAttack") && PC_HUD.HealthPoints < hp, 1500);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Node 86: the arena's box breaks under the fighter's strikes and drops a pickup, which she picks up.</summary>
        [Fact]
        public void ArenaBoxBreaksAndItsPickupIsTaken()
        {
            Harness h = AtFight(KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.DownArrow, KeyCode.RightArrow);
            Item_BattleObj box = Battle.Find<Item_BattleObj>();
            Assert.Equal("NewsBox", box.MyName);
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            h.Until(() => lisa.transform.position.x >= box.transform.position.x - 22f, 400, KeyCode.RightArrow);
            for (int i = 0; i < 40 && box != null; i++) { h.Press(KeyCode.S); h.Frames(8); }
            Assert.True(box == null);
            Item pickup = Battle.Find<Item>();
            h.Until(() => lisa.OnItem, 120, KeyCode.RightArrow);
            h.Press(KeyCode.S);
            h.Until(() => pickup == null, 120);
            Assert.Equal("PickUp", lisa.CurrentAnimation);
            Assert.Empty(Engine.Errors);
        }
    }
}
