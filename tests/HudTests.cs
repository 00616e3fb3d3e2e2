using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>A minimal fight: the PC_HUD object and the HUD prefabs the spawner puts up, with the statics a fight sets.</summary>
    internal sealed class Fight
    {
        public readonly Harness H = new Harness();
        public readonly Dictionary<string, GameObject> Prefabs = Scenes.SharedPrefabs();

        public Fight(string player = "Lisa")
        {
            OV_Controller.Lisa_HP = 80; OV_Controller.Lisa_HP_Cap = 100; OV_Controller.Lisa_FP_Cap = 30;
            OV_Controller.Brad_HP = 90; OV_Controller.Brad_HP_Cap = 120; OV_Controller.Brad_FP_Cap = 40;
            OV_Controller.Bruce_HP = 70; OV_Controller.Bruce_HP_Cap = 90; OV_Controller.Bruce_FP_Cap = 24;
            OV_Controller.LoadOut = false;
            CutSceneBase.CutSceneActive = false;
            MenuBase.MenuExist = false;
            MCursor.FPFrozen = false;
            MCursor.TurnFrozen = false;
            Game_State.SuperLock = 1;
            Game_State.HPValOn = false;
            PC_HUD.Player = player;
            PC_HUD.PlayerInt = 0;
            PC_HUD.SceneId = string.Empty;
            PC_HUD.CurrentEndGet = string.Empty;
            PC_HUD.DebugOn = false;
            PC_HUD.VisibleHitBox = false;
            PC_HUD.Scroller = 0;
            PC_HUD.ScrollBat = 0;
            PC_HUD.EnemyCount = 1;
            PC_HUD.TurnAlarm1 = 0; PC_HUD.TurnAlarm2 = 0; PC_HUD.TurnAlarm3 = 0;
            BattleSpawner.BattleTimeline = 3;
            PC_HUD.Controller = PC_HUD.GlobalController = false;
            PC_HUD.BattleEnd = false;
            PC_HUD.TurnEnd = false;
            BattleSpawner.SpecialCase = string.Empty;
            BT_Spawn.CanSpawn = false;
            Engine.Build(() =>
            {
                foreach (string name in new[] { "Hud1", "Hud2", "NuRefund", "EnemyHealthBars" })
                    Object.Instantiate(Prefabs[name], Vector2.zero, Quaternion.identity);
                typeof(Scenes).GetMethod("BattleHud", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null });
            });
            H.Frames(1);
            // What the enemy sets once it is up (PC_HUD.Start clears the slots).
            PC_HUD.EnemyID1 = 1; PC_HUD.EnemyName1 = "Punk"; PC_HUD.EnemyHP1 = 40; PC_HUD.EnemyKDS1 = 0; PC_HUD.EnemyTurn1 = 0;
            PC_HUD.EnemyID2 = 0; PC_HUD.EnemyID3 = 0;
            H.Frames(2);
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
        }

        public static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }
    }

    public class HudTests
    {
        /// <summary>Job 16: the HUD shows the fighter's HP, FP, caps, the enemy's name and HP, the meter and the damage numbers.</summary>
        [Fact]
        public void HudFollowsTheFight()
        {
            Fight f = new Fight();
            Assert.Equal("80", Fight.Label("PC_HUD_CHP"));
            Assert.Equal(" 24", Fight.Label("PC_HUD_CFP"));
            Assert.Equal("/100\n/ 30", Fight.Label("PC_HUD2"));
            Assert.Equal("HP:\nFP:\nACT", Fight.Label("PC_HUD3"));
            Assert.Equal("Punk", Fight.Label("EnemyName1"));
            Assert.Equal("40", Fight.Label("EnemyHP1"));
            Assert.Equal(string.Empty, Fight.Label("EnemyName2"));
            Assert.Contains(GUI.Draws, d => d.StartsWith("Hud_4 "));

            // A hit on each side: HP, enemy HP and the meter follow, a damage number floats off.
            PC_HUD.HealthPoints -= 15;
            PC_HUD.EnemyHP1 = 28;
            PC_HUD.SuperPoints = 12;
            GameObject number = Object.Instantiate(f.Prefabs["Damage"], new Vector2(10, 0), Quaternion.identity);
            number.GetComponentInChildren<DamageBase>().BasicDamage = 12;
            GameObject heal = Object.Instantiate(f.Prefabs["Heal"], new Vector2(-10, 0), Quaternion.identity);
            heal.GetComponentInChildren<HealBase>().Heal = 20;
            f.H.Frames(2);
            Assert.Equal("65", Fight.Label("PC_HUD_CHP"));
            Assert.Equal("20", heal.GetComponentInChildren<BHealText>().GetComponent<TextMesh>().text);
            Assert.Equal("28", Fight.Label("EnemyHP1"));
            Assert.Equal(0.6f, GameObject.Find("SuperMeterFill").GetComponent<UI2DSprite>().fillAmount);
            Assert.Equal("12", number.GetComponentInChildren<BDamageText>().GetComponent<TextMesh>().text);
            f.H.Frames(32);
            Assert.True(number == null);

            // Debug overlays: with debug on, V+1 shows the hit boxes and the enemy readouts.
            PC_HUD.DebugOn = true;
            f.H.Host.Frame(KeyCode.V);
            f.H.Host.Frame(KeyCode.V, KeyCode.Alpha1);
            f.H.Frames(1);
            GameObject overlay = GameObject.Find("DebugEnemyHP1");
            Assert.True(overlay.GetComponent<Renderer>().enabled);
            Assert.Equal("Punk\nEnemy1HP:28\nEnemy1KDS:0\nEnemy1Turn:0", overlay.GetComponent<TextMesh>().text);
            PC_HUD.DebugOn = false;
            PC_HUD.VisibleHitBox = false;
            Assert.Empty(Engine.Errors);
        }
    }

    public class RefundTests
    {
        /// <summary>The refund box of a fight, with a status popup to show the payout.</summary>
        private static NuRefundBase Box(Fight f)
        {
            return Object.FindObjectOfType<NuRefundBase>();
        }

        /// <summary>Sets what landed hits leave behind: the count, their FP costs and the bonus flags.</summary>
        private static void Hits(int hits, float rawFP)
        {
            PC_HUD.Hits = hits;
            PC_HUD.ComboHits = 1;
            PC_HUD.Misses = 0;
            PC_HUD.RawFP = rawFP;
            PC_HUD.RefundMod = 0;
            PC_HUD.ReFundOut = true;
            NuRefundBase.Zactive = true;
        }

        /// <summary>Job 18: hits show in the box; at turn end each bonus shows in turn and the points are paid once.</summary>
        [Fact]
        public void TurnEndShowsEachBonusAndPaysThePoints()
        {
            Fight f = new Fight();
            NuRefundBase box = Box(f);
            MCursor.FPFrozen = true;
            PC_HUD.FightPoints = 10;
            Hits(3, 12);
            PC_HUD.RegCombo = true;
            PC_HUD.HighRisk = true;
            f.H.Frames(1);
            Assert.Equal("3 HITS", box.GetComponent<UILabel>().text);
            Assert.True(GameObject.Find("RefundBox1").GetComponent<UI2DSprite>().enabled);

            PC_HUD.TurnEnd = true;
            f.H.Frames(1);
            Assert.Equal("3 HITS\n+4FP", box.GetComponent<UILabel>().text);
            // The box times its messages in real time.
            Battle.RealTime(f.H, () => NuRefundBase.TimerState == 1, 200);
            f.H.Frames(1);
            Assert.StartsWith("1HIGH RISK!", box.GetComponent<UILabel>().text);
            Assert.Equal(10f, PC_HUD.FightPoints);
            Battle.RealTime(f.H, () => !NuRefundBase.Zactive, 200);
            // 3 hits x 12 FP x (0.1 combo + 0.03 high risk) = 4.68, paid as 5.
            Assert.Equal(15f, PC_HUD.FightPoints);
            Assert.Equal("+5FP", Object.FindObjectOfType<StatusBase>().Status);
            f.H.Frames(1);
            Assert.Equal(string.Empty, box.GetComponent<UILabel>().text);
            Assert.False(PC_HUD.TurnEnd);
            Assert.Equal(0, PC_HUD.Hits);
            MCursor.FPFrozen = false;
            Assert.Empty(Engine.Errors);
        }

        /// <summary>Settled at once (no control): grapple bonuses top up a small modifier only, misses and bullseyes pay their own way.</summary>
        [Fact]
        public void BonusesSettledAtOnce()
        {
            Fight f = new Fight();
            Box(f);
            PC_HUD.GlobalController = false;

            // Combo 0.1 + novice grapple 0.3: the grapple pays RawFP x 0.4 once, not per hit.
            PC_HUD.FightPoints = 0;
            Hits(2, 20);
            PC_HUD.RegCombo = true;
            PC_HUD.NovGrapple = true;
            NuRefundBase.TimerState = 5;
            PC_HUD.TurnEnd = true;
            f.H.Frames(2);
            Assert.Equal(8f, PC_HUD.FightPoints);

            // After the novice bonus the modifier is 0.4, so the pro bonus adds nothing: 10 x 0.4 = 4.
            PC_HUD.FightPoints = 0;
            Hits(1, 10);
            PC_HUD.RegCombo = true;
            PC_HUD.NovGrapple = true;
            PC_HUD.ProGrapple = true;
            NuRefundBase.TimerState = 6;
            PC_HUD.TurnEnd = true;
            f.H.Frames(2);
            Assert.Equal(4f, PC_HUD.FightPoints);

            // Two misses pay from the miss pool; a bullseye pays a flat 12.
            PC_HUD.FightPoints = 0;
            Hits(0, 0);
            PC_HUD.Misses = 2;
            PC_HUD.MissRefundPool = 30;
            PC_HUD.Pity = true;
            PC_HUD.TurnEnd = true;
            f.H.Frames(2);
            Assert.Equal(3f, PC_HUD.FightPoints);
            Hits(0, 0);
            PC_HUD.Bullseye = true;
            NuRefundBase.TimerState = 7;
            PC_HUD.TurnEnd = true;
            f.H.Frames(2);
            Assert.Equal(15f, PC_HUD.FightPoints);
            Assert.Empty(Engine.Errors);
        }
    }

    public class VictoryTests
    {
        /// <summary>Runs frames at 60 a second for the given real time (the banner waits one second of real time).</summary>
        private static void Wait(Fight f, int milliseconds)
        {
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                System.Threading.Thread.Sleep(16);
                f.H.Host.Frame();
            }
        }

        private static Fight Won(string reward)
        {
            Fight f = new Fight();
            PC_HUD.CurrentEndGet = reward;
            PC_HUD.EnemyCount = 0;
            f.H.Frames(2);
            return f;
        }

        /// <summary>Job 18: the last enemy down brings the banner and fanfare; a second on, control comes back with the prompt to walk on.</summary>
        [Fact]
        public void VictoryBannerThenPromptToMoveOn()
        {
            Game_State.LegKick = false;
            Fight f = Won("U_Lisa_LegBrusier");
            Assert.True(Harness.Live<YouWin>());
            Assert.Contains("sound FanFare", f.H.Output.ToString());
            Assert.True(PC_HUD.BattleEnd);
            Assert.False(PC_HUD.GlobalController);
            Assert.Contains(GUI.Draws, d => d.StartsWith("YouWin_0 "));
            Assert.True(Game_State.LegKick);

            // The reward's popup comes a second later, then the banner goes.
            Wait(f, 1100);
            Assert.False(Harness.Live<YouWin>());
            Assert.Equal("U_Lisa_LegBrusier", PC_HUD.TutorialID);
            Assert.False(PC_HUD.OpenMenu);

            // With nothing (left) to show, control returns and the thumbs blink to send the player on.
            PC_HUD.CurrentEndGet = string.Empty;
            PC_HUD.BattleEnd = false;
            f.H.Frames(2);
            Wait(f, 1100);
            Assert.True(PC_HUD.Controller && PC_HUD.GlobalController);
            Assert.True(Harness.Live<EndThumbGo>());
            f.H.Frames(125);
            Assert.Contains(GUI.Draws, d => d.StartsWith("ThumbGoEnd_0 "));
            PC_HUD.BattleEnd = false;
            Assert.Empty(Engine.Errors);
        }

        /// <summary>A move already owned is not shown again; level rewards raise the caps once.</summary>
        [Fact]
        public void RewardsGrantedOnce()
        {
            Game_State.LegKick = true;
            Fight f = Won("U_Lisa_LegBrusier");
            Assert.Equal(string.Empty, PC_HUD.CurrentEndGet);
            Wait(f, 1100);
            Assert.True(Harness.Live<EndThumbGo>());

            Game_State.Episode1_Clear = false;
            f = Won("U_Level_1");
            float lisa = OV_Controller.Lisa_FP_Cap, brad = OV_Controller.Brad_FP_Cap, bruce = OV_Controller.Bruce_FP_Cap;
            Wait(f, 1100);
            Assert.Equal(lisa + 6, OV_Controller.Lisa_FP_Cap);
            Assert.Equal(brad + 5, OV_Controller.Brad_FP_Cap);
            Assert.Equal(bruce + 4, OV_Controller.Bruce_FP_Cap);
            f.H.Frames(5);
            Assert.Equal(lisa + 6, OV_Controller.Lisa_FP_Cap);

            // Once the episode is cleared, level rewards are dropped.
            Game_State.Episode1_Clear = true;
            Won("U_Level_2");
            Assert.Equal(string.Empty, PC_HUD.CurrentEndGet);
            Game_State.Episode1_Clear = false;
            PC_HUD.BattleEnd = false;
            Assert.Empty(Engine.Errors);
        }
    }

    public class DeathMenuTests
    {
        /// <summary>The death menu as a defeat of <paramref name="player"/> leaves it: that fighter flagged, holds kept.</summary>
        private static Harness Defeated(string player)
        {
            Harness h = Harness.Fresh();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.Player = player;
            PC_HUD.CurrentSetting = "OverWorld";
            DeathMenuCursor.ContinueState = "Initial";
            DeathMenuCursor.LisaAlive = player == "Lisa" ? 1 : 0;
            DeathMenuCursor.BradAlive = 0;
            DeathMenuCursor.BruceAlive = 0;
            DeathMenuCursor.BaseLisa_Health = 80;
            DeathMenuCursor.Enemy1_Health = 12;
            OV_Controller.Lisa_HP = 0;
            OV_Controller.Current_Area = 0;
            OV_Controller.Last_Point = "3";
            OV_Controller.Battle2 = 1;
            OverworldPlayer_Obj.LastPosX = 96;
            BT_Spawn.Apple_Hold = 2;
            BT_Spawn.Enemy3_2 = "None";
            BT_Spawn.Enemy3_2_Hold = "Gene";
            PC_HUD.MApple = 1;
            h.Host.LoadFirst("03_DeathMenu");
            h.Frames(2);
            return h;
        }

        private static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }

        /// <summary>Job 19: retry restores the fight as it began; quit goes back to the map; continue picks another fighter.</summary>
        [Fact]
        public void EachChoiceDoesWhatItSays()
        {
            Harness h = Defeated("Lisa");
            Assert.Equal("RESTART FIGHT", Label("RestartLine"));
            Assert.Equal("QUIT", Label("ContinueLine"));
            Assert.Equal("CONTINUE", Label("QuitLine"));
            Assert.StartsWith("Restart the fight", Label("DeathMenuDesc"));
            // Checked on the frame the battle loads, before the fight runs on.
            h.Host.Frame(KeyCode.S);
            h.Until(() => Harness.Scene == "02_Battle", 5);
            Assert.Equal(80f, OV_Controller.Lisa_HP);
            Assert.Equal(3, PC_HUD.MApple);
            Assert.Equal(0, DeathMenuCursor.LisaAlive);

            h = Defeated("Lisa");
            h.Press(KeyCode.DownArrow);
            Assert.StartsWith("Quit to the map", Label("DeathMenuDesc"));
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "04_OverWorld", 5);
            Assert.Equal(0, OV_Controller.Battle2);
            Assert.Equal(96f, OverworldPlayer_Obj.CurrentPosX);
            Assert.Equal(3, OV_Controller.SavedPoint);

            h = Defeated("Lisa");
            h.Press(KeyCode.UpArrow);
            Assert.Equal(2, DeathMenuCursor.MPosition);
            Assert.Equal(string.Empty, Label("DeathMenuDesc"));
            h.Press(KeyCode.S);
            Assert.Equal("Players", DeathMenuCursor.Section);
            Assert.True(Harness.Live<DeathStatsBase>());
            Assert.Equal("0/", Label("DeathScreenCurrentHP_Lisa"));
            Assert.Equal(Color.grey, GameObject.Find("DeathScreenName_Lisa").GetComponent<UILabel>().color);
            Assert.Equal(string.Empty, Label("RestartLine"));
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "02_Battle", 5);
            Assert.Equal("Bruce", BattleSpawner.Player);
            Assert.Equal("Gene", BT_Spawn.Enemy3_2);
            Assert.Equal("Secondary", DeathMenuCursor.ContinueState);
            Assert.Equal(12f, DeathMenuCursor.BaseEnemy1_Health);
            Assert.Empty(Engine.Errors.Where(e => e.StackTrace.Contains("Death") || e.StackTrace.Contains("Line")));
        }

        /// <summary>
        /// The picker's FP caps: each fighter's base plus that fighter's own saved bonus. Continuing
        /// with Brad then brings back the held second wave, as with Lisa or Bruce.
        /// </summary>
        [Fact]
        public void PickerShowsEachFightersOwnFPCapAndBradKeepsTheSecondWave()
        {
            Harness h = Defeated("Lisa");
            PC_HUD.SV_BradFP_Cap = 5;
            PC_HUD.SV_BruceFP_Cap = 10;
            h.Press(KeyCode.UpArrow);
            h.Press(KeyCode.S);
            h.Frames(1);
            Assert.Equal(" 85", Label("DeathScreenCapFP_Brad"));
            Assert.Equal(" 70", Label("DeathScreenCapFP_Bruce"));
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "02_Battle", 5);
            Assert.Equal("Brad", BattleSpawner.Player);
            Assert.Equal("Gene", BT_Spawn.Enemy3_2);
        }

        /// <summary>Who may be picked: a fallen fighter is skipped by the cursor and refused on confirm; back leaves the picker.</summary>
        [Fact]
        public void FallenFightersCannotBePicked()
        {
            Harness h = Defeated("Lisa");
            DeathMenuCursor.BruceAlive = 1;
            DeathMenuCursor.MPosition = 2;
            h.Press(KeyCode.S);
            Assert.Equal(0, DeathMenuCursor.MPosition);

            // Confirm on a fallen fighter only sounds the refusal.
            h.Host.Frame(KeyCode.S);
            Assert.Contains("sound NoSelect", h.Tail());
            h.Host.Frame();
            Assert.Equal("03_DeathMenu", Harness.Scene);

            // Down and up both settle on Brad, the only one standing.
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, DeathMenuCursor.MPosition);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, DeathMenuCursor.MPosition);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(1, DeathMenuCursor.MPosition);

            // Back closes the picker and its stats.
            h.Press(KeyCode.A);
            Assert.Equal(string.Empty, DeathMenuCursor.Section);
            h.Frames(1);
            Assert.False(Harness.Live<DeathStatsBase>());
        }

        /// <summary>After a continue, retry is closed: only quit or another fighter remain.</summary>
        [Fact]
        public void NoRetryAfterAContinue()
        {
            Harness h = Defeated("Brad");
            DeathMenuCursor.ContinueState = "Secondary";
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.Equal("03_DeathMenu", Harness.Scene);
        }
    }
}
