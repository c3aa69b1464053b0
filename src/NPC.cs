/*
 * Holds the state of one NPC and the static setup that builds NPCs from a tab-separated table.
 * LoadTable stores each table row by type id and fills the shared name list. SetDefaults(int)
 * copies one row into an instance and can rescale its size. SetDefaults(string) builds seventeen
 * named variants on top of a base type, each tagged with a negative netID that netDefaults turns
 * back into the same variant. clrNames and setNames manage the shared Main.chrName slots,
 * TypeToNum and NumToType map character types to the numbers 1 to 20, and MechSpawn limits
 * crowding of one type around a point.
 */
using System;
using System.Globalization;
using Microsoft.Xna.Framework;

namespace Toparia
{
	public partial class NPC
	{
		/// <summary>
		/// A compile-time constant, so any code that reads it has the value built in and must be
		/// recompiled if it changes.
		/// </summary>
		public const int maxBuffs = 5;
		public int netSpam;
		public int netSkip;
		public bool netAlways;
		public bool wet;
		public byte wetCount;
		public bool lavaWet;
		public bool onFire;
		public bool onFire2;
		public bool poisoned;
		public int lifeRegen;
		public int lifeRegenCount;
		public bool confused;
		public int soundDelay;
		/// <summary>
		/// MechSpawn measures the distance from this point to a proposed spawn point when counting
		/// crowding.
		/// </summary>
		public Vector2 position;
		public Vector2 velocity;
		public Vector2 oldPosition;
		public Vector2 oldVelocity;
		/// <summary>
		/// Width and height come from the table row and are then multiplied by a positive scale
		/// override and truncated; for example, a width of 40 at scale 0.85 becomes 34.
		/// </summary>
		public int width;
		public int height;
		/// <summary>
		/// SetDefaults(int) sets this true only for a type above zero, and a failed or empty name
		/// lookup clears it. MechSpawn ignores inactive entries.
		/// </summary>
		public bool active;
		/// <summary>
		/// The index of the table row the stats came from. Named variants keep their base type here
		/// (1, 6, 31, 42, 77 or 81) while netID tells them apart.
		/// </summary>
		public int type;
		public int aiAction;
		public int aiStyle;
		public bool justHit;
		public int timeLeft;
		public int damage;
		public int defense;
		/// <summary>
		/// Copies of damage and defense taken at the very end of both SetDefaults overloads, so
		/// they include any variant adjustments.
		/// </summary>
		public int defDamage;
		public int defDefense;
		public int soundHit;
		public int soundKilled;
		/// <summary>
		/// Parsed from table column 6. Variants rescale it, and lifeMax is then copied from the
		/// final value.
		/// </summary>
		public int life;
		/// <summary>
		/// Always set from life as the last step of setup, so a variant's adjusted life is also its
		/// maximum.
		/// </summary>
		public int lifeMax;
		public Rectangle targetRect;
		public double frameCounter;
		public Rectangle frame;
		/// <summary>
		/// The table name from column 1. Named variants overwrite it with the string passed to
		/// SetDefaults(string), which SetDefaults(string) also compares against Main.npcName.
		/// </summary>
		public string name;
		/// <summary>
		/// Looked up through Lang.npcName by netID, so variants are looked up by their negative id
		/// rather than by their base type.
		/// </summary>
		public string displayName;
		/// <summary>
		/// Reset to default(Color) on every SetDefaults. Only some slime variants give it a value.
		/// </summary>
		public Color color;
		/// <summary>
		/// Reset to 0 on every SetDefaults. Only Baby Slime sets it, to 120.
		/// </summary>
		public int alpha;
		public int oldDirection;
		public int oldDirectionY;
		public int oldTarget;
		public int whoAmI;
		public float rotation;
		public bool noGravity;
		public bool noTileCollide;
		public bool netUpdate;
		public bool netUpdate2;
		public bool collideX;
		public bool collideY;
		public bool boss;
		public bool behindTiles;
		public bool lavaImmune;
		/// <summary>
		/// Parsed from column 8 as a float. Eater, bone, skeleton and stinger variants scale it and
		/// truncate it to a whole number through an int cast.
		/// </summary>
		public float value;
		public bool dontTakeDamage;
		/// <summary>
		/// Equals type for table NPCs. Named variants overwrite it with -1 through -17, and
		/// netDefaults accepts those values back to rebuild the same variant.
		/// </summary>
		public int netID;
		/// <summary>
		/// Parsed from column 9 with bool.Parse, so the column must read True or False in any
		/// letter case.
		/// </summary>
		public bool townNPC;
		public bool homeless;
		public bool oldHomeless;
		public bool friendly;
		public bool closeDoor;
		public int doorX;
		public int doorY;
		public int friendlyRegen;
		/// <summary>
		/// Stays 1 unless SetDefaults(int) gets a positive override. Several variants then multiply
		/// their stats by it.
		/// </summary>
		public float scale = 1f;
		/// <summary>
		/// Eater, stinger, Big Boned and Heavy Skeleton variants multiply this by 2 minus scale. A
		/// scale of 0.85 gives ×1.15 and a scale of 1.15 gives ×0.85, so smaller variants are
		/// pushed further when hit.
		/// </summary>
		public float knockBackResist = 1f;
		/// <summary>
		/// Reset to 1 by SetDefaults(int). Eater and stinger variants multiply it by scale, and Big
		/// Boned and Heavy Skeleton set it to 2.
		/// </summary>
		public float npcSlots = 1f;
		/// <summary>
		/// Reset to 0 by SetDefaults(int). Every named variant except Slimeling and Slimer2 sets
		/// it, to a value between 1 and 30.
		/// </summary>
		public int monsterLevel;
		public int homeTileX;
		public int homeTileY;

