using UnityEngine;
using Xunit;

namespace Tests
{
    public class GrabTests
    {
        /// <summary>
        /// A grabbing enemy's grab catches the fighter (her hurt box meets its grab box): the grab ends in its throw,
        /// the throw's hit takes her health, and the throw's end hands the turn back to her (her quick strike plays).
        /// </summary>
        [Theory]
        [InlineData("Lisa")]
        [InlineData("Brad")]
        [InlineData("Bruce")]
        public void EnemysGrabEndsInItsThrowWhichHurtsAndHandsTheTurnBack(string player)
        {
            Harness h = Battle.AtFight(player, "CrimsonMask");
            Component fighter = Battle.Fighter();
            System.Func<bool> held = () => (bool)fighter.GetType().GetProperty("Held").GetValue(fighter);
            Enemy_BattleObj mask = Battle.Find<Enemy_BattleObj>();
            Battle.InFront(mask);
            // The defence menu opens on the enemy's turn: confirm takes the attack.
            h.Until(() => Harness.Live<DMCursor>(), 600);
            h.Press(KeyCode.S);
            h.Until(() => mask.CurrentAnimation == "Grab", 60);
            h.Until(() => mask.CurrentAnimation == "Throw2", 60);
            Assert.True(held());
            Assert.Equal(100f, PC_HUD.HealthPoints);
            h.Until(() => PC_HUD.HealthPoints < 100f, 40);
            Assert.Equal("Throw2", mask.CurrentAnimation);
            Assert.InRange(PC_HUD.HealthPoints, 100f - 10f, 100f - 5f);
            h.Until(() => PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.Controller && !held(), 120);
            h.Press(KeyCode.S);
            Assert.Equal("QT1", Battle.Clip(fighter));
            Assert.Empty(Engine.Errors);
        }
    }
}
