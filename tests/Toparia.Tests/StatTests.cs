/*
 * Tests Stat arithmetic, clamping, XP and StatBlock indexing; it uses no shared game state, so it
 * is outside the Game collection.
 */
using System.Collections.Generic;
using Toparia;
using Xunit;

public class StatTests
{
	[Fact]
	public void StatsCountAndStayInBounds()
	{
		Stat melee = new Stat("Melee", 0, 10, 50);
		Stat bonus = new Stat("Bonus", 1, 5, 5);
		// A sum joins the names and adds both current values and maxima: 10 + 5 and 50 + 5.
		Stat sum = melee + bonus;
		Assert.Equal("(Melee + Bonus)", sum.name);
		Assert.Equal(15, (int)sum);
		Assert.Equal(55, sum.max);
		Assert.Equal(5, (int)(melee - 5));
		Assert.Equal(20, (int)(melee * 2));
		Assert.Equal(2, (int)(melee / bonus));
		Assert.Equal(5, (int)(melee / new Stat("Level", 0, 2, 50)));
		Assert.True(melee > bonus);
		Assert.True(melee.Equals(10));
		// The set finds a different Stat whose current value is 10, so equality and hashing follow
		// that value.
		Assert.Contains(new Stat("Copy", 0, 10, 20), new HashSet<Stat> { melee });

		Stat full = new Stat("Full", 0, 50, 50);
		// ++ and -- stay within 0 and max; postfix ++ returns the old value.
		full++;
		Assert.Equal(50, (int)full);
		Stat empty = new Stat("Empty", 0, 0, 50);
		empty--;
		Assert.Equal(0, (int)empty);
		Stat before = melee++;
		Assert.Equal(10, (int)before);
		Assert.Equal(11, (int)melee);
	}

	[Fact]
	public void StatsGiveXPAndIndexTheirValues()
	{
		Stat level = 2;
		Assert.Equal(Stat.XPCalc(2), level.XP);
		Assert.Equal(40, Stat.XPCalc(2));
		// The indexer reads the XP gap to a level, can be set, and gives 0 at level 9.
		Assert.Equal(Stat.XPCalc(3) - Stat.XPCalc(2), level[3]);
		level[3] = 10;
		Assert.Equal(level.XP + 10, level.nextLevel);
		Assert.Equal(0, level[9]);

		Stat fromArray = new Stat(new[] { 7, 30, 100, 20, 4 });
		Assert.Equal(7, fromArray.current);
		Assert.Equal(120, fromArray.nextLevel);
		Assert.Equal(4, fromArray.type);
		fromArray++;
		Assert.Equal(4, fromArray.type);
	}

	[Fact]
	public void StatBlocksIndexTheirStats()
	{
		StatBlock block = new StatBlock();
		Assert.Equal("Melee", block[0].name);
		Assert.Equal("Alchemy", block[5].name);
		Assert.Null(block[6]);
		Assert.True(block[6] == null);
		Assert.True(block[0] != null);
		Assert.False(block[0].Equals(null));
		block[2] = new Stat("Bows", 0, 3, 20);
		Assert.Equal("Bows", block.ranged.name);
		// Two indexes read or write one value of a stat: [3, 0] sets magic's current value.
		block[3, 0] = 12;
		Assert.Equal(12, block.magic.current);
		Assert.Equal(50, block[4, 1]);
	}
}
