using System;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class BattleTests
    {
        /// <summary>Sets the spawner's strings as a battle node does, then loads the battle scene.</summary>
        internal static Harness Fight(string player, string enemy1, string enemy2 = "None", string enemy3 = "None", string item = "None")
        {
            BattleSpawner.Player = player;
            BattleSpawner.Enemy1 = enemy1;
            BattleSpawner.Enemy2 = enemy2;
            BattleSpawner.Enemy3 = enemy3;
            BattleSpawner.Music = "EnergeticFist";
            BattleSpawner.SpecialCase = string.Empty;
            BattleSpawner.SpawnPool = "SoNo1";
            BattleSpawner.Item1 = item;
            BattleSpawner.Item1_Drop = "Apple";
            BattleSpawner.Item1_Placement = "Left";
            BattleSpawner.BattleGo = true;
            PC_HUD.SpawnBattle = false;
            DeathMenuCursor.ContinueState = "Initial";
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.CurrentStartGet = PC_HUD.CurrentEndGet = string.Empty;
            PC_HUD.Player = player;
            OV_Controller.Lisa_HP_Cap = OV_Controller.Brad_HP_Cap = OV_Controller.Bruce_HP_Cap = 100;
            OV_Controller.Lisa_HP = OV_Controller.Brad_HP = OV_Controller.Bruce_HP = 100;
            Harness h = new Harness();
            h.Host.LoadFirst("02_Battle");
            // The HUD, refund and life-bar prefabs are other parts'; where one is missing the spawner gets a blank one.
            BattleSpawner spawner = UnityEngine.Object.FindObjectOfType<BattleSpawner>();
            Placeholders(spawner, 2);
            return h;
        }

        /// <summary>
        /// Blank prefabs for the fields that other parts' prefabs fill (menus, popups, HUD) where none is there yet,
        /// down through the prefabs these components carry; a popup carries the number its maker sets.
        /// </summary>
        private static void Placeholders(Component owner, int depth)
        {
            foreach (Component c in owner.GetComponentsInChildren<Component>(true))
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (f.FieldType != typeof(GameObject)) continue;
                    GameObject prefab = (GameObject)f.GetValue(c);
                    if (prefab == null)
                    {
                        prefab = Engine.Prefab(f.Name);
                        if (f.Name == "Damage") { prefab.AddComponent<DamageBase>(); prefab.AddComponent<AltDamageBase>(); }
                        if (f.Name == "Status") prefab.AddComponent<StatusBase>();
                        if (f.Name == "Heal") prefab.AddComponent<HealBase>();
                        f.SetValue(c, prefab);
                    }
                    else if (depth > 0 && prefab.isTemplateObject) Placeholders(prefab.transform, depth - 1);
                }
        }

        [Fact]
        public void Scratch()
        {
            Harness h = Fight("Lisa", "UJohn");
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < 45; i++)
            {
                for (int k = 0; k < 20; k++) { h.Host.Frame(); System.Threading.Thread.Sleep(16);
                    if (PC_HUD.OpenMenu) { DMCursor.AttackerAttacking = true; MenuBase.MenuExist = false; PC_HUD.OpenMenu = false; sb.AppendLine("menu " + Engine.FrameCount); } }
                var e = UnityEngine.Object.FindObjectOfType<Enemy_BattleObj>();
                var l = UnityEngine.Object.FindObjectOfType<Lisa_PC>();
                sb.AppendLine($"f{Engine.FrameCount} TL={BattleSpawner.BattleTimeline} ph={PC_HUD.BattlePhase} ctl={PC_HUD.Controller} gctl={PC_HUD.GlobalController} L={l?.CurrentAnimation}@{l?.transform.position} E={e?.CurrentAnimation}@{e?.transform.position} EH={e?.Health} HP={PC_HUD.HealthPoints} AtCycle={e?.AtCycle} turn={PC_HUD.Turn}");
            }
            System.IO.File.WriteAllText("/tmp/battle_scratch.txt", h.Output.ToString());
            System.IO.File.WriteAllText("/tmp/battle_state.txt", sb.ToString());
        }
    }
}
