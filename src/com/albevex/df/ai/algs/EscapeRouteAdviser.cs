/*
 * Finds the cheapest route cost from the start to every location reachable within the budget,
 * using a priority queue over the links, where each move costs its frames plus the enemy extra
 * cost. The constructor fills routeCosts, and advise or adviseRandom then pick from it into
 * groundLocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.albevex.df.ai.terrain;
using com.albevex.df.ai.terrain.utils;

namespace com.albevex.df.ai.algs
{
	/// <summary>
	/// The locations whose cheapest route from the start, each move costing its frames and extra cost, fits the budget.
	/// </summary>
	public class EscapeRouteAdviser
	{
		public GroundLocation groundLocation;

		private Dictionary<GroundLocation, double> routeCosts = new();
		private EnemiesExtraCostAdviser extraCostAdviser;
		private Random random;

		public EscapeRouteAdviser(Roadmap roadmap, GroundLocation start, int costBudget,
			EnemiesExtraCostAdviser extraCostAdviser, Random random)
		{
			this.extraCostAdviser = extraCostAdviser;
			this.random = random;
			routeCosts[start] = 0;
			var queue = new PriorityQueue<GroundLocation, double>();
			queue.Enqueue(start, 0);
			while(queue.TryDequeue(out var from, out var fromCost))
			{
				// A location queued again at a lower cost has been expanded already.
				if(fromCost > routeCosts[from])
					continue;
				foreach(var link in from.links)
				{
					var cost = fromCost + link.Value + extraCostAdviser.getExtraCost(from, link.Key, link.Value);
					// A neighbour is kept only if the new cost is within budget and beats its
					// known cost, e.g. fromCost 3, link 2, extra 1 gives 6, rejected when the
					// budget is 5.
					if(cost <= costBudget && (!routeCosts.TryGetValue(link.Key, out var known) || cost < known))
					{
						routeCosts[link.Key] = cost;
						queue.Enqueue(link.Key, cost);
					}
				}
			}
			// Removing the start means it is never advised.
			routeCosts.Remove(start);
		}

		public bool advise()
		{
			// The least threatened location wins, and ties go to the costliest route.
			groundLocation = routeCosts.OrderBy(route => extraCostAdviser.getThreat(route.Key)).ThenByDescending(route => route.Value)
				.Select(route => route.Key).FirstOrDefault();
			return groundLocation != null;
		}

		public bool adviseRandom()
		{
			groundLocation = routeCosts.Count > 0 ? routeCosts.Keys.ElementAt(random.Next(routeCosts.Count)) : null;
			return groundLocation != null;
		}
	}
}
