/*
 * An artifact definition carrying a drop depot's bounds rectangle.
 */
using com.albevex.df.artifact;
using com.albevex.engine2d;

namespace com.albevex.df.world.drops
{
	public class DropDepotDef : ArtifactDef
	{
		public Rectangle2D bounds;
	}
}
