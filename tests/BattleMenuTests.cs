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
        /// The state a fighter's turn in battle stands in when its menu opens: a full turn bar, its
        /// fight points, the unlocked tabs, no lock from a tutorial; with the controls up.
        /// </summary>
        private static Harness Battle(string player, float fightPoints)
        {
            Databases();
            Harness h = new Harness();
            PC_Ctrl.CurrentPlatform = "CT_PCK_2";
            PC_HUD.Player = player;
            PC_HUD.Turn = 3;
            PC_HUD.FightPoints = fightPoints;
            PC_HUD.SceneState = 0;
            PC_HUD.PCWeapon = "None";
            PC_HUD.OpenMenu = false;
            PC_HUD.Fall = 0;
            PC_HUD.SuperActive = false;
            Game_State.Level = 1;
            Game_State.TabState = 2;
            Game_State.FirstItem = 0;
            BattleSpawner.BattleTimeline = 1;
            BattleCameraController.Zooming = false;
            CutsceneIABase.IAB = false;
            MenuBase.MenuExist = false;
            MCursor.ArrowFrozen = MCursor.CancelFrozen = MCursor.ConfirmFrozen = MCursor.ChoiceFrozen = false;
            MCursor.TabsFrozen = MCursor.TextFrozen = MCursor.MFreeze = MCursor.OP_Menu_Frozen = false;
            // The page arrows as a first menu finds them (the strike pages keep the last menu's).
            MCursor.LeftTrue = MCursor.RightTrue = false;
            DMCursor.DoNotFrozen = DMCursor.BlockTurnFrozen = false;
            Lisa_PC.MenuAttack = 0;
            Engine.Build(() => Scenes.Put<PC_Ctrl>("PC_Ctrl"));
            h.Frames(1);
            return h;
        }

        /// <summary>The fighter's menu put up from its prefabs, as Lisa_PC.BasicMenu does.</summary>
        private static Harness MenuUp(string player, float fightPoints)
        {
            Harness h = Battle(player, fightPoints);
            Dictionary<string, GameObject> prefabs = Scenes.SharedPrefabs();
            Engine.Build(() =>
            {
                Object.Instantiate(prefabs["MenuBaseObj"], new Vector2(0, 0), Quaternion.identity);
                Object.Instantiate(prefabs["MenuCursorObj"], new Vector2(0, 0), Quaternion.identity);
            });
            h.Frames(2);
            return h;
        }

        /// <summary>Lisa as the battle puts her up: the spawner's fighter prefab from the scene table.</summary>
        private static Lisa_PC Lisa(Harness h)
        {
            Lisa_PC lisa = null;
            Engine.Build(() =>
            {
                BattleSpawner spawner = Scenes.Prefab<BattleSpawner>("BattleSpawner");
                Scenes.BattlePrefabs(spawner, Scenes.SharedPrefabs());
                lisa = Object.Instantiate(spawner.Lisa, new Vector2(-120, -62), Quaternion.identity).GetComponent<Lisa_PC>();
            });
            h.Frames(2);
            return lisa;
        }

        private static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }

        /// <summary>
        /// Job 13: in her turn Lisa opens her menu, pages to the items tab, takes an apple and
        /// confirms; she eats it and its heal shows over her.
        /// </summary>
        [Fact]
        public void FighterPicksAnItemFromHerMenuAndItsHealShows()
        {
            PC_HUD.MApple = 2;
            PC_HUD.HealthPoints = 50;
            Harness h = Battle("Lisa", 20);
            Lisa_PC lisa = Lisa(h);
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;

            h.Press(KeyCode.A);
            Assert.True(MenuBase.MenuExist);
            Assert.Equal("Boxing Jab L", Label("Line1"));
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal("Apple", Label("Line1"));
            Assert.Equal("2x", Label("FP_Line1"));
            h.Press(KeyCode.S);
            Assert.Equal(200, MCursor.Slot1);
            Assert.Equal(1, PC_HUD.MApple);
            h.Press(KeyCode.A);
            Assert.False(Harness.Live<MCursor>());
            Assert.False(Harness.Live<MenuBase>());
            Assert.Equal("Apple", lisa.CurrentAnimation);

            // The clip's hit frame.
            lisa.SendMessage("Hitbox");
            h.Frames(2);
            Assert.Equal(75, PC_HUD.HealthPoints);
            Assert.Contains("label BHealText: 25", h.Output.ToString());
            h.Until(() => !Harness.Live<HealBase>(), 60);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Job 16 (popups and icons): a weakening put on Lisa shows its popup over her, and her
        /// first status icon shows it while it lasts; the popup goes after a second.
        /// </summary>
        [Fact]
        public void StatusOnFighterShowsPopupAndIcon()
        {
            Harness h = Battle("Lisa", 20);
            Lisa_PC lisa = Lisa(h);
            Icon1 icon = lisa.GetComponentInChildren<Icon1>();
            Assert.False(icon.GetComponent<Renderer>().enabled);

            lisa.GetComponentInChildren<LisaHurtBox>().SendMessage("AtDown", true);
            h.Frames(2);
            StatusBase popup = lisa.GetComponentInChildren<StatusBase>();
            Assert.Equal("01_Weak", popup.GetComponent<Animator>().CurrentState);
            Assert.True(popup.GetComponent<Renderer>().enabled);
            Assert.Equal("", popup.GetComponentInChildren<TextMesh>().text);
            Assert.Equal(4, icon.StatSlot);
            Assert.Equal(4, icon.GetComponent<Animator>().GetInteger("Status"));
            Assert.True(icon.GetComponent<Renderer>().enabled);

            h.Until(() => !Harness.Live<StatusBase>(), 70);
            Assert.True(icon.GetComponent<Renderer>().enabled);
            Assert.Empty(Engine.Errors);
        }
    
        /// <summary>Lisa's strikes as learned: the three basics and the kicks asked for.</summary>
        private static void LisaKnows(bool middleKick, bool legKick)
        {
            Game_State.MiddleKick = middleKick;
            Game_State.LegKick = legKick;
            Game_State.CookedBodyShots = Game_State.BoxingUppercut = Game_State.DashingStraight = Game_State.GlacialUpper = false;
            Game_State.LCombo1 = Game_State.LCombo2 = Game_State.LCombo3 = Game_State.LCombo4 = Game_State.LCombo5 = false;
        }

        private static bool Refused(Harness h, int from)
        {
            return h.Output.ToString().Substring(from).Contains("sound NoSelect");
        }

        /// <summary>
        /// Paging bounds: with five strikes, up from the top row stays on page 0, down past row 2
        /// turns to page 1, and nothing turns past the last page; an empty row takes nothing; the
        /// tabs stop at the first one and at the last one unlocked.
        /// </summary>
        [Fact]
        public void PagesAndTabsTurnOnlyAsFarAsTheListsGo()
        {
            LisaKnows(true, true);
            Harness h = MenuUp("Lisa", 20);
            h.Press(KeyCode.UpArrow);
            Assert.Equal(0, MCursor.MPage);
            Assert.Equal(2, MCursor.MPosition);
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, MCursor.MPage);
            Assert.Equal("Middle Kick", Label("Line1"));
            Assert.Equal("Leg Kick", Label("Line2"));
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.DownArrow);
            int before = h.Output.ToString().Length;
            h.Press(KeyCode.S);
            Assert.Equal(0, MCursor.Slot1);
            Assert.DoesNotContain("sound", h.Output.ToString().Substring(before));
            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, MCursor.MPage);
            h.Press(KeyCode.RightArrow);
            Assert.Equal(1, MCursor.MPage);
            h.Press(KeyCode.LeftArrow);
            Assert.Equal(0, MCursor.MPage);
            Assert.Equal("Boxing Jab L", Label("Line1"));

            h.Press(KeyCode.Q);
            Assert.Equal(0, MCursor.MTab);
            Game_State.TabState = 1;
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal(1, MCursor.MTab);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// FP check: a strike that costs more than the fight points left is refused and costs
        /// nothing; one within them is taken, paid and spends a turn; cancelling it pays the points
        /// back; confirming hands the choice to the fighter and closes the menu, and without a
        /// choice confirming does nothing.
        /// </summary>
        [Fact]
        public void FightPointsDecideWhatIsTakenAndCancelPaysThemBack()
        {
            LisaKnows(false, false);
            Harness h = MenuUp("Lisa", 3);
            h.Press(KeyCode.A);
            Assert.True(Harness.Live<MCursor>());

            h.Press(KeyCode.UpArrow);
            Assert.Equal("4FP", Label("FP_Line3"));
            int before = h.Output.ToString().Length;
            h.Press(KeyCode.S);
            Assert.True(Refused(h, before));
            Assert.Equal(0, MCursor.Slot1);
            Assert.Equal(3f, PC_HUD.FightPoints);

            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            Assert.Equal(1, MCursor.Slot1);
            Assert.Equal(1f, PC_HUD.FightPoints);
            Assert.Equal(2, PC_HUD.Turn);
            h.Press(KeyCode.D);
            Assert.Equal(0, MCursor.Slot1);
            Assert.Equal(3f, PC_HUD.FightPoints);

            h.Press(KeyCode.S);
            h.Press(KeyCode.A);
            Assert.Equal(1, Lisa_PC.MenuAttack);
            Assert.Equal(1, MCursor.Slot1);
            Assert.False(Harness.Live<MCursor>());
            Assert.False(MenuBase.MenuExist);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Lock checks: a strike not yet learned is not listed, and with no turn left every strike
        /// is refused whatever the fight points.
        /// </summary>
        [Fact]
        public void UnlearnedStrikesAreNotListedAndNoTurnLeftRefusesAll()
        {
            LisaKnows(false, true);
            Harness h = MenuUp("Lisa", 20);
            h.Press(KeyCode.UpArrow);
            h.Press(KeyCode.DownArrow);
            Assert.Equal("Leg Kick", Label("Line1"));
            Assert.Equal("", Label("Line2"));

            PC_HUD.Turn = 0;
            h.Frames(1);
            int before = h.Output.ToString().Length;
            h.Press(KeyCode.S);
            Assert.True(Refused(h, before));
            Assert.Equal(0, MCursor.Slot1);
            Assert.Equal(20f, PC_HUD.FightPoints);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// With a weapon in hand the basic attack (row 0) spends no turn, so cancelling it gives no
        /// turn back and leaves the turn timers as they were.
        /// </summary>
        [Fact]
        public void CancellingTheWeaponMenusBasicAttackGivesNoTurnBack()
        {
            Harness h = Battle("Lisa", 20);
            PC_HUD.PCWeapon = "Pipe";
            PC_HUD.Turn = 2;
            PC_HUD.TurnAlarm1 = 60;
            Dictionary<string, GameObject> prefabs = Scenes.SharedPrefabs();
            Engine.Build(() =>
            {
                Object.Instantiate(prefabs["WepMenuBaseObj"], new Vector2(0, 0), Quaternion.identity);
                Object.Instantiate(prefabs["WepMenuCursorObj"], new Vector2(0, 0), Quaternion.identity);
            });
            h.Frames(2);

            h.Press(KeyCode.S);
            Assert.Equal(400, MCursor.Slot1);
            Assert.Equal(2, PC_HUD.Turn);
            h.Press(KeyCode.D);
            Assert.Equal(0, MCursor.Slot1);
            Assert.Equal(2, PC_HUD.Turn);
            Assert.Equal(60, PC_HUD.TurnAlarm1);
            Assert.True(Harness.Live<WepMCursor>());
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Ten items held and a strike taken: an empty row on the items' fourth page takes nothing
        /// for the second slot.
        /// </summary>
        [Fact]
        public void EmptyItemRowPastTheNinthTakesNothing()
        {
            Tests.Battle.FreshWithDatabases();
            PC_HUD.MApple = PC_HUD.MOrange = PC_HUD.MHotDog = PC_HUD.MChickenSm = PC_HUD.MBBQRibs = 1;
            PC_HUD.MMixedGreens = PC_HUD.MChickenMd = PC_HUD.MChickenLg = PC_HUD.MFPColaSm = PC_HUD.MFPColaMd = 1;
            LisaKnows(false, false);
            Harness h = MenuUp("Lisa", 20);
            h.Press(KeyCode.S);
            Assert.Equal(1, MCursor.Slot1);
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal(2, MCursor.MTab);
            for (int i = 0; i < 10; i++) h.Press(KeyCode.DownArrow);
            Assert.Equal(3, MCursor.MPage);
            Assert.Equal(1, MCursor.MPosition);

            h.Press(KeyCode.S);
            Assert.Equal(0, MCursor.Slot2);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// Debug build: three items queued, a turn added (T and =) lets a fourth in; it is taken
        /// from its stock as in the first three slots, and costs no fight points and no strike.
        /// </summary>
        [Fact]
        public void FourthItemIsTakenFromStockLikeTheFirstThree()
        {
            Harness h = Tests.Battle.AtFight("Lisa", "CT_Punk", debugBuild: true);
            PC_HUD.MApple = PC_HUD.MOrange = PC_HUD.MHotDog = 2;
            Game_State.TabState = 2;
            h.Press(KeyCode.A);
            h.Press(KeyCode.E);
            h.Press(KeyCode.E);
            Assert.Equal("Apple", Label("Line1"));
            h.Press(KeyCode.S);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            h.Press(KeyCode.DownArrow);
            h.Press(KeyCode.S);
            Assert.Equal(202, MCursor.Slot3);
            Assert.Equal(0, PC_HUD.Turn);
            h.Frames(1, KeyCode.T, KeyCode.Equals);
            h.Frames(1);
            float fightPoints = PC_HUD.FightPoints;
            h.Press(KeyCode.UpArrow);
            h.Press(KeyCode.UpArrow);
            h.Press(KeyCode.S);
            Assert.Equal(200, MCursor.Slot4);
            Assert.Equal(0, PC_HUD.MApple);
            Assert.Equal(fightPoints, PC_HUD.FightPoints);
            Assert.Equal(0, MCursor.StrikeCount);
            Assert.Empty(Engine.Errors);
        }

        /// <summary>
        /// The defence menu an attacking enemy opens: blocking costs the turn's fight points and is
        /// refused without them; with them it is taken, paid, and lets the attacker go on.
        /// </summary>
        [Fact]
        public void DefenceMenuBlockNeedsTheTurnFightPoints()
        {
            Harness h = Battle("Lisa", 3);
            PC_HUD.TurnFP = 5;
            PC_HUD.PlayerFlip = PC_HUD.AggressorFlip;
            Engine.Build(() => Object.Instantiate(Scenes.SharedPrefabs()["IsBox"], new Vector2(0, 0), Quaternion.identity));
            h.Frames(2);
            Assert.Equal("Brace          0FP", Label("DefLine1"));
            Assert.False(DMCursor.AttackerAttacking);

            h.Press(KeyCode.DownArrow);
            Assert.Equal(1, DMCursor.MPosition);
            h.Press(KeyCode.S);
            Assert.True(Harness.Live<DMCursor>());
            Assert.Equal(3f, PC_HUD.FightPoints);

            PC_HUD.FightPoints = 8;
            h.Press(KeyCode.S);
            Assert.True(DMCursor.Blocking);
            Assert.True(DMCursor.AttackerAttacking);
            Assert.Equal(3f, PC_HUD.FightPoints);
            Assert.False(Harness.Live<DMCursor>());
            h.Frames(2);
            Assert.False(Harness.Live<MenuBase>());
            Assert.Empty(Engine.Errors);
        }
    }
}
