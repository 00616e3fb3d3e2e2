/*
 * Drives game components frame by frame through a test Harness and checks the flags they share.
 * The tests are grouped by area: controls, sound, demo screens, vibration parsing and small scene
 * scripts. Most tests first set static fields on PC_Ctrl, PC_HUD, Game_State, OV_Controller or
 * CutSceneBase, because statics keep their values beyond one Harness and the components read them
 * as they start. A test then loads a scene, instantiates a prefab or adds a component. It steps
 * with Frames, Frame or Press, and asserts on statics, component fields or the Harness Output log.
 * UiClick stands in for a UI click by calling SendMessage from its Update.
 */
using System;
using nn.hid;
using Player;
using TMPro;
using UnityEngine;
using X_UniTMX;
using Xunit;

namespace Tests
{
    /// <summary>Stands in for Unity's UI event system: on the frame it is told, it sends a click to its target.</summary>
    public class UiClick : MonoBehaviour
    {
        /// <summary>
        /// Receives the message; it must be set before Go is raised, since Update uses it without a
        /// check.
        /// </summary>
        public GameObject Target;
        /// <summary>
        /// Passed to SendMessage, so it must name a method on one of Target's components.
        /// </summary>
        public string Method;
        /// <summary>
        /// One-shot trigger: the next Update after it is set sends one message.
        /// </summary>
        public bool Go;

        void Update()
        {
            if (!Go) return;
            // Cleared before sending, so one raise gives one click and later frames do nothing.
            Go = false;
            Target.SendMessage(Method);
        }
    }

    public class ControlsTests
    {
        /// <summary>The demo end scene, put up first, with the keyboard layout its PC_Ctrl starts from.</summary>
        private static Harness AtDemoEnd(string platform)
        {
            PC_Ctrl.CurrentPlatform = platform;
            PC_HUD.DebugOn = false;
            PC_HUD.MusicSwitch = false;
            Game_State.MS_Vol = 0.5f;
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            h.Frames(1);
            return h;
        }

        [Fact]
        public void KeyboardLayoutDrivesButtonsAndRemapSwapsIt()
        {
            Harness h = AtDemoEnd("CT_PCK_2");
            h.Host.Frame(KeyCode.DownArrow);
            Assert.True(PC_Ctrl.M_Down);
            Assert.True(PC_Ctrl.D_Down);
            // The key stays held, so M_Down is true only on the press frame while D_Down holds for
            // as long as the key is down.
            h.Host.Frame(KeyCode.DownArrow);
            Assert.False(PC_Ctrl.M_Down);
            Assert.True(PC_Ctrl.D_Down);
            // Under CT_PCK_2, S gives Face_BT1 and D gives Face_BT3; pressing D on the next frame
            // releases S, so Face_BT1 drops.
            h.Host.Frame(KeyCode.S);
            Assert.True(PC_Ctrl.Face_BT1);
            h.Host.Frame(KeyCode.D);
            Assert.True(PC_Ctrl.Face_BT3);
            Assert.False(PC_Ctrl.Face_BT1);

            // The options' control-type choice: the layout suffix, then a remap.
            PC_Ctrl.CurrentPlatform = "CT_PCK_1";
            // ReMapGo is a request taken up on the next frame: PC_Ctrl reports ChangedMap and
            // clears the request, so the remap runs once.
            PC_Ctrl.ReMapGo = true;
            h.Host.Frame();
            Assert.True(PC_Ctrl.ChangedMap);
            Assert.False(PC_Ctrl.ReMapGo);
            // After remapping to layout 1 the two keys trade roles: D is now Face_BT1 and S is
            // Face_BT3.
            h.Host.Frame(KeyCode.D);
            Assert.True(PC_Ctrl.Face_BT1);
            h.Host.Frame(KeyCode.S);
            Assert.True(PC_Ctrl.Face_BT3);
            Assert.False(PC_Ctrl.Face_BT1);
        }

