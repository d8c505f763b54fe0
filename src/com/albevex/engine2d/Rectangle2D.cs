/*
 * A rectangle by two corners; getCenter averages them, so (0, 0) to (200, 100) gives (100, 50).
 */
namespace com.albevex.engine2d
{
	public class Rectangle2D
	{
		public Point2D bottomLeft;
		public Point2D topRight;

		public Point2D getCenter()
		{
			return new Point2D { x = (bottomLeft.x + topRight.x) / 2, y = (bottomLeft.y + topRight.y) / 2 };
		}
	}
}
