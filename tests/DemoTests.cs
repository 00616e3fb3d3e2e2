using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The demo build's run starts with no save on disk (its map saves where Brad joins).</summary>
    public class DemoBuildTests : SaveFolderTest
    {
        /// <summary>
        /// The demo option: --demo sets PC_HUD.DemoVerOn before the first scene. The title shows its demo rows and
        /// its confirm starts the demo's new game on the demo map (area -2), whose route holds area -2's points:
        /// point 3 opens up once its item (Item1) is taken, point 8 brings Brad in and Lisa out, Start opens the
        /// map's demo pause, and point 17 loads the demo's end.
        /// </summary>
        [Fact]
        public void DemoBuildWalksTheDemoMapToTheDemoEnd()
        {
            Harness h = Harness.Fresh();
            h.Host.Options("--demo");
            h.Host.Boot();
            h.Until(() => Harness.Scene == "04_Intro", 400);
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            Assert.Contains("label SS_NewGame: Start", h.Output.ToString());
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "03B_OverworldDemo", 10);
            void Walk(KeyCode key, string to) { h.Until(() => OV_Controller.Current_Point == to, 400, key); h.Frames(5); }
            h.Until(() => OV_Controller.Current_Point == "1", 400);
            Walk(KeyCode.UpArrow, "3");
            Assert.False(OV_Controller.Up_True);
            h.Press(KeyCode.S);
            h.Press(KeyCode.S);
            Assert.True(OV_Controller.Item1 > 1 && OV_Controller.Up_True && !Harness.Live<OV_SpecialObj>());
            Walk(KeyCode.UpArrow, "7");
            Walk(KeyCode.UpArrow, "8");
            Assert.True(PC_HUD.Player == "Brad" && Game_State.Brad && !Game_State.Lisa);
            h.Until(() => Harness.Live<SaveBox>(), 120);
            h.Press(KeyCode.S);
            h.Until(() => OV_Controller.Controller, 60);
            h.Press(KeyCode.LeftShift);
            Assert.True(Harness.Live<OVDemoPauseScreen>());
            h.Press(KeyCode.D);
            Assert.False(Harness.Live<OVDemoPauseScreen>());
            Walk(KeyCode.UpArrow, "11");
            Walk(KeyCode.UpArrow, "14");
            h.Until(() => Harness.Scene == "00_DemoEnd", 400, KeyCode.UpArrow);
            Assert.Empty(Engine.Errors);
        }
    }
}
