/*
 * Static tuning values and world-progress flags for NPCs: immunity and AI limits, spawn and
 * activity ranges derived from a 1920×1080 screen size, boss and rescue flags, and spawn-rate
 * defaults.
 */
namespace Toparia
{
	public partial class NPC
	{
		public static int immuneTime = 20;
		public static int maxAI = 4;
		private static int spawnSpaceX = 3;
		private static int spawnSpaceY = 3;
		private static int maxAttack = 20;
		/// <summary>
		/// Sized from maxAttack, so maxAttack must be declared above it; static fields are
		/// initialised in the order they appear.
		/// </summary>
		private static int[] attackNPC = new int[NPC.maxAttack];
		public static int sWidth = 1920;
		public static int sHeight = 1080;
		/// <summary>
		/// Integer division runs first: 1920/16 = 120, and 120 × 0.7 gives 84 tiles; for Y, 1080/16
		/// = 67, and 67 × 0.7 = 46.9, which truncates to 46. These values are fixed at type
		/// initialisation, so later changes to sWidth or sHeight don't update them.
		/// </summary>
		private static int spawnRangeX = (int)(NPC.sWidth / 16 * 0.7);
		private static int spawnRangeY = (int)(NPC.sHeight / 16 * 0.7);
		public static int safeRangeX = (int)(NPC.sWidth / 16 * 0.52);
		public static int safeRangeY = (int)(NPC.sHeight / 16 * 0.52);
		private static int activeRangeX = (int)(NPC.sWidth * 1.7);
		private static int activeRangeY = (int)(NPC.sHeight * 1.7);
		private static int townRangeX = NPC.sWidth;
		private static int townRangeY = NPC.sHeight;
		private static bool noSpawnCycle = false;
		private static int activeTime = 750;
		private static int defaultSpawnRate = 600;
		private static int defaultMaxSpawns = 5;
		public static bool downedBoss1 = false;
		public static bool downedBoss2 = false;
		public static bool downedBoss3 = false;
		public static bool savedGoblin = false;
		public static bool savedWizard = false;
		public static bool savedMech = false;
		public static bool downedGoblins = false;
		public static bool downedFrost = false;
		public static bool downedClown = false;
		/// <summary>
		/// Copied from the default once at initialisation; changing the default later leaves this
		/// value unchanged.
		/// </summary>
		private static int spawnRate = NPC.defaultSpawnRate;
		private static int maxSpawns = NPC.defaultMaxSpawns;
		private static string[][] defaults = new string[155][];
    }
}
