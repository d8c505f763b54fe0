/*
 * Bot animator state (humans, terrain, game, frame); selectRandomLocation picks uniformly from the
 * bot family's roadmap, null when it is empty.
 */
using System.Collections.Generic;
using com.albevex.df.ai.terrain;
using com.albevex.df.hero;

namespace com.albevex.df.bots
{
	public abstract class AbstractBotAnimator
	{
		public List<Hero> humans = new();
		public Terrain terrain;
		public Game game;
		public int animationFrame;

		public GroundLocation selectRandomLocation(Bot bot)
		{
			var locations = terrain.getRoadmapForHero(bot.hero.getFamily()).locations;
			return locations.Count > 0 ? locations[game.randomGen.Next(locations.Count)] : null;
		}
	}
}
