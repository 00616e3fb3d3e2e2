using System;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RunnerTests
    {
        /// <summary>
        /// A runner, a rider and a biker cross the arena and come back in on a lane from the edge with their hit box out,
        /// which runs along with them; run into, the box lands once and is spent on the fighter, not on every frame or
        /// hurt clip that it would still touch her.
        /// </summary>
        [Theory]
        [InlineData("WJogger")]
        [InlineData("Cyclist1")]
        [InlineData("Biker1")]
        public void RunnersHitBoxIsSpentOnTheFighter(string name)
        {
            Harness h = Battle.AtFight("Lisa", name);
            Enemy_Battle_Runner runner = Battle.Find<Enemy_Battle_Runner>();
            Lisa_PC lisa = Battle.Find<Lisa_PC>();
            Func<bool> boxOut = () => Array.Exists(runner.GetComponentsInChildren<Transform>(), t => t.tag == "WJoggerHit");
            lisa.transform.position = new Vector3(-90f, runner.transform.position.y, runner.transform.position.y);
            h.Until(boxOut, 1500);
            lisa.transform.position = runner.transform.position;
            h.Until(() => !boxOut(), 30);
            h.Frames(120);
            // One hit of the runner's (5 to 8, from behind and critical 12 at most).
            Assert.InRange(PC_HUD.HealthPoints, 88f, 99f);
            Assert.Empty(Engine.Errors);
        }
    }
}