		/// <summary>
		/// Empties every name slot so that the next setNames call picks a fresh name for each slot
		/// it fills; without this, setNames keeps names already present.
		/// </summary>
		public static void clrNames()
		{
			// Covers indices 0 through 154, which includes 154, the highest slot setNames writes.
			for (int i = 0; i < 155; i++)
			{
				Main.chrName[i] = "";
			}
		}

		/// <summary>
		/// Picks one random name for each of nineteen character slots and writes it only into slots
		/// that hold the empty string. A slot holding null is also left untouched, because null ==
		/// "" is false for C# strings. Every roll is drawn whether or not its slot gets written, so
		/// each call advances WorldGen.genRand by the same nineteen draws in the same order.
		/// </summary>
		public static void setNames()
		{
			// Creates an unseeded generator only when none exists, so a generator assigned
			// elsewhere keeps its own sequence.
			if (WorldGen.genRand == null)
			{
				WorldGen.genRand = new Random();
			}
			// Every branch of each chain below assigns this before it is used, so the empty start
			// value is never written to a slot.
			string chosen = "";
			// Next(23) returns 0 to 22. The chain gives roll values 0 to 21 their own names, and
			// the final else takes 22, so every value maps to exactly one name.
			int roll = WorldGen.genRand.Next(23);
			if (roll == 0)
			{
				chosen = "Molly";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Amy";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Claire";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Emily";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Katie";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Madeline";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Katelyn";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Emma";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Abigail";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Carly";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Jenna";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Heather";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Katherine";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Caitlin";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Kaitlin";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Holly";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Kaitlyn";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Hannah";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Kathryn";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Lorraine";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Helen";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Kayla";
																								}
																								else
																								{
																									chosen = "Allison";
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
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The slot is filled only if it is still empty, so names kept across calls (for
			// example, from a loaded world) are not replaced. The roll above has already been
			// consumed either way.
			if (Main.chrName[18] == "")
			{
				Main.chrName[18] = chosen;
			}
			// Next(24) gives 0 to 23. Values 0 to 22 are matched explicitly and the final else
			// covers 23.
			roll = WorldGen.genRand.Next(24);
			if (roll == 0)
			{
				chosen = "Shayna";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Korrie";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Ginger";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Brooke";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Jenny";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Autumn";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Nancy";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Ella";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Kayla";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Beth";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Sophia";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Marshanna";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Lauren";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Trisha";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Shirlena";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Sheena";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Ellen";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Amy";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Dawn";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Susana";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Meredith";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Selene";
																								}
																								else
																								{
																									if (roll == 22)
																									{
																										chosen = "Terra";
																									}
																									else
																									{
																										chosen = "Sally";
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
			// Slot 124 is written only when empty, following the same rule as every slot here.
			if (Main.chrName[124] == "")
			{
				Main.chrName[124] = chosen;
			}
			// Next(23) again: values 0 to 21 have explicit names and 22 falls to the last else.
			roll = WorldGen.genRand.Next(23);
			if (roll == 0)
			{
				chosen = "DeShawn";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "DeAndre";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Marquis";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Darnell";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Terrell";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Malik";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Trevon";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Tyrone";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Willie";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Dominique";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Demetrius";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Reginald";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Jamal";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Maurice";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Jalen";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Darius";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Xavier";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Terrance";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Andre";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Dante";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Brimst";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Bronson";
																								}
																								else
																								{
																									chosen = "Darryl";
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
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[19] == "")
			{
				Main.chrName[19] = chosen;
			}
			// The widest pool: Next(35) gives 0 to 34. Values 0 to 33 are matched one by one and
			// 34 reaches the final else.
			roll = WorldGen.genRand.Next(35);
			if (roll == 0)
			{
				chosen = "Jake";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Connor";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Tanner";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Wyatt";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Cody";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Dustin";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Luke";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Jack";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Scott";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Logan";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Cole";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Lucas";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Bradley";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Jacob";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Garrett";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Dylan";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Maxwell";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Steve";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Brett";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Andrew";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Harley";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Kyle";
																								}
																								else
																								{
																									if (roll == 22)
																									{
																										chosen = "Jake";
																									}
																									else
																									{
																										if (roll == 23)
																										{
																											chosen = "Ryan";
																										}
																										else
																										{
																											if (roll == 24)
																											{
																												chosen = "Jeffrey";
																											}
																											else
																											{
																												if (roll == 25)
																												{
																													chosen = "Seth";
																												}
																												else
																												{
																													if (roll == 26)
																													{
																														chosen = "Marty";
																													}
																													else
																													{
																														if (roll == 27)
																														{
																															chosen = "Brandon";
																														}
																														else
																														{
																															if (roll == 28)
																															{
																																chosen = "Zach";
																															}
																															else
																															{
																																if (roll == 29)
																																{
																																	chosen = "Jeff";
																																}
																																else
																																{
																																	if (roll == 30)
																																	{
																																		chosen = "Daniel";
																																	}
																																	else
																																	{
																																		if (roll == 31)
																																		{
																																			chosen = "Trent";
																																		}
																																		else
																																		{
																																			if (roll == 32)
																																			{
																																				chosen = "Kevin";
																																			}
																																			else
																																			{
																																				if (roll == 33)
																																				{
																																					chosen = "Brian";
																																				}
																																				else
																																				{
																																					chosen = "Colin";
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
										}
									}
								}
							}
						}
					}
				}
			}
			// Slot 22 takes this draw only if it is empty.
			if (Main.chrName[22] == "")
			{
				Main.chrName[22] = chosen;
			}
			// Next(22) gives 0 to 21. Values 0 to 20 are matched explicitly and 21 falls through
			// to the final name.
			roll = WorldGen.genRand.Next(22);
			if (roll == 0)
			{
				chosen = "Alalia";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Alalia";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Alura";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Ariella";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Caelia";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Calista";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Chryseis";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Emerenta";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Elysia";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Evvie";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Faye";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Felicitae";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Lunette";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Nata";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Nissa";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Tatiana";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Rosalva";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Shea";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Tania";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Isis";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Celestia";
																							}
																							else
																							{
																								chosen = "Xylia";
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
										}
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[20] == "")
			{
				Main.chrName[20] = chosen;
			}
			// Another Next(22) draw with the same shape: 0 to 20 explicit, 21 to the final else.
			roll = WorldGen.genRand.Next(22);
			if (roll == 0)
			{
				chosen = "Dolbere";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Bazdin";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Durim";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Tordak";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Garval";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Morthal";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Oten";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Dolgen";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Gimli";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Gimut";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Duerthen";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Beldin";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Jarut";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Ovbere";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Norkas";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Dolgrim";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Boften";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Norsun";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Dias";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Fikod";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Urist";
																							}
																							else
																							{
																								chosen = "Darur";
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
										}
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[38] == "")
			{
				Main.chrName[38] = chosen;
			}
			// Next(21) gives 0 to 20. Values 0 to 19 are matched and 20 falls through.
			roll = WorldGen.genRand.Next(21);
			if (roll == 0)
			{
				chosen = "Dalamar";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Dulais";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Elric";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Arddun";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Maelor";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Leomund";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Hirael";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Gwentor";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Greum";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Gearroid";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Fizban";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Ningauble";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Seonag";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Sargon";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Merlyn";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Magius";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Berwyn";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Arwyn";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Alasdair";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Tagar";
																						}
																						else
																						{
																							chosen = "Xanadu";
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
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[108] == "")
			{
				Main.chrName[108] = chosen;
			}
			// Next(23): values 0 to 21 are explicit and 22 takes the last name.
			roll = WorldGen.genRand.Next(23);
			if (roll == 0)
			{
				chosen = "Alfred";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Barney";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Calvin";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Edmund";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Edwin";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Eugene";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Frank";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Frederick";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Gilbert";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Gus";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Wilbur";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Seymour";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Louis";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Humphrey";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Harold";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Milton";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Mortimer";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Howard";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Walter";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Finn";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Isacc";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Joseph";
																								}
																								else
																								{
																									chosen = "Ralph";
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
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[17] == "")
			{
				Main.chrName[17] = chosen;
			}
			// Next(24): values 0 to 22 are explicit and 23 takes the last name.
			roll = WorldGen.genRand.Next(24);
			if (roll == 0)
			{
				chosen = "Sebastian";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Rupert";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Clive";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Nigel";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Mervyn";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Cedric";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Pip";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Cyril";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Fitz";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Lloyd";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Arthur";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Rodney";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Graham";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Edward";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Alfred";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Edmund";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Henry";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Herald";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Roland";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Lincoln";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Lloyd";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Edgar";
																								}
																								else
																								{
																									if (roll == 22)
																									{
																										chosen = "Eustace";
																									}
																									else
																									{
																										chosen = "Rodrick";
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
			if (Main.chrName[54] == "")
			{
				Main.chrName[54] = chosen;
			}
			// Next(25): values 0 to 23 are explicit and 24 takes the last name.
			roll = WorldGen.genRand.Next(25);
			if (roll == 0)
			{
				chosen = "Grodax";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Sarx";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Xon";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Mrunok";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Nuxatk";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Tgerd";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Darz";
									}
									else
									{
										if (roll == 7)
										{
											chosen = "Smador";
										}
										else
										{
											if (roll == 8)
											{
												chosen = "Stazen";
											}
											else
											{
												if (roll == 9)
												{
													chosen = "Mobart";
												}
												else
												{
													if (roll == 10)
													{
														chosen = "Knogs";
													}
													else
													{
														if (roll == 11)
														{
															chosen = "Tkanus";
														}
														else
														{
															if (roll == 12)
															{
																chosen = "Negurk";
															}
															else
															{
																if (roll == 13)
																{
																	chosen = "Nort";
																}
																else
																{
																	if (roll == 14)
																	{
																		chosen = "Durnok";
																	}
																	else
																	{
																		if (roll == 15)
																		{
																			chosen = "Trogem";
																		}
																		else
																		{
																			if (roll == 16)
																			{
																				chosen = "Stezom";
																			}
																			else
																			{
																				if (roll == 17)
																				{
																					chosen = "Gnudar";
																				}
																				else
																				{
																					if (roll == 18)
																					{
																						chosen = "Ragz";
																					}
																					else
																					{
																						if (roll == 19)
																						{
																							chosen = "Fahd";
																						}
																						else
																						{
																							if (roll == 20)
																							{
																								chosen = "Xanos";
																							}
																							else
																							{
																								if (roll == 21)
																								{
																									chosen = "Arback";
																								}
																								else
																								{
																									if (roll == 22)
																									{
																										chosen = "Fjell";
																									}
																									else
																									{
																										if (roll == 23)
																										{
																											chosen = "Dalek";
																										}
																										else
																										{
																											chosen = "Knub";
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
			if (Main.chrName[107] == "")
			{
				Main.chrName[107] = chosen;
			}
			// Slots 146 to 154 each use an eight-name pool. Next(8) gives 0 to 7, with 0 to 6
			// matched and 7 taking the final else.
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Boris";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Ken";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "David";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Steven";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Eddie";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Michael";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Colin";
									}
									else
									{
										chosen = "Fred";
									}
								}
							}
						}
					}
				}
			}
			// Slot 146 is written only when empty, like the earlier slots.
			if (Main.chrName[146] == "")
			{
				Main.chrName[146] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Joseph";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Aramat";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "David";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Isaac";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Malachi";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Ezekiel";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Zebedaiah";
									}
									else
									{
										chosen = "Abraham";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[147] == "")
			{
				Main.chrName[147] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Mildred";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Elsa";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Gertrude";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Jude";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Vertiline";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Myrtle";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Philomena";
									}
									else
									{
										chosen = "Maude";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[148] == "")
			{
				Main.chrName[148] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Guiseppe";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Luigi";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Massamiliano";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Mario";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Riccardo";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Fabiano";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Benito";
									}
									else
									{
										chosen = "Alberto";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[149] == "")
			{
				Main.chrName[149] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Lancelot";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Robin";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Valeriy";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Maximilian";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Niccolo";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Sun";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Che";
									}
									else
									{
										chosen = "Spartacus";
									}
								}
							}
						}
					}
				}
			}
			// Slot 150 is written only when empty.
			if (Main.chrName[150] == "")
			{
				Main.chrName[150] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Hikari";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Miki";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Riho";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Sakura";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Yumiko";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Hinaka";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Atsuko";
									}
									else
									{
										chosen = "Chiaki";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[151] == "")
			{
				Main.chrName[151] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Amelia";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Chastity";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Eleanor";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Laura";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Eva";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Mary";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Hannah";
									}
									else
									{
										chosen = "Geneve";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[152] == "")
			{
				Main.chrName[152] = chosen;
			}
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Giles";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Socrates";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Aristotle";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Nostradamus";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "Rene";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Confucius";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Benedict";
									}
									else
									{
										chosen = "Jean-Jacques";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[153] == "")
			{
				Main.chrName[153] = chosen;
			}
			// The last draw fills slot 154, the highest index clrNames clears.
			roll = WorldGen.genRand.Next(8);
			if (roll == 0)
			{
				chosen = "Hercules";
			}
			else
			{
				if (roll == 1)
				{
					chosen = "Alexander";
				}
				else
				{
					if (roll == 2)
					{
						chosen = "Julius";
					}
					else
					{
						if (roll == 3)
						{
							chosen = "Arthur";
						}
						else
						{
							if (roll == 4)
							{
								chosen = "William";
							}
							else
							{
								if (roll == 5)
								{
									chosen = "Edward";
								}
								else
								{
									if (roll == 6)
									{
										chosen = "Xerxes";
									}
									else
									{
										chosen = "Ghenghis";
									}
								}
							}
						}
					}
				}
			}
			if (Main.chrName[154] == "")
			{
				Main.chrName[154] = chosen;
			}
		}

		/// <summary>
		/// Must run before SetDefaults is used, because SetDefaults(int) reads NPC.defaults and the
		/// name lookup in SetDefaults(string) reads Main.npcName, and both are filled here.
		/// </summary>
		public static void LoadTable()
		{
			// Each row is an array of column strings. Column 0 is the type id and column 1 the
			// name, and SetDefaults(int) later reads columns 1 to 9 of the same row.
			foreach (string[] row in Main.ReadTable("NPCs.tsv"))
			{
				// int.Parse throws on a non-numeric first column, which ends the loop and leaves
				// the remaining rows unloaded.
				int type = int.Parse(row[0]);
				// The whole row is stored by reference under its id. If an id appears twice, the
				// later row wins, and an id outside the array's bounds throws.
				NPC.defaults[type] = row;
				Main.npcName[type] = row[1];
			}
		}

		/// <summary>
		/// Turns this instance into the table NPC of the given type. A positive scaleOverride
		/// changes only the size here, and callers scale any stats they want changed. The default
		/// of -1 means no override.
		/// </summary>
		public void SetDefaults(int Type, float scaleOverride = -1f)
		{
			// type and netID start equal. The named variants in SetDefaults(string) later replace
			// netID with their negative id.
			this.type = Type;
			this.netID = Type;
			// Type 0, or any negative value, leaves the NPC inactive even if a row exists for it.
			this.active = Type > 0;
			// Only the fields listed here are reset. Position, velocity, status flags, targeting
			// and the rest keep whatever the previous occupant of this instance left.
			this.name = "";
			this.width = 0;
			this.height = 0;
			this.damage = 0;
			this.defense = 0;
			this.life = 0;
			this.knockBackResist = 1f;
			this.value = 0f;
			this.townNPC = false;
			this.homeless = false;
			this.scale = 1f;
			this.npcSlots = 1f;
			this.monsterLevel = 0;
			this.alpha = 0;
			this.color = default(Color);
			// When no row was loaded for Type, the block is skipped and the NPC keeps the zeroed
			// stats and empty name set above.
			string[] row = NPC.defaults[Type];
			if (row != null)
			{
				this.name = row[1];
				// Columns 2 to 6 are parsed as integers. A malformed cell throws FormatException
				// partway through, leaving the instance half filled.
				this.width = int.Parse(row[2]);
				this.height = int.Parse(row[3]);
				this.damage = int.Parse(row[4]);
				this.defense = int.Parse(row[5]);
				this.life = int.Parse(row[6]);
				// The invariant culture makes a cell such as 0.5 parse the same way on machines
				// whose locale uses a comma as the decimal separator.
				this.knockBackResist = float.Parse(row[7], CultureInfo.InvariantCulture);
				this.value = float.Parse(row[8], CultureInfo.InvariantCulture);
				this.townNPC = bool.Parse(row[9]);
			}
			// A zero or negative override, including the default -1, keeps scale at 1 and the
			// table size.
			if (scaleOverride > 0f)
			{
				this.scale = scaleOverride;
				// The size is truncated toward zero after multiplying. For example, a height of 26
				// at scale 0.9 gives 23.4, which becomes 23.
				this.width = (int)(this.width * this.scale);
				this.height = (int)(this.height * this.scale);
			}
			// These four trailing steps also run at the end of SetDefaults(string), where they
			// catch a variant's adjusted values. Here they reflect the plain table values.
			this.lifeMax = this.life;
			this.displayName = Lang.npcName(this.netID);
			this.defDamage = this.damage;
			this.defDefense = this.defense;
		}

		/// <summary>
		/// Rebuilds an NPC from an id received over the network. A negative id names a variant
		/// built by SetDefaults(string) and anything else is a table type. For example,
		/// netDefaults(-1) runs SetDefaults("Slimeling"), which again gives netID -1, so the id
		/// sent out round-trips.
		/// </summary>
		public void netDefaults(int type)
		{
			// Only -1 through -17 are matched. A more negative value falls through every test and
			// returns without changing this NPC.
			if (type < 0)
			{
				if (type == -1)
				{
					SetDefaults("Slimeling");
					return;
				}
				if (type == -2)
				{
					SetDefaults("Slimer2");
					return;
				}
				if (type == -3)
				{
					SetDefaults("Green Slime");
					return;
				}
				if (type == -4)
				{
					SetDefaults("Pinky");
					return;
				}
				if (type == -5)
				{
					SetDefaults("Baby Slime");
					return;
				}
				if (type == -6)
				{
					SetDefaults("Black Slime");
					return;
				}
				if (type == -7)
				{
					SetDefaults("Purple Slime");
					return;
				}
				if (type == -8)
				{
					SetDefaults("Red Slime");
					return;
				}
				if (type == -9)
				{
					SetDefaults("Yellow Slime");
					return;
				}
				if (type == -10)
				{
					SetDefaults("Jungle Slime");
					return;
				}
				if (type == -11)
				{
					SetDefaults("Little Eater");
					return;
				}
				if (type == -12)
				{
					SetDefaults("Big Eater");
					return;
				}
				if (type == -13)
				{
					SetDefaults("Short Bones");
					return;
				}
				if (type == -14)
				{
					SetDefaults("Big Boned");
					return;
				}
				if (type == -15)
				{
					SetDefaults("Heavy Skeleton");
					return;
				}
				if (type == -16)
				{
					SetDefaults("Little Stinger");
					return;
				}
				if (type == -17)
				{
					SetDefaults("Big Stinger");
					return;
				}
			}
			else
			{
				// Zero and positive ids go straight to the table with no scale override; zero
				// yields an inactive NPC.
				SetDefaults(type, -1f);
			}
		}

		/// <summary>
		/// Builds a named NPC. The seventeen variant names each start from a base table type at
		/// some scale and then adjust stats and netID. Any other non-empty name is looked up among
		/// the table names, and an unknown or empty name leaves the NPC inactive.
		/// </summary>
		public void SetDefaults(string Name)
		{
			// Resets to the type 0 state first, so every path, including an unknown name, starts
			// from cleared fields.
			SetDefaults(0, -1f);
			if (Name == "Slimeling")
			{
				// Type 81 at scale 0.6 shrinks the size before the stat changes. Damage is scaled
				// by 45/55, so a base of 55 becomes 45, and a base of 30 gives 24.5, truncated to
				// 24.
				SetDefaults(81, 0.6f);
				this.name = Name;
				this.damage = (int)(this.damage * 45f / 55f);
				this.defense = 10;
				// Life is scaled by 9/17. For example, a base of 34 becomes 18, and lifeMax then
				// copies this value in the trailing steps.
				this.life = (int)(this.life * 9f / 17f);
				this.knockBackResist = 1.2f;
				this.value = 100f;
				// Must match the case in netDefaults (-1) so that clients rebuild the same
				// variant.
				this.netID = -1;
			}
			else
			{
				if (Name == "Slimer2")
				{
					// The same base type as Slimeling but at scale 0.9, with defense 20 instead of
					// 10. The remaining stat rules are identical.
					SetDefaults(81, 0.9f);
					this.displayName = "Slimer";
					this.name = Name;
					this.damage = (int)(this.damage * 45f / 55f);
					this.defense = 20;
					this.life = (int)(this.life * 9f / 17f);
					this.knockBackResist = 1.2f;
					this.value = 100f;
					this.netID = -2;
				}
				else
				{
					if (Name == "Green Slime")
					{
						// Type 1 at scale 0.9. Damage is multiplied by 6/7, so 14 becomes 12, and
						// life by 0.56, so 25 becomes 14 after truncation.
						SetDefaults(1, 0.9f);
						this.name = Name;
						this.monsterLevel = 1;
						this.damage = (int)(this.damage * 6f / 7f);
						this.defense = 0;
						this.life = (int)(this.life * 0.56f);
						this.knockBackResist = 1.2f;
						this.color = new Color(0, 220, 40, 100);
						this.value = 3f;
						this.netID = -3;
					}
					else
					{
						if (Name == "Pinky")
						{
							// Type 1 at a small 0.6 scale, but life is multiplied by 6 with no
							// truncation step, so a base of 25 becomes 150.
							SetDefaults(1, 0.6f);
							this.name = Name;
							this.monsterLevel = 4;
							this.damage = (int)(this.damage * 5f / 7f);
							this.defense = 5;
							this.life = this.life * 6;
							this.knockBackResist = 1.4f;
							this.color = new Color(250, 30, 90, 90);
							this.value = 10000f;
							this.netID = -4;
						}
						else
						{
							if (Name == "Baby Slime")
							{
								// Damage is multiplied by 13/7, so 7 becomes 13, and life by 1.2,
								// so 25 becomes 30.
								SetDefaults(1, 0.9f);
								this.name = Name;
								this.monsterLevel = 4;
								this.damage = (int)(this.damage * 13f / 7f);
								this.defense = 4;
								this.life = (int)(this.life * 1.2f);
								this.knockBackResist = 0.95f;
								// Sets alpha 120 together with a nearly black color. This is the
								// only variant here that changes alpha.
								this.alpha = 120;
								this.color = new Color(0, 0, 0, 50);
								this.value = 10f;
								this.netID = -5;
							}
							else
							{
								if (Name == "Black Slime")
								{
									// An override of -1 keeps scale 1 and the table size. Only the
									// stats, color and level change for this variant.
									SetDefaults(1, -1f);
									this.name = Name;
									this.monsterLevel = 7;
									this.damage = (int)(this.damage * 15f / 7f);
									this.defense = 4;
									this.life = (int)(this.life * 1.8f);
									this.color = new Color(0, 0, 0, 50);
									this.value = 20f;
									this.netID = -6;
								}
								else
								{
									if (Name == "Purple Slime")
									{
										// Scale 1.2 enlarges the size. Damage ×12/7 turns 7 into
										// 12, and life ×1.6 turns 25 into 40.
										SetDefaults(1, 1.2f);
										this.name = Name;
										this.monsterLevel = 6;
										this.damage = (int)(this.damage * 12f / 7f);
										this.defense = 4;
										this.life = (int)(this.life * 1.6f);
										this.knockBackResist = 0.9f;
										this.color = new Color(200, 0, 255, 150);
										this.value = 10f;
										this.netID = -7;
									}
									else
									{
										if (Name == "Red Slime")
										{
											// Keeps the table size like Black Slime. Damage ×12/7
											// and life ×1.4 turn 7 and 25 into 12 and 35.
											SetDefaults(1, -1f);
											this.name = Name;
											this.monsterLevel = 4;
											this.damage = (int)(this.damage * 12f / 7f);
											this.defense = 4;
											this.life = (int)(this.life * 1.4f);
											this.color = new Color(255, 30, 0, 100);
											this.value = 8f;
											this.netID = -8;
										}
										else
										{
											if (Name == "Yellow Slime")
											{
												// Scale 1.2 together with the Black Slime
												// multipliers: damage ×15/7 and life ×1.8.
												SetDefaults(1, 1.2f);
												this.name = Name;
												this.monsterLevel = 7;
												this.damage = (int)(this.damage * 15f / 7f);
												this.defense = 5;
												this.life = (int)(this.life * 1.8f);
												this.color = new Color(255, 255, 0, 100);
												this.value = 10f;
												this.netID = -9;
											}
											else
											{
												if (Name == "Jungle Slime")
												{
													// The strongest slime multipliers: damage ×18/7
													// turns 7 into 18, and life ×2.4 turns 25 into 60.
													SetDefaults(1, 1.1f);
													this.name = Name;
													this.monsterLevel = 9;
													this.damage = (int)(this.damage * 18f / 7f);
													this.defense = 6;
													this.life = (int)(this.life * 2.4f);
													this.color = new Color(143, 215, 93, 100);
													this.value = 500f;
													this.netID = -10;
												}
												else
												{
													if (Name == "Little Eater")
													{
														// Type 6 at scale 0.85. Unlike the slimes, the stats
														// are multiplied by scale itself, so a life of 40
														// becomes 34 and a defense of 8 becomes 6 (6.8
														// truncated).
														SetDefaults(6, 0.85f);
														this.name = Name;
														this.monsterLevel = 9;
														this.defense = (int)(this.defense * this.scale);
														this.damage = (int)(this.damage * this.scale);
														this.life = (int)(this.life * this.scale);
														// The float value is multiplied and then cast to
														// int, which drops the fraction; for example, 90 ×
														// 0.85 = 76.5 becomes 76.
														this.value = (int)(this.value * this.scale);
														// The spawn-slot weight follows the size: 1 × 0.85
														// gives 0.85.
														this.npcSlots *= this.scale;
														// Multiplies by 2 − 0.85 = 1.15, so the smaller
														// eater is pushed further when hit.
														this.knockBackResist *= 2f - this.scale;
														this.netID = -11;
													}
													else
													{
														if (Name == "Big Eater")
														{
															// The same rules at scale 1.15: stats grow by 15%,
															// and knockBackResist is multiplied by 0.85.
															SetDefaults(6, 1.15f);
															this.name = Name;
															this.monsterLevel = 13;
															this.defense = (int)(this.defense * this.scale);
															this.damage = (int)(this.damage * this.scale);
															this.life = (int)(this.life * this.scale);
															this.value = (int)(this.value * this.scale);
															this.npcSlots *= this.scale;
															this.knockBackResist *= 2f - this.scale;
															this.netID = -12;
														}
														else
														{
															if (Name == "Short Bones")
															{
																// Type 31 at 0.9 scales defense, damage, life and
																// value but leaves npcSlots and knockBackResist at
																// their table values.
																SetDefaults(31, 0.9f);
																this.name = Name;
																this.monsterLevel = 17;
																this.defense = (int)(this.defense * this.scale);
																this.damage = (int)(this.damage * this.scale);
																this.life = (int)(this.life * this.scale);
																this.value = (int)(this.value * this.scale);
																this.netID = -13;
															}
															else
															{
																if (Name == "Big Boned")
																{
																	SetDefaults(31, 1.15f);
																	this.name = Name;
																	this.monsterLevel = 22;
																	this.defense = (int)(this.defense * this.scale);
																	// The cast to double applies scale and the extra 1.1
																	// in double precision. For example, a damage of 20
																	// gives 20 × 1.15 × 1.1 ≈ 25.3, which becomes 25.
																	this.damage = (int)((double)this.damage * this.scale * 1.1);
																	this.life = (int)((double)this.life * this.scale * 1.1);
																	this.value = (int)(this.value * this.scale);
																	// A fixed value of 2 rather than a multiple of
																	// scale.
																	this.npcSlots = 2f;
																	this.knockBackResist *= 2f - this.scale;
																	this.netID = -14;
																}
																else
																{
																	if (Name == "Heavy Skeleton")
																	{
																		// Type 77 at scale 1.15. Life is not derived but
																		// fixed at 400, and lifeMax copies it.
																		SetDefaults(77, 1.15f);
																		this.name = Name;
																		this.monsterLevel = 30;
																		this.defense = (int)(this.defense * this.scale);
																		this.damage = (int)((double)this.damage * this.scale * 1.1);
																		this.life = 400;
																		this.value = (int)(this.value * this.scale);
																		this.npcSlots = 2f;
																		this.knockBackResist *= 2f - this.scale;
																		// Replaces the height that SetDefaults(int) scaled,
																		// so this variant is always 44 tall whatever the
																		// table says.
																		this.height = 44;
																		this.netID = -15;
																	}
																	else
																	{
																		if (Name == "Little Stinger")
																		{
																			// Type 42 at 0.85 with the same scale-multiplying
																			// rules as Little Eater.
																			SetDefaults(42, 0.85f);
																			this.name = Name;
																			this.monsterLevel = 18;
																			this.defense = (int)(this.defense * this.scale);
																			this.damage = (int)(this.damage * this.scale);
																			this.life = (int)(this.life * this.scale);
																			this.value = (int)(this.value * this.scale);
																			this.npcSlots *= this.scale;
																			this.knockBackResist *= 2f - this.scale;
																			this.netID = -16;
																		}
																		else
																		{
																			if (Name == "Big Stinger")
																			{
																				// Scale 1.2 makes the knockback factor 2 − 1.2 = 0.8
																				// and multiplies stats by 1.2; a life of 50 becomes
																				// 60.
																				SetDefaults(42, 1.2f);
																				this.name = Name;
																				this.monsterLevel = 23;
																				this.defense = (int)(this.defense * this.scale);
																				this.damage = (int)(this.damage * this.scale);
																				this.life = (int)(this.life * this.scale);
																				this.value = (int)(this.value * this.scale);
																				this.npcSlots *= this.scale;
																				this.knockBackResist *= 2f - this.scale;
																				this.netID = -17;
																			}
																			else
																			{
																				// Any other non-empty name is looked up among the
																				// table names loaded by LoadTable. This only works
																				// after LoadTable has run.
																				if (Name != "")
																				{
																					// A linear search over types 1 to 154, where the
																					// first exact, case-sensitive match wins.
																					for (int i = 1; i < 155; i++)
																					{
																						if (Main.npcName[i] == Name)
																						{
																							// SetDefaults(int) already sets lifeMax, displayName
																							// and the def fields, so returning here skips the
																							// trailing steps without losing anything.
																							SetDefaults(i, -1f);
																							return;
																						}
																					}
																					// No table name matched: the NPC is reset to type 0
																					// and marked inactive. The trailing steps below then
																					// copy its zeroed stats.
																					this.SetDefaults(0, -1f);
																					this.active = false;
																				}
																				else
																				{
																					// An empty name only deactivates. The reset to type
																					// 0 at the start has already cleared the stats.
																					this.active = false;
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
							}
						}
					}
				}
			}
			// These steps run for every variant and the not-found case. Without them, lifeMax,
			// displayName and the def fields would still hold the base type's values set inside
			// the earlier SetDefaults(int) call, not the adjusted ones.
			this.lifeMax = this.life;
			this.displayName = Lang.npcName(this.netID);
			this.defDamage = this.damage;
			this.defDefense = this.defense;
		}

		/// <summary>
		/// Returns whether another NPC of this type may appear at (x, y). It counts active NPCs of
		/// that type and allows the spawn only while there are fewer than 3 within 200 units, fewer
		/// than 6 within 600, and fewer than 10 anywhere.
		/// </summary>
		public static bool MechSpawn(float x, float y, int type)
		{
			int total = 0;
			int nearCount = 0;
			int midCount = 0;
			// Scans the first 200 entries of Main.npc, so the array must hold at least that many.
			for (int i = 0; i < 200; i++)
			{
				if (Main.npc[i].active && Main.npc[i].type == type)
				{
					total++;
					Vector2 spawnPos = new Vector2(x, y);
					float dx = Main.npc[i].position.X - spawnPos.X;
					float dy = Main.npc[i].position.Y - spawnPos.Y;
					// Straight-line distance between this NPC's position and the requested point.
					float distance = (float)Math.Sqrt(dx * dx + dy * dy);
					// The two radius tests are independent. An NPC closer than 200 also counts
					// toward the 600 test, so near NPCs fill both limits.
					if (distance < 200f)
					{
						nearCount++;
					}
					if (distance < 600f)
					{
						midCount++;
					}
				}
			}
			// For example, 2 near, 5 within 600 and 9 in total allows a spawn. One more NPC of
			// that type anywhere, making 10 in total, blocks it regardless of distance.
			return nearCount < 3 && midCount < 6 && total < 10;
		}

		/// <summary>
		/// Maps a character type id to a number from 1 to 20, for example 22 → 1 and 17 → 2. Any
		/// other type gives -1, so callers must check for that before using the result as an index.
		/// The types are the nineteen slots setNames fills plus 142.
		/// </summary>
		public static int TypeToNum(int type)
		{
			if (type == 17)
			{
				return 2;
			}
			if (type == 18)
			{
				return 3;
			}
			if (type == 19)
			{
				return 6;
			}
			if (type == 20)
			{
				return 5;
			}
			if (type == 22)
			{
				return 1;
			}
			if (type == 38)
			{
				return 4;
			}
			if (type == 54)
			{
				return 7;
			}
			if (type == 107)
			{
				return 9;
			}
			if (type == 108)
			{
				return 10;
			}
			if (type == 124)
			{
				return 8;
			}
			if (type == 142)
			{
				return 11;
			}
			if (type == 146)
			{
				return 12;
			}
			if (type == 147)
			{
				return 13;
			}
			if (type == 148)
			{
				return 14;
			}
			if (type == 149)
			{
				return 15;
			}
			if (type == 150)
			{
				return 16;
			}
			if (type == 151)
			{
				return 17;
			}
			if (type == 152)
			{
				return 18;
			}
			if (type == 153)
			{
				return 19;
			}
			if (type == 154)
			{
				return 20;
			}
			// Non-character types, including all negative variant ids, end here.
			return -1;
		}

		/// <summary>
		/// The exact inverse of TypeToNum, so NumToType(TypeToNum(t)) == t for each of the twenty
		/// mapped types. For example, 8 → 124 and 20 → 154.
		/// </summary>
		public static int NumToType(int num)
		{
			if (num == 2)
			{
				return 17;
			}
			if (num == 3)
			{
				return 18;
			}
			if (num == 6)
			{
				return 19;
			}
			if (num == 5)
			{
				return 20;
			}
			if (num == 1)
			{
				return 22;
			}
			if (num == 4)
			{
				return 38;
			}
			if (num == 7)
			{
				return 54;
			}
			if (num == 9)
			{
				return 107;
			}
			if (num == 10)
			{
				return 108;
			}
			if (num == 8)
			{
				return 124;
			}
			if (num == 11)
			{
				return 142;
			}
			if (num == 12)
			{
				return 146;
			}
			if (num == 13)
			{
				return 147;
			}
			if (num == 14)
			{
				return 148;
			}
			if (num == 15)
			{
				return 149;
			}
			if (num == 16)
			{
				return 150;
			}
			if (num == 17)
			{
				return 151;
			}
			if (num == 18)
			{
				return 152;
			}
			if (num == 19)
			{
				return 153;
			}
			if (num == 20)
			{
				return 154;
			}
			// Numbers outside 1 to 20, including 0, give -1.
			return -1;
		}
	}
}
