/*
 * Physics constants: the frame rate, 60 frames a second.
 */
namespace com.albevex.engine2d.physics
{
	public static class PhysicsConsts
	{
		public const int FPS = 60;
	}
}
