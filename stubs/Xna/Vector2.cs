// Stand-in for XNA's Vector2: a position or speed in pixels.
namespace Microsoft.Xna.Framework
{
	public struct Vector2
	{
		public float X;
		public float Y;

		public Vector2(float x, float y)
		{
			this.X = x;
			this.Y = y;
		}
	}
}
