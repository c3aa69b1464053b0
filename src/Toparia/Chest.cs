/*
 * Keeps a fixed pool of chests, each a world tile position plus a small item array, and builds
 * vendor stock lists in the same item layout. The static helpers use `Main.chest` as the registry:
 * `CreateChest` claims a free slot, `FindChest` looks a chest up by its coordinates, `UsingChest`
 * reports which player has it open, and `DestroyChest` frees the slot only when it is empty.
 * `Unlock` edits the shared `Main.tile` grid around a chest. `SetupShop` and `AddShop` fill an
 * instance's items as shop stock, with `AddShop` appending one discounted entry after `SetupShop`
 * has laid out the base list.
 */
using Microsoft.Xna.Framework;

namespace Toparia
{
	public class Chest
	{
		/// <summary>
		/// Each chest's `item` array gets this length when the chest is constructed, so changing it
		/// later only affects chests created afterwards.
		/// </summary>
		public static int maxItems = 20;

		/// <summary>
		/// `x` and `y` are tile coordinates and act as the lookup key for `FindChest`,
		/// `CreateChest` and `DestroyChest`.
		/// </summary>
		public int x;

		public int y;

		/// <summary>
		/// A new chest's slots start null; `CreateChest` and `SetupShop` fill every slot with an
		/// `Item` before use.
		/// </summary>
		public Item[] item = new Item[maxItems];

