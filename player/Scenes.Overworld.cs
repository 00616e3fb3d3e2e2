// The map scenes (03A_OverworldTut, 03B_OverworldDemo, 04_OverWorld .. 08_OverWorld5): the controller
// with the prefabs it instantiates (spawner, HUD, camera, player, pause menu, text boxes, map loader),
// PC_Ctrl, and the map's nodes: each a Node_BELNELIX_PropertyHolder with its Node_BELNELIX_NodeSpawner,
// and the node prefabs with the children their scripts look up by parent. The physics engine's part,
// contacts between the walking player and a node's collider, is MapContacts.
using System;
using System.Collections.Generic;
using UnityEngine;
using Holder = Node_BELNELIX_PropertyHolder;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>One node of a map as the designer placed it.</summary>
        public sealed class MapNode
        {
            public Holder.NodeTypes Type;
            public string ID;
            public Vector2 At;
            public bool Left, Right, Up, Down;
            public Action<Holder> Set;
            public MapNode(Holder.NodeTypes type, string id, float x, float y, bool left, bool right, bool up, bool down, Action<Holder> set = null)
            { Type = type; ID = id; At = new Vector2(x, y); Left = left; Right = right; Up = up; Down = down; Set = set; }
        }

        /// <summary>
        /// The map's route: nodes sit 10 units below the line the player walks (the node scripts
        /// put the player at the node's y + 10). Along the row from the map's entry point, points
        /// 61 to 65 (apart from the points the controller's rules name): a stop, an item, a
        /// talker, a save truck and a battle.
        /// </summary>
        public static List<MapNode> Route(float x, float y)
        {
            float ny = y - 10f;
            return new List<MapNode>
            {
                new MapNode(Holder.NodeTypes.Empty, "61", x + 48, ny, true, true, false, false),
                new MapNode(Holder.NodeTypes.Item, "62", x + 96, ny, true, true, false, false, h =>
                    { h.ItemID = "3"; h.OV_IT_Type = Holder.Item.Apple; h.valForC = 2; h.Placement = Holder.Orientation.Up; }),
                new MapNode(Holder.NodeTypes.Info, "63", x + 144, ny, true, true, false, false, h =>
                    { h.InfoID = "5"; h.Speaker = Holder.Speakers.Angel1; h.Shifts = Holder.DialogTypes.Single; h.Shift1 = "G_101"; h.InfoPlacement = Holder.Orientation.Up; }),
                new MapNode(Holder.NodeTypes.Save, "64", x + 192, ny, true, true, false, false, h => { h.SaveID = "3"; }),
                new MapNode(Holder.NodeTypes.Battle, "65", x + 240, ny + 2, true, true, false, false, h =>
                    { h.BattleID = "3"; h.OV_Enemy = Holder.Enemies.CT_Punk; h.BT_Type = Holder.BattleTypes.Single; h.SS_Enemy1 = Holder.Enemies.CT_Punk; }),
            };
        }

        /// <summary>
        /// The first map: the route, and a branch up from its first stop (61): a node whose cutscene
        /// hands on MapToMap (Generic2), one whose cutscene names no next step (GRP_02), and the
        /// dumpster, the FirstChicken item (item counter 1) whose node opens the guide's tutorial box
        /// (OV_CS_Tutorial1). The item tutorial that follows ends with the guide above the dumpster
        /// (info 1, Special) stepping aside, which it does while the player stands at point 3. The
        /// fights branch down from the same stop.
        /// </summary>
        private static void Scene_03A_OverworldTut(Host host)
        {
            List<MapNode> route = Route(152f, -158f);
            route[0].Up = true;
            route[0].Down = true;
            route.Add(new MapNode(Holder.NodeTypes.Empty, "66", 200, -120, false, false, true, true, h => { h.ET_CutScene = "Generic2"; }));
            route.Add(new MapNode(Holder.NodeTypes.Empty, "67", 200, -72, false, false, true, true, h => { h.ET_CutScene = "GRP_02"; }));
            route.Add(new MapNode(Holder.NodeTypes.Item, "3", 200, -24, false, false, false, true, h =>
                { h.ItemID = "1"; h.OV_IT_Type = Holder.Item.FirstChicken; h.IT_CutScene = "OV_CS_Tutorial1"; h.valForC = 1; h.Placement = Holder.Orientation.Up; }));
            route.Add(new MapNode(Holder.NodeTypes.Info, "69", 200, 0, false, false, false, true, h =>
                { h.InfoID = "1"; h.Speaker = Holder.Speakers.Special; h.InfoPlacement = Holder.Orientation.Down; }));
            route.AddRange(Fights(200f, -168f));
            Map(host, route);
        }

        /// <summary>
        /// The first map's fights, below its first stop (a node at x, y): a column of stops 71 to 73
        /// going down, each with a fight to its left and one to its right, so each fight is two to
        /// four moves from the row and none waits on another. Battle IDs 11 to 16.
        /// 81 the tutorial (the boxing bags); 82 a fight with a cutscene on the map before it and
        /// one after the win (MP_StartScene hands on MapToBattle, MP_EndScene BattleToMap);
        /// 83 a grabbing enemy; 84 a runner; 85 an enemy with a knife; 86 an arena box that drops an apple.
        /// </summary>
        private static List<MapNode> Fights(float x, float y)
        {
            List<MapNode> nodes = new List<MapNode>();
            Action<Holder>[] fights =
            {
                h => { h.OV_Enemy = Holder.Enemies.BoxingBag; h.SS_Enemy1 = Holder.Enemies.BoxingBag; },
                h => { h.OV_Enemy = h.SS_Enemy1 = Holder.Enemies.Rhonda; h.BT_Cutscene = Holder.BT_Cutscenes.StartAndEnd;
                    h.MP_Cutscene = Holder.MP_Cutscenes.StartAndEnd; h.MP_StartScene = "REZ_02"; h.MP_EndScene = "REZ_05"; },
                h => { h.OV_Enemy = h.SS_Enemy1 = Holder.Enemies.Pratt; h.BT_StartScene = "U_ET_Grappler"; h.BT_EndScene = "U_Level_1"; },
                h => { h.OV_Enemy = h.SS_Enemy1 = Holder.Enemies.WJogger; },
                h => { h.OV_Enemy = Holder.Enemies.CT_Punk; h.SS_Enemy1 = Holder.Enemies.CT_PunkW_P_Knife; },
                h => { h.OV_Enemy = h.SS_Enemy1 = Holder.Enemies.UJohn; h.SS_ItemBox = Holder.ItemBoxes.NewsBox;
                    h.SS_Item = Holder.Item.Apple; h.SS_ItemPos = Holder.ItemPlace.Left; },
            };
            for (int row = 0; row < 3; row++)
            {
                float ny = y - 48 * (row + 1);
                nodes.Add(new MapNode(Holder.NodeTypes.Empty, (71 + row).ToString(), x, ny, true, true, true, row < 2));
                for (int side = 0; side < 2; side++)
                {
                    int i = row * 2 + side;
                    Action<Holder> set = fights[i];
                    nodes.Add(new MapNode(Holder.NodeTypes.Battle, (81 + i).ToString(), x + (side == 0 ? -48 : 48), ny + 2, side == 1, side == 0, false, false, h =>
                    {
                        h.BattleID = (11 + i).ToString();
                        h.BT_Type = Holder.BattleTypes.Single;
                        h.Facing = side == 0 ? Holder.Orientation.Right : Holder.Orientation.Left;
                        set(h);
                    }));
                }
            }
            return nodes;
        }
        private static void Scene_04_OverWorld(Host host) { Map(host, Route(312f, -384f), Barricade(string.Empty, "10", "4")); }
        private static void Scene_05_OverWorld2(Host host)
        {
            Map(host, Route(296f, -704f), Barricade("Map2_Barricade1", "38", "19"));
            Put<Map2_Bikes>("Map2_Bikes");
            Map2_Truck truck = Put<Map2_Truck>("Map2_Truck");
            truck.Empty = Engine.Prefab("Truck_Empty");
            truck.Mercedez = Engine.Prefab("Truck_Mercedez");
        }
        private static void Scene_06_OverWorld3(Host host)
        {
            Map(host, Route(-16f, -494f), Barricade("Map3_Barricade1", "40", "26"));
            Put<Map3_Bikes>("Map3_Bikes");
        }
        private static void Scene_07_OverWorld4(Host host) { Map(host, Route(-50f, -302f), Barricade("Map4_Barricade1", "20", "10")); }
        private static void Scene_08_OverWorld5(Host host) { Map(host, Route(-50f, -302f), Barricade("Map5_Barricade1", "8", "4")); }

        private static void Map(Host host, List<MapNode> route, Action<Func<MapNode, GameObject>> props = null)
        {
            Put<PC_Ctrl>("PC_Ctrl");
            Put<MapContacts>("Physics2D");
            OV_Controller controller = Put<OV_Controller>("OV_Controller");
            MapPrefabs(controller);
            NodePrefabs(out GameObject battle, out GameObject empty, out GameObject item, out GameObject info, out GameObject truck, controller);
            // What other parts make (the cutscene, the text boxes the nodes open, the demo pause
            // screens, ...), by field name.
            Dictionary<string, GameObject> shared = SharedPrefabs();
            Wire(controller, shared);
            // The item tutorial's prompt opens this map's pause menu.
            shared["TutorialBox"].GetComponent<TELRIVAN_OV_Tut>().PCOV_Menu = controller.PCOV_Menu;
            foreach (GameObject prefab in new[] { battle, empty, item, info, truck })
                foreach (MonoBehaviour part in prefab.GetComponentsInChildren<MonoBehaviour>(true)) Wire(part, shared);
            GameObject[] kinds = { battle, empty, item, info, truck };
            foreach (MapNode n in route) Node(n, false, kinds);
            props?.Invoke(n => Node(n, true, kinds));
        }

        /// <summary>A node of the map (or, as a template, one that a map prop spawns).</summary>
        private static GameObject Node(MapNode n, bool template, GameObject[] kinds)
        {
            GameObject node = template ? Engine.Prefab("Node_" + n.ID) : new GameObject("Node_" + n.ID);
            node.transform.position = n.At;
            Node_BELNELIX_NodeSpawner spawner = node.AddComponent<Node_BELNELIX_NodeSpawner>();
            spawner.Node_BELNELIX_BattleBase = kinds[0];
            spawner.Node_BELNELIX_EmptyBase = kinds[1];
            spawner.Node_BELNELIX_ItemBase = kinds[2];
            spawner.Node_BELNELIX_InfoBase = kinds[3];
            spawner.Node_BELNELIX_TruckBase = kinds[4];
            // Inspector strings arrive empty, never null. The holder hands its values to the
            // spawner in Awake, which the scene load runs after the whole scene is up.
            Holder h = node.AddComponent<Holder>();
            foreach (var f in typeof(Holder).GetFields())
                if (f.FieldType == typeof(string)) f.SetValue(h, string.Empty);
            h.NodeType = n.Type;
            h.NodeID = n.ID;
            h.LeftLock = n.Left; h.RightLock = n.Right; h.UpLock = n.Up; h.DownLock = n.Down;
            n.Set?.Invoke(h);
            return node;
        }

        /// <summary>
        /// A barricade (OV_SpecialObj) that stands on the route until its area's progress lets it
        /// go, with the battle or empty node it spawns in its place.
        /// </summary>
        private static Action<Func<MapNode, GameObject>> Barricade(string tag, string point, string battle)
        {
            return node =>
            {
                OV_SpecialObj obj = Put<OV_SpecialObj>(tag == string.Empty ? "Barricade" : tag);
                obj.SpecialTag = tag;
                obj.EmptyNodeSpawn = node(new MapNode(Holder.NodeTypes.Empty, point, 0, 0, true, true, false, false));
                obj.BattleNodeSpawn = node(new MapNode(Holder.NodeTypes.Battle, point, 0, 0, true, true, false, false, h =>
                    { h.BattleID = battle; h.BT_Type = Holder.BattleTypes.Single; h.SS_Enemy1 = Holder.Enemies.CT_Punk; }));
            };
        }

        /// <summary>The map's load screen: it covers the map for a second while it comes up.</summary>
        private static LoadScreen LoadScreenPrefab()
        {
            LoadScreen load = Prefab<LoadScreen>("LoadScreen");
            load.Images = Art("LoadScreen", 1);
            return load;
        }

        private static void MapPrefabs(OV_Controller c)
        {
            OV_Spawner spawner = Prefab<OV_Spawner>("OV_Spawner");
            LoadScreen load = LoadScreenPrefab();
            spawner.Loader = load.gameObject;
            c.Spawner = spawner.gameObject;

            GameObject player = Engine.Prefab("OverworldPlayer");
            player.tag = "Ov_Player";
            player.AddComponent<OverworldPlayer_Obj>();
            player.AddComponent<Animator>();
            player.AddComponent<Rigidbody2D>();
            player.AddComponent<BoxCollider2D>().size = new Vector2(8, 8);
            player.GetComponent<BoxCollider2D>().offset = new Vector2(0, -10);
            // The battle nodes stop on the player's second collider, tagged Ov_Stop.
            GameObject stop = Engine.Prefab("Stop", player.transform);
            stop.tag = "Ov_Stop";
            stop.AddComponent<BoxCollider2D>().size = new Vector2(8, 8);
            stop.GetComponent<BoxCollider2D>().offset = new Vector2(0, -10);
            c.Player = player;

            GameObject cam = Engine.Prefab("OV_Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<CameraController>();
            c.OV_Cam = cam;

            GameObject hud = Engine.Prefab("OV_Hud");
            hud.AddComponent<UI2DSprite>();
            hud.AddComponent<OV_HudBase>();
            Engine.Prefab("HP", hud.transform).AddComponent<UILabel>().gameObject.AddComponent<OVPC_HUD>().Images = Art("Portrait", 3);
            Engine.Prefab("HPCap", hud.transform).AddComponent<UILabel>().gameObject.AddComponent<OVPC_HUD2>();
            Engine.Prefab("HPText", hud.transform).AddComponent<UILabel>().gameObject.AddComponent<OVPC_HUD3>();
            c.OV_Hud = hud;

            c.PCOV_Menu = PauseMenu();
            // The save box holds control while it shows and closes, as a text box, on confirm.
            SaveBox save = Prefab<SaveBox>("SaveBox");
            save.gameObject.AddComponent<OV_TutorialBase>();
            Engine.Prefab("Text", save.transform).AddComponent<UILabel>().text = "Saved.";
            c.SaveBox = save.gameObject;
            load.SaveBox = save.gameObject;
            c.SavingBox = Prefab<NowSavingObj>("NowSaving").gameObject;
            TitlePrefabs(out Start_Screen title, out MapLoaderObj loader);
            c.MapLoaderObject = loader.gameObject;
            c.Save = Sound("Save");
        }

        private static void NodePrefabs(out GameObject battle, out GameObject empty, out GameObject item, out GameObject info, out GameObject truck, OV_Controller c)
        {
            Node_BELNELIX_EmptyBase e = Prefab<Node_BELNELIX_EmptyBase>("Node_BELNELIX_EmptyBase");
            Collider<Node_BELNELIX_EmptyCollider>(e.transform);
            empty = e.gameObject;

            Node_BELNELIX_ItemBase i = Prefab<Node_BELNELIX_ItemBase>("Node_BELNELIX_ItemBase");
            Collider<Node_BELNELIX_ItemCollider>(i.transform);
            Engine.Prefab("Anim", i.transform).AddComponent<Animator>().gameObject.AddComponent<Node_BELNELIX_ItemAnim>();
            i.Open = Sound("Open");
            i.Node_BELNELIX_EmptyBase = empty;
            item = i.gameObject;

            Node_BELNELIX_InfoBase f = Prefab<Node_BELNELIX_InfoBase>("Node_BELNELIX_InfoBase");
            f.SavingBox = c.SavingBox;
            Collider<Node_BELNELIX_InfoCollider>(f.transform).SavingBox = c.SavingBox;
            Engine.Prefab("Anim", f.transform).AddComponent<Animator>().gameObject.AddComponent<Node_BELNELIX_InfoAnim>();
            info = f.gameObject;

            Node_BELNELIX_TruckBase t = Prefab<Node_BELNELIX_TruckBase>("Node_BELNELIX_TruckBase");
            Collider<Node_BELNELIX_TruckCollider>(t.transform).SavingBox = c.SavingBox;
            Engine.Prefab("Anim", t.transform).AddComponent<Animator>().gameObject.AddComponent<Node_BELNELIX_TruckAnim>();
            truck = t.gameObject;

            Node_BELNELIX_BattleBase b = Prefab<Node_BELNELIX_BattleBase>("Node_BELNELIX_BattleBase");
            b.gameObject.AddComponent<Animator>();
            Node_BELNELIX_BattleSpawner bs = Collider<Node_BELNELIX_BattleSpawner>(b.transform);
            bs.Loader = BattleTransitionPrefab();
            bs.FightStart = Sound("FightStart");
            battle = b.gameObject;
        }

        private static T Collider<T>(Transform node) where T : Component
        {
            GameObject col = Engine.Prefab("Collider", node);
            col.AddComponent<BoxCollider2D>().size = new Vector2(8, 8);
            return col.AddComponent<T>();
        }
    }

    public static partial class Scenes
    {
        /// <summary>The episode select's labels: GUITexts, each with its script.</summary>
        private static void EpisodeLabels(EP_Select_Base episodes)
        {
            Engine.Prefab("EP_Start", episodes.transform).AddComponent<GUIText>().text = "Start";
            episodes.transform.Find("EP_Start").gameObject.AddComponent<EP_Start>();
            Engine.Prefab("EP_Continue", episodes.transform).AddComponent<GUIText>().text = "Continue";
            episodes.transform.Find("EP_Continue").gameObject.AddComponent<EP_ContinueText>();
            Engine.Prefab("EP_CurrentText", episodes.transform).AddComponent<GUIText>().gameObject.AddComponent<EP_CurrentText>();
            Engine.Prefab("EP_CurrentMapText", episodes.transform).AddComponent<GUIText>().gameObject.AddComponent<EP_CurrentMapText>();
        }

        /// <summary>
        /// The options menu under an options object (the title's PCOptions, the pause menu): the
        /// controller of its rows, and each O_* label on its own child.
        /// </summary>
        private static void OptionsMenu(Transform parent, GameObject loader)
        {
            OptionsMenuController menu = Engine.Prefab("OptionsMenu", parent).AddComponent<OptionsMenuController>();
            menu.Images = Art("Options", 20);
            menu.UseItem = Sound("UseItem");
            menu.NoUse = Sound("NoUse");
            menu.SFXTest = Sound("SFXTest");
            menu.MapLoaderObject = loader;
            Labels(parent, t => t.Name.StartsWith("O_", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Each label script the test picks, on its own child with the UILabel it writes.</summary>
        private static void Labels(Transform parent, Func<Type, bool> pick)
        {
            foreach (Type t in typeof(OptionsMenuController).Assembly.GetTypes())
                if (pick(t) && typeof(MonoBehaviour).IsAssignableFrom(t))
                    Engine.Prefab(t.Name, parent).AddComponent<UILabel>().gameObject.AddComponent(t);
        }

        /// <summary>
        /// The map's pause menu: the menu root, its controller and list builder, the heal popup it
        /// spawns, and the labels of its tabs: party (Lisa*, Brad*, Bruce*), items (I_Item*),
        /// attacks (A_Item*), enemies (E_*), options (O_*).
        /// </summary>
        private static GameObject PauseMenu()
        {
            OV_MenuController menu = Prefab<OV_MenuController>("OV_Menu");
            menu.gameObject.AddComponent<OV_MenuBase>();
            menu.gameObject.AddComponent<OV_MenuBuilder>();
            menu.gameObject.AddComponent<OV_MenuUtility>();
            menu.Images = Art("OV_Menu", 40);
            menu.UseItem = Sound("UseItem");
            menu.NoUse = Sound("NoUse");
            menu.SFXTest = Sound("SFXTest");
            HealBase_OV heal = Prefab<HealBase_OV>("Heal");
            heal.HealSound = Sound("Heal");
            GameObject number = Engine.Prefab("HealText", heal.transform);
            number.AddComponent<TextMesh>();
            number.AddComponent<MeshRenderer>();
            number.AddComponent<BHealText_OV>();
            menu.Heal = heal.gameObject;
            string[] party = { "Lisa", "Brad", "Bruce" };
            Labels(menu.transform, t => t.Name.StartsWith("O_", StringComparison.OrdinalIgnoreCase) || t.Name.StartsWith("A_Item")
                || t.Name.StartsWith("I_Item") || t.Name.StartsWith("E_") || Array.Exists(party, n => t.Name.StartsWith(n) && t.Name != n + "_PC"
                && (t.Name.EndsWith("Name") || t.Name.EndsWith("HP") || t.Name.EndsWith("FP") || t.Name.EndsWith("Label"))));
            return menu.gameObject;
        }
    }

    /// <summary>
    /// The 2D physics engine's part on a map: each fixed step, a collider of a body (the player)
    /// that comes to overlap or touch another collider sends OnCollisionEnter2D to both objects, once
    /// per contact, as Unity does (colliders are in contact within their contact offsets, 0.01 each
    /// by default: a player put back 2 units above a battle node still meets the row's nodes).
    /// </summary>
    public sealed class MapContacts : MonoBehaviour
    {
        private HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();

        void FixedUpdate()
        {
            List<BoxCollider2D> boxes = new List<BoxCollider2D>();
            foreach (BoxCollider2D b in FindObjectsOfType<BoxCollider2D>())
                if (b.enabled && b.gameObject.activeInHierarchy) boxes.Add(b);
            HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            foreach (BoxCollider2D body in boxes)
            {
                if (body.GetComponentInParent<Rigidbody2D>() == null) continue;
                foreach (BoxCollider2D other in boxes)
                {
                    if (other == body || !Overlap(body, other)) continue;
                    now.Add((body, other));
                    if (touching.Contains((body, other))) continue;
                    other.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(body.gameObject), SendMessageOptions.DontRequireReceiver);
                    body.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(other.gameObject), SendMessageOptions.DontRequireReceiver);
                }
            }
            touching = now;
        }

        private static bool Overlap(BoxCollider2D a, BoxCollider2D b)
        {
            Vector2 pa = (Vector2)a.transform.position + a.offset, pb = (Vector2)b.transform.position + b.offset;
            return Mathf.Abs(pa.x - pb.x) < (a.size.x + b.size.x) / 2 + 0.02f && Mathf.Abs(pa.y - pb.y) < (a.size.y + b.size.y) / 2 + 0.02f;
        }
    }
}
