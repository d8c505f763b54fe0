/*
 * Roaming rules advise bot targets; a bot counts as on course while its target is set and differs
 * from its hero's location.
 */
namespace com.albevex.df.bots
{
	public abstract class RoamingRule
	{
		public abstract bool adviseRoamingTarget(AbstractBotAnimator anAnimator, Bot bot);

		public abstract bool isTargetingEnemyPlayer();

		public abstract bool isTargetingArtifact();

		public virtual bool isOnCourse(AbstractBotAnimator anAnimator, Bot bot)
		{
			return bot.target != null && bot.target != bot.hero.groundLocation;
		}
	}
}
