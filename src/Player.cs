/*
 * Holds player state; the constructor fills all 48 inventory slots with new Items, none null.
 */
namespace Toparia
{
	public class Player
	{
		public bool active;
		public int chest = -1;
		public Item[] inventory = new Item[48];
		public bool[] adjTile = new bool[165];
		public bool adjWater;

		public Player()
		{
			for (int i = 0; i < this.inventory.Length; i++)
			{
				this.inventory[i] = new Item();
			}
		}
	}
}
