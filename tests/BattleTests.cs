using System;
using System.Collections.Generic;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Putting a fight up as the game does, and the steps a test takes inside it.</summary>
    internal static class Battle
    {
        /// <summary>Sets the spawner's strings as a battle node does (and the state earlier scenes leave), then loads the battle scene.</summary>
        internal static Harness Fight(string player, string enemy1, string enemy2 = "None", string enemy3 = "None", string item = "None", bool debugBuild = false)
        {
            FreshWithDatabases();
            if (debugBuild) RouteBattleTests.DebugBuild();
            Harness h = new Harness();
            Node(player, enemy1, enemy2, enemy3, item);
            h.Host.LoadFirst("02_Battle");
            return h;
        }

        /// <summary>
        /// The statics a fresh start of the program has (a fight starts from those, not those earlier tests left), with
        /// the boot's item and attack databases, which the hits and pickups read.
        /// </summary>
        internal static void FreshWithDatabases()
        {
            Harness.FreshStart();
            if (MenuDatabase.L7 == null || MenuDatabase.L7.Count < 5)
            {
                Harness boot = new Harness();
                boot.Host.LoadFirst("03_ConsoleCheck");
                boot.Until(() => MenuDatabase.L7 != null && MenuDatabase.L7.Count > 4 && MenuDatabase.Apple.Count > 2, 300);
            }
        }

        internal static void Node(string player, string enemy1, string enemy2 = "None", string enemy3 = "None", string item = "None")
        {
            BattleSpawner.Player = player;
            BattleSpawner.Enemy1 = enemy1;
            BattleSpawner.Enemy2 = enemy2;
            BattleSpawner.Enemy3 = enemy3;
            BattleSpawner.Music = "EnergeticFist";
            BattleSpawner.SpecialCase = string.Empty;
            BattleSpawner.SpawnPool = "SoNo1";
            BattleSpawner.Item1 = item;
            BattleSpawner.Item1_Drop = "Apple";
            BattleSpawner.Item1_Placement = "Left";
            BattleSpawner.WeaponE1 = BattleSpawner.WeaponE2 = BattleSpawner.WeaponE3 = 0;
            BattleSpawner.BattleGo = true;
            BT_Spawn.Enemy1_2 = "None";
            PC_HUD.SpawnBattle = false;
            PC_HUD.Player = player;
            PC_HUD.CurrentStartGet = PC_HUD.CurrentEndGet = string.Empty;
            PC_HUD.ScreenShaker = false;
            PC_HUD.EnemyShift = false;
            PC_HUD.PickedUp = false;
            PC_HUD.EnemyLockOn = false;
            PC_HUD.SafeTrue = PC_HUD.SafeTrue2 = false;
            // An ordinary fight: no tutorial holds the menus or the fighter (what a tutorial fight leaves set).
            MCursor.ArrowFrozen = MCursor.CancelFrozen = MCursor.ChoiceFrozen = MCursor.ConfirmFrozen = MCursor.FPFrozen = false;
            MCursor.GreyText = MCursor.MFreeze = MCursor.MenuFrozen = MCursor.QTFrozen = MCursor.TextFrozen = false;
            MCursor.TurnFrozen = MCursor.TurnGenFrozen = MCursor.OP_Menu_Frozen = false;
            PC_HUD.ActivePlayer = false;
            PC_HUD.SceneId = string.Empty;
            PC_HUD.SceneState = 0;
            CutsceneIABase.IAB = false;
            TutorialBase.PauseOff = false;
            UnityEngine.Random.InitState(7);
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            MenuBase.MenuExist = false;
            PC_HUD.OpenMenu = false;
            DeathMenuCursor.ContinueState = "Initial";
            OV_Controller.Current_Area = 0;
            OV_Controller.Lisa_HP_Cap = OV_Controller.Brad_HP_Cap = OV_Controller.Bruce_HP_Cap = 100;
            OV_Controller.Lisa_HP = OV_Controller.Brad_HP = OV_Controller.Bruce_HP = 100;
        }

        /// <summary>
        /// A fight already past its Ready and Fight banners (which wait on real time): the fighters stand, the timeline
        /// is at 3 and the fighters move.
        /// </summary>
        internal static Harness AtFight(string player, string enemy1, string item = "None", bool debugBuild = false)
        {
            Harness h = Fight(player, enemy1, item: item, debugBuild: debugBuild);
            h.Until(() => Harness.Live<PC_HUD>() && Harness.Live<FightReady>(), 20);
            h.Frames(1);
            foreach (FightReady ready in UnityEngine.Object.FindObjectsOfType<FightReady>()) UnityEngine.Object.DestroyImmediate(ready.gameObject);
            BattleSpawner.BattleTimeline = 3;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
            // Where the walk-on leaves the fighter when the banners have shown.
            Fighter().transform.position = new Vector3(-90f, -63f, -63f);
            // The enemy's first turn comes at once, but its timer counts real time: stepped at the player's pace, the turn
            // and its roll come on the same frame on every run, before the test's own steps roll.
            RealTime(h, () => Array.TrueForAll(UnityEngine.Object.FindObjectsOfType<Enemy_BattleObj>(), e => e.AtCycle > 0 && !e.PassSetAttack), 5);
            return h;
        }

        internal static T Find<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>(); }

        /// <summary>The player's fighter, whichever it is.</summary>
        internal static Component Fighter()
        {
            return (Component)Find<Lisa_PC>() ?? (Component)Find<Brad_PC>() ?? Find<Bruce_PC>();
        }

        internal static string Clip(Component c)
        {
            PropertyInfo p = c.GetType().GetProperty("CurrentAnimation");
            return (string)(p != null ? p.GetValue(c) : c.GetType().GetField("CurrentAnimation").GetValue(c));
        }

        /// <summary>Stands the object just in front of the fighter (to its right, at its height).</summary>
        internal static void InFront(Component c, float gap = 22f)
        {
            Vector3 p = Fighter().transform.position;
            c.transform.position = new Vector3(p.x + gap, p.y, p.y);
        }

        /// <summary>
        /// Stands the enemy in front of the fighter once her strike is under way, before its hit box comes out: an enemy
        /// standing there from the start would take its own turn first.
        /// </summary>
        internal static void StepIn(Harness h, Component enemy)
        {
            h.Frames(8);
            InFront(enemy);
        }

        /// <summary>The battle menu's confirm with one strike in its first slot: the fighter plays it on its next frame.</summary>
        internal static void MenuStrike(int slot)
        {
            MCursor.Slot1 = slot;
            MCursor.Slot2 = MCursor.Slot3 = 0;
            MCursor.StrikeCount = 1;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
            Lisa_PC.MenuAttack = 1;
        }

        /// <summary>A safe hit: the enemy's hurt box keeps its accuracy roll (here the lowest) instead of rolling again.</summary>
        internal static void SafeHit(Enemy_BattleObj enemy)
        {
            PC_HUD.SafeTrue = PC_HUD.SafeTrue2 = true;
            enemy.GetComponentInChildren<Enemy_BattleHurtbox>().AccuracyRand = 0;
        }

        /// <summary>Runs frames at the player's pace, for the parts that count real time.</summary>
        internal static void RealTime(Harness h, Func<bool> until, int limit)
        {
            for (int i = 0; i < limit && !until(); i++)
            {
                h.Host.Frame();
                System.Threading.Thread.Sleep(15);
            }
            Assert.True(until(), "not reached in real time\n" + h.Tail());
        }

        /// <summary>The defence menu's choice when an enemy's turn opens it: take the attack.</summary>
        internal static void TakeTheAttack()
        {
            DMCursor.AttackerAttacking = true;
            MenuBase.MenuExist = false;
            PC_HUD.OpenMenu = false;
        }
    }

    public class BattleFlowTests
    {
        /// <summary>
        /// A battle node's flash loads 02_Battle; the spawner builds the fight from the node's strings (fighter, enemy,
        /// stage, music, HUD, Ready banner), and Ready then Fight move the timeline on to the fight itself.
        /// </summary>
        [Fact]
        public void BattleNodeFightIsBuiltAndReadyFightMoveTheTimelineOn()
        {
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            Battle.Node("Lisa", "UJohn");
            OV_Controller.BattleGo = true;
            UnityEngine.Object.Instantiate(Scenes.BattleTransitionPrefab());
            h.Until(() => Harness.Scene == "02_Battle", 120);
            h.Until(() => !Harness.Live<BattleSpawner>(), 10);

            Assert.NotNull(Battle.Find<Lisa_PC>());
            Enemy_BattleObj john = Battle.Find<Enemy_BattleObj>();
            Assert.NotNull(john.GetComponent<John_Battle>());
            Assert.Equal(1, john.EnemyID);
            Assert.Equal("Lisa", PC_HUD.Player);
            Assert.Equal(100f, PC_HUD.HealthPoints);
            Assert.Contains("+ BGM1(Clone)", h.Output.ToString());
            Assert.Contains("+ SoNo", h.Output.ToString());
            Assert.Equal(1, BattleSpawner.BattleTimeline);
            Assert.Equal(PC_HUD.BattlePhases.WalkOn, PC_HUD.BattlePhase);

            // The banners count real time: 3.2 s for Ready, 1.2 s for Fight.
            for (int i = 0; i < 400 && BattleSpawner.BattleTimeline != 3; i++)
            {
                h.Host.Frame();
                System.Threading.Thread.Sleep(15);
                if (BattleSpawner.BattleTimeline == 2) Assert.Equal(PC_HUD.BattlePhases.Redying, PC_HUD.BattlePhase);
            }
            Assert.Equal(3, BattleSpawner.BattleTimeline);
            Assert.Equal(PC_HUD.BattlePhases.Movement, PC_HUD.BattlePhase);
            Assert.False(Harness.Live<FightReady>());
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Each enemy string spawns its slot's enemy; a name in no slot and an empty slot spawn nothing.</summary>
        [Fact]
        public void SpawnerFillsOneSlotPerEnemyString()
        {
            Harness h = Battle.Fight("Brad", "CT_Punk", "Rhonda", "Gene W_S_");
            h.Until(() => !Harness.Live<BattleSpawner>(), 10);
            h.Frames(1);
            Enemy_BattleObj[] enemies = UnityEngine.Object.FindObjectsOfType<Enemy_BattleObj>();
            Assert.Equal(3, enemies.Length);
            Assert.Equal(3, PC_HUD.EnemyCount);
            Enemy_BattleObj gene = Array.Find(enemies, e => e.MyName == "Gene");
            Assert.Equal(3, gene.EnemyID);
            // The weapon tag in the string arms the enemy of that slot once.
            Assert.Equal(2, gene.MyWeapon);
            Assert.Equal(0, BattleSpawner.WeaponE3);
            Assert.NotNull(Battle.Find<Brad_PC>());
            Assert.Equal(2, PC_HUD.PlayerInt);
        }
    }

    public class BattleEndTests
    {
        /// <summary>
        /// Job 18: a fight sent from the first map's battle node, won: the enemy goes down, the fighter walks off to the
        /// left, the load screen covers the way back, the map loads again and its controls come back.
        /// </summary>
        [Fact]
        public void WonFightReturnsToTheMap()
        {
            Harness h = Battle.AtFight("Lisa", "CT_Punk");
            // What the first map leaves: its area, and the setting its spawner names.
            OV_Controller.Current_Area = -1;
            PC_HUD.CurrentSetting = "OverWorld";
            Enemy_BattleObj punk = Battle.Find<Enemy_BattleObj>();
            punk.Health = 1;
            punk.KDS = 1;
            h.Press(KeyCode.S);
            Battle.StepIn(h, punk);
            // The banner holds the fighter for a second of real time, then the prompt to walk on shows.
            Battle.RealTime(h, () => Harness.Live<EndThumbGo>(), 600);
            h.Until(() => Harness.Scene == "03A_OverworldTut", 600, KeyCode.LeftArrow);
            Assert.Contains("+ LoadScreen(Clone)", h.Output.ToString());
            h.Until(() => OV_Controller.Controller && !Harness.Live<LoadScreen>(), 120);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Job 19: a fighter with no health left falls, plays her death and the death menu opens; its first row
        /// (restart the fight) loads the battle again with her health back.
        /// </summary>
        [Fact]
        public void LostFightOpensTheDeathMenuAndRetryLoadsTheBattle()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            PC_HUD.HealthPoints = 0;
            Battle.RealTime(h, () => Harness.Scene == "03_DeathMenu", 400);
            h.Frames(2);
            Assert.Equal("RESTART FIGHT", GameObject.Find("RestartLine").GetComponent<UILabel>().text);
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "02_Battle", 10);
            h.Until(() => Harness.Live<Lisa_PC>(), 20);
            Assert.Equal(100f, PC_HUD.HealthPoints);
            Assert.Empty(Engine.Errors);
        }
    }

    public class FighterTests
    {
        /// <summary>
        /// The fighter walks with the arrows, and a quick strike (confirm) on an enemy in front makes its hit box: the
        /// enemy takes damage and is hurt, a turn is used, and the hit shakes the camera.
        /// </summary>
        [Theory]
        [InlineData("Lisa")]
        [InlineData("Brad")]
        [InlineData("Bruce")]
        public void FighterWalksAndHisQuickStrikeHurtsTheEnemy(string player)
        {
            Harness h = Battle.AtFight(player, "UJohn");
            Component fighter = Battle.Fighter();
            float x = fighter.transform.position.x;
            h.Frames(20, KeyCode.RightArrow);
            Assert.True(fighter.transform.position.x > x + 5, "walked right");
            h.Frames(5);

            Enemy_BattleObj john = Battle.Find<Enemy_BattleObj>();
            int turns = PC_HUD.Turn;
            h.Press(KeyCode.S);
            Assert.Equal("QT1", Battle.Clip(fighter));
            Battle.StepIn(h, john);
            h.Until(() => john.Health < john.Health_Cap, 60);
            Assert.Equal(turns - 1, PC_HUD.Turn);
            Assert.StartsWith("Hurt", john.CurrentAnimation);
            Assert.Empty(Engine.Errors);
        }
    }

    public class FighterRuleTests
    {
        /// <summary>
        /// The battle menu's preview plays on while the cursor rests on a row: moving on after a rest shows the next
        /// row's preview and leaves the menu open and the turn unspent.
        /// </summary>
        [Fact]
        public void MenuPreviewLoopsWhileTheCursorRests()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            h.Press(KeyCode.A);
            h.Frames(40);
            h.Press(KeyCode.DownArrow);
            h.Frames(40);
            Assert.True(Harness.Live<MCursor>());
            Assert.Equal("JabRPV", Battle.Clip(Battle.Fighter()));
            Assert.Equal(3, PC_HUD.Turn);
        }

        /// <summary>A hit with the knock-down count spent puts the fighter down; after a while on the ground she kneels and stands.</summary>
        [Fact]
        public void KnockedDownFighterFallsAndGetsUp()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            PC_HUD.KDS = 0;
            PC_HUD.CanFall = true;
            h.Frames(2);
            Assert.Equal("FallBack", lisa.CurrentAnimation);
            Battle.RealTime(h, () => lisa.CurrentAnimation == "Down", 120);
            // The fall to the ground shakes the camera vertically.
            Assert.True(ShakeOnKeyPress.VertShake);
            Battle.RealTime(h, () => PC_HUD.Fall == 0, 300);
            Assert.False(lisa.Dead);
            Assert.Equal(100f, PC_HUD.HealthPoints);
        }

        /// <summary>Slowed, the fighter walks at half her pace; hastened, at her fast pace; both at once cancel out.</summary>
        [Fact]
        public void SlowAndHasteSetTheFightersPace()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            Func<float> walk = () =>
            {
                h.Frames(2, KeyCode.RightArrow);
                float x = lisa.transform.position.x;
                h.Frames(30, KeyCode.RightArrow);
                float d = lisa.transform.position.x - x;
                h.Frames(3);
                lisa.transform.position = new Vector3(-90f, -63f, -63f);
                return d;
            };
            float normal = walk();
            Assert.True(normal > 0);
            lisa.Slow = 1;
            Assert.Equal(normal / 2, walk(), 1);
            lisa.Slow = 0;
            lisa.Speed = 1;
            Assert.Equal(normal * General_Values.PHFast / General_Values.PHMedium, walk(), 1);
            lisa.Slow = 1;
            walk();
            Assert.Equal(0, lisa.Slow);
            Assert.Equal(0, lisa.Speed);
        }

        /// <summary>At no health the fighter falls at once, whatever her knock-down count.</summary>
        [Fact]
        public void FighterWithNoHealthLeftFalls()
        {
            Harness h = Battle.AtFight("Bruce", "UJohn");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            PC_HUD.KDS = 9;
            PC_HUD.HealthPoints = 0;
            h.Frames(2);
            Assert.Equal("FallBack", Battle.Find<Bruce_PC>().CurrentAnimation);
            Assert.True(PC_HUD.Fall >= 1);
        }

        /// <summary>An enemy's hit that is not blocked takes health, uses one knock-down point and hurts the fighter.</summary>
        [Fact]
        public void UnblockedEnemyHitTakesHealthAndAKnockDownPoint()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            Enemy_BattleObj john = Battle.Find<Enemy_BattleObj>();
            Battle.InFront(john);
            DMCursor.Blocking = false;
            h.Until(() => PC_HUD.OpenMenu, 600);
            Battle.TakeTheAttack();
            int kds = PC_HUD.KDS;
            h.Until(() => PC_HUD.HealthPoints < 100f, 120);
            Assert.InRange(PC_HUD.HealthPoints, 100f - 10f, 100f - 5f);
            Assert.Equal(kds - 1, PC_HUD.KDS);
            h.Frames(1);
            Assert.Equal("Hurt1", lisa.CurrentAnimation);
        }
    }

    public class EnemyRuleTests
    {
        /// <summary>
        /// A strike the enemy defends against (its defence always wins here) does what its defence type says: a block
        /// halves the damage, an evade takes none, a counter takes none and readies the enemy's counter.
        /// </summary>
        [Theory]
        [InlineData("Block")]
        [InlineData("Evade")]
        [InlineData("Counter")]
        public void DefendedStrikeFollowsTheDefenceType(string defence)
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Enemy_BattleObj john = Battle.Find<Enemy_BattleObj>();
            Enemy_BattleHurtbox hurt = john.GetComponentInChildren<Enemy_BattleHurtbox>();
            hurt.DefenseType = defence;
            hurt.DefenseBase = 200;
            Battle.SafeHit(john);
            Battle.MenuStrike(7);
            Battle.StepIn(h, john);
            Assert.Equal("Uppercut", Battle.Find<Lisa_PC>().CurrentAnimation);
            h.Frames(40);
            if (defence == "Block")
            {
                Assert.InRange(john.Health, john.Health_Cap - 24, john.Health_Cap - 15);
                Assert.Equal(0, john.Counter);
            }
            else Assert.Equal(john.Health_Cap, john.Health);
            if (defence == "Counter") Assert.Equal(1, john.CounterHold);
            Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors));
        }

        /// <summary>
        /// An enemy's turn that rolls its lunge (Dan's attack set 5, Attack3) stops at the lunge's own distance from the
        /// fighter, farther out than for his jab, and lunges from there.
        /// </summary>
        [Fact]
        public void EnemyLungesFromTheLungesDistance()
        {
            Harness h = Battle.AtFight("Lisa", "Dan");
            Enemy_BattleObj dan = Battle.Find<Enemy_BattleObj>();
            Component lisa = Battle.Fighter();
            // His first turn ends; his stopwatch then counts real time to his next turn, whose roll (from this seed) is the lunge.
            h.Until(() => PC_HUD.OpenMenu, 600);
            Battle.TakeTheAttack();
            h.Until(() => PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.Controller, 300);
            UnityEngine.Random.InitState(8);
            Battle.RealTime(h, () => dan.AtCycle > 0, 400);
            Assert.Equal(5, dan.AtSet);
            RouteBattleTests.FightOn(h, () => dan.CurrentAnimation == "Attack3", 300);
            Assert.Equal("Attack3", dan.CurrentAnimation);
            float gap = dan.GetComponent<Dan_Battle>().AtSet5;
            Assert.InRange(dan.transform.position.x - lisa.transform.position.x, gap - 1f, gap + 1f);
        }

        /// <summary>An uppercut that lands damages the enemy and shakes the camera sideways; the shake fades back to rest.</summary>
        [Fact]
        public void LandedUppercutShakesTheCameraSideways()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn");
            Enemy_BattleObj john = Battle.Find<Enemy_BattleObj>();
            john.GetComponentInChildren<Enemy_BattleHurtbox>().DefenseBase = -100;
            Transform cam = Camera.main.transform;
            Vector3 rest = cam.localPosition;
            Battle.SafeHit(john);
            Battle.MenuStrike(7);
            Battle.StepIn(h, john);
            bool moved = false;
            for (int i = 0; i < 60 && !moved; i++)
            {
                h.Frames(1);
                moved = cam.localPosition != rest;
            }
            Assert.True(moved, "camera shook");
            Assert.True(john.Health < john.Health_Cap);
            Assert.True(ShakeOnKeyPress.HoriShake);
            Assert.Equal(rest.y, cam.localPosition.y);
            Assert.False(PC_HUD.ScreenShaker);
            h.Frames((int)(ShakeOnKeyPress.BasicFadeOutTime * 60) + 2);
            Assert.Equal(rest, cam.localPosition);
        }

        /// <summary>
        /// An enemy knocked down with no health left stays down, then plays its death and leaves the fight, which
        /// records it as beaten.
        /// </summary>
        [Fact]
        public void EnemyWithNoHealthFallsDiesAndIsRecorded()
        {
            Harness h = Battle.AtFight("Lisa", "CT_Punk");
            Enemy_BattleObj punk = Battle.Find<Enemy_BattleObj>();
            Game_State.CT_Punk = false;
            BT_Spawn.CanSpawn = false;
            punk.Health = 1;
            punk.KDS = 1;
            h.Press(KeyCode.S);
            Battle.StepIn(h, punk);
            h.Until(() => punk.Health <= 0, 60);
            Battle.RealTime(h, () => punk == null, 400);
            Assert.True(Game_State.CT_Punk);
            Assert.Equal(0, PC_HUD.EnemyCount);
        }

        /// <summary>An enemy lying at zero health counts its turn once: the enemy list is not refilled frame after frame.</summary>
        [Fact]
        public void EnemyAtZeroHealthCountsItsTurnOnce()
        {
            Harness h = Battle.AtFight("Lisa", "CT_Punk");
            Enemy_BattleObj punk = Battle.Find<Enemy_BattleObj>();
            BT_Spawn.CanSpawn = false;
            punk.Health = 1;
            punk.KDS = 1;
            h.Press(KeyCode.S);
            Battle.StepIn(h, punk);
            h.Until(() => punk.Health <= 0, 60);
            int relists = 0;
            for (int i = 0; i < 60 && punk != null; i++)
            {
                h.Frames(1);
                if (PC_HUD.ReList) relists++;
            }
            Assert.InRange(relists, 0, 2);
        }
    }

    public class ArenaItemTests
    {
        /// <summary>
        /// A prop box takes the fighter's strikes until it breaks, drops its pickup, and the fighter walks onto it and
        /// picks it up: the pickup heals her and is used up.
        /// </summary>
        [Fact]
        public void BoxBreaksDropsItsPickupAndThePickupHeals()
        {
            Harness h = Battle.AtFight("Lisa", "UJohn", "NewsBox");
            Battle.Find<Enemy_BattleObj>().transform.position = new Vector3(150f, -62f, -62f);
            Item_BattleObj box = Battle.Find<Item_BattleObj>();
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            lisa.transform.position = new Vector3(box.transform.position.x - 22f, -63f, -63f);
            // Three quick strikes in one combo: 10 each.
            for (int i = 0; i < 40 && box != null && box.Health > 0; i++)
            {
                h.Press(KeyCode.S);
                h.Frames(4);
            }
            Assert.True(box.Health <= 0);
            h.Until(() => box == null, 60);
            Item apple = Battle.Find<Item>();
            Assert.Equal("Apple", apple.tag);

            h.Until(() => lisa.OnItem, 60, KeyCode.RightArrow);
            h.Frames(2);
            PC_HUD.HealthPoints = 50f;
            h.Press(KeyCode.S);
            Assert.Equal("PickUp", lisa.CurrentAnimation);
            h.Until(() => apple == null, 60);
            Assert.Equal(50f + float.Parse(MenuDatabase.Apple[2]), PC_HUD.HealthPoints);
            Assert.Empty(Engine.Errors);
        }
    }

    public class EnemyTests
    {
        public static IEnumerable<object[]> Enemies()
        {
            foreach (string name in Scenes.BattleEnemies) yield return new object[] { name };
        }

        /// <summary>
        /// Every enemy behaviour through one path: in front of the fighter it takes her menu strike (a left jab: damage,
        /// or its counter when it stands ready to counter), then takes its turn (the defence menu opens) and attacks once the attack is taken.
        /// </summary>
        [Theory]
        [MemberData(nameof(Enemies))]
        public void EnemyTakesDamageThenTakesItsTurnAndAttacks(string name)
        {
            Harness h = Battle.AtFight("Lisa", name == "John" ? "UJohn" : name);
            Enemy_BattleObj enemy = Array.Find(UnityEngine.Object.FindObjectsOfType<Enemy_BattleObj>(), e => e.MyName == name);
            Assert.NotNull(enemy.GetComponent(name + "_Battle"));
            Battle.SafeHit(enemy);
            Battle.MenuStrike(1);
            Battle.StepIn(h, enemy);
            // The jab lands, or an enemy that chose a counter stance for its turn counters it.
            h.Until(() => enemy.Health < enemy.Health_Cap || enemy.CounterHold > 0 || enemy.Counter > 0, 60);
            h.Until(() => PC_HUD.OpenMenu, 600);
            Assert.Equal(PC_HUD.BattlePhases.EMenu, PC_HUD.BattlePhase);
            Assert.Equal(name, PC_HUD.Attacker);
            Battle.TakeTheAttack();
            string[] attacks = { "Attack", "WeaponAttack", "Grab", "Buff", "Throw", "Counter", "GCounter", "Charge", "SPCharge", "Run", "Switch" };
            h.Until(() => Array.Exists(attacks, a => enemy.CurrentAnimation.StartsWith(a)), 120);
            Assert.Empty(Engine.Errors);
        }
    }
}
