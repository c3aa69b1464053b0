/*
 * Tests NPC naming, variant and by-name setup, the crowd limit on mechanism spawns and the town
 * NPC number mapping, each after GameFixture.Reset.
 */
using Microsoft.Xna.Framework;
using Toparia;
using Xunit;

[Collection("Game")]
public class NPCTests
{
	/// <summary>
	/// Town NPC types that setNames must give a name.
	/// </summary>
	private static readonly int[] TownTypes = { 17, 18, 19, 20, 22, 38, 54, 107, 108, 124, 146, 147, 148, 149, 150, 151, 152, 153, 154 };

	public NPCTests()
	{
		GameFixture.Reset();
	}

	[Fact]
	public void SetNamesNamesEachTownNPCAndKeepsAGivenName()
	{
		NPC.clrNames();
		Assert.All(Main.chrName, name => Assert.Equal("", name));

		Main.chrName[18] = "Zelda";
		// A name already set, Zelda for type 18, is kept.
		NPC.setNames();
		Assert.Equal("Zelda", Main.chrName[18]);
		Assert.All(TownTypes, type => Assert.NotEqual("", Main.chrName[type]));
		Assert.Contains(Main.chrName[154], new[] { "Hercules", "Alexander", "Julius", "Arthur", "William", "Edward", "Xerxes", "Ghenghis" });
	}

	[Fact]
	public void NetDefaultsMakesAVariantFromItsType()
	{
		NPC blueSlime = new NPC();
		blueSlime.SetDefaults(1);
		NPC npc = new NPC();
		// The negative id -3 builds on base type 1: scale 0.9, life equal to the base life times
		// 0.56 truncated, lifeMax equal to it, level 1, shown as Green Slime.
		npc.netDefaults(-3);

		Assert.Equal(1, npc.type);
		Assert.Equal(-3, npc.netID);
		Assert.Equal(0.9f, npc.scale);
		Assert.Equal((int)(blueSlime.life * 0.56f), npc.life);
		Assert.Equal(npc.life, npc.lifeMax);
		Assert.Equal(1, npc.monsterLevel);
		Assert.Equal("Green Slime", npc.displayName);
		Assert.True(npc.active);
	}

	[Fact]
	public void SetDefaultsByNameCoversEachBranch()
	{
		NPC npc = new NPC();
		npc.SetDefaults("Slimer2");
		Assert.Equal("Slimer", npc.displayName);
		Assert.Equal(-2, npc.netID);

		NPC angryBones = new NPC();
		angryBones.SetDefaults(31);
		// Big Boned is type 31 scaled by 1.15, width included; unknown or empty names leave the
		// NPC inactive, even after a SetDefaults(3).
		npc.SetDefaults("Big Boned");
		Assert.Equal(31, npc.type);
		Assert.Equal(1.15f, npc.scale);
		Assert.Equal((int)(angryBones.width * 1.15f), npc.width);

		npc.SetDefaults("Zombie");
		Assert.Equal(3, npc.type);
		Assert.Equal("Zombie", npc.displayName);

		npc.netDefaults(22);
		Assert.Equal("Guide", npc.name);
		Assert.True(npc.townNPC);

		npc.SetDefaults("No Such Monster");
		Assert.False(npc.active);
		npc.SetDefaults(3);
		npc.SetDefaults("");
		Assert.False(npc.active);
	}

	private static void PlaceBunnies(int first, int last, float x)
	{
		for (int i = first; i <= last; i++)
		{
			Main.npc[i].SetDefaults(46);
			Main.npc[i].position = new Vector2(x, 0f);
		}
	}

	[Fact]
	public void MechSpawnRefusesACrowdOfTheSameType()
	{
		// Counted around (0, 0), three bunnies at up to 150 px, six at up to 500 px or ten at up
		// to 5000 px refuse the spawn, one fewer in each case allows it, and another type is
		// unaffected.
		PlaceBunnies(0, 1, 100f);
		Assert.True(NPC.MechSpawn(0f, 0f, 46));
		PlaceBunnies(2, 2, 150f);
		Assert.False(NPC.MechSpawn(0f, 0f, 46));

		PlaceBunnies(2, 4, 500f);
		Assert.True(NPC.MechSpawn(0f, 0f, 46));
		PlaceBunnies(5, 5, 500f);
		Assert.False(NPC.MechSpawn(0f, 0f, 46));

		PlaceBunnies(2, 8, 5000f);
		Assert.True(NPC.MechSpawn(0f, 0f, 46));
		PlaceBunnies(9, 9, 5000f);
		Assert.False(NPC.MechSpawn(0f, 0f, 46));
		Assert.True(NPC.MechSpawn(0f, 0f, 3));
	}

	[Fact]
	public void TownNPCNumbersMapBothWays()
	{
		int[] types = { 22, 17, 18, 38, 20, 19, 54, 124, 107, 108, 142, 146, 147, 148, 149, 150, 151, 152, 153, 154 };
		for (int num = 1; num <= 20; num++)
		{
			Assert.Equal(types[num - 1], NPC.NumToType(num));
			Assert.Equal(num, NPC.TypeToNum(types[num - 1]));
		}
		// Values outside the 20 town numbers map to -1 in both directions.
		Assert.Equal(-1, NPC.TypeToNum(1));
		Assert.Equal(-1, NPC.NumToType(21));
	}
}
