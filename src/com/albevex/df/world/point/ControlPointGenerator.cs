/*
 * Holds the control points that are currently active.
 */
using System.Collections.Generic;

namespace com.albevex.df.world.point
{
	public class ControlPointGenerator
	{
		public List<ControlPoint> activePoints = new();
	}
}
