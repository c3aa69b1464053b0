// Stand-in for XNA's Color: red, green, blue and alpha, 0..255 each.
namespace Microsoft.Xna.Framework
{
	public struct Color
	{
		public byte R;
		public byte G;
		public byte B;
		public byte A;

		public static Color White
		{
			get { return new Color(255, 255, 255, 255); }
		}

		public Color(int r, int g, int b, int a)
		{
			this.R = (byte)r;
			this.G = (byte)g;
			this.B = (byte)b;
			this.A = (byte)a;
		}
	}
}
