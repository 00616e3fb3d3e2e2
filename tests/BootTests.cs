using UnityEngine;
using Xunit;

namespace Tests
{
    public class BootTests
    {
        /// <summary>From the first scene, the boot reaches the title screen with the databases filled.</summary>
        [Fact]
        public void BootReachesTitleWithDatabasesFilled()
        {
            Harness h = new Harness();
            h.Host.Boot();
            Assert.True(Harness.Live<ComCardsObj>());
            h.Until(() => Harness.Scene == "03_ConsoleCheck");
            h.Until(() => Harness.Scene == "04_Intro");
            Assert.Equal("Apple", MenuDatabase.Apple[0]);
            Assert.NotEmpty(MenuDatabase.L1);
            // Confirm skips the intro slides.
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            Assert.False(Harness.Live<IntroBase>());
        }

        /// <summary>The title prints its row labels; the cursor's arrow moves to the row picked.</summary>
        [Fact]
        public void TitleShowsItsRowLabels()
        {
            Harness h = Harness.Fresh();
            h.Host.Boot();
            h.Until(() => Harness.Scene == "04_Intro", 400);
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            foreach (string label in new[] { "SS_NewGame: New Game", "SS_Option1: Start", "SS_Option2: Options", "SS_Load: Load Game" })
                Assert.Contains("label " + label, h.Output.ToString());
            h.Press(KeyCode.DownArrow);
            Assert.Contains("draw Title_0 (x:225, y:282,", h.Tail());
        }
    }

    /// <summary>The debug build's run starts with no save on disk, as its new game needs.</summary>
    public class DebugBuildTests : SaveFolderTest
    {
        /// <summary>
        /// The debug option: --debug puts ConsoleCheck up with TotalDebug set. A new game, then the
        /// debug reset (Tab) back to the intro; on the title Z unlocks the episodes, and continue
        /// (its label follows the nested choice) opens the episode select.
        /// </summary>
        [Fact]
        public void DebugOptionOpensEpisodeSelectByTheGamesUnlock()
        {
            Harness h = Harness.Fresh();
            h.Host.Options("--debug");
            h.Host.Boot();
            h.Until(() => Harness.Scene == "04_Intro", 400);
            Assert.True(PC_HUD.DebugOn);
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            h.Press(KeyCode.S);
            h.Until(() => Harness.Live<MapLoaderObj>(), 5);
            h.Press(KeyCode.Tab);
            h.Until(() => Harness.Live<IntroBase>(), 5);
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            h.Press(KeyCode.Z);
            h.Press(KeyCode.S);
            Assert.Contains("label SS_BattleMode: Continue", h.Tail());
            h.Press(KeyCode.RightArrow);
            Assert.Contains("label SS_BattleMode: New Game", h.Tail());
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<EP_Select_Base>());
            Assert.Contains("label EP_CurrentText: Episode 0: Working it Out-<color=red>CLEAR!</color>", h.Tail());
            Assert.Empty(Engine.Errors);
        }
    }

    public class TitleTests
    {
        private static Harness AtTitle()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2"; // as ConsoleCheck sets it at boot
            Harness h = new Harness();
            h.Host.LoadFirst("04_Intro");
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            return h;
        }

        [Fact]
        public void CursorMovesAndWraps()
        {
            Harness h = AtTitle();
            Start_Screen.SpawnState = 0;
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, Start_Screen.SpawnState);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(0, Start_Screen.SpawnState);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(1, Start_Screen.SpawnState);
        }

        [Fact]
        public void OptionsItemOpensOptions()
        {
            Harness h = AtTitle();
            Start_Screen.SpawnState = 1;
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<PCOptionsObjBase>());
            Assert.False(Harness.Live<Start_Screen>());
        }

        [Fact]
        public void NewGameStartsMapLoaderAndLoadsItsScene()
        {
            Harness h = AtTitle();
            Game_State.FirstSave = false;
            Start_Screen.SpawnState = 0;
            h.Press(KeyCode.S);
            Assert.Equal("Start_EP0", EP_Select_Base.SpawnMapID);
            h.Until(() => Harness.Scene == "OS_SuperCutscene", 300);
        }
    }
}
