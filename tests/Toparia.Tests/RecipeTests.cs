/*
 * Tests crafting against the local player's inventory; Available runs Recipe.FindRecipes and reads
 * the first numAvailableRecipes entries of Main.availableRecipe.
 */
using System.Linq;
using Toparia;
using Xunit;

[Collection("Game")]
public class RecipeTests
{
	private Player player;

	public RecipeTests()
	{
		GameFixture.Reset();
		this.player = Main.player[Main.myPlayer];
	}

	private static int RecipeFor(string name)
	{
		// Index of the first recipe making the named item; throws if none does.
		return Enumerable.Range(0, Recipe.numRecipes).First(i => Main.recipe[i].createItem.name == name);
	}

	private static int[] Available()
	{
		Recipe.FindRecipes();
		return Main.availableRecipe.Take(Main.numAvailableRecipes).ToArray();
	}

	private void Give(int slot, string name, int stack)
	{
		this.player.inventory[slot].SetDefaults(name);
		this.player.inventory[slot].stack = stack;
	}

	[Fact]
	public void CraftingUsesTheAmountsAcrossStacks()
	{
		// Eleven wood sit across slots 0 and 5; crafting empties slot 0 and leaves one in slot 5,
		// so the bench takes ten, and the list drops it without another FindRecipes call.
		this.Give(0, "Wood", 7);
		this.Give(5, "Wood", 4);
		int workBench = RecipeFor("Work Bench");
		Assert.Contains(workBench, Available());

		Main.recipe[workBench].Create();

		Assert.Equal(0, this.player.inventory[0].type);
		Assert.Equal(1, this.player.inventory[5].stack);
		Assert.DoesNotContain(workBench, Main.availableRecipe.Take(Main.numAvailableRecipes));
	}

	[Fact]
	public void EveryRecipeIsNamed()
	{
		// Each recipe's required list is filled from index 0, and Wood is flagged as a material by
		// Item.checkMat.
		Assert.Equal(401, Recipe.numRecipes);
		for (int i = 0; i < Recipe.numRecipes; i++)
		{
			Assert.NotEqual("", Main.recipe[i].createItem.name);
			Item[] required = Main.recipe[i].requiredItem;
			Assert.NotEqual(0, required[0].type);
			int named = required.Count(item => item.type > 0);
			Assert.All(required.Take(named), item => Assert.NotEqual("", item.name));
		}
		Item wood = new Item();
		wood.SetDefaults("Wood");
		Assert.True(wood.material);
	}

	[Fact]
	public void RecipesNeedTheirTilesWaterAndAmounts()
	{
		// Nine wood is one short of the bench; the table needs adjTile[18] and the water needs
		// adjWater.
		this.Give(0, "Wood", 9);
		this.Give(1, "Bottle", 1);
		Assert.DoesNotContain(RecipeFor("Work Bench"), Available());

		Assert.DoesNotContain(RecipeFor("Wooden Table"), Available());
		this.player.adjTile[18] = true;
		Assert.Contains(RecipeFor("Wooden Table"), Available());

		Assert.DoesNotContain(RecipeFor("Bottled Water"), Available());
		this.player.adjWater = true;
		Assert.Contains(RecipeFor("Bottled Water"), Available());
	}

	[Fact]
	public void AGuideItemListsTheRecipesThatUseIt()
	{
		// With a guide item set, only recipes using it are listed, even with an empty inventory.
		Main.guideItem.SetDefaults("Gel");
		int[] available = Available();
		Assert.Contains(RecipeFor("Torch"), available);
		Assert.DoesNotContain(RecipeFor("Work Bench"), available);
		Assert.All(available, j => Assert.Contains(Main.recipe[j].requiredItem, item => item.type == Main.guideItem.type));
	}
}
