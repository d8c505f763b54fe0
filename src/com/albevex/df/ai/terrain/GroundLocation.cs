using System.Collections.Generic;

namespace com.albevex.df.ai.terrain
{
	public class GroundLocation
	{
		/// <summary>
		/// The neighbours, each with the frames that the move there takes.
		/// </summary>
		public Dictionary<GroundLocation, int> links = new();
	}
}
