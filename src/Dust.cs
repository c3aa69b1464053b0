/*
 * Spawns dust particles by reusing slots of the shared Main.dust array: NewDust takes the first
 * inactive slot, overwrites all its fields and returns its index, or -1 when all are active.
 */
using Microsoft.Xna.Framework;

namespace Toparia
{
	public class Dust
	{
		public bool active;
		public Vector2 position;
		public Vector2 velocity;
		public int width;
		public int height;
		public int type;
		public int alpha;
		public Color color;
		public float scale;

		public static int NewDust(Vector2 Position, int Width, int Height, int Type, float SpeedX, float SpeedY, int Alpha, Color newColor, float Scale)
		{
			for (int i = 0; i < Main.dust.Length; i++)
			{
				// Slots must already hold Dust objects; a null slot throws.
				if (!Main.dust[i].active)
				{
					Dust dust = Main.dust[i];
					dust.active = true;
					dust.position = Position;
					dust.velocity = new Vector2(SpeedX, SpeedY);
					dust.width = Width;
					dust.height = Height;
					dust.type = Type;
					dust.alpha = Alpha;
					dust.color = newColor;
					dust.scale = Scale;
					return i;
				}
			}
			return -1;
		}
	}
}
