/*
 * Builds a walled, furnished house from tile (100, 100) and tests NPCHousing: a suitable house and
 * an NPC moving in, one failure status per broken rule, and which NPC type is next to want a home.
 * Each test starts from GameFixture.Reset, which clears tiles 90 to 129 on both axes.
 */
using Microsoft.Xna.Framework;
using Toparia;
using Xunit;

[Collection("Game")]
public class HousingTests
{
	private static readonly Point Inside = new Point(105, 103);

	public HousingTests()
	{
		GameFixture.Reset();
	}

	// A house of inside tiles 101..right-1 by top+1..top+6 with a door in its left side, a bed, a table and a torch.
	private static void BuildHouse(int right = 111, int top = 100)
	{
		for (int x = 100; x <= right; x++)
		{
			for (int y = top; y <= top + 7; y++)
			{
				Tile tile = Main.tile[x, y];
				// Only the border is active and solid and has no wall; every inside tile gets wall
				// 4.
				bool edge = x == 100 || x == right || y == top || y == top + 7;
				tile.active = edge;
				tile.solid = edge;
				tile.wall = (byte)(edge ? 0 : 4);
			}
		}
		for (int y = top + 4; y <= top + 6; y++)
		{
			// Retyping the left border tiles on rows top+4 to top+6 to 10 forms the doorway;
			// changing one of them to 0 gives BadDoorPlacement below.
			Main.tile[100, y].type = 10;
		}
		Furnish(101, top + 6, 79);
		Furnish(103, top + 6, 14);
		Furnish(102, top + 1, 4);
	}

	private static void Furnish(int x, int y, byte type)
	{
		Main.tile[x, y].active = true;
		Main.tile[x, y].type = type;
	}

	private static NPCHousing.HousingCheckStatus Check(int npcId = -1)
	{
		return NPCHousing.CheckForNewNPCHousing(Inside, npcId).Status;
	}

	[Fact]
	public void ATownNPCMovesIntoASuitableHouse()
	{
		BuildHouse();
		NPCHousing.HousingCheckResult result = NPCHousing.CheckForNewNPCHousing(Inside);
		Assert.Equal(NPCHousing.HousingCheckStatus.Suitable, result.Status);
		Assert.Equal("This housing is suitable.", NPCHousing.ResultToString(result));

		NPC guide = Main.npc[0];
		guide.SetDefaults(22);
		guide.homeless = true;
		Assert.Equal(NPCHousing.HousingCheckStatus.Suitable, NPCHousing.AssignNPCToHouse(guide, Inside).Status);
		Assert.False(guide.homeless);
		// The home is set on the floor row top+7, here 107, at a column inside the house.
		Assert.Equal(107, guide.homeTileY);
		Assert.InRange(guide.homeTileX, 101, 110);

		// With top 1180 the house reaches row 1187, near the bottom of the 1200-row world, and
		// still passes.
		BuildHouse(111, Main.maxTilesY - 20);
		Assert.Equal(NPCHousing.HousingCheckStatus.Suitable, NPCHousing.CheckForNewNPCHousing(new Point(105, Main.maxTilesY - 17)).Status);
	}

	[Fact]
	public void UnsuitableHousesSayWhy()
	{
		BuildHouse();
		// Each case breaks one thing, checks the reported status and restores it before the next.
		Main.tile[101, 106].type = 0;
		Assert.Equal(NPCHousing.HousingCheckStatus.NoBed, Check());
		Main.tile[101, 106].type = 79;

		Main.tile[100, 105].type = 0;
		Assert.Equal(NPCHousing.HousingCheckStatus.BadDoorPlacement, Check());
		Main.tile[100, 105].type = 10;

		Main.tile[108, 103].wall = 0;
		Assert.Equal(NPCHousing.HousingCheckStatus.InsufficientWalls, Check());
		Main.tile[108, 103].wall = 4;
		Assert.Equal(NPCHousing.HousingCheckStatus.TooCloseToWorldEdge, NPCHousing.CheckForNewNPCHousing(new Point(5, 5)).Status);

		// On the last row that the alignment radius of 20 reaches below the house
		for (int x = 100; x < 113; x++)
		{
			Main.tile[x, 126].type = 26;
		}
		NPCHousing.HousingCheckResult result = NPCHousing.CheckForNewNPCHousing(Inside);
		Assert.Equal(NPCHousing.HousingCheckStatus.TooCorrupt, result.Status);
		Assert.Equal("This housing is too close to the corruption.", NPCHousing.ResultToString(result));
		for (int x = 100; x < 113; x++)
		{
			Main.tile[x, 126].type = 0;
		}

		Main.tile[104, 104].type = 17;
		Assert.Equal(NPCHousing.HousingCheckStatus.NoAnvil, Check(149));

		// With a type 17 NPC homed in the house, checking for type 22 reports AlreadyOccupied, and
		// the message contains Merchant.
		Main.npc[0].SetDefaults(17);
		Main.npc[0].homeTileX = 105;
		Main.npc[0].homeTileY = 107;
		result = NPCHousing.CheckForNewNPCHousing(Inside, 22);
		Assert.Equal(NPCHousing.HousingCheckStatus.AlreadyOccupied, result.Status);
		Assert.Contains("Merchant", NPCHousing.ResultToString(result));

		GameFixture.Reset();
		BuildHouse(107);
		// Right edge 107 leaves inside columns 101 to 106, six wide, which is too small.
		Assert.Equal(NPCHousing.HousingCheckStatus.InsufficientSize, Check());
	}

	[Fact]
	public void TheNextNPCIsAHomelessOneElseTheFirstThatMayCome()
	{
		NPCHousing.UpdateNextNPC();
		// With no NPCs the first candidate is 22; once 22 exists it is 17; a homeless NPC comes
		// first; with every spawn-requirement type present there is none, so -1.
		Assert.Equal(22, NPCHousing.NextInterestedNPC);

		Main.npc[0].SetDefaults(22);
		NPCHousing.UpdateNextNPC();
		Assert.Equal(17, NPCHousing.NextInterestedNPC);

		Main.npc[1].SetDefaults(19);
		Main.npc[1].homeless = true;
		NPCHousing.UpdateNextNPC();
		Assert.Equal(19, NPCHousing.NextInterestedNPC);

		int slot = 0;
		foreach (int type in NPCRequirements.SpawnRequirements.Keys)
		{
			Main.npc[slot++].SetDefaults(type);
		}
		NPCHousing.UpdateNextNPC();
		Assert.Equal(-1, NPCHousing.NextInterestedNPC);
	}
}
