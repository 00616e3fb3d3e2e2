// Cutscenes, dialogue and tutorials: the cutscene and text-box prefabs that the maps, the battle
// and the super cutscenes spawn, and the OS_SuperCutscene scene that a new game opens on.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void CutscenePrefabs(Dictionary<string, GameObject> prefabs)
        {
            GameObject cutscene = CutscenePrefab();
            prefabs["Cutscene"] = cutscene;
            prefabs["CutsceneSP"] = cutscene;
            prefabs["OV_CutScene"] = cutscene;
            prefabs["RegularCutscene"] = cutscene;
            prefabs["TUGeneric"] = TutorialPrefab();
            prefabs["GenericTutorial"] = DialoguePrefab();
            prefabs["GenericInfo"] = InfoPrefab("GenericInfo");
            prefabs["GenericInfo_JP"] = InfoPrefab("GenericInfo_JP");
            MapTextBoxes(prefabs);
            TutorialArena(prefabs);
        }

        /// <summary>
        /// The training arena's parts that the battle spawner places: the sparring partner John with
        /// his status icons and hurt box, and the boxing bags with their hurt box and break effect.
        /// Their damage, status and drop prefabs are the battle's own, by field name.
        /// </summary>
        private static void TutorialArena(Dictionary<string, GameObject> prefabs)
        {
            GameObject john = Fighter<TutorialJohn_Obj>("TJohn");
            TutorialJohn_Obj johnObj = john.GetComponent<TutorialJohn_Obj>();
            johnObj.FallBackSound = Sound("FallBack");
            johnObj.FallDownSound = Sound("FallDown");
            johnObj.RegHit = Sound("RegHit");
            Engine.Prefab("Icon1", john.transform).AddComponent<Icon1>();
            Engine.Prefab("Icon2", john.transform).AddComponent<Icon2>();
            Engine.Prefab("Icon3", john.transform).AddComponent<Icon3>();
            Engine.Prefab("Icon4", john.transform).AddComponent<Icon4>();
            TutorialJohnHurtBox johnHurt = Engine.Prefab("JohnHurtBox", john.transform).AddComponent<TutorialJohnHurtBox>();
            johnHurt.RegHit = Sound("RegHit");
            johnHurt.HeavyKick = Sound("HeavyKick");
            johnHurt.HeavyPunch = Sound("HeavyPunch");
            johnHurt.NormalKick = Sound("NormalKick");
            johnHurt.PunchWindUp = Sound("PunchWindUp");
            Wire(johnObj, prefabs);
            Wire(johnHurt, prefabs);
            prefabs["TJohn"] = john;
            foreach (string name in new[] { "BoxingBag", "NuBoxingBag" })
            {
                BoxingBagObj bag = Prefab<BoxingBagObj>(name);
                bag.gameObject.AddComponent<Animator>();
                bag.HitSound = Sound("BagHit");
                bag.FallSound = Sound("BagFall");
                BoxingBagHurtBox bagHurt = Engine.Prefab("BagHurtBox", bag.transform).AddComponent<BoxingBagHurtBox>();
                bagHurt.RegHit = Sound("RegHit");
                GameObject fx = Engine.Prefab("BagBreakFX", bag.transform);
                fx.AddComponent<BoxingBagBreakFX>();
                fx.AddComponent<Animator>();
                fx.AddComponent<SpriteRenderer>();
                Wire(bag, prefabs);
                Wire(bagHurt, prefabs);
                prefabs[name] = bag.gameObject;
            }
        }

        /// <summary>
        /// The map's guide, item and item-tutorial boxes: a box base that counts confirm presses in
        /// OV_TutorialBase.GenericTextState up to its cap, and the text that shows the line for it.
        /// </summary>
        private static void MapTextBoxes(Dictionary<string, GameObject> prefabs)
        {
            TELRIVAN_OV_Tut_Base angel = Prefab<TELRIVAN_OV_Tut_Base>("AngelBox");
            angel.gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            angel.gameObject.AddComponent<TELRIVAN_IN_Tut>();
            OV_TutorialBase item = Prefab<OV_TutorialBase>("ItemBox");
            item.gameObject.AddComponent<UILabel>();
            item.gameObject.AddComponent<OV_ItemText>();
            TELRIVAN_OV_Tut_Base tutorial = Prefab<TELRIVAN_OV_Tut_Base>("TutorialBox");
            tutorial.gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            TELRIVAN_OV_Tut prompt = tutorial.gameObject.AddComponent<TELRIVAN_OV_Tut>();
            prompt.Images = Art("ItemTutorial", 4);
            prefabs["AngelBox"] = angel.gameObject;
            prefabs["ItemBox"] = item.gameObject;
            prefabs["TutorialBox"] = tutorial.gameObject;
            foreach (Component box in new Component[] { angel, item, tutorial, prompt })
                Wire(box, prefabs);
        }

        /// <summary>A music track as the cutscenes spawn it.</summary>
        private static GameObject Music(string name)
        {
            MusicSwitch music = Prefab<MusicSwitch>(name);
            music.gameObject.AddComponent<AudioSource>().clip = Sound(name);
            return music.gameObject;
        }

        /// <summary>A text box: its core, the label the typewriter types on, advanced by Next_Text.</summary>
        private static GameObject TextBox<T>(string name) where T : Component
        {
            T core = Prefab<T>(name);
            core.gameObject.AddComponent<UILabel>();
            core.gameObject.AddComponent<Typewriter>();
            core.gameObject.AddComponent<AdvanceOnKeypressOrMouseInput>();
            return core.gameObject;
        }

        /// <summary>A face or background of the cutscene box: an animated sprite shown on an NGUI sprite.</summary>
        private static void Face<T>(string name, GameObject box) where T : Component
        {
            GameObject face = Engine.Prefab(name, box.transform);
            face.AddComponent<T>();
            face.AddComponent<SpriteRenderer>();
            face.AddComponent<UI2DSprite>();
            face.AddComponent<Animator>();
        }

        /// <summary>
        /// A cutscene: CS_TextHolder reading CutScene.xml for CutSceneBase.CutSceneID, with the
        /// CutSceneBase that plays it, spawning the box (core, typewriter, faces, backgrounds, cues).
        /// </summary>
        public static GameObject CutscenePrefab()
        {
            CS_TextHolder holder = Prefab<CS_TextHolder>("Cutscene");
            holder.gameObject.AddComponent<CutSceneBase>();
            holder.GameAsset = Data("CutScene.xml");
            GameObject box = TextBox<Cutscene_BELNELIX_GenericCore>("CS_Generic");
            GameObject image = Engine.Prefab("CS_Image", box.transform);
            CS_ImageController images = image.AddComponent<CS_ImageController>();
            image.AddComponent<Animator>();
            images.Friendly = Music("MS_Friendly");
            images.MeetEnemy = Music("MS_Enemy");
            images.Mayor = Music("MS_Mayor");
            images.NinjaDragon = Music("MS_NinjaDragon");
            images.PhoneSound = Sound("Phone");
            images.HurtSound = Sound("Hurt");
            Face<PlayerFace>("PlayerFace", box);
            Face<EnemyFace>("EnemyFace", box);
            Face<CenterFaces>("CenterFaces", box);
            Face<Alt_CenterFace>("Alt_CenterFace", box);
            Face<Super_CenterFaces>("Super_CenterFaces", box);
            Face<Profile_Base>("Profile", box);
            Face<CutsceneBG_Blue>("CutsceneBG_Blue", box);
            Face<CutsceneBG_Red>("CutsceneBG_Red", box);
            holder.CS_Generic = box;
            return holder.gameObject;
        }

        /// <summary>A tutorial box: TELRIVAN_TextHolder reading Tutorial.xml for PC_HUD.TutorialID, top ("U_") or bottom ("D_").</summary>
        private static GameObject TutorialPrefab()
        {
            TELRIVAN_TextHolder holder = Prefab<TELRIVAN_TextHolder>("TutorialText");
            holder.GameAsset = Data("Tutorial.xml");
            holder.TELRIVAN_GenericTop = TextBox<TELRIVAN_Tutorial_BELNELIX_GenericCore>("TutorialTop");
            holder.TELRIVAN_GenericBottum = TextBox<TELRIVAN_Tutorial_BELNELIX_GenericCore>("TutorialBottom");
            EndThumbGo thumbs = Prefab<EndThumbGo>("ThumbGoEnd");
            thumbs.Images = Art("ThumbGo", 1);
            thumbs.GoSound = Sound("Go");
            holder.ThumbGoEnd = thumbs.gameObject;
            return holder.gameObject;
        }

        /// <summary>
        /// The battle's own tutorial box (PC_HUD's first-blind and first-item boxes, FightBegin's and
        /// YouWin's unlock boxes): a tutorial box with the DialogueBase that plays its flags and steps,
        /// and, for the first-item box, the menu prompt it leaves up (a DialogueBase of its own, closed
        /// when the battle menu clears it).
        /// </summary>
        private static GameObject DialoguePrefab()
        {
            GameObject box = TutorialPrefab();
            DialogueBase prompt = Prefab<DialogueBase>("Item_TutEX");
            prompt.gameObject.AddComponent<UI2DSprite>().sprite2D = new Sprite("Item_TutEX");
            box.AddComponent<DialogueBase>().Item_TutEX = prompt.gameObject;
            return box;
        }

        /// <summary>An information box: IN_TextHolder reading Info.xml for OVPC_HUD.InfoID.</summary>
        private static GameObject InfoPrefab(string name)
        {
            IN_TextHolder holder = Prefab<IN_TextHolder>(name);
            holder.GameAsset = Data("Info.xml");
            holder.IN_Generic = TextBox<Info_BELNELIX_GenericCore>("InfoBox");
            return holder.gameObject;
        }

        /// <summary>A scripted fighter of the story beats and the tutorial: animated, moved by its velocity.</summary>
        private static GameObject Fighter<T>(string name) where T : Component
        {
            T fighter = Prefab<T>(name);
            fighter.gameObject.AddComponent<Animator>();
            fighter.gameObject.AddComponent<Rigidbody2D>();
            fighter.gameObject.AddComponent<SpriteRenderer>();
            return fighter.gameObject;
        }

        /// <summary>
        /// The battle scene's tutorial (TutorialBase: its dialogue boxes, cutscenes and the Yang
        /// helpers) and story beats (RTCS_Manager: its cutscene and scripted fighters). Both act only
        /// when PC_HUD names their scene or beat.
        /// </summary>
        static partial void BattleTutorial(Host host)
        {
            Dictionary<string, GameObject> prefabs = SharedPrefabs();
            TutorialBase tutorial = Put<TutorialBase>("TutorialBase");
            tutorial.Yang = Fighter<TutorialYang>("TutorialYang");
            tutorial.Yang2 = tutorial.Yang;
            Wire(tutorial, prefabs);
            RTCS_Manager beats = Put<RTCS_Manager>("RTCS_Manager");
            beats.CS_PartyGroup = Fighter<CutscenePlayers>("CS_PartyGroup");
            beats.CS_Moneybags = Fighter<CutsceneMayor>("CS_Moneybags");
            beats.CS_Reznor = Fighter<CutsceneReznor>("CS_Reznor");
            beats.CS_Hayabusa = Fighter<CutsceneHayabusa>("CS_Hayabusa");
            beats.CS_BrickBike = Fighter<CutsceneBrickBike>("CS_BrickBike");
            Wire(beats, prefabs);
        }

        /// <summary>
        /// The cutscene scene's (OS_SuperCutscene) objects: SuperCutsceneManager starts the steps
        /// that SuperCutsceneID names (StartGame: the cola step, then the news step, then the SUP_00
        /// cutscene). Each step's clip sets its AnimationEnd when it ends.
        /// </summary>
        private static void SuperCutscenes(Host host)
        {
            Put<PC_Ctrl>("PC_Ctrl");
            SuperCutsceneManager manager = Put<SuperCutsceneManager>("SuperCutsceneManager");
            GameObject cutscene = CutscenePrefab();
            SCS_News_Base news = Prefab<SCS_News_Base>("SCS_News");
            news.MeetEnemy = Music("MS_Enemy");
            news.NextStep = cutscene;
            SCS_Cola_Base cola = Prefab<SCS_Cola_Base>("SCS_Cola");
            cola.Jingle = Music("Jingle");
            cola.HitSound = Sound("Hit");
            cola.NextStep = news.gameObject;
            SCS_CityHall_Base cityHall = Prefab<SCS_CityHall_Base>("SCS_CityHall");
            cityHall.NextStep = cutscene;
            SCS_DD_Base ddBase = Prefab<SCS_DD_Base>("SCS_DD");
            ddBase.NextStep = cutscene;
            manager.Super_Cutscene_Cola = cola.gameObject;
            manager.Super_Cutscene_CityHall = cityHall.gameObject;
            manager.Super_Cutscene_DD_Base = ddBase.gameObject;
            manager.RegularCutscene = cutscene;
            Wire(manager, SharedPrefabs());
            host.ClipEndOnEach<SCS_Cola_Base>("SE_Hit", 1, 1f);
            host.ClipEndOnEach<SCS_Cola_Base>("AnimationEnd", 1, 3f);
            host.ClipEndOnEach<SCS_News_Base>("AnimationEnd", 1, 3f);
            host.ClipEndOnEach<SCS_CityHall_Base>("AnimationEnd", 1, 3f);
        }
    }
}
