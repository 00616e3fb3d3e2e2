// The battle menu, the defence menu and the popups and icons on fighters: the prefabs that the
// fighters and enemies instantiate from their Inspector fields, by the names of those fields.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>
        /// MenuBaseObj and MenuCursorObj: the fighters' battle menu (strikes, grapples, items);
        /// WepMenuBaseObj and WepMenuCursorObj: the menu with a weapon in hand; IsBox: the defence
        /// menu an enemy opens when it attacks.
        /// </summary>
        static partial void BattleMenuPrefabs(Dictionary<string, GameObject> prefabs)
        {
            MenuBase menu = Prefab<MenuBase>("MenuBase");
            menu.gameObject.AddComponent<MenuBuilder>();
            menu.gameObject.AddComponent<TabsBase>().Images = Art("Tabs", 34);
            Label<Line1>(menu, "Line1");
            Label<Line2>(menu, "Line2");
            Label<Line3>(menu, "Line3");
            Label<FP_Line1>(menu, "FP_Line1");
            Label<FP_Line2>(menu, "FP_Line2");
            Label<FP_Line3>(menu, "FP_Line3");
            Label<Descriptions>(menu, "Descriptions");
            prefabs.TryAdd("MenuBaseObj", menu.gameObject);

            MCursor cursor = Prefab<MCursor>("MCursor");
            cursor.Images = Art("MCursor", 1);
            cursor.Select = Sound("Select");
            cursor.NoSelect = Sound("NoSelect");
            cursor.DeSelect = Sound("DeSelect");
            prefabs.TryAdd("MenuCursorObj", cursor.gameObject);

            MenuBase wepMenu = Prefab<MenuBase>("WepMenuBase");
            wepMenu.gameObject.AddComponent<WepTabBase>().Images = Art("WepTabs", 1);
            Label<WepLine1>(wepMenu, "WepLine1");
            Label<WepLine2>(wepMenu, "WepLine2");
            Label<WepLine3>(wepMenu, "WepLine3");
            Label<WepDescriptions>(wepMenu, "WepDescriptions");
            prefabs.TryAdd("WepMenuBaseObj", wepMenu.gameObject);

            WepMCursor wepCursor = Prefab<WepMCursor>("WepMCursor");
            wepCursor.Images = Art("WepMCursor", 2);
            wepCursor.Select = Sound("Select");
            wepCursor.NoSelect = Sound("NoSelect");
            wepCursor.DeSelect = Sound("DeSelect");
            prefabs.TryAdd("WepMenuCursorObj", wepCursor.gameObject);

            MenuBase defMenu = Prefab<MenuBase>("DefMenu");
            defMenu.gameObject.AddComponent<TabsBase>().Images = Art("Tabs", 34);
            DMCursor defCursor = defMenu.gameObject.AddComponent<DMCursor>();
            defCursor.Images = Art("DMCursor", 1);
            defCursor.Select = Sound("Select");
            defCursor.NoSelect = Sound("NoSelect");
            Label<DefLine1>(defMenu, "DefLine1");
            Label<DefLine2>(defMenu, "DefLine2");
            Label<DefLine3>(defMenu, "DefLine3");
            Label<DefDescriptions>(defMenu, "DefDescriptions");
            prefabs.TryAdd("IsBox", defMenu.gameObject);
        }

        /// <summary>Status: the status popup (StatusBase with its text); Heal: the heal number.</summary>
        static partial void StatusPrefabs(Dictionary<string, GameObject> prefabs)
        {
            StatusBase status = Prefab<StatusBase>("Status");
            Text<BStatusText>(status, "BStatusText");
            prefabs.TryAdd("Status", status.gameObject);

            HealBase heal = Prefab<HealBase>("Heal");
            Text<BHealText>(heal, "BHealText");
            prefabs.TryAdd("Heal", heal.gameObject);
        }

        /// <summary>A menu line: an NGUI label under the menu with the script that fills it.</summary>
        private static T Label<T>(Component menu, string name) where T : Component
        {
            GameObject go = Engine.Prefab(name, menu.transform);
            go.AddComponent<UILabel>();
            return go.AddComponent<T>();
        }

        /// <summary>A black popup text under a popup: a text mesh with its renderer and script.</summary>
        private static T Text<T>(Component popup, string name) where T : Component
        {
            GameObject go = Engine.Prefab(name, popup.transform);
            go.AddComponent<MeshRenderer>();
            go.AddComponent<TextMesh>();
            return go.AddComponent<T>();
        }
    }
}
