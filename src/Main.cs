/*
 * Holds the game state as static fields and shows it in a Windows Forms window that draws only
 * chat. Initialize runs once: it allocates the tile grid, fills each array slot with a fresh
 * object, marks house walls and loads the item, NPC, buff, prefix and recipe tables in order. The
 * constructor runs Initialize, feeds typed characters from keyBoardInput into chatText, and starts
 * a timer that counts down how long each chat line shows. Enter moves chatText into chatLine
 * through NewText, and OnPaint draws the input line with the still-showing lines above it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Toparia
{
	/// <summary>
	/// The game window, and the game state that the rest of the code reads.
	/// </summary>
	public partial class Main : Form
	{
		public static int maxTilesX = 4200;
		public static int maxTilesY = 1200;
		public static Tile[,] tile;
		public static string[] chrName = new string[155];
		public static string[] npcName = new string[155];
		/// <summary>
		/// Initialize leaves every chest entry null.
		/// </summary>
		public static Chest[] chest = new Chest[1000];
		public static Player[] player = new Player[256];
		public static int myPlayer = 0;
		public static NPC[] npc = new NPC[201];
		public static Dust[] dust = new Dust[2000];
		public static Recipe[] recipe = new Recipe[Recipe.maxRecipes];
		public static int[] availableRecipe = new int[Recipe.maxRecipes];
		public static float[] availableRecipeY = new float[Recipe.maxRecipes];
		public static int focusRecipe;
		public static int numAvailableRecipes;
		public static Item guideItem = new Item();
		public static bool hardMode = false;
		public static bool bloodMoon = false;
		public static bool dayTime = true;
		public static int moonPhase = 0;
		public static Buff[] buff = new Buff[82];
		public static Prefix[] prefix = new Prefix[121];
		public static bool[] wallHouse = new bool[32];
		public static Netplay.NetMode NetMode = Netplay.NetMode.SinglePlayer;
		/// <summary>
		/// Ticks a new chat line stays visible; at the 16 ms timer interval 600 ticks is about 9.6
		/// seconds.
		/// </summary>
		public static int chatLength = 600;
		public static ChatLine[] chatLine = new ChatLine[7];
		private static bool initialized = false;

		private string chatText = "";
		private Timer frameTimer = new Timer();

		public Main()
		{
			Main.Initialize();
			this.Text = "Toparia";
			this.ClientSize = new Size(800, 600);
			this.BackColor = System.Drawing.Color.Black;
			this.DoubleBuffered = true;
			keyBoardInput.newKeyEvent += this.TypeKey;
			// Integer division makes this 16 ms, not 16.67.
			this.frameTimer.Interval = 1000 / 60;
			this.frameTimer.Tick += this.UpdateChat;
			this.frameTimer.Start();
		}

		/// <summary>
		/// Sets up an empty world of the small size, once.
		/// </summary>
		public static void Initialize()
		{
			// Later calls, from a second window or the test fixture, rebuild nothing.
			if (Main.initialized)
			{
				return;
			}
			Main.initialized = true;
			// 4200 by 1200 gives 5,040,000 Tile objects.
			Main.tile = new Tile[Main.maxTilesX, Main.maxTilesY];
			for (int x = 0; x < Main.maxTilesX; x++)
			{
				for (int y = 0; y < Main.maxTilesY; y++)
				{
					Main.tile[x, y] = new Tile();
				}
			}
			for (int i = 0; i < Main.player.Length; i++)
			{
				Main.player[i] = new Player();
			}
			Main.player[Main.myPlayer].active = true;
			for (int i = 0; i < Main.npc.Length; i++)
			{
				Main.npc[i] = new NPC();
				Main.npc[i].whoAmI = i;
			}
			for (int i = 0; i < Main.dust.Length; i++)
			{
				Main.dust[i] = new Dust();
			}
			for (int i = 0; i < Main.recipe.Length; i++)
			{
				Main.recipe[i] = new Recipe();
			}
			for (int i = 0; i < Main.chatLine.Length; i++)
			{
				Main.chatLine[i] = new ChatLine();
			}
			int[] houseWalls = { 1, 4, 5, 6, 10, 11, 12, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 29, 30, 31 };
			foreach (int wall in houseWalls)
			{
				Main.wallHouse[wall] = true;
			}
			// Items load before recipes, and clrNames empties chrName before setNames fills it.
			Item.LoadTable();
			NPC.LoadTable();
			Buff.setBuffs();
			Prefix.setPrefixes();
			Recipe.SetupRecipes();
			NPC.clrNames();
			NPC.setNames();
		}

		/// <summary>
		/// Reads the rows of a tab-separated table that ships in Toparia.exe, after its header.
		/// </summary>
		public static List<string[]> ReadTable(string name)
		{
			List<string[]> rows = new List<string[]>();
			// An unknown resource name gives a null stream, which StreamReader rejects with
			// ArgumentNullException.
			using (StreamReader reader = new StreamReader(typeof(Main).Assembly.GetManifestResourceStream(name)))
			{
				reader.ReadLine();
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					// No quoting is handled; a blank line yields one empty field.
					rows.Add(line.Split('\t'));
				}
			}
			return rows;
		}

		public static void NewText(string newText, byte R = 255, byte G = 255, byte B = 255)
		{
			// Shifts from the end downward so the oldest line falls off and index 0 is freed for
			// the newest.
			for (int i = Main.chatLine.Length - 1; i > 0; i--)
			{
				Main.chatLine[i] = Main.chatLine[i - 1];
			}
			// A new object is needed because slot 1 now refers to the previous one.
			Main.chatLine[0] = new ChatLine();
			Main.chatLine[0].text = newText;
			Main.chatLine[0].color = new Microsoft.Xna.Framework.Color(R, G, B, 255);
			Main.chatLine[0].showTime = Main.chatLength;
		}

		private void TypeKey(char key)
		{
			if (key == '\r')
			{
				// Enter on an empty input adds no line.
				if (this.chatText != "")
				{
					Main.NewText(this.chatText);
					this.chatText = "";
				}
			}
			else if (key == '\b')
			{
				if (this.chatText.Length > 0)
				{
					this.chatText = this.chatText.Substring(0, this.chatText.Length - 1);
				}
			}
			else if (!char.IsControl(key))
			{
				this.chatText += key;
			}
			this.Invalidate();
		}

		private void UpdateChat(object sender, EventArgs e)
		{
			foreach (ChatLine line in Main.chatLine)
			{
				// Repaints only when a line expires, not on every tick.
				if (line.showTime > 0)
				{
					line.showTime--;
					if (line.showTime == 0)
					{
						this.Invalidate();
					}
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int lineHeight = this.Font.Height + 2;
			// Example: with a 13 px font, lineHeight is 15, so in a 600 px tall client the input
			// is drawn at 570 and the newest chat line at 555.
			int y = this.ClientSize.Height - 2 * lineHeight;
			e.Graphics.DrawString(this.chatText, this.Font, Brushes.White, 10, y);
			foreach (ChatLine line in Main.chatLine)
			{
				if (line.showTime > 0)
				{
					y -= lineHeight;
					using (SolidBrush brush = new SolidBrush(System.Drawing.Color.FromArgb(line.color.A, line.color.R, line.color.G, line.color.B)))
					{
						e.Graphics.DrawString(line.text, this.Font, brush, 10, y);
					}
				}
			}
		}
	}
}
