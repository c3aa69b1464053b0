/*
 * Tests chest creation, lookup, use and removal, lock opening, shop stock and resale, each
 * starting from GameFixture.Reset so chests, nearby tiles, the local player and world flags are
 * clear.
 */
using System.Linq;
using Toparia;
using Xunit;

[Collection("Game")]
public class ChestTests
{
	public ChestTests()
	{
		GameFixture.Reset();
	}

	private static string[] Names(Chest shop)
	{
		return shop.item.Where(item => item.type > 0).Select(item => item.name).ToArray();
	}

	[Fact]
	public void ChestsAreCreatedFoundUsedAndDestroyed()
	{
		int slot = Chest.CreateChest(100, 100);
		Assert.Equal(Chest.maxItems, Main.chest[slot].item.Length);
		Assert.All(Main.chest[slot].item, item => Assert.Equal(0, item.type));
		// A second chest on an occupied origin is refused with -1, and FindChest matches only the
		// exact origin.
		Assert.Equal(-1, Chest.CreateChest(100, 100));
		Assert.Equal(slot, Chest.FindChest(100, 100));
		Assert.Equal(-1, Chest.FindChest(102, 100));

		// The chest counts as used only once the local player's chest field holds its slot.
		Assert.Equal(-1, Chest.UsingChest(slot));
		Main.player[Main.myPlayer].chest = slot;
		Assert.Equal(Main.myPlayer, Chest.UsingChest(slot));

		Chest copy = (Chest)Main.chest[slot].Clone();
		Assert.Equal(100, copy.x);
		Assert.NotSame(Main.chest[slot], copy);

		Main.chest[slot].item[3].SetDefaults("Torch");
		// A chest still holding an item is not destroyed; once emptied it is, and its slot becomes
		// null.
		Assert.False(Chest.DestroyChest(100, 100));
		Assert.Equal(slot, Chest.FindChest(100, 100));
		Main.chest[slot].item[3] = new Item();
		Assert.True(Chest.DestroyChest(100, 100));
		Assert.Null(Main.chest[slot]);
	}

	[Fact]
	public void UnlockOpensOnlyLockedFrames()
	{
		// Locked frames 72, 90 and 144 open to 36, 54 and 108, each 36 lower, while a frame of 36
		// is left alone. Twelve dust appear, and they are cleared afterwards because Reset does
		// not touch dust.
		short[] frames = { 72, 90, 144, 162 };
		Main.tile[100, 100].frameX = frames[0];
		Main.tile[101, 100].frameX = frames[1];
		Main.tile[100, 101].frameX = frames[2];
		Main.tile[101, 101].frameX = 36;
		int dustBefore = Main.dust.Count(dust => dust.active);

		Chest.Unlock(100, 100);

		Assert.Equal(36, Main.tile[100, 100].frameX);
		Assert.Equal(54, Main.tile[101, 100].frameX);
		Assert.Equal(108, Main.tile[100, 101].frameX);
		Assert.Equal(36, Main.tile[101, 101].frameX);
		Assert.Equal(dustBefore + 12, Main.dust.Count(dust => dust.active));
		foreach (Dust dust in Main.dust)
		{
			dust.active = false;
		}
	}

	[Fact]
	public void ShopsSellByWorldState()
	{
		Chest shop = new Chest();
		Main.hardMode = true;
		Main.dayTime = false;
		// Hard-mode nights add four items to shop 2, and its first item comes as a stack of 250.
		shop.SetupShop(2);
		Assert.Equal(new[] { "Musket Ball", "Silver Bullet", "Unholy Arrow", "Flintlock Pistol", "Minishark", "Illegal Gun Parts", "Shotgun" }, Names(shop));
		Assert.Equal(250, shop.item[0].stack);

		Main.hardMode = false;
		Main.dayTime = true;
		shop.SetupShop(2);
		Assert.Equal(new[] { "Musket Ball", "Flintlock Pistol", "Minishark" }, Names(shop));

		Main.bloodMoon = true;
		shop.SetupShop(3);
		Assert.Equal(new[] { "Vile Powder", "Corrupt Seeds", "Acorn", "Dirt Rod" }, Names(shop));

		Main.moonPhase = 1;
		NPC.downedClown = true;
		shop.SetupShop(5);
		Assert.Contains("The Doctor's Shirt", Names(shop));
		Assert.Contains("Clown Hat", Names(shop));
		Assert.Equal("Mime Mask", Names(shop).Last());
		NPC.downedClown = false;

		for (int type = 1; type <= 17; type++)
		{
			shop.SetupShop(type);
			Assert.NotEmpty(Names(shop));
			Assert.All(shop.item.Where(item => item.type > 0), item => Assert.NotEqual("", item.name));
		}
	}

	[Fact]
	public void AddShopSellsAFifthOfTheValueNeverUnderOne()
	{
		Chest shop = new Chest();
		// Shop 17 stocks one item, so resold items fill slots 1, 2 and 3 in turn, as copies. The
		// price is value / 5 in integer division: 3 / 5 is 0 and is raised to 1, while a value of
		// 0 stays 0.
		shop.SetupShop(17);
		Item sold = new Item();
		sold.SetDefaults("Iron Pickaxe");
		shop.AddShop(sold);
		Assert.Equal("Iron Pickaxe", shop.item[1].name);
		Assert.True(shop.item[1].buyOnce);
		Assert.Equal(sold.value / 5, shop.item[1].value);
		Assert.NotSame(sold, shop.item[1]);

		sold.value = 3;
		shop.AddShop(sold);
		Assert.Equal(1, shop.item[2].value);

		sold.value = 0;
		shop.AddShop(sold);
		Assert.Equal(0, shop.item[3].value);
		Assert.True(shop.item[3].buyOnce);
	}
}
