using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>A minimal fight: the PC_HUD object and the HUD prefabs the spawner puts up, with the statics a fight sets.</summary>
    internal sealed class Fight
    {
        public readonly Harness H = new Harness();
        public readonly Dictionary<string, GameObject> Prefabs = Scenes.SharedPrefabs();

        public Fight(string player = "Lisa")
        {
            OV_Controller.Lisa_HP = 80; OV_Controller.Lisa_HP_Cap = 100; OV_Controller.Lisa_FP_Cap = 30;
            OV_Controller.Brad_HP = 90; OV_Controller.Brad_HP_Cap = 120; OV_Controller.Brad_FP_Cap = 40;
            OV_Controller.Bruce_HP = 70; OV_Controller.Bruce_HP_Cap = 90; OV_Controller.Bruce_FP_Cap = 24;
            OV_Controller.LoadOut = false;
            CutSceneBase.CutSceneActive = false;
            MenuBase.MenuExist = false;
            Game_State.SuperLock = 1;
            Game_State.HPValOn = false;
            PC_HUD.Player = player;
            PC_HUD.PlayerInt = 0;
            PC_HUD.SceneId = string.Empty;
            PC_HUD.CurrentEndGet = string.Empty;
            PC_HUD.DebugOn = false;
            PC_HUD.VisibleHitBox = false;
            PC_HUD.Scroller = 0;
            PC_HUD.ScrollBat = 0;
            PC_HUD.EnemyCount = 1;
            PC_HUD.TurnAlarm1 = 0; PC_HUD.TurnAlarm2 = 0; PC_HUD.TurnAlarm3 = 0;
            BattleSpawner.BattleTimeline = 3;
            BattleSpawner.SpecialCase = string.Empty;
            BT_Spawn.CanSpawn = false;
            Engine.Build(() =>
            {
                PC_HUD hud = Scenes.Put<PC_HUD>("PC_HUD");
                hud.gameObject.AddComponent<UILabel>();
                hud.TurnRegenSound = Scenes.Sound("TurnRegen");
                hud.SuperSound = Scenes.Sound("Super");
                Scenes.Wire(hud, Prefabs);
                foreach (string name in new[] { "Hud1", "Hud2", "NuRefund", "EnemyHealthBars" })
                    Object.Instantiate(Prefabs[name], Vector2.zero, Quaternion.identity);
                typeof(Scenes).GetMethod("BattleHud", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null });
            });
            H.Frames(1);
            // What the enemy sets once it is up (PC_HUD.Start clears the slots).
            PC_HUD.EnemyID1 = 1; PC_HUD.EnemyName1 = "Punk"; PC_HUD.EnemyHP1 = 40;
            PC_HUD.EnemyID2 = 0; PC_HUD.EnemyID3 = 0;
            H.Frames(2);
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
        }

        public static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }
    }

    public class HudTests
    {
        /// <summary>Job 16: the HUD shows the fighter's HP, FP, caps, the enemy's name and HP, the meter and the damage numbers.</summary>
        [Fact]
        public void HudFollowsTheFight()
        {
            Fight f = new Fight();
            Assert.Equal("80", Fight.Label("PC_HUD_CHP"));
            Assert.Equal(" 24", Fight.Label("PC_HUD_CFP"));
            Assert.Equal("/100\n/ 30", Fight.Label("PC_HUD2"));
            Assert.Equal("HP:\nFP:\nACT", Fight.Label("PC_HUD3"));
            Assert.Equal("Punk", Fight.Label("EnemyName1"));
            Assert.Equal("40", Fight.Label("EnemyHP1"));
            Assert.Equal(string.Empty, Fight.Label("EnemyName2"));
            Assert.Contains(GUI.Draws, d => d.StartsWith("Hud_4 "));

            // A hit on each side: HP, enemy HP and the meter follow, a damage number floats off.
            PC_HUD.HealthPoints -= 15;
            PC_HUD.EnemyHP1 = 28;
            PC_HUD.SuperPoints = 12;
            GameObject number = Object.Instantiate(f.Prefabs["Damage"], new Vector2(10, 0), Quaternion.identity);
            number.GetComponentInChildren<DamageBase>().BasicDamage = 12;
            f.H.Frames(2);
            Assert.Equal("65", Fight.Label("PC_HUD_CHP"));
            Assert.Equal("28", Fight.Label("EnemyHP1"));
            Assert.Equal(0.6f, GameObject.Find("SuperMeterFill").GetComponent<UI2DSprite>().fillAmount);
            Assert.Equal("12", number.GetComponentInChildren<BDamageText>().GetComponent<TextMesh>().text);
            f.H.Frames(32);
            Assert.True(number == null);

            // Debug overlays: with debug on, V+1 shows the hit boxes and the enemy readouts.
            PC_HUD.DebugOn = true;
            f.H.Host.Frame(KeyCode.V);
            f.H.Host.Frame(KeyCode.V, KeyCode.Alpha1);
            f.H.Frames(1);
            GameObject overlay = GameObject.Find("DebugEnemyHP1");
            Assert.True(overlay.GetComponent<Renderer>().enabled);
            Assert.Equal("Punk\nEnemy1HP:28\nEnemy1KDS:0\nEnemy1Turn:0", overlay.GetComponent<TextMesh>().text);
            Assert.Empty(Engine.Errors);
        }
    }
}
