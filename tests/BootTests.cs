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
