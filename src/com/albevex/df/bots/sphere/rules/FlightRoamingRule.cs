/*
 * Roaming rule for flying bots that weighs threats when picking a target. If the bot is not
 * already on course, it gathers the ground locations of humans on other teams. From these it
 * builds an extra-cost adviser over the roadmap for the hero's family. An escape-route adviser
 * limited by costBudget then proposes a location, or a random route when there are no enemies. If
 * that fails, the animator's random location is used, and the chosen target and frame are stored
 * on the bot.
 */
using com.albevex.df.ai.terrain;
using com.albevex.df.ai.terrain.utils;
using com.albevex.df.hero;
using com.albevex.df.ai.algs;
using com.albevex.common.utils;
using System.Collections.Generic;

namespace com.albevex.df.bots.sphere.rules
{
	 /// <summary>
	 /// Class FlightRoamingRule. Модификация RoamingRule для полёта.
	 /// Используется алгоритм для выбора пути в который закладываются возможные угрозы.
	 /// </summary>
	public class FlightRoamingRule:RoamingRule
	{
		/// <summary>
		/// Passed to EscapeRouteAdviser as the limit of its route search.
		/// </summary>
		private int costBudget;
        /// <summary>
        /// Passed unchanged to EnemiesExtraCostAdviser together with the enemy locations.
        /// </summary>
        private double[] extraCostAmplifiers;
        private double launchRiskRatio;

		public FlightRoamingRule(int costBudget, double[] extraCostAmplifiers, double launchRiskRatio)
		{
			this.costBudget = costBudget;
            this.extraCostAmplifiers = extraCostAmplifiers;
            this.launchRiskRatio = launchRiskRatio;
		}

		public override bool adviseRoamingTarget(AbstractBotAnimator anAnimator, Bot bot)
		{
			// Keeps the current target while isOnCourse reports the bot still following it.
			if(isOnCourse(anAnimator, bot))
			{
				return true;
			}

			var hero = bot.hero;
			var groundLocation = hero.groundLocation;
			
			var enemyLocations = new List<GroundLocation>();
			var humanCount = CompatibilityUtils.size(anAnimator.humans);
			for(var j = 0;j < humanCount;j++)
			{
				var opponentHero = CompatibilityUtils.get(anAnimator.humans, j);
				// Only heroes on another team are treated as threats.
				if(opponentHero.getTeamId() != hero.getTeamId())
				{
					CompatibilityUtils.add(enemyLocations, opponentHero.groundLocation);
				}
			}
			
			var roadmap = anAnimator.terrain.getRoadmapForHero(hero.getFamily());
			var enemiesExtraCostAdviser = new EnemiesExtraCostAdviser(roadmap, enemyLocations, extraCostAmplifiers, 
				launchRiskRatio);
			var escapeRouteAdviser = new EscapeRouteAdviser(roadmap, groundLocation, costBudget, enemiesExtraCostAdviser, 
				anAnimator.game.randomGen);

			GroundLocation target = null;
			// Either adviser call may fail and leave target null.
			if(enemyLocations.Count > 0)
			{
				if(escapeRouteAdviser.advise())
				{
					target = escapeRouteAdviser.groundLocation;
				}
			}
			else if(escapeRouteAdviser.adviseRandom())
			{
				target = escapeRouteAdviser.groundLocation;
			}
			
			// If this fallback also returns null, the method returns false and the bot is left
			// untouched.
			if(target == null)
				target = anAnimator.selectRandomLocation(bot);
            
			if(target != null)
			{
				bot.updateTarget(target);
				// Records the frame at which this target was chosen.
				bot.roamingRuleFrame = anAnimator.animationFrame;
				return true;
			}
			return false;
		}

		/// <summary>
		/// This rule aims at neither enemy players nor artifacts.
		/// </summary>
		public override bool isTargetingEnemyPlayer()
		{
			return false;
		}

		public override bool isTargetingArtifact()
		{
			return false;
		}
	}
}
