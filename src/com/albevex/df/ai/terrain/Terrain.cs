/*
 * Maps each family to its roadmap; asking for a missing family throws.
 */
using System.Collections.Generic;

namespace com.albevex.df.ai.terrain
{
	public class Terrain
	{
		public Dictionary<int, Roadmap> roadmaps = new();

		public Roadmap getRoadmapForHero(int family)
		{
			return roadmaps[family];
		}
	}
}
