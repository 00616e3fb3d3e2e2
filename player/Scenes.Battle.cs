// The battle scene (02_Battle): the spawner with the prefabs of the fighters, enemies, props and
// stage pieces it names, the HUD controller, the controls and the battle camera. Prefabs that other
// parts make (battle menu, status popups, HUD) come from SharedPrefabs.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>The enemies the spawner names, each a prefab carrying Enemy_BattleObj and its *_Battle behaviour.</summary>
        public static readonly string[] BattleEnemies =
        {
            "John", "CT_Punk", "Rhonda", "Gene", "Heather", "Abbey", "Gloria", "Dan", "Carlos", "Mercedez", "Chris", "Brick",
            "Alex", "Pratt", "Keith", "Pike", "JWong", "Wendy", "BK_Punk", "Yang", "JaneLi", "Connor", "Andrea",
            "HeartBreaker", "BlackHeart", "CrimsonMask", "Dutch", "Dylan", "Rummie", "Dart", "Gregg", "Seth", "Jackie", "Reznor",
        };

        /// <summary>The runners the spawner names, by the runner type each one is.</summary>
        private static readonly Dictionary<string, string> BattleRunners = new Dictionary<string, string>
        {
            { "WJogger", "Runner_1" }, { "WJogger2", "Runner_1" }, { "WJogger3", "Runner_1" },
            { "Cyclist1", "Rider_1" }, { "Cyclist2", "Rider_1" }, { "Cyclist3", "Rider_1" },
            { "Biker1", "Biker_1" }, { "Biker2", "Biker_1" },
        };

        /// <summary>Arena props (boxes that break and drop their pickup).</summary>
        private static readonly string[] BattleProps =
        {
            "NewsBox", "MailBox", "TrashCan", "SodaMachine", "SnackMachine", "Bench", "Barriers", "ParkTrash",
        };

        /// <summary>Pickups a prop drops, by the tag the fighters' foot boxes and ItemUse read.</summary>
        private static readonly string[] BattlePickups =
        {
            "Apple", "Orange", "HotDog", "ChickenSm", "ChickenMd", "ChickenLg", "ChickenMdx", "ChickenLgx", "BBQRibs", "MixedGreens",
            "FPColaSm", "FPColaMd", "FPColaLg", "StickyBandage", "FirstAidSm", "FirstAidLg", "AntidoteX", "EyeDrops", "RKOEnergy",
            "TripleShot", "Tofudog", "Chocolatebar", "Defenderade", "Accusense", "Ragingsky", "Speeddemon",
        };

        /// <summary>Hit box fields whose tag is not the field name without "Box".</summary>
        private static readonly Dictionary<string, string> HitTags = new Dictionary<string, string>
        {
            { "LisaChinshotBox", "LisaChinShot" }, { "LisaDashStraightBox", "LisaDashingStraight" },
            { "LisaKucklePunchBox", "LisaKnucklePunch" }, { "LisaSkullCrusherBox", "LisaSkullCrus" },
            { "LisaAbDestroyerBox", "LisaAbDes" }, { "BradDustyElbowBox", "BradElbow" }, { "BradGutSmashBox", "BradGutPunch" },
            { "BradHeelLBox", "BradPunchL" }, { "BradHeelRBox", "BradPunchR" }, { "BradMexPlexBox", "BradMexPlex" },
            { "AltBradMexPlexBox", "BradMexPlexAlt" }, { "AltBradBrainBusterBox", "BradBrainBusterAlt" },
            { "BradGrappleHeadbuttBox", "BradGrappleHeadbutt" }, { "BruceHighPriceKickBox", "BruceHPKick" },
            { "BrucePlexusPunchBox", "BrucePlexPunch" }, { "BruceTallykickBox", "BruceTallyKick" },
            { "BruceJamDestroyerBox", "BruceJamDestroyer" },
            { "LisaHitBox1", "LisaQT1" }, { "LisaHitBox2", "LisaQT2" }, { "LisaHitBox3", "LisaQT3" },
            { "BradHitBox1", "BradQT1" }, { "BradHitBox2", "BradQT2" }, { "BradHitBox3", "BradQT3" },
            { "BruceHitBox1", "BruceQT1" }, { "BruceHitBox2", "BruceQT2" }, { "BruceHitBox3", "BruceQT3" },
        };

        private static void Scene_02_Battle(Host host)
        {
            Dictionary<string, GameObject> shared = SharedPrefabs();
            // Animation clips end after half a second: their end events set AnimationEnd.
            foreach (Type t in new[] { typeof(Lisa_PC), typeof(Brad_PC), typeof(Bruce_PC), typeof(Enemy_BattleObj), typeof(Enemy_Battle_Runner),
                typeof(EnemyObjHybrid), typeof(Manju_BattleObj) })
                host.ClipEnds(t, 0.5f);

            // The battle menu's previews (Preview) play on under the cursor until it moves: they loop with no end event.
            host.LoopingClips("Idle", "Walking", "JabLPV", "JabRPV", "ChinShotPV", "LegKickPV", "MidKickPV", "DashingStraightPV", "UppercutPV",
                "BodyBlowsPV", "GrabPV", "DustyElbowPV", "GutSmashPV", "HeelPunchLPV", "HeelPunchRPV", "ToeKickPV", "CotoveladaPV", "HighPricedKickPV",
                "LowKickPV", "PlexPunchPV", "PunchLPV", "PunchRPV", "SpinTripKickPV", "SuaveSweepPV", "TallyKickPV", "Weapon_ThrowPV", "Weapon_SwingPV",
                "SuperPV", "BlockPV");
            // A broken box drops its pickup halfway through its Dead clip and goes when the clip ends.
            host.ClipEnds(typeof(Item_BattleObj), 0.5f, "Dead");
            host.ClipEvent(typeof(Item_BattleObj), "DropItem", 0.25f, "Dead");
            // A training bag's Dead clip ends by dropping its pickup.
            host.ClipEnds(typeof(BoxingBagObj), 0.5f, "Dead");
            // The strike frame of an attack clip makes its hit box.
            host.ClipEvent(typeof(Enemy_BattleObj), "Hitbox", 0.25f, "Attack1", "Attack1_B", "Attack2", "Attack3", "Attack4", "Attack5", "Buff1", "Buff2",
                "Buff3", "Counter", "GCounter", "GCounter2", "Grab", "Throw1", "Throw2", "Throw3", "WeaponAttack1", "WeaponAttack2", "WeaponAttack3");
            // A defeated enemy's or fighter's Death clip ends by taking it out of the fight.
            foreach (Type t in new[] { typeof(Enemy_BattleObj), typeof(Lisa_PC), typeof(Brad_PC), typeof(Bruce_PC) })
                host.ClipEvent(t, "Death", 0.5f, "Death");
            string[] strikes = { "Accusense", "AntidoteX", "Apple", "BBQRibs", "ChickenLg", "ChickenLgx", "ChickenMd", "ChickenMdx", "ChickenSm",
                "Chocolatebar", "Clobber", "Defenderade", "EyeDrops", "FPColaLg", "FPColaMd", "FPColaSm", "FirstAidLg", "FirstAidSm", "Grab", "HotDog",
                "MixedGreens", "Orange", "PickUp", "QT1", "QT2", "QT3", "RKOEnergy", "Ragingsky", "Speeddemon", "Stab", "StickyBandage", "Thrash", "Tofudog",
                "TripleShot", "Weapon_BatonAttack", "Weapon_ChainAttack", "Weapon_KnifeAttack", "Weapon_KnifeThrow", "Weapon_PipeAttack", "Weapon_TwoXFourAttack" };
            host.ClipEvent(typeof(Lisa_PC), "Hitbox", 0.25f, Concat(strikes, "AbDestroyers", "BodyBlows", "ChinShot", "DashingStraight", "HipToss", "JabL",
                "JabR", "KnucklePunch", "LegKick", "MidKick", "SkullCrusher", "Uppercut"));
            host.ClipEvent(typeof(Brad_PC), "Hitbox", 0.25f, Concat(strikes, "BodySlam", "BrainBuster", "DustyElbow", "GrappleHeadbutt", "GrapplePunch",
                "GutSmash", "HeelPunchL", "HeelPunchR", "MexPlex", "PileDriver", "ToeKick", "Uppercut"));
            host.ClipEvent(typeof(Bruce_PC), "Hitbox", 0.25f, Concat(strikes, "Cotovelada", "HighPricedKick", "JamDestroyer", "LowKick", "PlexPunch",
                "PunchL", "PunchR", "SpinTripKick", "SuaveSweep", "TallyKick"));

            Put<PC_Ctrl>("PC_Ctrl");
            Put<BattlePhysics>("Physics2D");

            // The camera sits under its rig: BattleCameraController moves the rig, the shake moves the camera in it.
            GameObject rig = new GameObject("CameraRig");
            rig.AddComponent<CameraIGuess>();
            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.transform.SetParent(rig.transform, false);
            cam.AddComponent<Camera>();
            cam.AddComponent<BattleCameraController>();
            cam.AddComponent<ShakeOnKeyPress>();

            GameObject spawnerObject = new GameObject("BattleSpawner");
            spawnerObject.AddComponent<GUITexture>();
            BattleSpawner spawner = spawnerObject.AddComponent<BattleSpawner>();
            BattlePrefabs(spawner, shared);

            // The second-wave spawner: it brings on the enemies a node holds back (BT_Spawn.Enemy4 and on) and ends the
            // fight. It carries the same fighters and enemies as the first.
            BT_Spawn waves = Put<BT_Spawn>("BT_Spawn");
            foreach (FieldInfo f in typeof(BT_Spawn).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                FieldInfo same = typeof(BattleSpawner).GetField(f.Name, BindingFlags.Instance | BindingFlags.Public);
                if (f.FieldType == typeof(GameObject) && same != null && same.FieldType == typeof(GameObject) && !IsShared(f.Name))
                    f.SetValue(waves, same.GetValue(spawner));
            }
            waves.Ronnie = Enemy("Ronnie", shared);
            // Going back to the map, it puts up the map's load screen while the map loads.
            waves.Loader = LoadScreenPrefab().gameObject;
            Wire(waves, shared);
            // PreLoad lets the spawner build the fight (PC_HUD.SpawnBattle) from its own first Update on; it runs
            // after the spawner's, so a tutorial fight, which its spawner builds in Start and then goes, is built once.
            Put<PreLoad>("PreLoad");
            // The story beats' objects come with the tutorial fights only (the Fight banner puts TutorialBase up
            // itself); the spawner tells those fights by their first enemy, as its Start does.
            string first = BattleSpawner.Enemy1 ?? string.Empty;
            if (first.Contains("BoxingBag") || first.Contains("TJohn") || first.Contains("SnackMachine")) BattleTutorial(host);
            BattleHud(host);
        }

        /// <summary>
        /// The flash a battle node makes (its Loader): it loads 02_Battle when OV_Controller.BattleGo is set, else
        /// puts up the node's start cutscene.
        /// </summary>
        public static GameObject BattleTransitionPrefab()
        {
            BattleTransition transition = Prefab<BattleTransition>("BattleTransition");
            transition.Images = Art("BattleTransition", 2);
            Wire(transition, SharedPrefabs());
            return transition.gameObject;
        }

        /// <summary>Fills the spawner's Inspector fields: fighters, enemies, props, stage pieces, the Ready banner; the music is shared.</summary>
        public static void BattlePrefabs(BattleSpawner spawner, Dictionary<string, GameObject> shared)
        {
            spawner.Images = Art("BattleSpawner", 2);
            spawner.Lisa = Fighter<Lisa_PC, LisaHurtBox, LisaFootBox, PCAttachedWeaponLisa>("Lisa", shared);
            spawner.Brad = Fighter<Brad_PC, BradHurtBox, BradFootBox, PCAttachedWeaponBrad>("Brad", shared);
            spawner.Bruce = Fighter<Bruce_PC, BruceHurtBox, BruceFootBox, PCAttachedWeaponBruce>("Bruce", shared);
            foreach (string name in BattleEnemies)
                SetField(spawner, name == "CT_Punk" ? "Punk" : name, Enemy(name, shared));
            foreach (KeyValuePair<string, string> runner in BattleRunners)
                SetField(spawner, runner.Key, Runner(runner.Key, runner.Value, shared));
            spawner.Manju = Engine.Prefab("Manju");
            spawner.Manju.AddComponent<Animator>();
            spawner.Manju.AddComponent<SpriteRenderer>();
            spawner.Manju.AddComponent<Rigidbody2D>().gravityScale = 0;
            spawner.Manju.AddComponent<Manju_BattleObj>().BaseType = "Brawler";
            Wire(spawner.Manju.GetComponent<Manju_BattleObj>(), shared);
            foreach (string name in BattleProps) SetField(spawner, name, Prop(name, shared));

            FightReady ready = Prefab<FightReady>("Ready");
            ready.Images = Art("Ready", 1);
            FightBegin fight = Prefab<FightBegin>("Fight");
            fight.Images = Art("Fight", 1);
            Wire(fight, shared);
            ready.Fight = fight.gameObject;
            spawner.Ready = ready.gameObject;
            Wire(spawner, shared);
            if (spawner.Hud1 == null)
            {
                // The spawner makes the HUD once the fighter is chosen: its controller reads the fighter's HP and FP.
                GameObject hud = Engine.Prefab("Hud1");
                hud.AddComponent<UILabel>();
                PC_HUD controller = hud.AddComponent<PC_HUD>();
                controller.TurnRegenSound = Sound("TurnRegen");
                controller.SuperSound = Sound("Super");
                Wire(controller, shared);
                spawner.Hud1 = hud;
            }
            // What is left are the stage's background pieces: blank art.
            foreach (FieldInfo f in typeof(BattleSpawner).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.FieldType != typeof(GameObject) || f.GetValue(spawner) != null || IsShared(f.Name)) continue;
                GameObject piece = Engine.Prefab(f.Name);
                piece.AddComponent<SpriteRenderer>().sprite = new Sprite(f.Name);
                f.SetValue(spawner, piece);
            }
        }

        /// <summary>Fields of the spawner that other parts' prefabs fill (HUD, refunds, life bars) or that no battle here names.</summary>
        private static bool IsShared(string field)
        {
            return field == "Hud1" || field == "Hud2" || field == "NuRefund" || field == "EnemyHealthBars" || field == "RealTimeCutsceneManager"
                || field == "TJohn" || field == "BoxingBag" || field == "NuBoxingBag" || field.StartsWith("Chopper") || field == "Dump";
        }

        private static string[] Concat(string[] a, params string[] b)
        {
            string[] all = new string[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }

        private static void SetField(object target, string field, object value)
        {
            FieldInfo f = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public);
            if (f != null && f.GetValue(target) == null) f.SetValue(target, value);
        }

        /// <summary>A child object of a prefab with one component.</summary>
        private static T Child<T>(GameObject parent, string name) where T : Component
        {
            return Engine.Prefab(name, parent.transform).AddComponent<T>();
        }

        /// <summary>Named blank clips for the sound fields left empty.</summary>
        private static void Sounds(Component c)
        {
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.FieldType == typeof(AudioClip) && f.GetValue(c) == null) f.SetValue(c, Sound(f.Name));
        }

        private static BoxCollider2D Box(GameObject go, float w, float h, float oy)
        {
            BoxCollider2D box = go.AddComponent<BoxCollider2D>();
            box.size = new Vector2(w, h);
            box.offset = new Vector2(0, oy);
            return box;
        }

        /// <summary>The four status icons every fighter and enemy looks up among its children.</summary>
        private static void Icons(GameObject owner)
        {
            Child<Icon1>(owner, "Icon1").gameObject.AddComponent<SpriteRenderer>();
            Child<Icon2>(owner, "Icon2").gameObject.AddComponent<SpriteRenderer>();
            Child<Icon3>(owner, "Icon3").gameObject.AddComponent<SpriteRenderer>();
            Child<Icon4>(owner, "Icon4").gameObject.AddComponent<SpriteRenderer>();
        }

        /// <summary>A short-lived hit box, tagged for the hurt boxes that read it.</summary>
        private static GameObject HitBox(string name, string tag)
        {
            GameObject box = Engine.Prefab(name);
            box.tag = tag;
            box.AddComponent<Hitbox1>();
            Box(box, 30, 30, 0);
            box.AddComponent<Rigidbody2D>().gravityScale = 0;
            return box;
        }

        private static GameObject Fighter<TPC, THurt, TFoot, TWeapon>(string name, Dictionary<string, GameObject> shared)
            where TPC : Component where THurt : Component where TFoot : Component where TWeapon : Component
        {
            GameObject go = Engine.Prefab(name);
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>();
            go.AddComponent<Rigidbody2D>().gravityScale = 0;
            TPC pc = go.AddComponent<TPC>();
            Sounds(pc);
            Icons(go);
            Child<PrototypeGrapple>(go, "GP_Prototype").gameObject.AddComponent<SpriteRenderer>();
            GameObject grapple = Child<Grapple>(go, "Grapple").gameObject;
            grapple.AddComponent<SpriteRenderer>();
            THurt hurt = Child<THurt>(go, name + "HurtBox");
            hurt.gameObject.tag = "Player";
            Box(hurt.gameObject, 30, 60, 30);
            SetField(hurt, "HeightClass", "Standard");
            Sounds(hurt);
            Wire(hurt, shared);
            TFoot foot = Child<TFoot>(go, name + "FootBox");
            Box(foot.gameObject, 30, 10, 0);
            Wire(foot, shared);
            TWeapon weapon = Child<TWeapon>(go, name + "Weapon");
            weapon.gameObject.AddComponent<SpriteRenderer>();
            SetField(weapon, "WeaponFrames", new Sprite[40]);
            foreach (FieldInfo f in typeof(TPC).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.FieldType != typeof(GameObject) || !(f.Name.EndsWith("Box") || f.Name.Contains("HitBox"))) continue;
                string tag = f.Name.StartsWith("PV") ? (f.Name.Contains("Grab") ? "GrapPreview" : "Previews")
                    : HitTags.TryGetValue(f.Name, out string t) ? t : f.Name.Substring(0, f.Name.Length - 3);
                if (f.Name == "PickUpBox") { f.SetValue(pc, PickUpBox(shared)); continue; }
                f.SetValue(pc, HitBox(f.Name, tag));
            }
            // Weapons held and thrown: pickups tagged with the weapon's name.
            foreach (string w in new[] { "Knife", "Baton", "Pipe", "TwoXFour", "Chain" })
            {
                SetField(pc, w, Pickup(w, true, shared));
                SetField(pc, w + "Attack", HitBox(w + "Attack", "P" + w + "Hitbox"));
            }
            SetField(pc, "KnifeThrow", HitBox("KnifeThrow", "PTKnifeHitBox"));
            SetField(pc, "Super", HitBox("Super", name + "Super"));
            Wire(pc, shared);
            return go;
        }

        /// <summary>The box a fighter's pick-up clip makes: it uses the pickup it lands on.</summary>
        private static GameObject PickUpBox(Dictionary<string, GameObject> shared)
        {
            GameObject box = Engine.Prefab("PickUpBox");
            box.tag = "ItemUse";
            ItemUse use = box.AddComponent<ItemUse>();
            use.HealSound = Sound("Heal");
            Wire(use, shared);
            Box(box, 30, 30, 0);
            box.AddComponent<Rigidbody2D>().gravityScale = 0;
            return box;
        }

        /// <summary>A pickup lying in the arena, tagged with its name.</summary>
        private static GameObject Pickup(string name, bool weapon, Dictionary<string, GameObject> shared)
        {
            GameObject go = Engine.Prefab(name);
            go.tag = name;
            go.AddComponent<SpriteRenderer>();
            Item item = go.AddComponent<Item>();
            item.MyType = name;
            item.Weapon = weapon;
            item.MyDrop = new[] { new Sprite(name + "_0"), new Sprite(name + "_1") };
            Box(go, 20, 20, 0);
            ItemHurtBox hurt = Child<ItemHurtBox>(go, name + "HurtBox");
            hurt.MyWeapon = weapon;
            Box(hurt.gameObject, 20, 20, 0);
            return go;
        }

        /// <summary>An arena box: its hurt box takes the hits, its break effect shows, and it drops its pickup.</summary>
        private static GameObject Prop(string name, Dictionary<string, GameObject> shared)
        {
            GameObject go = Engine.Prefab(name);
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>();
            Item_BattleObj prop = go.AddComponent<Item_BattleObj>();
            prop.MyName = name;
            prop.FallSound = Sound("PropFall");
            prop.HitSound = Sound("PropHit");
            foreach (string p in BattlePickups) SetField(prop, p, Pickup(p, false, shared));
            SetField(prop, "SpecialDrop", Pickup("SpecialDrop", false, shared));
            Item_BattleHurtBox hurt = Child<Item_BattleHurtBox>(go, name + "HurtBox");
            hurt.gameObject.tag = "Item";
            Box(hurt.gameObject, 40, 40, 20);
            Sounds(hurt);
            Wire(hurt, shared);
            Break_FX fx = Child<Break_FX>(go, name + "Break");
            fx.gameObject.AddComponent<Animator>();
            fx.gameObject.AddComponent<SpriteRenderer>();
            return go;
        }

        private static GameObject EnemyBody(string name)
        {
            GameObject go = Engine.Prefab(name);
            go.tag = "Enemy";
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>();
            go.AddComponent<Rigidbody2D>().gravityScale = 0;
            Icons(go);
            return go;
        }

        private static GameObject Enemy(string name, Dictionary<string, GameObject> shared)
        {
            GameObject go = EnemyBody(name);
            Enemy_BattleObj enemy = go.AddComponent<Enemy_BattleObj>();
            enemy.MyName = name;
            enemy.MyPersonalID = Array.IndexOf(BattleEnemies, name) + 1;
            enemy.BaseType = "Brawler";
            enemy.PrefWeapon1 = enemy.PrefWeapon2 = enemy.PrefWeapon3 = "None";
            enemy.NormalSpeed = "Medium";
            enemy.SlowSpeed = "Slow";
            enemy.FastSpeed = "Fast";
            enemy.Health = 100;
            enemy.BaseKDS = 9;
            enemy.GCR1 = 20; enemy.GCR2 = 40; enemy.GCR3 = 60; enemy.GCR4 = 80;
            enemy.FallBackSound = Sound("FallBack");
            enemy.FallDownSound = Sound("FallDown");
            enemy.RegHit = Sound("RegHit");
            foreach (FieldInfo f in typeof(Enemy_BattleObj).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.FieldType == typeof(GameObject) && f.Name.Contains("HitBox")) f.SetValue(enemy, HitBox(name + f.Name, f.Name == "GrabHitBox" ? "GrabHitBox" : "WJoggerHit"));
                // A throw's box is made at the world origin (Hitbox): it spans the arena, to reach the fighter held anywhere.
                if (f.Name.Contains("ThrowHitBox")) ((GameObject)f.GetValue(enemy)).GetComponent<BoxCollider2D>().size = new Vector2(2000, 2000);
                if (f.FieldType == typeof(Vector2) && f.Name.EndsWith("_Position")) f.SetValue(enemy, new Vector2(25, 26));
            }
            foreach (string w in new[] { "Weapon1", "Weapon2", "Weapon3" }) SetField(enemy, w, Pickup(name + w, true, shared));
            SetField(enemy, "PickUpBox", PickUpBox(shared));
            Wire(enemy, shared);
            Sounds(go.AddComponent(Type.GetType(name + "_Battle, Game")));
            Child<Grapple>(go, "Grapple").gameObject.AddComponent<SpriteRenderer>();
            Enemy_BattleHurtbox hurt = Child<Enemy_BattleHurtbox>(go, name + "HurtBox");
            hurt.gameObject.tag = "Enemy";
            Box(hurt.gameObject, 30, 60, 30);
            hurt.HeightClass = "Standard";
            hurt.DefenseType = "Normal";
            Sounds(hurt);
            Wire(hurt, shared);
            return go;
        }

        private static GameObject Runner(string name, string type, Dictionary<string, GameObject> shared)
        {
            GameObject go = EnemyBody(name);
            Enemy_Battle_Runner runner = go.AddComponent<Enemy_Battle_Runner>();
            runner.MyName = name;
            runner.BaseType = type;
            runner.Health = 40;
            Sounds(runner);
            Wire(runner, shared);
            Enemy_RunnerBattleHurtbox hurt = Child<Enemy_RunnerBattleHurtbox>(go, name + "HurtBox");
            hurt.gameObject.tag = "Enemy";
            Box(hurt.gameObject, 30, 60, 30);
            Sounds(hurt);
            Wire(hurt, shared);
            // The runner's hit box (HitboxFire) runs along with it at chest height until a newer one replaces it or it meets the fighter.
            GameObject hit = Engine.Prefab(name + "Hit");
            hit.tag = "WJoggerHit";
            hit.AddComponent<HitboxFire>();
            Box(hit, 30, 30, 0);
            runner.RunnerHitBox1 = hit;
            runner.FoodDrop = "Apple";
            if (type != "Runner_1")
            {
                // Riders and bikers carry their vehicle: a prop that leaves them when they are knocked off.
                GameObject bike = Prop(name + "Bike", shared);
                bike.transform.SetParent(go.transform, false);
                bike.AddComponent<Rigidbody2D>().gravityScale = 0;
                bike.AddComponent<Enemy_Battle_Bike>();
            }
            return go;
        }
    }

    /// <summary>
    /// The 2D physics engine's part in the battle: each fixed step, bodies move by their velocity, and two live
    /// colliders whose boxes overlap, one of them on a body, each get OnCollisionEnter2D with the other object when they
    /// meet, OnCollisionStay2D on every step they touch, the first included, and OnCollisionExit2D when they part. The
    /// runner's hit box (HitboxFire) counts on the first step's stay: it is spent as the touch begins, and the fighter's
    /// hurt box, which takes hits in its stay, takes that one in the same step, from the aggressor the box records.
    /// </summary>
    public sealed class BattlePhysics : MonoBehaviour
    {
        private readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        void FixedUpdate()
        {
            // Bodies move by their velocity over the physics step (no gravity or forces here).
            foreach (Rigidbody2D body in FindObjectsOfType<Rigidbody2D>())
                if (body.simulated && !body.isKinematic && body.velocity != Vector2.zero)
                    body.transform.position += (Vector3)(body.velocity * Time.fixedDeltaTime);
            Collider2D[] all = FindObjectsOfType<Collider2D>();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Length; i++)
                for (int j = i + 1; j < all.Length; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    if (!a.enabled || !b.enabled || a.gameObject == b.gameObject || !Overlap(a, b)) continue;
                    if (a.GetComponentInParent<Rigidbody2D>() == null && b.GetComponentInParent<Rigidbody2D>() == null) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b))) Both(a, b, "OnCollisionEnter2D");
                    Both(a, b, "OnCollisionStay2D");
                }
            foreach ((Collider2D a, Collider2D b) in touching)
            {
                if (now.Contains((a, b)) || a == null || b == null) continue;
                Both(a, b, "OnCollisionExit2D");
            }
            touching.Clear();
            touching.UnionWith(now);
        }

        /// <summary>Sends a contact message to both colliders' objects, each with the other object.</summary>
        private static void Both(Collider2D a, Collider2D b, string message)
        {
            a.gameObject.SendMessage(message, new Collision2D(b.gameObject), SendMessageOptions.DontRequireReceiver);
            b.gameObject.SendMessage(message, new Collision2D(a.gameObject), SendMessageOptions.DontRequireReceiver);
        }

        private static bool Overlap(Collider2D a, Collider2D b)
        {
            Rect ra = Box(a), rb = Box(b);
            return ra.x < rb.x + rb.width && rb.x < ra.x + ra.width && ra.y < rb.y + rb.height && rb.y < ra.y + ra.height;
        }

        private static Rect Box(Collider2D c)
        {
            Vector3 p = c.transform.position;
            Vector2 size = c is BoxCollider2D box ? box.size : Vector2.one;
            Vector2 offset = c is BoxCollider2D box2 ? box2.offset : Vector2.zero;
            return new Rect(p.x + offset.x - size.x / 2, p.y + offset.y - size.y / 2, size.x, size.y);
        }
    }
}
