using System.Collections.Generic;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class BattleMenuTests
    {
        /// <summary>The item and attack databases, as the boot fills them (they are static and stay).</summary>
        private static void Databases()
        {
            if (MenuDatabase.L1.Count > 0) return;
            Harness boot = new Harness();
            boot.Host.LoadFirst("03_ConsoleCheck");
            boot.Until(() => MenuDatabase.L1.Count > 0, 10);
        }

        /// <summary>
        /// The state a fighter's turn in battle leaves when it opens its menu (Lisa_PC.BasicMenu):
        /// a full turn bar, the fight points, the unlocked tabs; then the menu from the fighter's
        /// prefabs, with the controls.
        /// </summary>
        private static Harness MenuUp(string player, float fightPoints)
        {
            Databases();
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.Player = player;
            PC_HUD.Turn = 3;
            PC_HUD.FightPoints = fightPoints;
            PC_HUD.SceneState = 0;
            PC_HUD.PCWeapon = "None";
            Game_State.Level = 1;
            Game_State.TabState = 2;
            Game_State.FirstItem = 0;
            BattleSpawner.BattleTimeline = 1;
            CutsceneIABase.IAB = false;
            MCursor.ArrowFrozen = MCursor.CancelFrozen = MCursor.ConfirmFrozen = MCursor.ChoiceFrozen = MCursor.TabsFrozen = MCursor.TextFrozen = false;
            MCursor.MFreeze = false;
            Lisa_PC.MenuAttack = 0;
            Dictionary<string, GameObject> prefabs = Scenes.SharedPrefabs();
            Engine.Build(() =>
            {
                Scenes.Put<PC_Ctrl>("PC_Ctrl");
                Object.Instantiate(prefabs["MenuBaseObj"], new Vector2(0, 0), Quaternion.identity);
                Object.Instantiate(prefabs["MenuCursorObj"], new Vector2(0, 0), Quaternion.identity);
            });
            h.Frames(3);
            return h;
        }

        private static string Label(string name)
        {
            return GameObject.Find(name).GetComponent<UILabel>().text;
        }

        [Fact]
        public void Probe()
        {
            Game_State.MiddleKick = true;
            Game_State.LegKick = true;
            PC_HUD.MApple = 2;
            Harness h = MenuUp("Lisa", 20);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            h.Press(KeyCode.S);
            h.Press(KeyCode.A);
            h.Frames(3);
            Assert.Fail(h.Output.ToString() + string.Join("\n", Engine.Errors));
        }
    }
}
