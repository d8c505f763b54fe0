/*
 * Drives the factory's flight roaming rule on a shared line and checks the chosen target index and
 * recorded frame, the course kept on a later frame, and how launch risk ratio and cost budget
 * change the choice, with and without enemies.
 */
using System.Collections.Generic;
using com.albevex.df;
using com.albevex.df.ai.terrain;
using com.albevex.df.bots;
using com.albevex.df.bots.sphere;
using com.albevex.df.bots.sphere.rules;
using com.albevex.df.hero;
using Xunit;

// A line of six locations, 60 frames a link; the bot at the third, an enemy at the second.
public class FlightRoamingTests
{
    readonly SphereBotAnimator animator = new() { terrain = new Terrain(), game = new Game(), animationFrame = 7 };
    readonly FlightRoamingRule_Factory factory = new();
    readonly List<GroundLocation> line;
    readonly Bot bot;

    public FlightRoamingTests()
    {
        line = Engine.NewLine(animator.terrain, 6, 60);
        bot = new Bot { hero = new Hero { teamId = 1, groundLocation = line[2] } };
        animator.humans.Add(new Hero { teamId = 2, groundLocation = line[1] });
    }

    /// <summary>
    /// A new rule on each call, so settings made on the factory since then apply; the bot and its
    /// target persist.
    /// </summary>
    bool Roam() => factory.createRule().adviseRoamingTarget(animator, bot);

    [Fact]
    public void FleesToTheSafestCostliestLocationKeepsThatCourseAndWeighsLaunchRisk()
    {
        Assert.True(Roam());
        Assert.Equal((5, 7), (line.IndexOf(bot.target), bot.roamingRuleFrame));
        animator.animationFrame = 8;
        Assert.True(Roam());
        // Frame 8 leaves target and frame at 5 and 7: the existing course is kept.
        Assert.Equal((5, 7), (line.IndexOf(bot.target), bot.roamingRuleFrame));
        // Leaving the threatened start now costs 120 frames to the fourth, so the sixth (240) is past 200.
        factory.setLaunchRiskRatio(2);
        factory.setCostBudget(200);
        bot.target = null;
        Roam();
        Assert.Equal(4, line.IndexOf(bot.target));
    }

    [Fact]
    public void WithoutEnemiesTakesRandomTargetsWithinBudget()
    {
        animator.humans[0].teamId = 1;
        // Budget 60 covers one link from the third location, so only indexes 1 and 3 are expected.
        factory.setCostBudget(60);
        var targets = new HashSet<int>();
        for (var i = 0; i < 30; i++, bot.target = null)
            targets.Add(Roam() ? line.IndexOf(bot.target) : -1);
        Assert.Equal(new HashSet<int> { 1, 3 }, targets);
    }

    [Fact]
    public void FallsBackToARandomRoadmapLocationAndFailsOnAnEmptyRoadmap()
    {
        factory.setCostBudget(0);
        Assert.True(Roam());
        Assert.InRange(line.IndexOf(bot.target), 0, 5);
        bot.target = null;
        // The line is roadmap 0's own list, so clearing it empties the roadmap.
        line.Clear();
        Assert.False(Roam());
        Assert.True(bot.target == null);
    }
}
