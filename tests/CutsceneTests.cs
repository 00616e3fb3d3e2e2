using System.Collections.Generic;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CutsceneTests : System.IDisposable
    {
        /// <summary>No script threw while a test ran.</summary>
        public void Dispose()
        {
            Assert.Empty(Engine.Errors);
        }

        private static Cutscene_BELNELIX_GenericCore Core { get { return Object.FindObjectOfType<Cutscene_BELNELIX_GenericCore>(); } }

        private static string Label<T>() where T : Component
        {
            T box = Object.FindObjectOfType<T>();
            return box == null ? null : box.GetComponent<UILabel>().text;
        }

        /// <summary>OS_SuperCutscene with nothing to start: a scene with the player's controls.</summary>
        private static Harness QuietScene()
        {
            Harness.FreshStart();
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            SuperCutsceneManager.SuperCutsceneID = "None";
            h.Host.LoadFirst("StartingScene");
            Engine.Build(() => Scenes.Put<PC_Ctrl>("PC_Ctrl"));
            PC_HUD.Controller = false;
            PC_HUD.GlobalController = false;
            PC_HUD.ClearDialog = false;
            PC_HUD.BattleEndCutsceneTest = false;
            PC_Ctrl.TutLock = false;
            PC_HUD.TutLock = false;
            OV_Controller.Controller = false;
            return h;
        }

        /// <summary>Presses confirm until the box's label shows the line.</summary>
        private static void ConfirmUntil<T>(Harness h, string line) where T : Component
        {
            for (int i = 0; i < 20 && Label<T>() != line; i++)
            {
                h.Frames(30);
                if (Label<T>() != line) h.Press(KeyCode.S);
            }
            Assert.Equal(line, Label<T>());
        }

        /// <summary>A map node with a cutscene, as the map puts it up: the base with the collider under it.</summary>
        private static Node_BELNELIX_EmptyCollider CutsceneNode(string cutscene)
        {
            Node_BELNELIX_EmptyBase node = Scenes.Put<Node_BELNELIX_EmptyBase>("Node");
            node.NodeType = "Stop";
            node.MyPoint = "2";
            node.Cutscene = cutscene;
            Node_BELNELIX_EmptyCollider collider = new GameObject("NodeCollider").AddComponent<Node_BELNELIX_EmptyCollider>();
            collider.transform.SetParent(node.transform, false);
            Scenes.Wire(collider, Scenes.SharedPrefabs());
            return collider;
        }

        private static void Touch(Harness h, Component node)
        {
            GameObject player = new GameObject("OverworldPlayer") { tag = "Ov_Player" };
            node.SendMessage("OnCollisionEnter2D", new Collision2D(player));
            h.Frames(1);
        }

        /// <summary>
        /// A cutscene started from a map node plays its lines, moves on when confirm is pressed,
        /// ends on skip and hands the map its control back.
        /// </summary>
        [Fact]
        public void MapNodeCutscenePlaysAdvancesSkipsAndHandsOn()
        {
            Harness h = QuietScene();
            OV_Controller.Current_Point = "1";
            OV_Controller.Special1 = 0;
            Node_BELNELIX_EmptyCollider node = CutsceneNode("FRQ_01");
            h.Frames(2);
            Touch(h, node);
            Assert.True(CutSceneBase.CutSceneActive);
            Assert.False(OV_Controller.Controller);
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "FRQ_01, line 1.");
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "FRQ_01, line 2.");
            Assert.Equal(1, CutSceneBase.CurrentSection);
            h.Press(KeyCode.LeftShift);
            h.Frames(3);
            Assert.Null(Core);
            Assert.False(Harness.Live<CS_TextHolder>());
            Assert.False(CutSceneBase.CutSceneActive);
            Assert.True(OV_Controller.Controller);
            Assert.Equal(string.Empty, CutSceneBase.NextStep);
        }

        /// <summary>The first map as a new game's loader leaves it (area -1, fresh entry, Lisa alone).</summary>
        private static Harness NewGameMap()
        {
            Harness.FreshStart();
            OV_Controller.Current_Area = -1;
            PC_HUD.Player = "Lisa";
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Harness h = new Harness();
            h.Host.LoadFirst("03A_OverworldTut");
            h.Until(() => OV_Controller.Current_Point == "61", 400);
            h.Frames(5);
            return h;
        }

        /// <summary>Walks up to the map point; a cutscene that starts on the way is skipped once its text is up.</summary>
        private static void UpTo(Harness h, string point)
        {
            h.Until(() => OV_Controller.Current_Point == point, 400, KeyCode.UpArrow);
            h.Frames(5);
        }

        private static void SkipCutscene(Harness h)
        {
            h.Until(() => Core != null, 10);
            h.Press(KeyCode.LeftShift);
            h.Frames(3);
        }

        /// <summary>
        /// The first map's branch up from its first stop: a node's cutscene that hands on MapToMap,
        /// then GRP_02, which names no next step; after each the map has its control back and the
        /// player walks on.
        /// </summary>
        [Fact]
        public void FirstMapCutscenesGiveTheMapItsControlBack()
        {
            Harness h = NewGameMap();
            UpTo(h, "66");
            Assert.Equal("Generic2", CutSceneBase.CutSceneID);
            Assert.Equal("MapToMap", CutSceneBase.NextStep);
            Assert.False(OV_Controller.Controller);
            SkipCutscene(h);
            Assert.True(OV_Controller.Controller);
            UpTo(h, "67");
            Assert.Equal("GRP_02", CutSceneBase.CutSceneID);
            Assert.Equal(string.Empty, CutSceneBase.NextStep);
            Assert.False(OV_Controller.Controller);
            SkipCutscene(h);
            Assert.False(CutSceneBase.CutSceneActive);
            Assert.True(OV_Controller.Controller);
            UpTo(h, "3");
        }

        /// <summary>
        /// The first map's dumpster (OV_CS_Tutorial1): arriving opens the guide's tutorial box, confirm
        /// moves it line by line to the prompt, and confirm there opens the FirstChicken item, which
        /// closes the box.
        /// </summary>
        [Fact]
        public void FirstMapDumpsterOpensTheTutorialBoxThenTheItem()
        {
            Harness h = NewGameMap();
            UpTo(h, "66");
            SkipCutscene(h);
            UpTo(h, "67");
            SkipCutscene(h);
            UpTo(h, "3");
            TMPro.TextMeshProUGUI text = Object.FindObjectOfType<TELRIVAN_IN_Tut>().GetComponent<TMPro.TextMeshProUGUI>();
            Assert.Equal("Hey!", text.text);
            Assert.False(OV_Controller.Controller);
            for (int i = 0; i < 7; i++) h.Press(KeyCode.S);
            Assert.Equal("To open the\ndumpster press <sprite=47>", text.text);
            Assert.True(OV_Controller.Controller);
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.False(Harness.Live<TELRIVAN_OV_Tut_Base>());
            Assert.True(Harness.Live<OV_ItemText>());
            Assert.Equal(5, PC_HUD.MChickenSm);
        }

        /// <summary>A new game's super cutscene: the cola step, the news step, then SUP_00 with its faces, background and music cues, then the first map.</summary>
        [Fact]
        public void NewGameSuperCutsceneRunsItsStepsAndTheSceneWithFaces()
        {
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            SuperCutsceneManager.SuperCutsceneID = "StartGame";
            PC_HUD.Player = "Lisa";
            PC_HUD.Controller = false;
            PC_HUD.BattleEndCutsceneTest = false;
            h.Host.LoadFirst("OS_SuperCutscene");
            h.Until(() => Harness.Live<SCS_Cola_Base>(), 3);
            h.Until(() => Harness.Live<SCS_News_Base>(), 400);
            h.Until(() => Core != null, 400);
            Assert.Equal("SUP_00", CutSceneBase.CutSceneID);
            h.Frames(3);
            Assert.Equal("Lisa_1", CS_ImageController.CFace);
            Assert.True(GameObject.Find("MS_Friendly(Clone)") != null);
            h.Frames(2);
            Assert.Equal(101, Object.FindObjectOfType<PlayerFace>().GetComponent<Animator>().GetInteger("Animation"));
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "SUP_00, line 2.");
            h.Frames(3);
            Assert.Equal(102, Object.FindObjectOfType<Profile_Base>().GetComponent<Animator>().GetInteger("Animation"));
            Assert.Equal("Antonio_1", CS_ImageController.CFace);
            Assert.Equal(1, CutSceneBase.BG_ID);
            Assert.True(Object.FindObjectOfType<CutsceneBG_Blue>().GetComponent<UI2DSprite>().enabled);
            Assert.False(Object.FindObjectOfType<CutsceneBG_Red>().GetComponent<UI2DSprite>().enabled);
            OV_Controller.Current_Area = -1;
            h.Press(KeyCode.S);
            h.Frames(3);
            Assert.Null(Core);
            Assert.False(CutSceneBase.CutSceneActive);
            // With no next step, the super cutscene goes on to the current area's map.
            Assert.Equal("03A_OverworldTut", Harness.Scene);
        }

        /// <summary>
        /// PC_HUD's first-item box (its GenericTutorial, with DialogueBase): with a small chicken in
        /// stock, the fighter hurt once and the fight under way, the HUD opens it; its text ends on
        /// confirm, and DialogueBase closes it, moves the item tutorial on (FirstItem 3, which the
        /// battle menu waits for) and leaves the menu prompt up.
        /// </summary>
        [Fact]
        public void FirstItemBoxRunsItsDialogueAndLeavesTheMenuPrompt()
        {
            Harness.FreshStart();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            Fight fight = new Fight();
            Harness h = fight.H;
            Engine.Build(() => Scenes.Put<PC_Ctrl>("PC_Ctrl"));
            // The dumpster's chickens, and what the fighter's first recovery from a hit leaves.
            PC_HUD.MChickenSm = 5;
            Game_State.FirstItem = 1;
            PC_HUD.CurrentStartGet = string.Empty;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
            h.Frames(3);
            Assert.Equal(2, Game_State.FirstItem);
            Assert.True(Harness.Live<DialogueBase>());
            Assert.True(PC_HUD.TextOut);
            Assert.False(PC_HUD.CanClear);
            ConfirmUntil<TELRIVAN_Tutorial_BELNELIX_GenericCore>(h, "U_ET_Items, line 2.");
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.False(Harness.Live<TELRIVAN_TextHolder>());
            Assert.Equal(3, Game_State.FirstItem);
            Assert.Equal("Item_TutEX(Clone)", Object.FindObjectOfType<DialogueBase>().name);
            Assert.True(PC_HUD.TextOut);
            Assert.True(PC_HUD.Controller);
            Assert.True(MCursor.ArrowFrozen);
            Assert.False(MCursor.OP_Menu_Frozen);
        }

        /// <summary>A map guide's information box: confirm by the guide opens it with the lines of its ID, confirm moves them on, the map gets its control back.</summary>
        [Fact]
        public void InfoBoxShowsItsLinesAndGivesTheMapControlBack()
        {
            Harness h = QuietScene();
            Game_State.CurrentLanguage = "ENG";
            OV_Controller.Current_Area = 0;
            OV_Controller.Current_Point = "3";
            OV_Controller.Controller = true;
            OV_Controller.Moving = false;
            OV_Controller.Angel1 = 4;
            OV_Controller.SaveOnEnd = false;
            OV_Controller.GiveItemOnEnd = false;
            Node_BELNELIX_InfoBase guide = Scenes.Put<Node_BELNELIX_InfoBase>("Guide");
            guide.Speaker = "Angel";
            guide.MyPoint = "3";
            guide.MyInfoID = "1";
            Scenes.Wire(guide, Scenes.SharedPrefabs());
            h.Frames(2);
            h.Press(KeyCode.S);
            Assert.False(OV_Controller.Controller);
            Assert.Equal(5, OV_Controller.Angel1);
            ConfirmUntil<Info_BELNELIX_GenericCore>(h, "G_101, line 1.");
            ConfirmUntil<Info_BELNELIX_GenericCore>(h, "G_101, line 2.");
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.False(Harness.Live<IN_TextHolder>());
            Assert.True(OV_Controller.Controller);
        }

        /// <summary>The map's switch tutorial: the node opens the guide's box, each confirm shows its next line, the last sends the guide on.</summary>
        [Fact]
        public void MapGuideBoxTalksLineByLineThenSendsTheGuideOn()
        {
            Harness h = QuietScene();
            OV_Controller.Current_Point = "1";
            OV_Controller.Move_Angel = 0;
            Game_State.SwitchPC = 0;
            OV_Menu_Tutorial.TutState = string.Empty;
            TELRIVAN_OV_Tut_Base.TutSwitches = 0;
            TELRIVAN_OV_Tut_Base.StopText = false;
            Node_BELNELIX_EmptyCollider node = CutsceneNode("OV_CS_Tutorial2");
            h.Frames(2);
            Touch(h, node);
            h.Frames(1);
            TMPro.TextMeshProUGUI text = Object.FindObjectOfType<TELRIVAN_IN_Tut>().GetComponent<TMPro.TextMeshProUGUI>();
            Assert.Equal("Hey!", text.text);
            HashSet<string> shown = new HashSet<string> { text.text };
            for (int i = 0; i < 4; i++)
            {
                h.Press(KeyCode.S);
                shown.Add(text.text);
            }
            // The switch step holds the text until the player has switched heroes three times.
            Assert.Equal(4, shown.Count);
            Assert.Equal(3, OV_TutorialBase.GenericTextState);
            TELRIVAN_OV_Tut_Base.TutSwitches = 3;
            h.Frames(2);
            Assert.Equal("Looks like you've got the hang of it!", text.text);
            h.Press(KeyCode.S);
            h.Frames(1);
            Assert.False(Harness.Live<TELRIVAN_OV_Tut_Base>());
            Assert.Equal(1, OV_Controller.Move_Angel);
        }

        /// <summary>The battle scene's tutorial and story-beat objects, as the battle scene puts them up.</summary>
        private static void BattleTutorialObjects(Harness h)
        {
            typeof(Scenes).GetMethod("BattleTutorial", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { h.Host });
        }

        /// <summary>
        /// The battle tutorial: its first box (U_100) closes on confirm and moves the tutorial on;
        /// once the player has walked, the next box (U_101) comes and locks the text until the mark
        /// is reached, which clears it for the third (U_102).
        /// </summary>
        [Fact]
        public void BattleTutorialShowsItsBoxesStepByStep()
        {
            Harness h = QuietScene();
            PC_HUD.SceneId = "Tutorial1";
            PC_HUD.SceneState = 0;
            PC_HUD.PlayerMoving = false;
            PC_HUD.PlayerPosition = new Vector2(-200f, -62f);
            BattleTutorialObjects(h);
            h.Frames(3);
            Assert.Equal(-5, PC_HUD.SceneState);
            ConfirmUntil<TELRIVAN_Tutorial_BELNELIX_GenericCore>(h, "U_100, line 2.");
            h.Press(KeyCode.S);
            h.Frames(2);
            Assert.Equal(-4, PC_HUD.SceneState);
            Assert.False(Harness.Live<TELRIVAN_TextHolder>());
            PC_HUD.PlayerMoving = true;
            h.Frames(62);
            Assert.Equal(3, PC_HUD.SceneState);
            Assert.True(PC_HUD.TutLock);
            h.Frames(40);
            h.Press(KeyCode.S);
            h.Frames(40);
            Assert.Equal("U_101, line 1.", Label<TELRIVAN_Tutorial_BELNELIX_GenericCore>());
            PC_HUD.PlayerPosition = new Vector2(0f, -60f);
            PC_HUD.PlayerFlip = false;
            h.Frames(40);
            Assert.Equal(6, PC_HUD.SceneState);
            Assert.Equal("U_102, line 1.", Label<TELRIVAN_Tutorial_BELNELIX_GenericCore>());
        }

        /// <summary>RTCS beats: the bikers' end starts DD_01 with the party walking in once the player passes x 300, and DD_02 at point 9; the map's control stays off.</summary>
        [Fact]
        public void RtcsBeatsStartTheirCutscenesOnce()
        {
            Harness h = QuietScene();
            PC_HUD.SceneId = string.Empty;
            PC_HUD.RTCS_Setting = "BikersEnd";
            PC_HUD.RTCS_Point = 0;
            PC_HUD.EnemyCount = 0;
            PC_HUD.PlayerX = 0f;
            BattleTutorialObjects(h);
            h.Frames(3);
            Assert.Equal(1, PC_HUD.RTCS_Point);
            PC_HUD.PlayerX = 301f;
            h.Frames(3);
            Assert.Equal(2, PC_HUD.RTCS_Point);
            Assert.True(Harness.Live<CutscenePlayers>());
            Assert.Single(Object.FindObjectsOfType<CS_TextHolder>());
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "DD_01, line 1.");
            h.Press(KeyCode.LeftShift);
            h.Frames(3);
            Assert.False(Harness.Live<CS_TextHolder>());
            // A battle's cutscene names no next step and is no map's: the map's control stays off
            // (the battle's text boxes read their confirm only while it is).
            Assert.False(OV_Controller.Controller);
            PC_HUD.RTCS_Point = 9;
            h.Frames(3);
            Assert.Equal(10, PC_HUD.RTCS_Point);
            Assert.Equal("DD_02", CutSceneBase.CutSceneID);
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "DD_02, line 1.");
        }

        // Rules the jobs rest on.

        /// <summary>A skip pressed before a cutscene's text is up does not end the scene when it comes.</summary>
        [Fact]
        public void SkipAskedBeforeTheSceneShowsIsDropped()
        {
            Harness h = QuietScene();
            CutSceneBase.Skip = 3;
            CutSceneBase.CutSceneID = "DD_11";
            CutSceneBase.CutSceneActive = true;
            Object.Instantiate(Scenes.SharedPrefabs()["Cutscene"], Vector3.zero, Quaternion.identity);
            h.Frames(40);
            Assert.NotNull(Core);
            Assert.True(CutSceneBase.CutSceneActive);
            Assert.True(CutSceneBase.CanSkip);
        }

        /// <summary>A battle node's start cutscene hands on to the battle when it ends.</summary>
        [Fact]
        public void MapToBattleLoadsTheBattleAtTheEnd()
        {
            Harness h = QuietScene();
            CutSceneBase.CutSceneID = "FRQ_02";
            CutSceneBase.NextStep = "MapToBattle";
            CutSceneBase.CutSceneActive = true;
            Object.Instantiate(Scenes.SharedPrefabs()["OV_CutScene"], Vector3.zero, Quaternion.identity);
            h.Until(() => Core != null, 10);
            ConfirmUntil<Cutscene_BELNELIX_GenericCore>(h, "FRQ_02, line 2.");
            h.Press(KeyCode.S);
            h.Until(() => Harness.Scene == "02_Battle", 10);
            Assert.False(CutSceneBase.CutSceneActive);
        }

        /// <summary>After the cutscene that closes a battle, EndCS is down so BT_Spawn goes back to the map and plays it no more.</summary>
        [Fact]
        public void BattleToMapLetsTheBattleGoBackToTheMap()
        {
            Harness h = QuietScene();
            CutSceneBase.EndCS = true;
            CutSceneBase.ID_Hold = "GRP_02";
            CutSceneBase.CutSceneID = CutSceneBase.ID_Hold;
            CutSceneBase.NextStep = "BattleToMap";
            CutSceneBase.CutSceneActive = true;
            PC_HUD.BattleEndCutsceneTest = true;
            Object.Instantiate(Scenes.SharedPrefabs()["Cutscene"], Vector3.zero, Quaternion.identity);
            h.Until(() => Core != null, 10);
            h.Press(KeyCode.LeftShift);
            h.Frames(2);
            Assert.False(CutSceneBase.CutSceneActive);
            Assert.False(CutSceneBase.EndCS);
            Assert.Equal(string.Empty, CutSceneBase.ID_Hold);
            Assert.False(Harness.Live<CS_TextHolder>());
        }

        /// <summary>A cutscene ID with no lines in the data ends at once and still hands on.</summary>
        [Fact]
        public void CutsceneWithNoLinesEndsAtOnce()
        {
            Harness h = QuietScene();
            CutSceneBase.CutSceneID = "NoSuchScene";
            CutSceneBase.NextStep = "MapToMap";
            CutSceneBase.CutSceneActive = true;
            Object.Instantiate(Scenes.SharedPrefabs()["Cutscene"], Vector3.zero, Quaternion.identity);
            h.Frames(5);
            Assert.False(Harness.Live<CS_TextHolder>());
            Assert.False(CutSceneBase.CutSceneActive);
            Assert.True(OV_Controller.Controller);
        }
    }
}
