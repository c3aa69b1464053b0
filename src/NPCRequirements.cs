/*
 * Holds static lookup tables with no logic of their own. Each int list names the tile types that
 * count as one furniture kind, the tuple lists pair a tile type with a frameX, and
 * SpawnRequirements maps int keys to predicates over NPC progress flags. The lists are typed IList
 * but backed by fixed arrays, so Add or Remove on them throws NotSupportedException, and changing
 * them means editing the initializers. The predicates read the static NPC flags each time they are
 * invoked, so the result follows the current progress rather than the state at startup.
 */
using System;
using System.Collections.Generic;

namespace Toparia
{
	/// <summary>
	/// The furniture a house needs for a town NPC, as the tile types that give it,
	/// and the condition on which each town NPC moves in.
	/// </summary>
	class NPCRequirements
	{
		public static IList<int> EligibleBedTypes = new int[] { 79 };
		public static IList<int> EligibleTableTypes = new int[] { 14 };
		/// <summary>
		/// Lists overlap: tile 98 counts both as a light and as a skull candle, and 34, 35 and 36
		/// as lights and chandeliers, so one tile can meet two needs.
		/// </summary>
		public static IList<int> EligibleLightTypes = new int[] { 4, 33, 34, 35, 36, 42, 49, 92, 93, 95, 98, 100 };
		public static IList<int> EligibleAnyChestTypes = new int[] { 21 };
		public static IList<int> EligibleAlchemyTypes = new int[] { 13 };
		public static IList<int> EligibleKegTypes = new int[] { 94 };
		public static IList<int> EligibleLoomTypes = new int[] { 86 };
		public static IList<int> EligibleWorkbenchTypes = new int[] { 18 };
		public static IList<int> EligibleBookcaseTypes = new int[] { 101 };
		public static IList<int> EligibleSkullCandleTypes = new int[] { 98 };
		public static IList<int> EligibleDresserTypes = new int[] { 88 };
		public static IList<int> EligibleBenchTypes = new int[] { 89 };
		public static IList<int> EligibleAnyChandelierTypes = new int[] { 34, 35, 36 };
		public static IList<int> EligibleSawmillTypes = new int[] { 106 };
		public static IList<int> EligibleForgeTypes = new int[] { 17, 77, 133 };
		public static IList<int> EligibleAnvilTypes = new int[] { 16, 134 };
		public static IList<int> EligibleThroneTypes = new int[] { 102 };
		public static IList<int> EligibleBathtubTypes = new int[] { 90 };
		public static IList<int> EligibleToiletTypes = new int[] { 150 };
		public static IList<int> EligibleTrainingDummyTypes = new int[] { 163 };
		public static IList<int> EligibleRangeTargetTypes = new int[] { 164 };

		// (tile type, frameX): a gold chest is the chest tile's second frame.
		public static IList<Tuple<int, int>> EligibleGoldChestTypes = new Tuple<int, int>[] { Tuple.Create(21, 36) };
		public static IList<Tuple<int, int>> EligibleGoldChandelierTypes = new Tuple<int, int>[] { Tuple.Create(36, -1) };

		/// <summary>
		/// The indexer throws KeyNotFoundException for a key with no entry, so use TryGetValue for
		/// NPCs that may be missing.
		/// </summary>
		public static IDictionary<int, Func<bool>> SpawnRequirements = new Dictionary<int, Func<bool>>
		{
			{ 22, () => true },
			{ 17, () => true },
			{ 18, () => true },
			{ 38, () => true },
			{ 20, () => NPC.downedBoss1 || NPC.downedBoss2 || NPC.downedBoss3 },
			{ 19, () => true },
			{ 54, () => NPC.downedBoss3 },
			{ 124, () => NPC.savedMech },
			{ 107, () => NPC.savedGoblin },
			{ 108, () => NPC.savedWizard },
			{ 142, () => NPC.downedFrost },
			{ 146, () => true },
			{ 147, () => true },
			{ 148, () => true },
			{ 149, () => true },
			{ 150, () => true },
			{ 151, () => true },
			{ 152, () => true },
			{ 153, () => true },
			{ 154, () => true }
		};
	}
}
