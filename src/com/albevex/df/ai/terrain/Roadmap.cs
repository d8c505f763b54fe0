/*
 * A roadmap is a list of ground locations, empty when created.
 */
using System.Collections.Generic;

namespace com.albevex.df.ai.terrain
{
	public class Roadmap
	{
		public List<GroundLocation> locations = new();
	}
}
