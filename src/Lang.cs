/*
 * Gives display text: GetString reads a named resource in the resources' set culture, and npcName
 * names an NPC by net ID, with negative IDs read from a fixed variant list.
 */
namespace Toparia
{
	public class Lang
	{
		// The names that netDefaults' variants show, from netID -1 down to -17.
		private static string[] variantNames = new string[]
		{
			"Slimeling", "Slimer", "Green Slime", "Pinky", "Baby Slime", "Black Slime", "Purple Slime", "Red Slime", "Yellow Slime",
			"Jungle Slime", "Little Eater", "Big Eater", "Short Bones", "Big Boned", "Heavy Skeleton", "Little Stinger", "Big Stinger"
		};

		public static string GetString(string name)
		{
			return Properties.Resources.ResourceManager.GetString(name, Properties.Resources.Culture);
		}

		public static string npcName(int netID)
		{
			if (netID < 0)
			{
				// IDs below -17 run past the 17 names and throw.
				return Lang.variantNames[-netID - 1];
			}
			return Main.npcName[netID];
		}
	}
}
