/*
 * Base for factories that each create a roaming rule.
 */
namespace com.albevex.df.bots
{
	public abstract class RoamingRule_Factory
	{
		public abstract RoamingRule createRule();
	}
}
