/*
 * Plain data for one world tile; byte type allows only 0–255.
 */
namespace Toparia
{
	public class Tile
	{
		public bool active;
		public bool solid;
		public byte type;
		public byte wall;
		public short frameX;
	}
}