        [Fact]
        public void LayoutOneAtStartConfirmsWithD()
        {
            Harness h = AtDemoEnd("CT_PCK_1");
            // Starting on CT_PCK_1 gives the same confirm key as remapping to it does.
            h.Host.Frame(KeyCode.D);
            Assert.True(PC_Ctrl.Face_BT1);
            h.Host.Frame(KeyCode.W);
            Assert.True(PC_Ctrl.Face_BT2);
        }

        /// <summary>With the keyboard leading, a console brand read from a save becomes the keyboard's, keeping the layout.</summary>
        [Fact]
        public void KeyboardLeadRebrandsPlatformKeepingLayout()
        {
            Harness h = AtDemoEnd("CT_PCK_2");
            // The name is replaced within one frame; the expected suffix 1 matches the assigned
            // CT_NSW_1, not the earlier CT_PCK_2.
            PC_Ctrl.CurrentPlatform = "CT_NSW_1";
            h.Host.Frame();
            Assert.Equal("CT_PCK_1", PC_Ctrl.CurrentPlatform);
        }

        /// <summary>Holding confirm speeds text and its press skips ahead; start asks a cutscene to skip on the next frame.</summary>
        [Fact]
        public void SpeedUpSkipAheadAndStartSkip()
        {
            Harness h = AtDemoEnd("CT_PCK_2");
            // Cleared first so the assert below proves that this press set it.
            PC_Ctrl.SkipAhead = false;
            h.Host.Frame(KeyCode.S);
            Assert.True(PC_Ctrl.Speed_Up);
            Assert.True(PC_Ctrl.SkipAhead);
            // With no key down on the next frame both Speed_Up and SpeedPress are false, so
            // neither outlives the confirm key.
            h.Host.Frame();
            Assert.False(PC_Ctrl.Speed_Up);
            Assert.False(PC_Ctrl.SpeedPress);

            // Start_BT shows on the press frame, but Skip reaches 3 only one frame later, so Skip
            // is set from Start_BT a frame behind.
            CutSceneBase.Skip = 0;
            h.Host.Frame(KeyCode.LeftShift);
            Assert.True(PC_Ctrl.Start_BT);
            h.Host.Frame();
            Assert.Equal(3, CutSceneBase.Skip);
        }

        [Fact]
        public void TokensSwapForTheKeyboardLayout()
        {
            Harness h = AtDemoEnd("CT_PCK_2");
            GameObject prompt = new GameObject("Prompt");
            TextMeshPro text = prompt.AddComponent<TextMeshPro>();
            text.text = "_face1_ confirm, _face3_ back, _start_ pause, _shoulderL_ switch";
            prompt.AddComponent<Test>();
            // Two frames let the Test component start and rewrite the text. The expected string
            // pins the sprite tag each _token_ becomes under CT_PCK_2.
            h.Frames(2);
            Assert.Equal("<sprite=47> confirm, <sprite=46> back, <sprite=60> pause, <sprite=61> switch", text.text);
        }

        /// <summary>A touch on the screen's back button closes the overworld pause like the key does.</summary>
        [Fact]
        public void TouchButtonClosesOverworldPause()
        {
            Harness h = AtDemoEnd("CT_PCK_2");
            GameObject buttons = new GameObject("TouchButtons");
            buttons.AddComponent<TouchButtons>();
            // Plays the EventSystem's part: it calls Button3 on TouchButtons on the frame its Go
            // is raised.
            UiClick click = new GameObject("EventSystem").AddComponent<UiClick>();
            click.Target = buttons;
            click.Method = "Button3";
            OV_Controller.Moving = false;
            UnityEngine.Object.Instantiate(Scenes.SharedPrefabs()["OVDemoPausePCK2"]);
            h.Frames(2);
            // After two frames the pause is up and OV_Controller.Controller is false, so the test
            // can check that the click hands control back.
            Assert.True(Harness.Live<OVDemoPauseScreen>());
            Assert.False(OV_Controller.Controller);
            click.Go = true;
            h.Frames(1);
            // One frame after the click the end state matches pressing start in
            // OverworldPauseClosesOnStart: pause gone, control back, no cutscene active.
            Assert.False(Harness.Live<OVDemoPauseScreen>());
            Assert.True(OV_Controller.Controller);
            Assert.False(CutSceneBase.CutSceneActive);
        }
    }

