/*
 * Decides whether the room around a given tile can house a town NPC and, if it can, sets that
 * NPC's home tile. A House object flood-fills from the start tile to collect interior tiles into
 * usedTiles. It then checks, in turn, size, doors, current occupant, basic furniture, a
 * nearby-tile alignment score and per-NPC furniture, stopping at the first failure and reporting
 * it as a HousingCheckStatus. usedTiles is filled by the wall check and read by every later check,
 * so Validate must run before FindHomeTile. AssignNPCToHouse validates and then writes the home
 * tile to the NPC, ResultToString turns a status into localized text, and DetermineNextNPCToSpawn
 * picks the id stored in NextInterestedNPC.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Toparia
{
	/// <summary>
	/// This class handles new-style NPC housing.
	/// </summary>
	class NPCHousing
	{
		/// <summary>
		/// Suitable, or the first failing condition that Validate finds in its fixed order;
		/// ResultToString maps each value to a localized message.
		/// </summary>
		public enum HousingCheckStatus
		{
			Suitable,
			TooCloseToWorldEdge,
			InsufficientWalls,
			InsufficientSize,
			BadDoorPlacement,
			AlreadyOccupied,
			NoBed,
			NoTable,
			NoLight,
			TooCorrupt,
			TooHallowed,
			NoAlchemyTable,
			NoKeg,
			NoGoldChest,
			NoLoom,
			NoWorkbench,
			NoBookcase,
			NoSkullCandle,
			NoDresser,
			NoBench,
			NoChandelier,
			NoSawmill,
			NoForge,
			NoAnvil,
			NoTrainingDummy,
			NoRangeTarget,
			NoThrone,
			NoBathtub,
			NoToilet,
			NoGoldChandelier,
			NoBasicChest,
			UnspecifiedProblem
		}

		/// <summary>
		/// Holds the status, the interior tiles of the room, and the netID of the NPC already
		/// housed there (-1 for none).
		/// </summary>
		public class HousingCheckResult
		{
			public HousingCheckStatus Status;
			public IList<Point> UsedTiles;
			public int OwnerId;

			public HousingCheckResult()
			{
				// You have to specify a status explicitly; there's no sensible default.
				Status = HousingCheckStatus.UnspecifiedProblem;

				// But these work fine, generally - especially if we don't care about UsedTiles
				// or OwnerId because the housing is unsuitable.
				UsedTiles = new List<Point>();
				OwnerId = -1;
			}
		}

		// By making this an instance instead of just using static
		// methods, we can cache some of the data the first time we
		// validate a location, and not have to recalculate it if
		// additional validity checks are needed - such as "does this
		// NPC have a preferred type of the following item nearby?"
		private class House
		{
			// The tile the check starts from
			private Point origin;

			// The set of all tiles which make up the interior of the home
			public IList<Point> usedTiles;

			/// <summary>
			/// Counts interior tiles; a 7×4 block holds only 28, so a room needs both 32 tiles and
			/// a full 7-wide, 4-high interior block somewhere inside it.
			/// </summary>
			private static int MinimumHouseSize = 32;
			private static int MinimumHouseHeight = 4;
			private static int MinimumHouseWidth = 7;

			// How close a tile has to be to an interesting tile to count toward that
			// house's alignment
			private static int AlignmentEvaluationRadius = 20;

			/// <summary>
			/// The score must stay within these bounds; a score of exactly -120 or 120 still
			/// passes.
			/// </summary>
			private static int MinimumHouseAlignment = -120;
			private static int MaximumHouseAlignment = 120;

			/// <summary>
			/// Maps tile type to its score contribution; unlisted types add 0. For example, three
			/// tiles worth -10 and four worth 1 within range give -26.
			/// </summary>
			private static IDictionary<int, int> AlignedTileValues = new Dictionary<int, int>
			{
				{ 23, -1 },
				{ 24, -1 },
				{ 25, -1 },
				{ 26, -10 },
				{ 27, 2 },
				{ 32, -1 },
				{ 109, 1 },
				{ 110, 1 },
				{ 112, -1 },
				{ 113, 1 },
				{ 116, 1 }
			};

			/// <summary>
			/// Does no work yet; usedTiles stays empty until Validate runs the flood fill.
			/// </summary>
			public House(Point loc)
			{
				origin = loc;
				usedTiles = new List<Point>();
			}

			public HousingCheckResult Validate(int npcId)
			{
				HousingCheckResult result = new HousingCheckResult();
				// Starts as Suitable, and each check below overwrites it with the first failure it
				// finds.
				result.Status = HousingCheckStatus.Suitable;

				// The origin must be at least 10 tiles inside every world border. The else-if
				// order matters: the size and door checks read usedTiles, which only ValidateWalls
				// fills.
				if (origin.X < 10 || origin.X > Main.maxTilesX - 10 || origin.Y < 10 || origin.Y > Main.maxTilesY - 10)
				{
					result.Status = HousingCheckStatus.TooCloseToWorldEdge;
				}

				else if (!ValidateWalls()) result.Status = HousingCheckStatus.InsufficientWalls;
				else if (!ValidateDimensions()) result.Status = HousingCheckStatus.InsufficientSize;
				else if (!ValidateDoor()) result.Status = HousingCheckStatus.BadDoorPlacement;

				if (HousingCheckStatus.Suitable != result.Status)
				{
					// Keep the result small.  Also don't accidentally hand back the wrong answer next call.
					usedTiles.Clear();
					return result;
				}

				// The result gets the House's own list instance, not a copy.
				result.UsedTiles = usedTiles;
				result.OwnerId = DetermineOwnerId();
				// A room with no owner (-1) or one owned by the NPC being checked passes, so an
				// NPC's current home can be re-validated for it.
				if (-1 != result.OwnerId && result.OwnerId != npcId)
				{
					result.Status = HousingCheckStatus.AlreadyOccupied;
					return result;
				}

				// Only the first missing item among bed, table and light is reported, and
				// alignment is scored only when all three are present.
				if (!ValidateItemTypePresence(NPCRequirements.EligibleBedTypes, 1)) result.Status = HousingCheckStatus.NoBed;
				else if (!ValidateItemTypePresence(NPCRequirements.EligibleTableTypes, 1)) result.Status = HousingCheckStatus.NoTable;
				else if (!ValidateItemTypePresence(NPCRequirements.EligibleLightTypes, 1)) result.Status = HousingCheckStatus.NoLight;
				else
				{
					int alignment = ScoreHouseAlignment();
					// The two bounds can't both be crossed, so at most one of these sets the
					// status.
					if (alignment < MinimumHouseAlignment) result.Status = HousingCheckStatus.TooCorrupt;
					if (alignment > MaximumHouseAlignment) result.Status = HousingCheckStatus.TooHallowed;
				}

				// Skipped for npcId -1 from a manual check, and for 0, so extra furniture is
				// required only when a specific NPC is named.
				if (HousingCheckStatus.Suitable == result.Status && npcId > 0)
				{
					result.Status = ValidateExtraNPCRequirements(npcId);
				}
				return result;
			}

			// Recursive flood fill to handle valid "concave" homes
			private bool ValidateWalls()
			{
				// If the origin has no house wall, nothing is filled and the check fails at once.
				if (!TileCanBeHouseInterior(origin))
				{
					return false;
				}
				// Succeeds only if the fill is stopped by edge tiles on every side; a single
				// reachable tile without a house wall fails the whole room.
				return FillHouseRecursively(origin);
			}

			private bool ValidateDimensions()
			{
				// The tile count is a cheap test done first; the 7×4 scan runs only on rooms of at
				// least 32 tiles.
				if (usedTiles.Count < MinimumHouseSize) return false;

				Rectangle? minRect = FindMinimumEnclosure();
				if (!minRect.HasValue) return false;

				return true;
			}

			private bool ValidateDoor()
			{
				// Looks for an interior column three tiles high (the tile and the two above it)
				// with door tiles (type 10 or 11) filling the three tiles directly left or right.
				// For example, interior (10,20), (10,19) and (10,18) with doors at (9,20), (9,19)
				// and (9,18) returns true.
				foreach (Point loc in usedTiles)
				{
					// I'm not tall enough to be a door
					// - Current spot (must be interior tile)
					if (!usedTiles.Contains(new Point(loc.X, loc.Y - 1)))
						continue;

					// - Ceiling
					if (!usedTiles.Contains(new Point(loc.X, loc.Y - 2)))
						continue;

					Point leftMargin = new Point(loc.X - 1, loc.Y);
					Point leftTop = new Point(loc.X - 1, loc.Y - 1);
					Point leftBottom = new Point(loc.X - 1, loc.Y - 2);

					// I have an adjacent door
					if (TileIsDoor(leftMargin) &&
						TileIsDoor(leftTop) &&
						TileIsDoor(leftBottom))
					{
						return true;
					}

					Point rightMargin = new Point(loc.X + 1, loc.Y);
					Point rightTop = new Point(loc.X + 1, loc.Y - 1);
					Point rightBottom = new Point(loc.X + 1, loc.Y - 2);

					// I have an adjacent door
					if (TileIsDoor(rightMargin) &&
						TileIsDoor(rightTop) &&
						TileIsDoor(rightBottom))
					{
						return true;
					}
				}
				return false;
			}

			// Note: This is only called after validating space and walls
			private int DetermineOwnerId()
			{
				// FindHomeTile stores the first non-interior tile below the room centre, so the
				// tile just above a home tile lies inside the room. That tile is tested here, and
				// the first matching active, housed town NPC is returned by netID.
				foreach (NPC npc in Main.npc)
				{
					if (!npc.active || !npc.townNPC || npc.homeless) continue;

					Point foundSpot = new Point(npc.homeTileX, npc.homeTileY - 1);
					if (usedTiles.Contains(foundSpot))
					{
						return npc.netID;
					}
				}
				return -1;
			}

			private int ScoreHouseAlignment()
			{
				int score = 0;

				// The room's bounding box padded by 20 tiles on each side and clipped to the
				// world. For example, a room spanning X 100..110 scans columns 80 up to but not
				// including 131.
				Rectangle r = FindEnclosingRectangle(AlignmentEvaluationRadius);
				for (int i = r.Left; i < r.Right; i++)
				{
				  for (int j = r.Top; j < r.Bottom; j++)
					{
						int tileValue = 0;
						// When the type is not listed, TryGetValue sets tileValue to 0, so
						// unlisted tiles add nothing.
						AlignedTileValues.TryGetValue(Main.tile[i, j].type, out tileValue);
						score += tileValue;
					}
				}
				return score;
			}

			/// <summary>
			/// Counts matching interior tiles, not objects, and returns as soon as quantity is
			/// reached. An empty room returns false even when quantity is 0, because the count is
			/// compared only after a match.
			/// </summary>
			private bool ValidateItemTypePresence(IList<int> acceptableTypes, int quantity)
			{
				int found = 0;
				foreach (var tile in usedTiles)
				{
					if (!acceptableTypes.Contains(Main.tile[tile.X, tile.Y].type)) continue;
					found++;
					if (found >= quantity) return true;
				}
				return false;
			}

			private bool ValidateItemTypePresence(IList<Tuple<int, int>> acceptableTypes, int quantity)
			{
				int found = 0;
				// A given Tuple<tileId, Frame> can be satisfied by one tile
				// matching tileId and Frame, or by one tile matching tileId if
				// the required Frame is -1.
				// Also a single tile _could_ satisfy multiple requirements.
				foreach (var tile in usedTiles)
				{
					Tile info = Main.tile[tile.X, tile.Y];
					foreach (var requirement in acceptableTypes)
					{
						if (requirement.Item1 != info.type) continue;
						// Only frameX is compared: a requirement (T, 36) matches a tile of type T
						// with frameX 36 but not one with frameX 18.
						if (requirement.Item2 != -1 && requirement.Item2 != info.frameX) continue;
						found++;
						if (found >= quantity) return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Returns the first missing item for this id in the listed order. Ids not in the
			/// switch, as well as 20 and 37, need nothing extra.
			/// </summary>
			private HousingCheckStatus ValidateExtraNPCRequirements(int NPCID)
			{
				// Each of these is not specified in
				// NPCRequirements.SpawnRequirements
				switch (NPCID)
				{
					case 17:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 18:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAlchemyTypes, 1))
							return HousingCheckStatus.NoAlchemyTable;
						break;
					case 19:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleGoldChestTypes, 1))
							return HousingCheckStatus.NoGoldChest;
						break;
					case 20:
					case 37:
						break;
					case 38:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleKegTypes, 1))
							return HousingCheckStatus.NoKeg;
						break;
					case 54:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleLoomTypes, 1))
							return HousingCheckStatus.NoLoom;
						break;


					case 107:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleWorkbenchTypes, 1))
							return HousingCheckStatus.NoWorkbench;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 124:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleWorkbenchTypes, 1))
							return HousingCheckStatus.NoWorkbench;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 108:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleBookcaseTypes, 1))
							return HousingCheckStatus.NoBookcase;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleSkullCandleTypes, 1))
							return HousingCheckStatus.NoSkullCandle;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 146:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleDresserTypes, 1))
							return HousingCheckStatus.NoDresser;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleBenchTypes, 1))
							return HousingCheckStatus.NoBench;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChandelierTypes, 1))
							return HousingCheckStatus.NoChandelier;
						break;
					case 147:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleSawmillTypes, 1))
							return HousingCheckStatus.NoSawmill;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 148:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAlchemyTypes, 1))
							return HousingCheckStatus.NoAlchemyTable;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 149:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleForgeTypes, 1))
							return HousingCheckStatus.NoForge;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnvilTypes, 1))
							return HousingCheckStatus.NoAnvil;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 150:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleTrainingDummyTypes, 1))
							return HousingCheckStatus.NoTrainingDummy;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 151:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAlchemyTypes, 1))
							return HousingCheckStatus.NoAlchemyTable;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 152:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleRangeTargetTypes, 1))
							return HousingCheckStatus.NoRangeTarget;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 153:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleBookcaseTypes, 1))
							return HousingCheckStatus.NoBookcase;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleAnyChestTypes, 1))
							return HousingCheckStatus.NoBasicChest;
						break;
					case 154:
						if (!ValidateItemTypePresence(NPCRequirements.EligibleThroneTypes, 1))
							return HousingCheckStatus.NoThrone;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleDresserTypes, 1))
							return HousingCheckStatus.NoDresser;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleBathtubTypes, 1))
							return HousingCheckStatus.NoBathtub;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleGoldChandelierTypes, 1))
							return HousingCheckStatus.NoGoldChandelier;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleToiletTypes, 1))
							return HousingCheckStatus.NoToilet;
						if (!ValidateItemTypePresence(NPCRequirements.EligibleGoldChestTypes, 1))
							return HousingCheckStatus.NoGoldChest;
						break;
				}
				return HousingCheckStatus.Suitable;
			}

			/// <summary>
			/// Depth-first fill over all eight neighbours, diagonals included. Tiles already
			/// collected return true, edge tiles stop the spread, and any other tile must have a
			/// house wall or the whole fill returns false. Recursion depth grows with room size.
			/// </summary>
			private bool FillHouseRecursively(Point loc)
			{
				if (usedTiles.Contains(loc)) return true;

				if (TileCanBeHouseEdge(loc))
				{
					bool TileCountsAsOuterEdge = true;

					// A type-19 tile is an edge unless its left or right neighbour is already
					// interior; in that case it is filled through like any other tile, provided it
					// has a house wall.
					if (TileIsWoodenPlank(loc))
					{
						Point left = new Point(loc.X - 1, loc.Y);
						Point right = new Point(loc.X + 1, loc.Y);

						if (usedTiles.Contains(left) || usedTiles.Contains(right))
						{
							TileCountsAsOuterEdge = false;
						}
					}

					Tile currentTileInfo = Main.tile[loc.X, loc.Y];
					// A type-11 tile with frameX 18 or 36 is never treated as an edge, so it must
					// pass the house-wall test like an interior tile.
					if (currentTileInfo.type == 11 &&
						(currentTileInfo.frameX == 18 || currentTileInfo.frameX == 36))
					{
						TileCountsAsOuterEdge = false;
					}

					if (TileCountsAsOuterEdge)
					{
						return true;
					}
				}

				// A non-edge tile without a house wall means the room is open. The false return
				// propagates up and aborts the fill, leaving usedTiles partly filled, which
				// Validate then clears.
				if (!TileCanBeHouseInterior(loc))
				{
					return false;
				}

				// The tile is added before recursing, so neighbours that reach it again return
				// true at once and the fill can't loop.
				usedTiles.Add(loc);

				for (int i = loc.X - 1; i <= loc.X + 1; i++)
				{
					for (int j = loc.Y - 1; j <= loc.Y + 1; j++)
					{
						if (i != loc.X || j != loc.Y)
						{
							if (!FillHouseRecursively(new Point(i, j)))
							{
								return false;
							}
						}
					}
				}
				return true;
			}

			/// <summary>
			/// Computes the min/max corners of usedTiles, then pads and clips them. The +1 is
			/// needed because Rectangle.Right is exclusive.
			/// </summary>
			private Rectangle FindEnclosingRectangle(int padding)
			{
				Point bl = new Point(int.MaxValue, int.MaxValue);
				Point tr = new Point(int.MinValue, int.MinValue);
				foreach (Point p in usedTiles)
				{
					bl.X = Math.Min(bl.X, p.X);
					bl.Y = Math.Min(bl.Y, p.Y);
					tr.X = Math.Max(tr.X, p.X);
					tr.Y = Math.Max(tr.Y, p.Y);
				}
				int left = Math.Max(bl.X - padding, 0);
				int top = Math.Max(bl.Y - padding, 0);
				return new Rectangle(
					left,
					top,
					Math.Min(tr.X + padding + 1, Main.maxTilesX) - left,
					Math.Min(tr.Y + padding + 1, Main.maxTilesY) - top);
			}

			// Read: "At least this big."
			private Rectangle? FindMinimumEnclosure()
			{
				// Returns the first interior tile, in fill order, that is the top-left corner of a
				// fully interior 7×4 block. For example, p = (10,20) needs every tile with X
				// 10..16 and Y 20..23 to be interior.
				foreach (Point p in usedTiles)
				{
					bool allClear = true;
					for (int i = 0; i < MinimumHouseWidth && allClear; i++)
					{
						for (int j = 0; j < MinimumHouseHeight && allClear; j++)
						{
							// Note: this only validates space below and/or to the right;
							// that is, x in [0,7) and y in [0,4).
							if (!usedTiles.Contains(new Point(p.X + i, p.Y + j)))
								allClear = false;
						}
					}
					if (allClear)
					{
						return new Rectangle(p.X, p.Y, MinimumHouseWidth, MinimumHouseHeight);
					}
				}
				return null;
			}

			private static bool TileCanBeHouseInterior(Point loc)
			{
				// A tile is interior only if its wall type is flagged in Main.wallHouse; the
				// tile's own block type is not consulted.
				return Main.wallHouse[Main.tile[loc.X, loc.Y].wall];
			}

			private static bool TileCanBeHouseEdge(Point loc)
			{
				Tile info = Main.tile[loc.X, loc.Y];
				bool isDoor = info.type == 11;
				// An edge needs an active tile that is either solid or of type 11.
				return info.active && (info.solid || isDoor);
			}

			private static bool TileIsWoodenPlank(Point loc)
			{
				return Main.tile[loc.X, loc.Y].type == 19;
			}

			private static bool TileIsDoor(Point loc)
			{
				return Main.tile[loc.X, loc.Y].type == 10 || Main.tile[loc.X, loc.Y].type == 11;
			}

			/// <summary>
			/// Must run after a successful Validate on this House, since it reads usedTiles. From
			/// the block's centre it walks down to the first non-interior tile. For example, a
			/// block at (10,20) has centre (13,22), and the walk tests rows 22, 23 and so on. It
			/// returns Point.Zero if no block exists.
			/// </summary>
			public Point FindHomeTile()
			{
				Rectangle? minRect = FindMinimumEnclosure();
				if (!minRect.HasValue) return Point.Zero;

				Point cursor = minRect.Value.Center;
				while (usedTiles.Contains(cursor))
				{
					cursor = new Point(cursor.X, cursor.Y + 1);
				}
				return cursor;
			}
		}

		/// <summary>
		/// Set by UpdateNextNPC; -1 when no NPC is waiting or eligible.
		/// </summary>
		public static int NextInterestedNPC;

		public static HousingCheckResult CheckForNewNPCHousing(Point loc, int NPCID)
		{
			// A new House is built per call, so no filled tiles carry over between checks.
			House house = new House(loc);
			return house.Validate(NPCID);
		}

		// Done this way so that a lot of code that, during a manual check,
		// wouldn't know what the next NPC to check for would work unchanged
		public static HousingCheckResult CheckForNewNPCHousing(Point loc)
		{
			// With -1, any room that already has an owner reports AlreadyOccupied, and the per-NPC
			// furniture checks are skipped.
			return CheckForNewNPCHousing(loc, -1);
		}

		public static void UpdateNextNPC()
		{
			NextInterestedNPC = DetermineNextNPCToSpawn();
		}

		public static HousingCheckResult AssignNPCToHouse(NPC npc, Point loc)
		{
			House house = new House(loc);
			HousingCheckResult result = house.Validate(npc.type);
			if (HousingCheckStatus.Suitable != result.Status)
			{
				return result;
			}

			// Reuses the usedTiles filled by Validate on this same House, which already proved a
			// 7×4 block exists.
			Point homeTile = house.FindHomeTile();
			npc.homeTileX = homeTile.X;
			npc.homeTileY = homeTile.Y;
			npc.homeless = false;
			npc.netUpdate = true;
			// On a multiplayer client, message 60 carries the NPC's slot and the new home
			// coordinates.
			if (Main.NetMode == Netplay.NetMode.MultiplayerClient)
			{
				NetMessage.SendData(60, -1, -1, "", npc.whoAmI, homeTile.X, homeTile.Y, 1f, 0);
			}

			return result;
		}

		public static string ResultToString(HousingCheckResult result)
		{
			switch (result.Status)
			{
				case HousingCheckStatus.Suitable:
					return Lang.GetString("HousingQuerySuitable");
				case HousingCheckStatus.TooCloseToWorldEdge:
					return Lang.GetString("HousingQueryTooCloseToEdge");
				case HousingCheckStatus.InsufficientWalls:
					return Lang.GetString("HousingQueryInsufficientWalls");
				case HousingCheckStatus.InsufficientSize:
					return Lang.GetString("HousingQueryTooSmall");
				case HousingCheckStatus.BadDoorPlacement:
					return Lang.GetString("HousingQueryBadDoors");
				case HousingCheckStatus.AlreadyOccupied:
					string template = Lang.GetString("HousingQueryAlreadyOccupiedFormat");
					// Finds the owner by netID among active, housed town NPCs to show their name;
					// if none matches now, the fallback text fills the template instead.
					foreach (NPC npc in Main.npc)
					{
						if (npc.active && npc.townNPC && !npc.homeless && npc.netID == result.OwnerId)
						{
							return string.Format(template, string.Format(Lang.GetString("TownNPCNameTitleDisplayFormat"), npc.displayName, npc.name));
						}
					}
					return string.Format(template, Lang.GetString("HousingQueryAlreadyOccupiedFallback"));
				case HousingCheckStatus.NoBed:
					return Lang.GetString("HousingQueryNoBed");
				case HousingCheckStatus.NoTable:
					return Lang.GetString("HousingQueryNoTable");
				case HousingCheckStatus.NoLight:
					return Lang.GetString("HousingQueryNoLight");
				case HousingCheckStatus.TooCorrupt:
					return Lang.GetString("HousingQueryTooCorrupt");
				case HousingCheckStatus.TooHallowed:
					return Lang.GetString("HousingQueryTooHallowed");
				case HousingCheckStatus.NoAlchemyTable:
					return Lang.GetString("HousingQueryNoAlchemy");
				case HousingCheckStatus.NoKeg:
					return Lang.GetString("HousingQueryNoKeg");
				case HousingCheckStatus.NoGoldChest:
					return Lang.GetString("HousingQueryNoGoldChest");
				case HousingCheckStatus.NoLoom:
					return Lang.GetString("HousingQueryNoLoom");
				case HousingCheckStatus.NoWorkbench:
					return Lang.GetString("HousingQueryNoWorkbench");
				case HousingCheckStatus.NoBookcase:
					return Lang.GetString("HousingQueryNoBookcase");
				case HousingCheckStatus.NoSkullCandle:
					return Lang.GetString("HousingQueryNoSkullCandle");
				case HousingCheckStatus.NoDresser:
					return Lang.GetString("HousingQueryNoDresser");
				case HousingCheckStatus.NoBench:
					return Lang.GetString("HousingQueryNoBench");
				case HousingCheckStatus.NoChandelier:
					return Lang.GetString("HousingQueryNoChandelier");
				case HousingCheckStatus.NoSawmill:
					return Lang.GetString("HousingQueryNoSawmill");
				case HousingCheckStatus.NoForge:
					return Lang.GetString("HousingQueryNoForge");
				case HousingCheckStatus.NoAnvil:
					return Lang.GetString("HousingQueryNoAnvil");
				case HousingCheckStatus.NoTrainingDummy:
					return Lang.GetString("HousingQueryNoTrainingDummy");
				case HousingCheckStatus.NoRangeTarget:
					return Lang.GetString("HousingQueryNoRangeTarget");
				case HousingCheckStatus.NoThrone:
					return Lang.GetString("HousingQueryNoThrone");
				case HousingCheckStatus.NoBathtub:
					return Lang.GetString("HousingQueryNoBathtub");
				case HousingCheckStatus.NoToilet:
					return Lang.GetString("HousingQueryNoToilet");
				case HousingCheckStatus.NoGoldChandelier:
					return Lang.GetString("HousingQueryNoGoldChandelier");
				case HousingCheckStatus.NoBasicChest:
					return Lang.GetString("HousingQueryNoBasicChest");
				case HousingCheckStatus.UnspecifiedProblem:
				default:
					return Lang.GetString("HousingQueryUnknownProblem");
			}
		}

		/// <summary>
		/// An active homeless town NPC in the lowest slot wins first. Otherwise the first
		/// SpawnRequirements entry, in dictionary enumeration order, that has no active NPC with
		/// that netID and whose predicate returns true is chosen. If neither exists, the result is
		/// -1.
		/// </summary>
		private static int DetermineNextNPCToSpawn()
		{
			// Are there any spawned-but-homeless NPCs?
			for (int i = 0; i < Main.npc.Length; i++)
			{
				if (Main.npc[i].active && Main.npc[i].townNPC && Main.npc[i].homeless)
				{
					return Main.npc[i].netID;
				}
			}

			// Are there any not-yet-spawned NPCs whose requirements are met?
			foreach (int candidateId in NPCRequirements.SpawnRequirements.Keys)
			{
				// Only valid for one of each NPC.
				bool alreadySpawned = false;
				// Any active NPC with this netID counts, housed or not, so only one of each
				// candidate is offered.
				for (int i = 0; i < Main.npc.Length; i++)
				{
					if (Main.npc[i].active && Main.npc[i].netID == candidateId)
					{
						alreadySpawned = true;
						break;
					}
				}
				if (alreadySpawned) continue;

				bool eligible = NPCRequirements.SpawnRequirements[candidateId]();
				if (eligible)
				{
					return candidateId;
				}
			}

			return -1;
		}
	}
}
