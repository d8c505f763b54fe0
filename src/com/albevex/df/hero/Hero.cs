/*
 * A hero: team, family, ground location and entity. Its position is read from the entity's
 * transform, so CurPosition and getCenter throw while Entity is null; getCenter copies that
 * position's x and y.
 */
using com.albevex.df.ai.terrain;
using com.albevex.df.world;
using com.albevex.engine2d;
using UnityEngine;

namespace com.albevex.df.hero
{
	public class Hero
	{
		public int teamId;
		public int family;
		public GroundLocation groundLocation;
		public AbstractEntity Entity;

		public Vector2 CurPosition => Entity.transform.position;

		public int getTeamId()
		{
			return teamId;
		}

		public int getFamily()
		{
			return family;
		}

		public Point2D getCenter()
		{
			return new Point2D { x = CurPosition.x, y = CurPosition.y };
		}
	}
}
