// The scene table: for each scene the game loads, the objects the Unity player would put up, with
// the Inspector fields their code reads. A scene is a method named Scene_<name>; parts of the game
// add their scenes in other files of this partial class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>The build's scene list; the first is put up at start.</summary>
        public static readonly string[] Order =
        {
            "00_CompanyCards", "00_DemoEnd", "01_SaveDataLoader", "02_Battle", "03_ConsoleCheck", "03_DeathMenu",
            "03A_OverworldTut", "03B_OverworldDemo", "04_Intro", "04_OverWorld", "05_OverWorld2", "06_OverWorld3",
            "07_OverWorld4", "08_OverWorld5", "OS_SuperCutscene", "StartingScene",
        };

        public static void PutUp(string scene, Host host)
        {
            MethodInfo put = typeof(Scenes).GetMethod("Scene_" + scene, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            if (put == null) { Debug.Log("no objects for scene " + scene); return; }
            put.Invoke(null, new object[] { host });
        }

        /// <summary>A live object of the scene with one component.</summary>
        public static T Put<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

        /// <summary>A prefab (a template) carrying the class it is for.</summary>
        public static T Prefab<T>(string name) where T : Component { return Engine.Prefab(name).AddComponent<T>(); }

        /// <summary>Blank placeholder art: count textures named owner_0, owner_1, ...</summary>
        public static Texture2D[] Art(string owner, int count)
        {
            Texture2D[] images = new Texture2D[count];
            for (int i = 0; i < count; i++) images[i] = new Texture2D(owner + "_" + i);
            return images;
        }

        public static AudioClip Sound(string name) { return new AudioClip(name); }

        /// <summary>
        /// Prefabs that one part of the game makes and another part's objects carry, by the name of
        /// the Inspector field that holds them (e.g. "MenuCursorObj", "Status"). Each part adds its
        /// own in its file of this class. They are made once a frame: the parts of one scene carry
        /// the same prefabs.
        /// </summary>
        public static Dictionary<string, GameObject> SharedPrefabs()
        {
            if (sharedFrame == Engine.FrameCount && shared != null) return shared;
            Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
            BattleMenuPrefabs(prefabs);
            StatusPrefabs(prefabs);
            HudPrefabs(prefabs);
            ControlsPrefabs(prefabs);
            SavePrefabs(prefabs);
            CutscenePrefabs(prefabs);
            shared = prefabs;
            sharedFrame = Engine.FrameCount;
            return prefabs;
        }

        internal static Dictionary<string, GameObject> shared;
        private static int sharedFrame = -1;

        static partial void BattleMenuPrefabs(Dictionary<string, GameObject> prefabs);
        static partial void StatusPrefabs(Dictionary<string, GameObject> prefabs);
        static partial void HudPrefabs(Dictionary<string, GameObject> prefabs);
        static partial void ControlsPrefabs(Dictionary<string, GameObject> prefabs);
        static partial void SavePrefabs(Dictionary<string, GameObject> prefabs);
        static partial void CutscenePrefabs(Dictionary<string, GameObject> prefabs);

        /// <summary>The battle HUD's own objects, put up at the end of the battle scene.</summary>
        static partial void BattleHud(Host host);

        /// <summary>The battle scene's tutorial and story-beat objects (TutorialBase, RTCS_Manager), put up with the battle scene.</summary>
        static partial void BattleTutorial(Host host);

        /// <summary>
        /// Sets each empty GameObject field of the component that a shared prefab is named for: by
        /// "Class.Field" where one field name holds different prefabs in different classes, else by field.
        /// </summary>
        public static void Wire(Component target, Dictionary<string, GameObject> prefabs)
        {
            foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.FieldType == typeof(GameObject) && f.GetValue(target) == null
                    && (prefabs.TryGetValue(target.GetType().Name + "." + f.Name, out GameObject prefab) || prefabs.TryGetValue(f.Name, out prefab)))
                    f.SetValue(target, prefab);
        }

        /// <summary>A data file shipped in Data/, as a TextAsset.</summary>
        public static TextAsset Data(string file)
        {
            return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", file))) { name = file };
        }

        private static void Scene_00_CompanyCards(Host host)
        {
            ComCardsObj cards = Put<ComCardsObj>("ComCardsObj");
            // The cards' clip sets AnimationEnd when it ends.
            host.ClipEnd(cards, "AnimationEnd", 1, 4f);
        }

        private static void Scene_03_ConsoleCheck(Host host)
        {
            ConsoleCheck check = Put<ConsoleCheck>("ConsoleCheck");
            check.ItemsAsset = Data("Items.xml");
            check.AttacksAsset = Data("Attacks.xml");
            check.TotalDebug = host.DebugBuild;
        }

        private static void Scene_04_Intro(Host host)
        {
            Put<PC_Ctrl>("PC_Ctrl");
            IntroBase intro = Put<IntroBase>("IntroBase");
            intro.Images = Art("Intro", 39);
            TitlePrefabs(out Start_Screen title, out MapLoaderObj loader);
            intro.StartScreen = title.gameObject;
            intro.MapLoaderObject = loader.gameObject;
        }

        /// <summary>The title screen and the objects it opens, which point back at it.</summary>
        private static void TitlePrefabs(out Start_Screen title, out MapLoaderObj loader)
        {
            title = Prefab<Start_Screen>("StartScreen");
            loader = Prefab<MapLoaderObj>("MapLoaderObj");
            EP_Select_Base episodes = Prefab<EP_Select_Base>("EP_Select");
            PCOptionsObjBase options = Prefab<PCOptionsObjBase>("PCOptions");
            title.Images = Art("Title", 2);
            title.MapLoaderObject = loader.gameObject;
            title.EpisodeSelect = episodes.gameObject;
            title.OptionsSelect = options.gameObject;
            title.PCOptionsSelect = options.gameObject;
            title.NoGo = Sound("NoGo");
            loader.Images = Art("Loading", 3);
            episodes.Images = Art("Episodes", 39);
            episodes.StartScreen = title.gameObject;
            episodes.MapLoaderObject = loader.gameObject;
            options.StartScreen = title.gameObject;
            options.MapLoaderObject = loader.gameObject;
            EpisodeLabels(episodes);
            OptionsMenu(options.transform, loader.gameObject);
            // The title's labels, each on its own child with the GUIText it writes (the switch
            // descriptions write none).
            foreach (Type t in new[] { typeof(SS_NewGame), typeof(SS_Option1), typeof(SS_Option2), typeof(SS_BattleMode), typeof(SS_Load), typeof(SS_KillResume) })
                Engine.Prefab(t.Name, title.transform).AddComponent<GUIText>().gameObject.AddComponent(t);
            Engine.Prefab("SS_Option_Switch_Descriptions", title.transform).AddComponent<SS_Option_Switch_Descriptions>();
        }
    }
}
