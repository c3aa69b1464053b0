/*
 * Tests that a window opens on the set-up world and that typed keys, sent as raw 0x102 messages
 * through a keyBoardInput.inKey filter, become chat lines.
 */
using System;
using System.Windows.Forms;
using Toparia;
using Xunit;

[Collection("Game")]
public class WindowTests
{
	// One window, as the program opens: each window takes the typed keys.
	private static readonly Main window = new Main();

	private static void Type(string keys)
	{
		keyBoardInput.inKey filter = new keyBoardInput.inKey();
		foreach (char key in keys)
		{
			Message m = Message.Create(IntPtr.Zero, 0x102, (IntPtr)key, IntPtr.Zero);
			filter.PreFilterMessage(ref m);
		}
	}

	[Fact]
	public void StartOpensTheWindowOnASetUpWorld()
	{
		Assert.Equal("Toparia", window.Text);
		Assert.Equal(4200, Main.tile.GetLength(0));
		Assert.Equal(1200, Main.tile.GetLength(1));
		Assert.True(Main.player[Main.myPlayer].active);
		Assert.True(Main.dayTime);
		Assert.Equal("Guide", Main.npcName[22]);
		Assert.Equal(401, Recipe.numRecipes);
	}

	[Fact]
	public void TypedTextBecomesChat()
	{
		Type("hello\r");
		Assert.Equal("hello", Main.chatLine[0].text);
		Assert.Equal(Main.chatLength, Main.chatLine[0].showTime);
		Assert.Equal(255, Main.chatLine[0].color.G);

		// Backspace removes the x, giving hiya, and hello moves to slot 1.
		Type("hix\bya\r");
		Assert.Equal("hiya", Main.chatLine[0].text);
		Assert.Equal("hello", Main.chatLine[1].text);

		ChatLine last = Main.chatLine[0];
		// Enter alone adds nothing, so slot 0 keeps the same line object.
		Type("\r");
		Assert.Same(last, Main.chatLine[0]);
	}
}
