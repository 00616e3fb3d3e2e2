using System;
using System.IO;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Points every save folder at a fresh temporary one: HOME (the user's Documents for the PC
    /// save) and NN_SAVE_DIR (the console's save storage); puts them back afterwards.
    /// </summary>
    public abstract class SaveFolderTest : IDisposable
    {
        private readonly string oldHome = Environment.GetEnvironmentVariable("HOME");
        private readonly string oldNn = Environment.GetEnvironmentVariable("NN_SAVE_DIR");
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "save-tests-" + Guid.NewGuid().ToString("N"));

        protected SaveFolderTest()
        {
            Directory.CreateDirectory(Path.Combine(Root, "Documents"));
            Environment.SetEnvironmentVariable("HOME", Root);
            Environment.SetEnvironmentVariable("NN_SAVE_DIR", Path.Combine(Root, "nn"));
        }

        /// <summary>The PC save file, as the scripts name it.</summary>
        protected static string PcSaveFile()
        {
            PCSaveDataHandler handler = new PCSaveDataHandler();
            handler.initialize();
            return handler.SavePCDefault;
        }

        public void Dispose()
        {
            nn.fs.FileSystem.Unmount("saveData");
            Environment.SetEnvironmentVariable("HOME", oldHome);
            Environment.SetEnvironmentVariable("NN_SAVE_DIR", oldNn);
            Directory.Delete(Root, true);
        }
    }

    public class PcSaveTests : SaveFolderTest
    {
        /// <summary>An overworld controller as a map scene holds it, with blank art for what it makes.</summary>
        private static void Overworld()
        {
            Engine.Build(() =>
            {
                Scenes.Put<PC_Ctrl>("PC_Ctrl");
                OV_Controller ov = Scenes.Put<OV_Controller>("OV_Controller");
                ov.Spawner = Engine.Prefab("Spawner");
                ov.OV_Hud = Engine.Prefab("OV_Hud");
                ov.OV_Cam = Engine.Prefab("OV_Cam");
                ov.Player = Engine.Prefab("Player");
                ov.SaveBox = Scenes.Prefab<SaveBox>("SaveBox").gameObject;
                ov.Save = Scenes.Sound("Save");
            });
        }

        /// <summary>
        /// A save point writes the PC save (healed, at its point); the intro's start-up load reads every
        /// value back. The pause menu's save and exit saves and returns to the intro.
        /// </summary>
        [Fact]
        public void PcSaveThenLoadRestoresTheFields()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            OV_Controller.Current_Area = 2;
            OV_Controller.Current_Point = "7";
            OV_Controller.Lisa_HP = 10f;
            OV_Controller.Lisa_HP_Cap = 160f;
            OverworldPlayer_Obj.PosX = 312.5f;
            OV_Controller.Map_ID = 3;
            PC_HUD.SV_BradHP_Cap = 210;
            OV_Controller.Battle17 = 1;
            PC_HUD.MChocolatebar = 4;
            Game_State.DragonBolt = true;
            Game_State.Rummie = true;
            Game_State.MS_Vol = 0.25f;
            Game_State.DynamicBind = true;
            Game_State.EpisodeLock = true;
            Overworld();
            h.Frames(2);
            // The save point's saving box asks the controller to save.
            Engine.Build(() => Scenes.Put<NowSavingObj>("NowSaving"));
            h.Frames(2);
            Assert.True(File.Exists(PcSaveFile()));
            h.Until(() => Harness.Live<SaveBox>(), 50);

            OverworldPlayer_Obj.PosX = 0;
            OV_Controller.Map_ID = 0;
            OV_Controller.Current_Area = 0;
            OV_Controller.SavedPoint = 0;
            OV_Controller.Lisa_HP = 0;
            PC_HUD.SV_BradHP_Cap = 0;
            OV_Controller.Battle17 = 0;
            PC_HUD.MChocolatebar = 0;
            Game_State.DragonBolt = false;
            Game_State.Rummie = false;
            Game_State.MS_Vol = 1;
            Game_State.DynamicBind = false;
            Game_State.EpisodeLock = false;

            // The intro's start-up load reads the save and stays in the scene.
            h.Host.LoadFirst("04_Intro");
            h.Frames(3);
            Assert.Equal("04_Intro", Harness.Scene);
            Assert.False(Harness.Live<MapLoaderObj>());
            Assert.Equal(312.5f, OverworldPlayer_Obj.PosX);
            Assert.Equal(3, OV_Controller.Map_ID);
            Assert.Equal(2, OV_Controller.Current_Area);
            Assert.Equal(7, OV_Controller.SavedPoint);
            Assert.Equal(160f, OV_Controller.Lisa_HP);
            Assert.Equal(210, PC_HUD.SV_BradHP_Cap);
            Assert.Equal(1, OV_Controller.Battle17);
            Assert.Equal(4, PC_HUD.MChocolatebar);
            Assert.True(Game_State.DragonBolt);
            Assert.True(Game_State.Rummie);
            Assert.Equal(0.25f, Game_State.MS_Vol);
            Assert.True(Game_State.DynamicBind);
            Assert.True(Game_State.EpisodeLock);

            // Save and exit from the pause menu.
            h = new Harness();
            File.Delete(PcSaveFile());
            Overworld();
            h.Frames(2);
            OV_Controller.Saver3 = true;
            OV_Controller.EXT_Saving = true;
            h.Frames(3);
            Assert.True(File.Exists(PcSaveFile()));
            Assert.Equal("04_Intro", Harness.Scene);
            Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors));
        }
    }

    /// <summary>The end-of-episode scene: the cutscene manager opening an episode's save prompt.</summary>
    internal static class SaveTestScenes
    {
        public static void EndOfEpisode(Harness h, int episode)
        {
            Engine.Build(() =>
            {
                Scenes.Put<PC_Ctrl>("PC_Ctrl");
                SuperCutsceneManager.SuperCutsceneID = "EP" + episode + "_End";
                Scenes.Wire(Scenes.Put<SuperCutsceneManager>("SuperCutsceneManager"), Scenes.SharedPrefabs());
            });
            h.Frames(2);
            Assert.True(Harness.Live<ER_Save>());
            Assert.Equal("Text", ER_Save.SV_Process);
        }
    }

    public class EndOfEpisodeTests : SaveFolderTest
    {
        /// <summary>Text, confirm: saved; confirm: Text2; confirm: back to the intro.</summary>
        [Fact]
        public void PromptSavesAndReturnsToIntro()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            ER_Save.SV_State = 0;
            Game_State.Episode0_Clear = false;
            SaveTestScenes.EndOfEpisode(h, 0);
            Assert.Contains("label SV_PreText: TO BE CONTINUED", h.Output.ToString());
            h.Press(KeyCode.S);
            Assert.Equal("Saved", ER_Save.SV_Process);
            Assert.True(File.Exists(PcSaveFile()));
            Assert.True(Game_State.Episode0_Clear);
            Assert.Contains("label SV_Yes: SAVED!", h.Output.ToString());
            Assert.Contains("sound Save", h.Output.ToString());
            h.Press(KeyCode.S);
            Assert.Equal("Text2", ER_Save.SV_Process);
            h.Press(KeyCode.S);
            Assert.Equal("04_Intro", Harness.Scene);

            // A later save elsewhere leaves the next prompt at its start, to save again.
            new PCSaveDataHandler().save("Save1");
            h = new Harness();
            SaveTestScenes.EndOfEpisode(h, 1);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>The cursor moved down on the first text: confirm still leaves "Saved".</summary>
        [Fact]
        public void CursorMovedBeforeSaveStillLeavesSaved()
        {
            Harness h = Harness.Fresh();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            SaveTestScenes.EndOfEpisode(h, 1);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            Assert.Equal("Saved", ER_Save.SV_Process);
            h.Press(KeyCode.S);
            Assert.Equal("Text2", ER_Save.SV_Process);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>The Choice branch: the first row saves, the second returns to the intro and clears the episode.</summary>
        [Fact]
        public void ChoiceSavesOrReturns()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            SaveTestScenes.EndOfEpisode(h, 0);
            ER_Save.SV_Process = "Choice";
            ER_Save.SV_State = 0;
            ER_Save.SV_Saving = false;
            h.Frames(1);
            Assert.Contains("label SV_SaveText: SAVE GAME?!", h.Output.ToString());
            h.Press(KeyCode.S);
            Assert.Equal("Saved", ER_Save.SV_Process);
            Assert.True(File.Exists(PcSaveFile()));

            h = new Harness();
            SaveTestScenes.EndOfEpisode(h, 0);
            ER_Save.SV_Process = "Choice";
            ER_Save.SV_Saving = false;
            ER_Save.SV_State = 0;
            Game_State.EP_State = 1;
            Game_State.Episode0_Clear = false;
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, ER_Save.SV_State);
            h.Press(KeyCode.S);
            Assert.Equal("04_Intro", Harness.Scene);
            Assert.True(Game_State.Episode0_Clear);
            Assert.Empty(Engine.Errors);
        }
    }

    public class ConsoleSaveTests : SaveFolderTest
    {
        /// <summary>The console save goes through the nn storage and reads back into the same fields.</summary>
        [Fact]
        public void ConsoleSaveThenLoadRestoresTheFields()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            SaveTestScenes.EndOfEpisode(h, 0);
            OverworldPlayer_Obj.PosY = -704f;
            OV_Controller.Current_Area = 1;
            OV_Controller.Item12 = 1;
            PC_HUD.MFPColaLg = 2;
            Game_State.Dutch = true;
            Game_State.SF_Vol = 0.4f;
            Main.Data3 = null;
            UnityEngine.Object.FindObjectOfType<ER_Save>().SendMessage("SwitchSave");
            string file = Path.Combine(Root, "nn", "characterSlot1");
            Assert.True(File.Exists(file));

            OverworldPlayer_Obj.PosY = 0;
            OV_Controller.Current_Area = 0;
            OV_Controller.Item12 = 0;
            PC_HUD.MFPColaLg = 0;
            Game_State.Dutch = false;
            Game_State.SF_Vol = 1;
            Game_State.LoadLevel = true;
            Assert.True(new SaveDataHandler().load("characterSlot1"));
            Assert.Equal(-704f, OverworldPlayer_Obj.PosY);
            Assert.Equal(1, OV_Controller.Current_Area);
            Assert.Equal(1, OV_Controller.Item12);
            Assert.Equal(2, PC_HUD.MFPColaLg);
            Assert.True(Game_State.Dutch);
            Assert.Equal(0.4f, Game_State.SF_Vol);
            Assert.Equal("3", Main.Data3);
            h.Frames(1);
            Assert.Equal("05_OverWorld2", Harness.Scene);
            Assert.False(new SaveDataHandler().load("characterSlot2"));
            Assert.Empty(Engine.Errors);
        }
    }

    public class ContinueTests : SaveFolderTest
    {
        private static Harness AtTitle()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            h.Host.LoadFirst("04_Intro");
            h.Until(() => Harness.Live<Start_Screen>(), 200, KeyCode.S);
            h.Frames(6);
            return h;
        }

        /// <summary>With a save on disk, continue loads it and the map scene it names; an unlocked save opens the episode select.</summary>
        [Fact]
        public void ContinueWithSaveLoadsItsMap()
        {
            Game_State.FirstSave = true;
            Game_State.EpisodeLock = true;
            Game_State.ContinueLock = false;
            OV_Controller.Current_Area = 1;
            OV_Controller.SavedPoint = 5;
            PC_HUD.MApple = 3;
            new PCSaveDataHandler().save("Save1");
            Game_State.FirstSave = false;
            OV_Controller.Current_Area = 0;
            OV_Controller.SavedPoint = 0;
            PC_HUD.MApple = 0;

            Harness h = AtTitle();
            Assert.True(Game_State.FirstSave);
            Assert.Equal(0, Start_Screen.SpawnState);
            h.Press(KeyCode.S);
            Assert.True(Start_Screen.LockChoice);
            h.Press(KeyCode.S);
            Assert.Equal("GenericLoad", EP_Select_Base.SpawnMapID);
            h.Until(() => Harness.Scene == "05_OverWorld2", 10);
            Assert.Equal(5, OV_Controller.SavedPoint);
            Assert.Equal(3, PC_HUD.MApple);

            // A save made at an episode's end has the episodes unlocked: continue opens the episode select.
            Game_State.EpisodeLock = false;
            new PCSaveDataHandler().save("Save1");
            h = AtTitle();
            h.Press(KeyCode.S);
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<EP_Select_Base>());
            Assert.False(Harness.Live<Start_Screen>());
            Assert.Empty(Engine.Errors);
        }

        /// <summary>With no save on disk, the title's first item starts a new game.</summary>
        [Fact]
        public void ContinueWithoutSaveStartsNewGame()
        {
            Game_State.FirstSave = false;
            Harness h = AtTitle();
            Assert.False(File.Exists(PcSaveFile()));
            Assert.False(Game_State.FirstSave);
            Start_Screen.SpawnState = 0;
            h.Press(KeyCode.S);
            Assert.Equal("Start_EP0", EP_Select_Base.SpawnMapID);
            Assert.True(Game_State.FirstSave);
            h.Until(() => Harness.Scene == "OS_SuperCutscene", 300);
            Assert.Empty(Engine.Errors);
        }
    }

    public class MapLoadingTests : SaveFolderTest
    {
        /// <summary>
        /// The map loader blinks its loading screen and lets the scene in after 60 frames; the map's
        /// load screen then gives control back; the cutscene scene's cover lifts after 15 frames; the
        /// save-data loader moves on to the intro.
        /// </summary>
        [Fact]
        public void LoaderShowsLoadingScreenThenMap()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            EP_Select_Base.SpawnMapID = "LoadMap1_2";
            Game_State.ClearLoader = false;
            Engine.Build(() => Scenes.Put<MapLoaderObj>("MapLoaderObj").Images = Scenes.Art("Loading", 3));
            h.Frames(30);
            Assert.Equal("", Harness.Scene);
            Assert.Contains("draw Loading_1", h.Output.ToString());
            Assert.Contains("draw Loading_2", h.Output.ToString());
            Assert.True(OV_Controller.LoadOut);
            h.Until(() => Harness.Scene == "05_OverWorld2", 40);
            // The map's spawner puts its load screen up on its first frame.
            h.Until(() => Harness.Live<LoadScreen>(), 3);
            OV_Controller.Controller = false;
            h.Until(() => !Harness.Live<LoadScreen>(), 70);
            Assert.True(OV_Controller.Controller);
            Assert.False(OV_Controller.LoadOut);

            h.Host.LoadFirst("OS_SuperCutscene");
            h.Frames(1);
            Assert.True(CutSceneBase.LoadOut);
            h.Until(() => !Harness.Live<CS_LoadScreen>(), 20);
            Assert.False(CutSceneBase.LoadOut);

            h.Host.LoadFirst("01_SaveDataLoader");
            h.Frames(590);
            Assert.Equal("01_SaveDataLoader", Harness.Scene);
            h.Until(() => Harness.Scene == "04_Intro", 20);
            Assert.Empty(Engine.Errors);
        }
    }
}
