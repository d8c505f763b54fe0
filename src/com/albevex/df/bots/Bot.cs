/*
 * A bot's hero, its roaming target, which updateTarget replaces, and a roaming rule frame.
 */
using com.albevex.df.ai.terrain;
using com.albevex.df.hero;

namespace com.albevex.df.bots
{
	public class Bot
	{
		public Hero hero;
		public GroundLocation target;
		public int roamingRuleFrame;

		public void updateTarget(GroundLocation location)
		{
			target = location;
		}
	}
}
