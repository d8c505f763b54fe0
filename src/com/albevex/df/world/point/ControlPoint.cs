/*
 * A control point's area, the team capturing it and its capture value.
 */
using com.albevex.engine2d;

namespace com.albevex.df.world.point
{
	public class ControlPoint
	{
		public Rectangle2D area;
		public int CapturingTeamId;
		public int CapturingValue;
	}
}
