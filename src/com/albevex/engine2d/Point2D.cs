/*
 * A mutable 2D point with float x and y.
 */
namespace com.albevex.engine2d
{
	public class Point2D
	{
		public float x;
		public float y;
	}
}
