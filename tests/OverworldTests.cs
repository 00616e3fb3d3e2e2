using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class OverworldTests
    {
        /// <summary>The state the map loader leaves for the first map (area -1, fresh entry).</summary>
        internal static Harness OnFirstMap()
        {
            OV_Controller.Current_Area = -1;
            OV_Controller.Current_Point = "0";
            OV_Controller.SavedPoint = 0;
            OverworldPlayer_Obj.PosX = 0; OverworldPlayer_Obj.PosY = 0;
            OverworldPlayer_Obj.LastPosX = 0; OverworldPlayer_Obj.LastPosY = 0;
            OverworldPlayer_Obj.NextPosX = 0; OverworldPlayer_Obj.NextPosY = 0;
            OV_Controller.Left_Go = OV_Controller.Right_Go = OV_Controller.Up_Go = OV_Controller.Down_Go = false;
            OV_Controller.Moving = false;
            OverworldPlayer_Obj.AllStoper = false;
            OV_Controller.MenuOpen = false;
            OV_Controller.SaverSpecial = false;
            OV_Controller.Item3 = 0; OV_Controller.Battle3 = 0; OV_Controller.Angel5 = 0;
            PC_HUD.Player = "Lisa";
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Game_State.CurrentLanguage = "ENG";
            OV_Controller.Save3 = 0;
            PC_HUD.MApple = 0;
            OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap = 160;
            OV_Controller.Save3 = 0;
            Game_State.SF_Vol = 0.6f;
            Harness h = new Harness();
            h.Host.LoadFirst("03A_OverworldTut");
            return h;
        }

        /// <summary>
        /// Job 8: on the first map the player walks on to the first node and stops; then, node by
        /// node to the right: an item is picked up, a talker speaks, a save truck saves, and a
        /// battle node sets the fight up and loads the battle.
        /// </summary>
        [Fact]
        public void PlayerWalksNodeToNodeToTheBattle()
        {
            Harness h = OnFirstMap();
            h.Until(() => OV_Controller.Current_Point == "61", 400);
            h.Frames(5);
            Assert.False(OV_Controller.Right_Go);
            Assert.Equal(200f, OverworldPlayer_Obj.PosX, 1);
            // Item: confirm opens it, the box adds the items, the next confirm closes it.
            h.Until(() => OV_Controller.Current_Point == "62", 400, KeyCode.RightArrow);
            h.Frames(5);
            h.Press(KeyCode.S);
            h.Frames(3);
            Assert.Equal(2, PC_HUD.MApple);
            Assert.Contains("label ItemBox(Clone): You got \\nApple X2!", h.Output.ToString());
            h.Press(KeyCode.S);
            h.Frames(3);
            Assert.False(Harness.Live<OV_ItemText>());
            Assert.Equal(3, OV_Controller.Item3);
            // Talker: confirm opens the info box on its subject and takes control until it ends.
            h.Until(() => OV_Controller.Current_Point == "63", 400, KeyCode.RightArrow);
            h.Frames(5);
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.True(Harness.Live<IN_TextHolder>());
            Assert.Equal("G_101", OVPC_HUD.InfoID);
            Assert.False(OV_Controller.Controller);
            // Confirm moves through its lines; after the last the box ends and control is back.
            for (int i = 0; i < 10 && Harness.Live<IN_TextHolder>(); i++) { h.Press(KeyCode.S); h.Frames(10); }
            Assert.Contains("G_101, line 2.", h.Output.ToString());
            Assert.False(Harness.Live<IN_TextHolder>());
            Assert.True(OV_Controller.Controller);
            // Save truck: the saving box heals the party and saves; the save box closes on confirm.
            OV_Controller.Lisa_HP = 50;
            h.Until(() => OV_Controller.Current_Point == "64", 400, KeyCode.RightArrow);
            h.Until(() => Harness.Live<SaveBox>(), 120);
            Assert.Equal(1, OV_Controller.Save3);
            Assert.Equal(OV_Controller.Lisa_HP_Cap, OV_Controller.Lisa_HP);
            Assert.Contains("sound Save", h.Output.ToString());
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.False(Harness.Live<SaveBox>());
            // Battle: the node sets the fight up, the transition loads the battle scene.
            h.Until(() => Harness.Live<BattleTransition>(), 400, KeyCode.RightArrow);
            Assert.Equal("65", OV_Controller.Current_Point);
            Assert.Equal(1, OV_Controller.Battle3);
            Assert.Equal("CT_Punk", BattleSpawner.Enemy1);
            Assert.Contains("sound FightStart", h.Output.ToString());
            h.Until(() => Harness.Scene == "02_Battle", 200);
            Assert.Empty(Engine.Errors);
        }

        private static Harness AtTitle()
        {
            // What the boot leaves: the display's size, the default layout and volumes.
            Game_State.BaseX = 1920; Game_State.BaseY = 1080;
            Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080;
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Game_State.CurrentLanguage = "ENG";
            Harness h = new Harness();
            h.Host.LoadFirst("04_Intro");
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            return h;
        }

        private static Harness AtTitleOptions()
        {
            Harness h = AtTitle();
            // Set after the boot's load of any save.
            Game_State.SF_Vol = 0.6f; Game_State.MS_Vol = 0.5f;
            Screen.fullScreen = false;
            Game_State.HPValOn = false;
            Start_Screen.SpawnState = 1;
            h.Press(KeyCode.S);
            h.Frames(2);
            return h;
        }

        /// <summary>Job 7: from the title's options item, each row changes its setting; save, exit, quit.</summary>
        [Fact]
        public void OptionsChangeSettingsSaveExitAndQuit()
        {
            Harness h = AtTitleOptions();
            Assert.Contains("label O_MusicVol: Music Volume:", h.Output.ToString());
            // Resolution: one step down from 1920 x 1080, applied on confirm.
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.S);
            Assert.Equal(1280, Game_State.HoldingResX);
            Assert.Equal(1280, Screen.width);
            Assert.Contains("label O_ResolutionText: 1280 X 720", h.Output.ToString());
            // Full screen: the row opens on the live mode (windowed); left and confirm turn it on.
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, OV_MenuController.S_PositionState);
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.S);
            Assert.True(Screen.fullScreen);
            // Control type 1 moves confirm to D; type 2 brings it back to S.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.Equal("CT_PCK_1", PC_Ctrl.CurrentPlatform);
            h.Press(KeyCode.RightArrow);
            h.Press(KeyCode.D);
            h.Frames(2);
            Assert.Equal("CT_PCK_2", PC_Ctrl.CurrentPlatform);
            // Sound, music, life bars.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.RightArrow);
            h.Press(KeyCode.S);
            Assert.Equal(0.3f, Game_State.SF_Vol);
            Assert.Contains("sound SFXTest", h.Output.ToString());
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.RightArrow);
            h.Press(KeyCode.S);
            Assert.Equal(0.25f, Game_State.MS_Vol);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.RightArrow);
            h.Press(KeyCode.S);
            Assert.True(Game_State.HPValOn);
            // Save changes writes the save and clears the change mark.
            Assert.True(OV_MenuController.ChangedSomething);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            Assert.False(OV_MenuController.ChangedSomething);
            // Back exits to the title (the first back after a layout change only clears that
            // mark); the options item opens the menu again, and the last row quits.
            h.Press(KeyCode.D);
            Assert.True(Harness.Live<PCOptionsObjBase>());
            h.Press(KeyCode.D);
            h.Frames(2);
            Assert.True(Harness.Live<Start_Screen>());
            Assert.False(Harness.Live<PCOptionsObjBase>());
            h.Frames(6);
            Start_Screen.SpawnState = 1;
            h.Press(KeyCode.S);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(7, OV_MenuController.PositionState);
            h.Press(KeyCode.S);
            Assert.True(Engine.QuitRequested);
            Assert.Empty(Engine.Errors);
        }
    
        /// <summary>On the first episode's map (area 0) with the databases read, standing still with control.</summary>
        private static Harness OnMap()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Game_State.CurrentLanguage = "ENG";
            Harness h = new Harness();
            h.Host.LoadFirst("03_ConsoleCheck");
            // The boot reads the databases, then the intro resets the game's state.
            h.Until(() => Harness.Live<IntroBase>(), 100);
            h.Frames(2);
            OV_Controller.Current_Area = 0;
            OV_Controller.Current_Point = "99";
            OV_Controller.SaverSpecial = false;
            OverworldPlayer_Obj.PosX = 312; OverworldPlayer_Obj.PosY = -384;
            OverworldPlayer_Obj.NextPosX = 0; OverworldPlayer_Obj.NextPosY = 0;
            OV_Controller.Left_Go = OV_Controller.Right_Go = OV_Controller.Up_Go = OV_Controller.Down_Go = false;
            OV_Controller.Moving = false;
            OV_Controller.MenuOpen = false;
            // Control comes when the load screen ends.
            OV_Controller.Controller = false;
            PC_HUD.Player = "Lisa";
            Game_State.Lisa = true; Game_State.Brad = false; Game_State.Bruce = false;
            OV_Controller.Lisa_HP_Cap = 160; OV_Controller.Lisa_HP = 100;
            UnityEngine.SceneManagement.SceneManager.LoadScene("04_OverWorld");
            h.Until(() => Harness.Scene == "04_OverWorld", 10);
            h.Until(() => OV_Controller.Controller, 120);
            return h;
        }

        /// <summary>Job 9: the pause menu opens, moves between tabs, uses an apple (the heal shows), lists attacks and enemies.</summary>
        [Fact]
        public void PauseMenuUsesItemAndListsAttacksAndEnemies()
        {
            Harness h = OnMap();
            PC_HUD.MApple = 2;
            Game_State.CT_Punk = true;
            h.Press(KeyCode.A);
            Assert.True(Harness.Live<OV_MenuController>());
            Assert.True(OV_Controller.MenuOpen);
            Assert.Contains("CT Punk", OV_MenuBuilder.EnemyName);
            h.Press(KeyCode.E);
            Assert.Equal(1, OV_MenuController.TabState);
            h.Press(KeyCode.S);
            Assert.Equal(1, OV_MenuController.MTier);
            h.Press(KeyCode.S);
            h.Frames(3);
            Assert.Equal(1, PC_HUD.MApple);
            Assert.Equal(100 + float.Parse(MenuDatabase.Apple[2]), OV_Controller.Lisa_HP);
            Assert.Contains("label HealText: +" + MenuDatabase.Apple[2], h.Output.ToString());
            // The popup goes after half a second and puts the cursor back on the items; back closes
            // the menu, and it opens again on the party tab.
            h.Frames(40);
            Assert.False(Harness.Live<HealBase_OV>());
            h.Press(KeyCode.D);
            h.Frames(2);
            Assert.False(Harness.Live<OV_MenuController>());
            Assert.True(OV_Controller.Controller);
            h.Press(KeyCode.A);
            Assert.Equal(0, OV_MenuController.TabState);
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal(2, OV_MenuController.TabState);
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.NotEmpty(OV_MenuBuilder.AttacksName);
            Assert.Contains("label A_Item1: " + OV_MenuBuilder.AttacksName[0], h.Output.ToString());
            Assert.Empty(Engine.Errors);
        }
    
        /// <summary>Job 3: continue on the title opens the episode select; the second episode starts on its map.</summary>
        [Fact]
        public void EpisodeSelectStartsEpisodeOnItsMap()
        {
            Harness h = AtTitle();
            Game_State.FirstSave = true;
            Game_State.EpisodeLock = false;
            Game_State.ContinueLock = true;
            Game_State.Episode1_Clear = false;
            OV_Controller.Map_ID = -1;
            Start_Screen.SpawnState = 0;
            h.Press(KeyCode.S);
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<EP_Select_Base>());
            Assert.Contains("label EP_CurrentText: Episode 0", h.Output.ToString());
            h.Press(KeyCode.E);
            Assert.Equal(1, EP_Select_Base.EP_SelectedTab);
            Assert.Contains("label EP_CurrentText: Episode 1", h.Output.ToString());
            h.Press(KeyCode.S);
            Assert.Equal("Start_EP1", EP_Select_Base.SpawnMapID);
            Assert.False(Harness.Live<EP_Select_Base>());
            h.Until(() => Harness.Scene == "04_OverWorld", 300);
            h.Frames(3);
            Assert.True(Harness.Live<OverworldPlayer_Obj>());
            Assert.Equal(312f, OverworldPlayer_Obj.PosX);
            Assert.Equal(0, OV_Controller.Current_Area);
            Assert.Empty(Engine.Errors);
        }
    
        /// <summary>
        /// The player with --debug, from the start: a new game's opening to the first map, then
        /// the game's debug warp (5) to the later episode's last map, where the player walks on to
        /// its first node and then on to the item node, and takes the apples.
        /// </summary>
        private static Harness DebugOnFifthMapWithApples()
        {
            Harness h = Harness.Fresh();
            h.Host.Options("--debug");
            h.Host.Boot();
            h.Host.Run(new StringReader("wait 250\nS\nwait 10\nS\nwait 520\nS\nwait 40\nS\nwait 120\n"), false);
            Assert.Equal("03A_OverworldTut", Harness.Scene);
            h.Press(KeyCode.Alpha5);
            h.Until(() => Harness.Scene == "08_OverWorld5", 200);
            h.Until(() => OV_Controller.Current_Point == "61" && !OV_Controller.Moving, 200);
            h.Press(KeyCode.RightArrow);
            h.Until(() => OV_Controller.Current_Point == "62" && !OV_Controller.Moving, 200);
            h.Press(KeyCode.S);
            h.Press(KeyCode.S);
            Assert.Contains("label ItemBox(Clone): You got \\nApple X2!", h.Output.ToString());
            return h;
        }

        /// <summary>On a later map (debug option), the pause menu uses an apple on Lisa, halved by the debug key P.</summary>
        [Fact]
        public void LaterMapPauseMenuUsesAnItem()
        {
            Harness h = DebugOnFifthMapWithApples();
            h.Press(KeyCode.P);
            h.Press(KeyCode.A);
            Assert.True(Harness.Live<OV_MenuController>());
            h.Press(KeyCode.E);
            h.Press(KeyCode.S);
            h.Press(KeyCode.S);
            h.Frames(3);
            Assert.Contains("label LisaCurrentHP: 105/", h.Output.ToString());
            Assert.Contains("label HealText: +25", h.Output.ToString());
            h.Frames(40);
            Assert.Contains("label I_Item1: Apple       x1", h.Tail());
            Assert.Empty(Engine.Errors);
        }

        /// <summary>On a later map, the pause menu's options: up from the first row goes to the second page, where the volume choices hide.</summary>
        [Fact]
        public void PauseMenuOptionsSecondPageHidesTheVolumeChoices()
        {
            Harness h = DebugOnFifthMapWithApples();
            h.Press(KeyCode.A);
            h.Press(KeyCode.Q);
            Assert.Equal(4, OV_MenuController.TabState);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(9, OV_MenuController.PositionState);
            Assert.Equal("", Object.FindObjectOfType<O_MVol_High>().GetComponent<UILabel>().text);
            Assert.Equal("", Object.FindObjectOfType<O_MVol_Med>().GetComponent<UILabel>().text);
            Assert.Equal("", Object.FindObjectOfType<O_SVol_Reg>().GetComponent<UILabel>().text);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>A later episode's fight (TabState 2 from the map's load): the battle menu's third tab lists the items.</summary>
        [Fact]
        public void LaterEpisodeFightShowsTheItemTab()
        {
            Harness h = DebugOnFifthMapWithApples();
            // On past the talker and the save truck (its box closes on confirm) to the battle.
            h.Press(KeyCode.RightArrow);
            h.Until(() => OV_Controller.Current_Point == "63" && !OV_Controller.Moving, 200);
            h.Press(KeyCode.RightArrow);
            h.Until(() => Harness.Live<SaveBox>(), 300);
            h.Press(KeyCode.S);
            h.Press(KeyCode.RightArrow);
            h.Until(() => Harness.Scene == "02_Battle", 400);
            // The Ready and Fight banners count real time (3.2 s and 1.2 s); then the turn is the player's.
            Battle.RealTime(h, () => BattleSpawner.BattleTimeline == 3, 400);
            h.Press(KeyCode.A);
            Assert.True(MenuBase.MenuExist);
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal(2, MCursor.MTab);
            Assert.Equal("Apple", GameObject.Find("Line1").GetComponent<UILabel>().text);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>At a node a direction moves the player only where the node's locks open it; walking back stops at the node left.</summary>
        [Fact]
        public void DirectionsMoveOnlyAlongOpenRoutes()
        {
            Harness h = OnFirstMap();
            h.Until(() => OV_Controller.Current_Point == "61", 400);
            h.Until(() => OV_Controller.Current_Point == "62", 400, KeyCode.RightArrow);
            h.Frames(5);
            Assert.Equal("61", OV_Controller.Last_Point);
            h.Frames(20, KeyCode.UpArrow);
            h.Frames(20, KeyCode.DownArrow);
            Assert.False(OV_Controller.Up_Go || OV_Controller.Down_Go);
            Assert.Equal(-158f, OverworldPlayer_Obj.PosY, 1);
            Assert.Equal(248f, OverworldPlayer_Obj.PosX, 1);
            h.Until(() => OV_Controller.Current_Point == "61", 400, KeyCode.LeftArrow);
            h.Frames(5);
            Assert.False(OV_Controller.Left_Go);
            Assert.Equal(200f, OverworldPlayer_Obj.PosX, 1);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>An item box already taken shows "Empty." and gives nothing; the map caps small chickens at 9.</summary>
        [Fact]
        public void TakenItemBoxIsEmptyAndCountsAreCapped()
        {
            Harness h = OnFirstMap();
            OV_Controller.Item3 = 2;
            PC_HUD.MChickenSm = 12;
            h.Until(() => OV_Controller.Current_Point == "61", 400);
            h.Frames(2);
            Assert.Equal(9, PC_HUD.MChickenSm);
            h.Until(() => OV_Controller.Current_Point == "62", 400, KeyCode.RightArrow);
            h.Frames(5);
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.Contains("label ItemBox(Clone): Empty.", h.Output.ToString());
            Assert.Equal(0, PC_HUD.MApple);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>On the first episode's map, point 10's way up opens only once its battle is won.</summary>
        [Fact]
        public void PointRouteOpensAfterItsBattle()
        {
            Harness h = OnMap();
            OV_Controller.Battle4 = 0;
            OV_Controller.Current_Point = "10";
            h.Frames(1);
            Assert.False(OV_Controller.Up_True);
            Assert.True(OV_Controller.Left_True && OV_Controller.Right_True);
            OV_Controller.Battle4 = 1;
            h.Frames(1);
            Assert.True(OV_Controller.Up_True);
        }

        /// <summary>The options' choices: volumes wrap both ways, resolution stops at its ends, rows wrap and reopen on the live value.</summary>
        [Fact]
        public void OptionsValueSteps()
        {
            Harness h = AtTitleOptions();
            // Resolution: 1920 is the last of 640, 1280, 1920; right stays there.
            Assert.Equal(2, OV_MenuController.S_PositionState);
            h.Press(KeyCode.RightArrow);
            Assert.Equal(2, OV_MenuController.S_PositionState);
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.LeftArrow);
            h.Press(KeyCode.LeftArrow);
            Assert.Equal(0, OV_MenuController.S_PositionState);
            // Sound row opens on the live volume (0.6 is the first choice); left wraps to off.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(3, OV_MenuController.PositionState);
            Assert.Equal(0, OV_MenuController.S_PositionState);
            h.Press(KeyCode.LeftArrow);
            Assert.Equal(3, OV_MenuController.S_PositionState);
            h.Press(KeyCode.S);
            Assert.Equal(0f, Game_State.SF_Vol);
            h.Press(KeyCode.RightArrow);
            Assert.Equal(0, OV_MenuController.S_PositionState);
            // Music row opens on 0.5 (the first choice).
            h.Press(KeyCode.DownArrow);
            Assert.Equal(0, OV_MenuController.S_PositionState);
            // Rows: up from the first row wraps to quit; down from quit wraps to resolution,
            // reopened on the held resolution.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(7, OV_MenuController.PositionState);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(0, OV_MenuController.PositionState);
            Assert.Equal(2, OV_MenuController.S_PositionState);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(7, OV_MenuController.PositionState);
            Assert.False(Engine.QuitRequested);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// A wide display (2560 x 1080, also offering 1920 x 1080): the title's options step right
        /// from 1920 x 1080 to 2560 x 1080, each width with its own height.
        /// </summary>
        [Fact]
        public void OptionsResolutionKeepsEachWidthWithItsHeight()
        {
            Harness h = Harness.Fresh();
            Screen.currentResolution = new Resolution { width = 2560, height = 1080, refreshRate = 60 };
            Screen.resolutions = new[]
            {
                new Resolution { width = 1280, height = 720, refreshRate = 60 },
                new Resolution { width = 1920, height = 1080, refreshRate = 60 },
                new Resolution { width = 2560, height = 1080, refreshRate = 60 },
            };
            h.Host.Boot();
            h.Until(() => Harness.Scene == "04_Intro", 400);
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<OptionsMenuController>());
            h.Press(KeyCode.RightArrow);
            Assert.Contains("label O_ResolutionText: 2560 X 1080", h.Tail());
            Assert.Empty(Engine.Errors);
        }

        private static Color LabelColor<T>() where T : Component { return Object.FindObjectOfType<T>().GetComponent<UILabel>().color; }

        /// <summary>The volume choices light by the cursor on their own row only, elsewhere by the stored volume.</summary>
        [Fact]
        public void OptionsVolumeLabelsFollowTheirRow()
        {
            Harness h = AtTitleOptions();
            // Music stored at its first choice (0.5): High lights, Med does not.
            Assert.Equal(Color.white, LabelColor<O_MVol_High>());
            Assert.Equal(Color.grey, LabelColor<O_MVol_Med>());
            // Full screen row, cursor on its first choice: the sound label stays on the stored volume.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.LeftArrow);
            Assert.Equal(Color.grey, LabelColor<O_SVol_Reg>());
            // Sound row: its first choice lights, the next one does not.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(0, OV_MenuController.S_PositionState);
            Assert.Equal(Color.white, LabelColor<O_SVol_Reg>());
            h.Press(KeyCode.RightArrow);
            Assert.Equal(Color.grey, LabelColor<O_SVol_Reg>());
            // Music row: its second choice (0.25) taken; off the row, Med lights and High does not.
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.RightArrow);
            h.Press(KeyCode.S);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(0.25f, Game_State.MS_Vol);
            Assert.Equal(Color.white, LabelColor<O_MVol_Med>());
            Assert.Equal(Color.grey, LabelColor<O_MVol_High>());
        }
    }
}
