using System.Collections.Generic;
using System.Linq;

namespace com.albevex.df.ai.terrain.utils
{
	/// <summary>
	/// A location k links from an enemy takes extraCostAmplifiers[k] of threat from it, none past the array's end.
	/// A move of c frames costs c × (threat where it ends + launchRiskRatio × threat where it starts) extra.
	/// </summary>
	public class EnemiesExtraCostAdviser
	{
		private Dictionary<GroundLocation, double> threats = new();
		private double launchRiskRatio;

		public EnemiesExtraCostAdviser(Roadmap roadmap, List<GroundLocation> enemyLocations, double[] extraCostAmplifiers,
			double launchRiskRatio)
		{
			this.launchRiskRatio = launchRiskRatio;
			foreach(var enemyLocation in enemyLocations)
			{
				var reached = new HashSet<GroundLocation> { enemyLocation };
				var ring = new List<GroundLocation> { enemyLocation };
				foreach(var amplifier in extraCostAmplifiers)
				{
					foreach(var location in ring)
						threats[location] = getThreat(location) + amplifier;
					// The next ring: the neighbours not reached before.
					ring = ring.SelectMany(location => location.links.Keys).Where(reached.Add).ToList();
				}
			}
		}

		public double getThreat(GroundLocation location)
		{
			return threats.GetValueOrDefault(location);
		}

		public double getExtraCost(GroundLocation from, GroundLocation to, int cost)
		{
			return cost * (getThreat(to) + launchRiskRatio * getThreat(from));
		}
	}
}
