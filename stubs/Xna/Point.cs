// Stand-in for XNA's Point: a tile position, equal by value.
using System;

namespace Microsoft.Xna.Framework
{
	/// <summary>
	/// Unlike XNA's Point, this stub has no == operator.
	/// </summary>
	public struct Point : IEquatable<Point>
	{
		public int X;
		public int Y;

		public static Point Zero
		{
			get { return new Point(0, 0); }
		}

		public Point(int x, int y)
		{
			this.X = x;
			this.Y = y;
		}

		public bool Equals(Point other)
		{
			return this.X == other.X && this.Y == other.Y;
		}

		public override bool Equals(object obj)
		{
			return obj is Point && this.Equals((Point)obj);
		}

		public override int GetHashCode()
		{
			return this.X * 31 + this.Y;
		}
	}
}