		/// <summary>
		/// `MemberwiseClone` is shallow, so the clone shares the same `item` array and its Item
		/// objects with the original.
		/// </summary>
		public object Clone()
		{
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Treats (X, Y) as the top-left of a 2x2 tile block and shifts the frames of its tiles.
		/// </summary>
		public static void Unlock(int X, int Y)
		{
			// Sound position is in pixels: tile coordinates times 16.
			Main.PlaySound(22, X * 16, Y * 16, 1);
			for (int tileX = X; tileX <= X + 1; tileX++)
			{
				for (int tileY = Y; tileY <= Y + 1; tileY++)
				{
					// Creates a missing tile first so reading `frameX` below cannot hit a null
					// reference.
					if (Main.tile[tileX, tileY] == null)
					{
						Main.tile[tileX, tileY] = new Tile();
					}
					// Only frames in 72–106 or 144–178 change, moving 36 back: 72 becomes 36 and
					// 144 becomes 108. Neither result is in a range, so calling again on the same
					// block changes nothing.
					if (Main.tile[tileX, tileY].frameX >= 72 && Main.tile[tileX, tileY].frameX <= 106 || Main.tile[tileX, tileY].frameX >= 144 && Main.tile[tileX, tileY].frameX <= 178)
					{
						Main.tile[tileX, tileY].frameX -= 36;
						// Four dust particles are spawned for each tile whose frame changed; tiles
						// left alone get none.
						for (int d = 0; d < 4; d++)
						{
							Dust.NewDust(new Vector2(tileX * 16, tileY * 16), 16, 16, 11, 0f, 0f, 0, default(Color), 1f);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the index of the first active player whose open chest is `i`, or -1.
		/// </summary>
		public static int UsingChest(int i)
		{
			// An empty registry slot returns -1 without scanning players.
			if (Main.chest[i] != null)
			{
				// Scans player slots 0–254; if two players somehow had the same chest open, the
				// lower index wins.
				for (int p = 0; p < 255; p++)
				{
					if (Main.player[p].active && Main.player[p].chest == i)
					{
						return p;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Linear search of the 1000 registry slots; returns the first slot whose coordinates
		/// match, or -1.
		/// </summary>
		public static int FindChest(int X, int Y)
		{
			for (int c = 0; c < 1000; c++)
			{
				if (Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y)
				{
					return c;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the new slot index, or -1 when a chest already exists at (X, Y) or every slot is
		/// taken.
		/// </summary>
		public static int CreateChest(int X, int Y)
		{
			// The full duplicate pass runs before any slot is claimed, because the first free slot
			// can come before the slot that already holds a chest at these coordinates.
			for (int c = 0; c < 1000; c++)
			{
				if (Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y)
				{
					return -1;
				}
			}
			for (int slot = 0; slot < 1000; slot++)
			{
				if (Main.chest[slot] == null)
				{
					Main.chest[slot] = new Chest();
					Main.chest[slot].x = X;
					Main.chest[slot].y = Y;
					// Every slot gets an Item so that `DestroyChest` can read `type` and `stack`
					// without null checks.
					for (int k = 0; k < Chest.maxItems; k++)
					{
						Main.chest[slot].item[k] = new Item();
					}
					return slot;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns false and keeps the chest if it still holds anything. Otherwise it clears the
		/// registry slot and returns true.
		/// </summary>
		public static bool DestroyChest(int X, int Y)
		{
			for (int c = 0; c < 1000; c++)
			{
				if (Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y)
				{
					for (int k = 0; k < Chest.maxItems; k++)
					{
						// A slot counts as occupied only when both `type` and `stack` are
						// positive; a stack of 0 with a type still counts as empty.
						if (Main.chest[c].item[k].type > 0 && Main.chest[c].item[k].stack > 0)
						{
							return false;
						}
					}
					Main.chest[c] = null;
					return true;
				}
			}
			// Coordinates with no chest count as success, so callers can treat true as "no chest
			// left here".
			return true;
		}

		/// <summary>
		/// Places one copy of `newItem` in the first slot that is null or has type 0, marked as
		/// buy-once and priced at a fifth of its value.
		/// </summary>
		public void AddShop(Item newItem)
		{
			// Only indices 0–18 are searched. If all are occupied the item is silently dropped.
			for (int k = 0; k < 19; k++)
			{
				if (this.item[k] == null || this.item[k].type == 0)
				{
					// A clone is stored so the price change below does not alter the caller's
					// item.
					this.item[k] = (Item)newItem.Clone();
					this.item[k].buyOnce = true;
					// A zero or negative value is kept as it is, with no division.
					if (this.item[k].value <= 0)
					{
						break;
					}
					// Integer division: a value of 37 becomes 7, and a value of 4 becomes 0, which
					// the next check raises to 1.
					this.item[k].value /= 5;
					if (this.item[k].value < 1)
					{
						this.item[k].value = 1;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Rebuilds the whole stock for a shop type: every slot is reset, then the listed items are
		/// written from slot 0 upward. Any type outside 1–17 leaves every slot empty.
		/// </summary>
		public void SetupShop(int type)
		{
			for (int k = 0; k < Chest.maxItems; k++)
			{
				// The reset clears any stock left over from an earlier call, so conditional items
				// that no longer apply disappear.
				this.item[k] = new Item();
			}
			if (type == 1)
			{
				this.item[0].SetDefaults("Mining Helmet");
				this.item[1].SetDefaults("Piggy Bank");
				this.item[2].SetDefaults("Iron Anvil");
				this.item[3].SetDefaults("Copper Pickaxe");
				this.item[4].SetDefaults("Copper Axe");
				this.item[5].SetDefaults("Torch");
				this.item[6].SetDefaults("Glowstick");
				this.item[7].SetDefaults("Lesser Healing Potion");
				this.item[8].SetDefaults("Safe");
				if (Main.hardMode)
				{
					this.item[9].SetDefaults("Disco Ball");
				}
			}
			else
			{
				if (type == 2)
				{
					// The running `index` packs conditional items into consecutive slots. For
					// example, at night after `downedBoss2` without blood moon or hard mode, the
					// order is Musket Ball 0, Unholy Arrow 1, Flintlock Pistol 2, Minishark 3,
					// Illegal Gun Parts 4.
					int index = 0;
					this.item[index].SetDefaults("Musket Ball");
					// The stack is set after `SetDefaults` so that it overrides whatever stack
					// `SetDefaults` left.
					this.item[index].stack = 250;
					index++;
					if (Main.bloodMoon || Main.hardMode)
					{
						this.item[index].SetDefaults("Silver Bullet");
						this.item[index].stack = 250;
						index++;
					}
					// Unholy Arrows appear at night once `downedBoss2` is set, or at any time in
					// hard mode.
					if ((NPC.downedBoss2 && !Main.dayTime) || Main.hardMode)
					{
						this.item[index].SetDefaults("Unholy Arrow");
						this.item[index].stack = 250;
						index++;
					}
					this.item[index].SetDefaults("Flintlock Pistol");
					index++;
					this.item[index].SetDefaults("Minishark");
					index++;
					if (!Main.dayTime)
					{
						this.item[index].SetDefaults("Illegal Gun Parts");
						index++;
					}
					if (Main.hardMode)
					{
						this.item[index].SetDefaults("Shotgun");
					}
					index++;
				}
				else
				{
					if (type == 3)
					{
						int index = 0;
						// A blood moon replaces the three-item default opening with a two-item
						// one, so Acorn lands in slot 2 instead of slot 3.
						if (Main.bloodMoon)
						{
							this.item[index].SetDefaults(67, false);
							index++;
							this.item[index].SetDefaults(59, false);
							index++;
						}
						else
						{
							this.item[index].SetDefaults("Purification Powder");
							index++;
							this.item[index].SetDefaults("Grass Seeds");
							index++;
							this.item[index].SetDefaults("Sunflower");
							index++;
						}
						this.item[index].SetDefaults("Acorn");
						index++;
						this.item[index].SetDefaults(114, false);
						index++;
						if (Main.hardMode)
						{
							this.item[index].SetDefaults(369, false);
						}
						index++;
					}
					else
					{
						if (type == 4)
						{
							int index = 0;
							this.item[index].SetDefaults("Grenade");
							index++;
							this.item[index].SetDefaults("Bomb");
							index++;
							this.item[index].SetDefaults("Dynamite");
							index++;
							if (Main.hardMode)
							{
								this.item[index].SetDefaults("Hellfire Arrow");
								this.item[index].stack = 250;
							}
							index++;
						}
						else
						{
							if (type == 5)
							{
								int index = 0;
								this.item[index].SetDefaults(254, false);
								index++;
								if (Main.dayTime)
								{
									this.item[index].SetDefaults(242, false);
									index++;
								}
								// Moon phases 0 and 1 each add a different pair of items; every
								// other phase adds neither.
								if (Main.moonPhase == 0)
								{
									this.item[index].SetDefaults(245, false);
									index++;
									this.item[index].SetDefaults(246, false);
									index++;
								}
								else
								{
									if (Main.moonPhase == 1)
									{
										this.item[index].SetDefaults(325, false);
										index++;
										this.item[index].SetDefaults(326, false);
										index++;
									}
								}
								this.item[index].SetDefaults(269, false);
								index++;
								this.item[index].SetDefaults(270, false);
								index++;
								this.item[index].SetDefaults(271, false);
								index++;
								// Each active condition pushes the items after it one slot further
								// down the list.
								if (NPC.downedClown)
								{
									this.item[index].SetDefaults(503, false);
									index++;
									this.item[index].SetDefaults(504, false);
									index++;
									this.item[index].SetDefaults(505, false);
									index++;
								}
								if (Main.bloodMoon)
								{
									this.item[index].SetDefaults(322, false);
									index++;
								}
							}
							else
							{
								if (type == 6)
								{
									// From here on, slot positions are fixed rather than counted.
									this.item[0].SetDefaults(128, false);
									this.item[1].SetDefaults(486, false);
									this.item[2].SetDefaults(398, false);
									this.item[3].SetDefaults(84, false);
									this.item[4].SetDefaults(407, false);
									this.item[5].SetDefaults(161, false);
								}
								else
								{
									if (type == 7)
									{
										this.item[0].SetDefaults(487, false);
										this.item[1].SetDefaults(496, false);
										this.item[2].SetDefaults(500, false);
										this.item[3].SetDefaults(507, false);
										this.item[4].SetDefaults(508, false);
										this.item[5].SetDefaults(531, false);
										this.item[6].SetDefaults(576, false);
									}
									else
									{
										if (type == 8)
										{
											this.item[0].SetDefaults(509, false);
											this.item[1].SetDefaults(510, false);
											this.item[2].SetDefaults(530, false);
											this.item[3].SetDefaults(513, false);
											this.item[4].SetDefaults(538, false);
											this.item[5].SetDefaults(529, false);
											this.item[6].SetDefaults(541, false);
											this.item[7].SetDefaults(542, false);
											this.item[8].SetDefaults(543, false);
											// Types 8 and 9 return directly; the other branches
											// end by falling out of the if chain.
											return;
										}
										else
										{
											if (type == 9)
											{
												this.item[0].SetDefaults(588, false);
												this.item[1].SetDefaults(589, false);
												this.item[2].SetDefaults(590, false);
												this.item[3].SetDefaults(597, false);
												this.item[4].SetDefaults(598, false);
												this.item[5].SetDefaults(596, false);
												return;
											}
											else
											{
												// Types 10–17 are tested as separate ifs inside the
												// final else, so at most one of them matches any
												// given type.
												if (type == 10)
												{
													this.item[0].SetDefaults("Wooden Door");
													this.item[1].SetDefaults("Wooden Chair");
													this.item[2].SetDefaults("Wooden Table");
													this.item[3].SetDefaults("Sign");
													this.item[4].SetDefaults("Dresser");
													this.item[5].SetDefaults("Bench");
													this.item[6].SetDefaults("Keg");
													this.item[7].SetDefaults("Barrel");
													this.item[8].SetDefaults("Chest");
													this.item[9].SetDefaults("Work Bench");
													this.item[10].SetDefaults("Sawmill");
													this.item[11].SetDefaults("Loom");
													this.item[12].SetDefaults("Piano");
													this.item[13].SetDefaults("Bookcase");
													this.item[14].SetDefaults("Tiki Torch");
												}
												if (type == 11)
												{
													this.item[0].SetDefaults("Bottle");
													this.item[1].SetDefaults("Bottled Water");
													this.item[2].SetDefaults("Regeneration Potion");
													this.item[3].SetDefaults("Mana Regeneration Potion");
													this.item[4].SetDefaults("Water Walking Potion");
													this.item[5].SetDefaults("Gills Potion");
													this.item[6].SetDefaults("Obsidian Skin Potion");
													this.item[7].SetDefaults("Magic Power Potion");
													this.item[8].SetDefaults("Battle Potion");
													this.item[9].SetDefaults("Gravitation Potion");
													this.item[10].SetDefaults("Swiftness Potion");
													this.item[11].SetDefaults("Night Owl Potion");
													this.item[12].SetDefaults("Thorns Potion");
													this.item[13].SetDefaults("Invisibility Potion");
													this.item[14].SetDefaults("Featherfall Potion");
													this.item[15].SetDefaults("Ironskin Potion");
													this.item[16].SetDefaults("Shine Potion");
													this.item[17].SetDefaults("Spelunker Potion");
													this.item[18].SetDefaults("Precision Potion");
													// This list fills all 20 slots, so `AddShop` finds
													// no free slot for this shop type.
													this.item[19].SetDefaults("Hunter Potion");
												}
												if (type == 12)
												{
													this.item[0].SetDefaults("Gold Bow");
													this.item[1].SetDefaults("Gold Broadsword");
													this.item[2].SetDefaults("Gold Shortsword");
													this.item[3].SetDefaults("Gold Helmet");
													this.item[4].SetDefaults("Gold Chainmail");
													this.item[5].SetDefaults("Gold Greaves");
													this.item[6].SetDefaults("Gold Pickaxe");
													this.item[7].SetDefaults("Gold Axe");
													this.item[8].SetDefaults("Gold Hammer");
													this.item[9].SetDefaults("Gold Watch");
													this.item[10].SetDefaults("Copper Chandelier");
													this.item[11].SetDefaults("Silver Chandelier");
													this.item[12].SetDefaults("Gold Chandelier");
													this.item[13].SetDefaults("Copper Candle");
													this.item[14].SetDefaults("Silver Candle");
													this.item[15].SetDefaults("Gold Candle");
													this.item[16].SetDefaults("Copper Candelabra");
													this.item[17].SetDefaults("Silver Candelabra");
													this.item[18].SetDefaults("Gold Candelabra");
												}
												if (type == 13)
												{
													this.item[0].SetDefaults("The art of resisting damage");
													this.item[1].SetDefaults("Courage in the face of adversity");
													this.item[2].SetDefaults("Building a champion's physique");
													this.item[3].SetDefaults("Standing strong under fire");
													this.item[4].SetDefaults("Strength of the Ancients");
													this.item[5].SetDefaults("Iron Broadsword");
													this.item[6].SetDefaults("Iron Helmet");
													this.item[7].SetDefaults("Iron Chainmail");
													this.item[8].SetDefaults("Iron Greaves");
												}
												if (type == 14)
												{
													this.item[0].SetDefaults("Agility training for dummies");
													this.item[1].SetDefaults("Advanced physical manoeuvring");
													this.item[2].SetDefaults("Hiding in plain sight");
													this.item[3].SetDefaults("Tanaka's completed works on venom");
													this.item[4].SetDefaults("Survival and evasion");
													this.item[5].SetDefaults("Wooden Boomerang");
													this.item[6].SetDefaults("Shuriken");
													this.item[6].stack = 250;
													this.item[7].SetDefaults("Throwing Knife");
													this.item[7].stack = 250;
												}
												if (type == 15)
												{
													this.item[0].SetDefaults("Robin Hood's archery techniques");
													this.item[1].SetDefaults("Archery battle exercises");
													this.item[2].SetDefaults("Holding steady in battle");
													this.item[3].SetDefaults("The elimination of distraction");
													this.item[4].SetDefaults("Extra-sensory tracking techniques");
													this.item[5].SetDefaults("Iron Bow");
													this.item[6].SetDefaults("Wooden Arrow");
													this.item[6].stack = 250;
												}
												if (type == 16)
												{
													this.item[0].SetDefaults("Making the most of weaponry");
													this.item[1].SetDefaults("Opening your consciousness");
													this.item[2].SetDefaults("Magician's sleight of hand");
													this.item[3].SetDefaults("Transfusion of spirit and body");
													this.item[4].SetDefaults("Sorcerous manipulation");
													this.item[5].SetDefaults("Lesser Mana Potion");
													this.item[6].SetDefaults("Book");
													this.item[7].SetDefaults("Goo Staff");
												}
												if (type == 17)
												{
													this.item[0].SetDefaults("Book");
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
