using Microsoft.Xna.Framework;

namespace Toparia
{
	public class Chest
	{
		public static int maxItems = 20;

		public int x;

		public int y;

		public Item[] item = new Item[maxItems];

		public object Clone()
		{
			return base.MemberwiseClone();
		}

		public static void Unlock(int X, int Y)
		{
			Main.PlaySound(22, X * 16, Y * 16, 1);
			for (int tileX = X; tileX <= X + 1; tileX++)
			{
				for (int tileY = Y; tileY <= Y + 1; tileY++)
				{
					bool tileMissing = Main.tile[tileX, tileY] == null;
					if (tileMissing)
					{
						Main.tile[tileX, tileY] = new Tile();
					}
					bool isLocked = Main.tile[tileX, tileY].frameX >= 72 && Main.tile[tileX, tileY].frameX <= 106 || Main.tile[tileX, tileY].frameX >= 144 && Main.tile[tileX, tileY].frameX <= 178;
					if (isLocked)
					{
						Tile tile = Main.tile[tileX, tileY];
						tile.frameX -= 36;
						for (int d = 0; d < 4; d++)
						{
							Dust.NewDust(new Vector2((float)(tileX * 16), (float)(tileY * 16)), 16, 16, 11, 0f, 0f, 0, default(Color), 1f);
						}
					}
				}
			}
		}

		public static int UsingChest(int i)
		{
			bool chestExists = Main.chest[i] != null;
			if (chestExists)
			{
				for (int p = 0; p < 255; p++)
				{
					bool notUsing = !Main.player[p].active || Main.player[p].chest != i;
					if (!notUsing)
					{
						return p;
					}
				}
			}
			return -1;
		}

		public static int FindChest(int X, int Y)
		{
			for (int c = 0; c < 1000; c++)
			{
				bool found = Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y;
				if (found)
				{
					return c;
				}
			}
			return -1;
		}

		public static int CreateChest(int X, int Y)
		{
			for (int c = 0; c < 1000; c++)
			{
				bool exists = Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y;
				if (exists)
				{
					return -1;
				}
			}
			for (int slot = 0; slot < 1000; slot++)
			{
				bool isFree = Main.chest[slot] == null;
				if (isFree)
				{
					Main.chest[slot] = new Chest();
					Main.chest[slot].x = X;
					Main.chest[slot].y = Y;
					for (int k = 0; k < Chest.maxItems; k++)
					{
						Main.chest[slot].item[k] = new Item();
					}
					return slot;
				}
			}
			return -1;
		}

		public static bool DestroyChest(int X, int Y)
		{
			for (int c = 0; c < 1000; c++)
			{
				bool found = Main.chest[c] != null && Main.chest[c].x == X && Main.chest[c].y == Y;
				if (found)
				{
					for (int k = 0; k < Chest.maxItems; k++)
					{
						bool hasItem = Main.chest[c].item[k].type > 0 && Main.chest[c].item[k].stack > 0;
						if (hasItem)
						{
							return false;
						}
					}
					Main.chest[c] = null;
					return true;
				}
			}
			return true;
		}

		public void AddShop(Item newItem)
		{
			for (int k = 0; k < 19; k++)
			{
				bool isEmpty = this.item[k] == null || this.item[k].type == 0;
				if (isEmpty)
				{
					this.item[k] = (Item)newItem.Clone();
					this.item[k].buyOnce = true;
					bool noValue = this.item[k].value <= 0;
					if (noValue)
					{
						break;
					}
					this.item[k].value /= 5;
					bool tooLow = this.item[k].value < 1;
					if (tooLow)
					{
						this.item[k].value = 1;
						break;
					}
					break;
				}
			}
		}

