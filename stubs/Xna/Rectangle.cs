// Stand-in for XNA's Rectangle: X and Y are its top left corner.
namespace Microsoft.Xna.Framework
{
	/// <summary>
	/// Unlike XNA's Rectangle, this stub lacks Contains and Intersects.
	/// </summary>
	public struct Rectangle
	{
		public int X;
		public int Y;
		public int Width;
		public int Height;

		public Rectangle(int x, int y, int width, int height)
		{
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}

		public int Left
		{
			get { return this.X; }
		}

		public int Right
		{
			get { return this.X + this.Width; }
		}

		public int Top
		{
			get { return this.Y; }
		}

		public int Bottom
		{
			get { return this.Y + this.Height; }
		}

		public Point Center
		{
			get { return new Point(this.X + this.Width / 2, this.Y + this.Height / 2); }
		}
	}
}
