/*
 * A hero's entity type, adding nothing to AbstractEntity.
 */
namespace com.albevex.df.world
{
	public class HeroEntity : AbstractEntity
	{
	}
}
