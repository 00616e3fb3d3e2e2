// The enemies' moves about the arena.
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ArenaTests
    {
        /// <summary>
        /// An enemy backed into an edge walks away from it (an Escape type); when its turn comes on the way, it turns back,
        /// comes to the fighter and takes the turn instead of walking on out of the arena.
        /// </summary>
        [Fact]
        public void EnemyWhoseTurnComesWhileItEscapesComesBack()
        {
            Harness h = Battle.AtFight("Lisa", "CT_Punk");
            Enemy_BattleObj punk = Battle.Find<Enemy_BattleObj>();
            // It walks on past the right edge, backs away from it, and its first turn comes at once.
            h.Until(() => punk.AtCycle == 1, 10);
            Assert.Equal("EscapeLeft", punk.CurrentType);
            // Lisa at the right edge, the punk walking away from her to the left.
            Battle.Fighter().transform.position = new Vector3(145f, -63f, -63f);
            punk.transform.position = new Vector3(110f, -63f, -63f);
            h.Until(() => PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu, 600);
            Assert.True(punk.transform.position.x > 100f, "the punk came back: x " + punk.transform.position.x);
        }
    }
}
