// The battle HUD (the spawner's Hud1, Hud2, NuRefund and EnemyHealthBars prefabs, the debug overlays),
// the damage numbers, the victory objects and the death menu scene.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>A prefab part under <paramref name="parent"/> carrying the class it is for.</summary>
        private static T Part<T>(Component parent, string name) where T : Component
        {
            return Engine.Prefab(name, parent.transform).AddComponent<T>();
        }

        /// <summary>A text-mesh part: the text, its renderer and the script that fills it.</summary>
        private static T TextPart<T>(Component parent, string name) where T : Component
        {
            T part = Part<T>(parent, name);
            part.gameObject.AddComponent<MeshRenderer>();
            part.gameObject.AddComponent<TextMesh>();
            return part;
        }

        static partial void HudPrefabs(Dictionary<string, GameObject> prefabs)
        {
            // The HUD's controller (made by the spawner once the fighter is chosen, as its Start reads
            // the fighter), the HP, FP and turn labels and the super meter (NGUI).
            GameObject hud1 = Engine.Prefab("Hud1");
            hud1.AddComponent<UILabel>();
            PC_HUD controller = hud1.AddComponent<PC_HUD>();
            controller.TurnRegenSound = Sound("TurnRegen");
            controller.SuperSound = Sound("Super");
            Part<PC_HUD3>(hud1.transform, "PC_HUD3").gameObject.AddComponent<UILabel>();
            Part<PC_HUD_CHP>(hud1.transform, "PC_HUD_CHP").gameObject.AddComponent<UILabel>();
            Part<PC_HUD_CFP>(hud1.transform, "PC_HUD_CFP").gameObject.AddComponent<UILabel>();
            Part<PC_HUD2>(hud1.transform, "PC_HUD2").gameObject.AddComponent<UILabel>();
            Part<SuperMeterFill>(hud1.transform, "SuperMeterFill").gameObject.AddComponent<UI2DSprite>();
            Part<SuperMeterFlash>(hud1.transform, "SuperMeterFlash").gameObject.AddComponent<UI2DSprite>();
            prefabs.TryAdd("Hud1", hud1);

            // The portrait and the turn pips (drawn in OnGUI).
            Hud_Base hud2 = Prefab<Hud_Base>("Hud2");
            hud2.Images = Art("Hud", 7);
            prefabs.TryAdd("Hud2", hud2.gameObject);

            // The turn-end refund box.
            NuRefundBase refund = Prefab<NuRefundBase>("NuRefund");
            refund.gameObject.AddComponent<UILabel>();
            Part<RefundBox1>(refund, "RefundBox1").gameObject.AddComponent<UI2DSprite>();
            Part<RefundBox2>(refund, "RefundBox2").gameObject.AddComponent<UI2DSprite>();
            Part<RefundBox3>(refund, "RefundBox3").gameObject.AddComponent<UI2DSprite>();
            Wire(refund, prefabs);
            prefabs.TryAdd("NuRefund", refund.gameObject);

            // The enemies' portraits, names and HP.
            EnemyLifeBarsBase bars = Prefab<EnemyLifeBarsBase>("EnemyHealthBars");
            Part<EnemyBase1>(bars, "EnemyBase1").gameObject.AddComponent<UI2DSprite>();
            Part<EnemyBase2>(bars, "EnemyBase2").gameObject.AddComponent<UI2DSprite>();
            Part<EnemyBase3>(bars, "EnemyBase3").gameObject.AddComponent<UI2DSprite>();
            Part<EnemyName1>(bars, "EnemyName1").gameObject.AddComponent<UILabel>();
            Part<EnemyName2>(bars, "EnemyName2").gameObject.AddComponent<UILabel>();
            Part<EnemyName3>(bars, "EnemyName3").gameObject.AddComponent<UILabel>();
            Part<EnemyHP1>(bars, "EnemyHP1").gameObject.AddComponent<UILabel>();
            Part<EnemyHP2>(bars, "EnemyHP2").gameObject.AddComponent<UILabel>();
            Part<EnemyHP3>(bars, "EnemyHP3").gameObject.AddComponent<UILabel>();
            prefabs.TryAdd("EnemyHealthBars", bars.gameObject);

            // Damage numbers: enemies, props and the boxing bag carry a DamageBase, the fighters an
            // AltDamageBase, both in a field named Damage (Bruce's is DamageLabel).
            DamageBase damage = Prefab<DamageBase>("Damage");
            TextPart<BDamageText>(damage, "BDamageText");
            prefabs.TryAdd("Damage", damage.gameObject);
            AltDamageBase altDamage = Prefab<AltDamageBase>("AltDamage");
            TextPart<AltBDamageText>(altDamage, "AltBDamageText");
            TextPart<AltWDamageText>(altDamage, "AltWDamageText");
            foreach (string owner in new[] { "Lisa_PC", "Brad_PC", "LisaHurtBox", "BradHurtBox", "BruceHurtBox" })
                prefabs.TryAdd(owner + ".Damage", altDamage.gameObject);
            prefabs.TryAdd("DamageLabel", altDamage.gameObject);

            // Heal numbers: in a fight (unless the status part brings its own) and in the map's menu.
            HealBase heal = Prefab<HealBase>("Heal");
            TextPart<BHealText>(heal, "BHealText");
            prefabs.TryAdd("Heal", heal.gameObject);
            HealBase_OV mapHeal = Prefab<HealBase_OV>("HealOV");
            mapHeal.HealSound = Sound("Heal");
            TextPart<BHealText_OV>(mapHeal, "BHealText_OV");
            prefabs.TryAdd("OV_MenuController.Heal", mapHeal.gameObject);

            // Victory: the banner, its fanfare, and the prompt to walk on.
            EndThumbGo thumb = Prefab<EndThumbGo>("ThumbGoEnd");
            thumb.Images = Art("ThumbGoEnd", 1);
            thumb.GoSound = Sound("Go");
            prefabs.TryAdd("ThumbGoEnd", thumb.gameObject);
            ThumbGo thumbGo = Prefab<ThumbGo>("ThumbGo");
            thumbGo.Images = Art("ThumbGo", 1);
            thumbGo.GoSound = Sound("Go");
            prefabs.TryAdd("ThumbGo", thumbGo.gameObject);
            YouWin win = Prefab<YouWin>("YouWin");
            win.Images = Art("YouWin", 1);
            FanFareScript fanfare = Prefab<FanFareScript>("FanFare");
            fanfare.gameObject.AddComponent<AudioSource>().clip = Sound("FanFare");
            win.WinSound = fanfare.gameObject;
            win.ThumbGoEnd = thumb.gameObject;
            win.Demo2 = Engine.Prefab("Demo2");
            Wire(win, prefabs);
            prefabs.TryAdd("YouWin", win.gameObject);
            Wire(controller, prefabs);
        }

        static partial void BattleHud(Host host)
        {
            // Debug overlays for the three enemy slots, shown while hit boxes are visible.
            Overlay<DebugEnemyHP1>("DebugEnemyHP1");
            Overlay<DebugEnemyHP2>("DebugEnemyHP2");
            Overlay<DebugEnemyHP3>("DebugEnemyHP3");
            // The HUD controller's and the banner's popups come from parts whose prefabs are made
            // after the HUD's: wired once all are made, in the spawner's HUD and any live one.
            Dictionary<string, GameObject> shared = SharedPrefabs();
            List<PC_HUD> huds = new List<PC_HUD>(Object.FindObjectsOfType<PC_HUD>());
            BattleSpawner spawner = Object.FindObjectOfType<BattleSpawner>();
            if (spawner != null && spawner.Hud1 != null) huds.Add(spawner.Hud1.GetComponent<PC_HUD>());
            foreach (PC_HUD hud in huds)
            {
                if (hud == null) continue;
                Wire(hud, shared);
                if (hud.YouWin != null) Wire(hud.YouWin.GetComponent<YouWin>(), shared);
            }
        }

        private static void Overlay<T>(string name) where T : Component
        {
            GameObject overlay = new GameObject(name);
            overlay.AddComponent<MeshRenderer>();
            overlay.AddComponent<TextMesh>();
            overlay.AddComponent<T>();
        }

        private static void Scene_03_DeathMenu(Host host)
        {
            Put<PC_Ctrl>("PC_Ctrl");
            Put<DeathBG>("DeathBG").gameObject.AddComponent<UI2DSprite>();
            Put<RestartLine>("RestartLine").gameObject.AddComponent<UILabel>();
            Put<ContinueLine>("ContinueLine").gameObject.AddComponent<UILabel>();
            Put<QuitLine>("QuitLine").gameObject.AddComponent<UILabel>();
            Put<DeathMenuDesc>("DeathMenuDesc").gameObject.AddComponent<UILabel>();
            DeathMenuCursor cursor = Put<DeathMenuCursor>("DeathMenuCursor");
            cursor.Images = Art("DeathMenu", 10);
            cursor.Select = Sound("Select");
            cursor.NoSelect = Sound("NoSelect");
            cursor.PlayerStats = DeathStatsPrefab();
            Wire(cursor, SharedPrefabs());
        }

        /// <summary>The picker's stats: each fighter's name, HP and FP.</summary>
        private static GameObject DeathStatsPrefab()
        {
            DeathStatsBase stats = Prefab<DeathStatsBase>("DeathStatsBase");
            Part<DeathScreenName_Lisa>(stats, "DeathScreenName_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenHPLabel_Lisa>(stats, "DeathScreenHPLabel_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentHP_Lisa>(stats, "DeathScreenCurrentHP_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapHP_Lisa>(stats, "DeathScreenCapHP_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenFPLabel_Lisa>(stats, "DeathScreenFPLabel_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentFP_Lisa>(stats, "DeathScreenCurrentFP_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapFP_Lisa>(stats, "DeathScreenCapFP_Lisa").gameObject.AddComponent<UILabel>();
            Part<DeathScreenName_Brad>(stats, "DeathScreenName_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenHPLabel_Brad>(stats, "DeathScreenHPLabel_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentHP_Brad>(stats, "DeathScreenCurrentHP_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapHP_Brad>(stats, "DeathScreenCapHP_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenFPLabel_Brad>(stats, "DeathScreenFPLabel_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentFP_Brad>(stats, "DeathScreenCurrentFP_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapFP_Brad>(stats, "DeathScreenCapFP_Brad").gameObject.AddComponent<UILabel>();
            Part<DeathScreenName_Bruce>(stats, "DeathScreenName_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenHPLabel_Bruce>(stats, "DeathScreenHPLabel_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentHP_Bruce>(stats, "DeathScreenCurrentHP_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapHP_Bruce>(stats, "DeathScreenCapHP_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenFPLabel_Bruce>(stats, "DeathScreenFPLabel_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCurrentFP_Bruce>(stats, "DeathScreenCurrentFP_Bruce").gameObject.AddComponent<UILabel>();
            Part<DeathScreenCapFP_Bruce>(stats, "DeathScreenCapFP_Bruce").gameObject.AddComponent<UILabel>();
            return stats.gameObject;
        }
    }
}
