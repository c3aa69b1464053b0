/*
 * Checks sample buff and prefix entries from the tables Main.Initialize fills, so it joins the
 * Game collection for the shared fixture.
 */
using Toparia;
using Xunit;

[Collection("Game")]
public class TableTests
{
	[Fact]
	public void BuffsHoldTheirDefaults()
	{
		Assert.Equal("Obsidian Skin", Main.buff[1].name);
		Assert.Equal(61, Main.buff[61].buffID);
		Assert.Equal(14400, Main.buff[1].timer);
		Assert.Equal("Thorns", Main.buff[61].name);
		Assert.Equal(62, Main.buff[61].restrictedBy);
		Assert.Equal("Heal cooldown", Main.buff[81].name);
	}

	[Fact]
	public void PrefixesHoldTheirDefaults()
	{
		Assert.Equal(2, Main.prefix[0].rngWeight);
		Assert.Equal("Large", Main.prefix[1].prefixText);
		Assert.Equal("Heroic", Main.prefix[120].prefixText);
		Assert.Equal(1.2f, Main.prefix[120].defencePercAdjustment);
	}
}
