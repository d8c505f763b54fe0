/*
 * Holds the Random from which bot animators draw random roadmap locations.
 */
using System;

namespace com.albevex.df
{
	public class Game
	{
		public Random randomGen = new();
	}
}