    public class SoundTests
    {
        [Fact]
        public void DemoEndMusicPlaysAndFollowsMusicVolume()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.MusicSwitch = false;
            Game_State.MS_Vol = 0.25f;
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            // Two frames let the music object spawn and play. Output records the play with the
            // clip name EndMusic and the object EndMusic(Clone).
            h.Frames(2);
            Assert.Contains("sound EndMusic on EndMusic(Clone)", h.Output.ToString());
            AudioSource music = UnityEngine.Object.FindObjectOfType<MusicSwitch>().GetComponent<AudioSource>();
            Assert.Equal(0.25f, music.volume);
            // The volume follows MS_Vol within one frame, so it is read again after playback
            // starts, not only when play begins.
            Game_State.MS_Vol = 0f;
            h.Frames(1);
            Assert.Equal(0f, music.volume);
        }

        /// <summary>A battle track, started as BattleSpawner starts it: mute pauses it, lifting mute plays it again once, victory's switch ends it.</summary>
        [Fact]
        public void BattleTrackPausesOnMuteResumesOnceAndEndsOnSwitch()
        {
            PC_HUD.MuteAll = false;
            PC_HUD.MusicSwitch = false;
            Harness h = new Harness();
            AudioSource source = ((GameObject)UnityEngine.Object.Instantiate(Scenes.SharedPrefabs()["BGM1"])).GetComponent<AudioSource>();
            // Instantiating BGM1 alone starts its track on the first frame.
            h.Frames(1);
            Assert.True(source.isPlaying);
            PC_HUD.MuteAll = true;
            h.Frames(2);
            Assert.False(source.isPlaying);
            PC_HUD.MuteAll = false;
            h.Frames(3);
            Assert.True(source.isPlaying);
            // Split yields one more piece than matches, so Length - 1 counts play lines. Two means
            // the start plus a single resume: three unmuted frames did not replay it each frame.
            Assert.Equal(2, h.Output.ToString().Split("sound EnergeticFist on BGM1(Clone)").Length - 1);
            PC_HUD.MusicSwitch = true;
            // MusicSwitch acts as a one-shot request: within one frame the SoundController is gone
            // and the flag is false again.
            h.Frames(1);
            Assert.False(Harness.Live<SoundController>());
            Assert.False(PC_HUD.MusicSwitch);
        }
    }

    public class DemoTests
    {
        /// <summary>The demo end holds a confirm for a second, then goes back to the intro.</summary>
        [Fact]
        public void DemoEndReturnsToIntroOnConfirm()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            // The first press does not change scene. After 60 frames a second press loads
            // 04_Intro, which is one second at the harness rate BasicMov's test shows (60 frames
            // move 3 units at 3 a second).
            h.Press(KeyCode.S);
            Assert.Equal("00_DemoEnd", Harness.Scene);
            h.Frames(60);
            h.Press(KeyCode.S);
            Assert.Equal("04_Intro", Harness.Scene);
        }

        [Fact]
        public void OverworldPauseClosesOnStart()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            OV_Controller.Moving = false;
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            UnityEngine.Object.Instantiate(Scenes.SharedPrefabs()["OVDemoPausePCK2"]);
            h.Frames(1);
            // While open, the overworld pause holds OV_Controller.Controller false and marks a
            // cutscene active; LeftShift, start under CT_PCK_2, undoes both.
            Assert.False(OV_Controller.Controller);
            Assert.True(CutSceneBase.CutSceneActive);
            h.Press(KeyCode.LeftShift);
            Assert.False(Harness.Live<OVDemoPauseScreen>());
            Assert.True(OV_Controller.Controller);
            Assert.False(CutSceneBase.CutSceneActive);
        }

        /// <summary>The battle's pause: closing it moves scene state 7 on and gives control back.</summary>
        [Fact]
        public void BattlePauseClosesOnBackAndMovesSceneStateOn()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.BattleEnd = false;
            // Starts at 7 so that closing can be checked as a step to 8.
            PC_HUD.SceneState = 7;
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            UnityEngine.Object.Instantiate(Scenes.SharedPrefabs()["DemoPausePCK2"]);
            h.Frames(1);
            // While the battle pause is up, PC_HUD.Controller is false and ScreenUp is true.
            Assert.False(PC_HUD.Controller);
            Assert.True(PC_HUD.ScreenUp);
            // D is Face_BT3 under CT_PCK_2, so it closes the pause as the back button.
            h.Press(KeyCode.D);
            Assert.False(Harness.Live<DemoPauseScreen>());
            Assert.Equal(8, PC_HUD.SceneState);
            Assert.True(PC_HUD.GlobalController);
            Assert.True(PC_HUD.Controller);
        }
    }

    public class VibrationTests
    {
        /// <summary>
        /// A vibration file (metadata size, format id, sampling rate, data size, then four-byte
        /// samples) goes to the console's parser; here the native library is absent, so the call
        /// stops there.
        /// </summary>
        [Fact]
        public void ParseHandsFileToNativeParser()
        {
            byte[] file =
            {
                0x04, 0x00, 0x00, 0x00, // metadata size
                0x03, 0x00, 0xC8, 0x00, // format id 3, 200 samples a second
                0x08, 0x00, 0x00, 0x00, // data size: two samples
                0x10, 0x20, 0x30, 0x40,
                0x00, 0x00, 0x00, 0x00,
            };
            VibrationFileInfo info = new VibrationFileInfo();
            // The context gets a ten-slot storage array. The test passes only if Parse reaches the
            // native call and the plugin load fails there, with the plugin's name in the message.
            VibrationFileParserContext context = new VibrationFileParserContext { _storage = new IntPtr[10] };
            DllNotFoundException e = Assert.Throws<DllNotFoundException>(() => VibrationFile.Parse(ref info, ref context, file, file.Length));
            Assert.Contains("NintendoSDKPlugin", e.Message);
        }
    }

    public class SmallPartsTests
    {
        [Fact]
        public void MouseMarkerSnapsToTile()
        {
            Harness h = new Harness();
            GameObject cam = new GameObject("Main Camera") { tag = "MainCamera" };
            cam.AddComponent<Camera>();
            TiledMapComponent map = new GameObject("Map").AddComponent<TiledMapComponent>();
            GameObject marker = new GameObject("Marker");
            MouseTestScript mouse = new GameObject("MouseTest").AddComponent<MouseTestScript>();
            mouse.TMComponent = map;
            mouse.SelectedTile = marker;
            Input.mousePosition = new Vector3(3.4f, -2.2f, 0f);
            h.Frames(1);
            // Mouse (3.4, -2.2) snaps to (3, -2); a plain floor would give -3 for y, so the snap
            // is not one.
            Assert.Equal(new Vector3(3f, -2f, 0f), marker.transform.position);
        }

        [Fact]
        public void BasicExampleStaysWhiteWithNoDevice()
        {
            Harness h = new Harness();
            GameObject cube = new GameObject("Cube");
            Renderer r = cube.AddComponent<Renderer>();
            r.material.color = Color.black;
            cube.AddComponent<BasicExample.BasicExample>();
            // With no device, one frame turns the material from black to white and leaves the
            // rotation at identity.
            h.Frames(1);
            Assert.Equal(Color.white, r.material.color);
            Assert.Equal(Quaternion.identity, cube.transform.rotation);
        }

        [Fact]
        public void SpawnerSpawnsAfterDelayThenEveryPeriod()
        {
            Harness h = new Harness();
            Spawner spawner = new GameObject("Spawner").AddComponent<Spawner>();
            spawner.enemies = new[] { Engine.Prefab("Enemy") };
            spawner.spawnDelay = 0.5f;
            spawner.spawnTime = 1f;
            spawner.transform.position = new Vector3(2f, 1f, 0f);
            // With spawnDelay 0.5 no enemy exists after 30 frames; the 31st frame passes the delay
            // and spawns one at the spawner's position (2, 1, 0).
            h.Frames(30);
            Assert.Null(GameObject.Find("Enemy(Clone)"));
            h.Frames(1);
            Assert.Equal(new Vector3(2f, 1f, 0f), GameObject.Find("Enemy(Clone)").transform.position);
            h.Frames(60);
            // 60 more frames is one spawnTime of 1 second, so Output holds exactly two spawn
            // lines: the first and one repeat.
            Assert.Equal(2, h.Output.ToString().Split("+ Enemy(Clone)").Length - 1);
        }

        [Fact]
        public void BasicMovMovesThreeUnitsASecond()
        {
            Harness h = new Harness();
            basicmov mover = new GameObject("Mover").AddComponent<basicmov>();
            // An empty frame first, so the mover has started before any key is held.
            h.Frames(1);
            h.Frames(60, KeyCode.W);
            // 60 frames of W give y = 3; then 30 frames of A give x = -1.5 and 60 of D give +1.5,
            // all at 3 units a second, checked to three places.
            Assert.Equal(3f, mover.transform.position.y, 3);
            h.Frames(30, KeyCode.A);
            Assert.Equal(-1.5f, mover.transform.position.x, 3);
            h.Frames(60, KeyCode.D);
            Assert.Equal(1.5f, mover.transform.position.x, 3);
        }

        /// <summary>The map player touching a new waypoint stops there; the node under it comes loose.</summary>
        [Fact]
        public void KillBoxStopsPlayerAtNewWaypointAndFreesNode()
        {
            Harness h = new Harness();
            OV_Controller.Current_Point = "2";
            OV_Controller.Moving = true;
            OV_Controller.Up_Go = true;
            ColliderKillBox box = new GameObject("Point3").AddComponent<ColliderKillBox>();
            box.MyPoint = "3";
            GameObject node = new GameObject("Node");
            node.transform.SetParent(box.transform);
            node.AddComponent<NodeScript>();
            GameObject player = new GameObject("OV_Player") { tag = "Ov_Player" };
            h.Frames(1);
            // Before contact the node is still a child of the box.
            Assert.Same(box.transform, node.transform.parent);
            // The collision is sent as a message with no physics step, and its effects show at
            // once: movement and Up_Go stop and Current_Point becomes the box's MyPoint.
            box.SendMessage("OnCollisionEnter2D", new Collision2D(player));
            Assert.False(OV_Controller.Moving);
            Assert.False(OV_Controller.Up_Go);
            Assert.Equal("3", OV_Controller.Current_Point);
            // The node is unparented only on the following frame.
            h.Frames(1);
            Assert.Null(node.transform.parent);
        }

        [Fact]
        public void GenericTextClosesOnConfirmAndGivesControlBack()
        {
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.DebugOn = false;
            Harness h = new Harness();
            h.Host.LoadFirst("00_DemoEnd");
            // Control is taken away first so the assert after the press shows GenericTextKill gave
            // it back.
            OV_Controller.Controller = false;
            new GameObject("Text").AddComponent<GenericTextKill>();
            h.Frames(1);
            Assert.True(Harness.Live<GenericTextKill>());
            h.Press(KeyCode.S);
            Assert.False(Harness.Live<GenericTextKill>());
            Assert.True(OV_Controller.Controller);
        }

        [Fact]
        public void TextReplaceNamesThePlayer()
        {
            PC_HUD.Player = "Brad";
            Harness h = new Harness();
            TextMesh text = new GameObject("Line").AddComponent<TextMesh>();
            text.text = "Player wins";
            text.gameObject.AddComponent<TextReplace>();
            // One frame is enough for TextReplace to put the PC_HUD.Player value in place of the
            // word Player.
            h.Frames(1);
            Assert.Equal("Brad wins", text.text);
        }
    }
}
