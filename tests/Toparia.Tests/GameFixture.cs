using Toparia;
using Xunit;

// The tests share Main's static game state: they run one at a time, on the world that Main.Initialize sets up once.
[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}

public class GameFixture
{
	/// <summary>
	/// xUnit builds the fixture once per collection. Initialize is guarded anyway.
	/// </summary>
	public GameFixture()
	{
		Main.Initialize();
	}

	// Puts back the parts of the world that a test changes.
	public static void Reset()
	{
		for (int i = 0; i < Main.npc.Length; i++)
		{
			Main.npc[i] = new NPC();
		}
		// Only tiles 90 to 129 are reset, so tests must build inside that square.
		for (int x = 90; x < 130; x++)
		{
			for (int y = 90; y < 130; y++)
			{
				Main.tile[x, y] = new Tile();
			}
		}
		for (int i = 0; i < Main.chest.Length; i++)
		{
			Main.chest[i] = null;
		}
		// This matches Initialize, which activates myPlayer's slot.
		Main.player[Main.myPlayer] = new Player();
		Main.player[Main.myPlayer].active = true;
		Main.guideItem = new Item();
		Main.hardMode = false;
		Main.bloodMoon = false;
		Main.dayTime = true;
		Main.moonPhase = 0;
	}
}