		public void SetupShop(int type)
		{
			for (int k = 0; k < Chest.maxItems; k++)
			{
				this.item[k] = new Item();
			}
			bool isType1 = type == 1;
			if (isType1)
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
				bool hardMode1 = Main.hardMode;
				if (hardMode1)
				{
					this.item[9].SetDefaults("Disco Ball");
				}
			}
			else
			{
				bool isType2 = type == 2;
				if (isType2)
				{
					int index = 0;
					this.item[index].SetDefaults("Musket Ball");
					this.item[index].stack = 250;
					index++;
					bool sellsSilver = Main.bloodMoon || Main.hardMode;
					if (sellsSilver)
					{
						this.item[index].SetDefaults("Silver Bullet");
						this.item[index].stack = 250;
						index++;
					}
					bool sellsUnholy = (NPC.downedBoss2 && !Main.dayTime) || Main.hardMode;
					if (sellsUnholy)
					{
						this.item[index].SetDefaults("Unholy Arrow");
						this.item[index].stack = 250;
						index++;
					}
					this.item[index].SetDefaults("Flintlock Pistol");
					index++;
					this.item[index].SetDefaults("Minishark");
					index++;
					bool isNight = !Main.dayTime;
					if (isNight)
					{
						this.item[index].SetDefaults("Illegal Gun Parts");
						index++;
					}
					bool hardMode2 = Main.hardMode;
					if (hardMode2)
					{
						this.item[index].SetDefaults("Shotgun");
					}
					index++;
				}
				else
				{
					bool isType3 = type == 3;
					if (isType3)
					{
						int index = 0;
						bool bloodMoon3 = Main.bloodMoon;
						if (bloodMoon3)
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
						bool hardMode3 = Main.hardMode;
						if (hardMode3)
						{
							this.item[index].SetDefaults(369, false);
						}
						index++;
					}
					else
					{
						bool isType4 = type == 4;
						if (isType4)
						{
							int index = 0;
							this.item[index].SetDefaults("Grenade");
							index++;
							this.item[index].SetDefaults("Bomb");
							index++;
							this.item[index].SetDefaults("Dynamite");
							index++;
							bool hardMode4 = Main.hardMode;
							if (hardMode4)
							{
								this.item[index].SetDefaults("Hellfire Arrow");
								this.item[index].stack = 250;
							}
							index++;
						}
						else
						{
							bool isType5 = type == 5;
							if (isType5)
							{
								int index = 0;
								this.item[index].SetDefaults(254, false);
								index++;
								bool isDay = Main.dayTime;
								if (isDay)
								{
									this.item[index].SetDefaults(242, false);
									index++;
								}
								bool moonPhase0 = Main.moonPhase == 0;
								if (moonPhase0)
								{
									this.item[index].SetDefaults(245, false);
									index++;
									this.item[index].SetDefaults(246, false);
									index++;
								}
								else
								{
									bool moonPhase1 = Main.moonPhase == 1;
									if (moonPhase1)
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
								bool clownDown = NPC.downedClown;
								if (clownDown)
								{
									this.item[index].SetDefaults(503, false);
									index++;
									this.item[index].SetDefaults(504, false);
									index++;
									this.item[index].SetDefaults(505, false);
									index++;
								}
								bool bloodMoon5 = Main.bloodMoon;
								if (bloodMoon5)
								{
									this.item[index].SetDefaults(322, false);
									index++;
								}
							}
							else
							{
								bool isType6 = type == 6;
								if (isType6)
								{
									this.item[0].SetDefaults(128, false);
									this.item[1].SetDefaults(486, false);
									this.item[2].SetDefaults(398, false);
									this.item[3].SetDefaults(84, false);
									this.item[4].SetDefaults(407, false);
									this.item[5].SetDefaults(161, false);
								}
								else
								{
									bool isType7 = type == 7;
									if (isType7)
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
										bool isType8 = type == 8;
										if (isType8)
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
											return;
										}
										else
										{
											bool isType9 = type == 9;
											if (isType9)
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
												bool isType10 = type == 10;
												if (isType10)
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
												bool isType11 = type == 11;
												if (isType11)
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
													this.item[19].SetDefaults("Hunter Potion");
												}
												bool isType12 = type == 12;
												if (isType12)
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
												bool isType13 = type == 13;
												if (isType13)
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
												bool isType14 = type == 14;
												if (isType14)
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
												bool isType15 = type == 15;
												if (isType15)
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
												bool isType16 = type == 16;
												if (isType16)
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
												bool isType17 = type == 17;
												if (isType17)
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
