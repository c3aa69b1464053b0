/*
 * Builds a fixed catalogue of status effects, with one Buff object per ID that holds display text,
 * a starting timer and several flags. setBuffs fills the Main.buff array for IDs 0 through 81 by
 * creating a Buff for each index and calling setDefaults with that index, so each entry's position
 * matches its ID. setDefaults first resets every field and then overwrites only the fields in
 * which a given ID differs, found by walking an if/else chain keyed on the ID. Some entries point
 * at another entry through restrictedBy, which pairs a timed effect with a separate cooldown
 * entry.
 */
namespace Toparia
{
	/// <summary>
	/// Plain data holder whose public fields are filled by setDefaults; no other method here
	/// changes them.
	/// </summary>
	public class Buff
	{
		/// <summary>
		/// Set to the argument of setDefaults, and setBuffs makes it equal to the entry's index in
		/// Main.buff. It is the only reliable identity, because names repeat: IDs 14 and 61 are
		/// both Thorns, and 10 and 63 are both Invisibility.
		/// </summary>
		public int buffID;
		public string name;
		public string tooltip;
		/// <summary>
		/// Starting duration copied from the table; it stays 0 when the ID has no entry. Every
		/// endless entry uses 60 here.
		/// </summary>
		public int timer;
		/// <summary>
		/// True only for IDs 28, 34, 37, 38 and 41 through 60; every one of them also has timer 60
		/// and canDisable false.
		/// </summary>
		public bool endless;
		/// <summary>
		/// Takes one of three values in this table: 1 by default, 2 for IDs 20, 21, 22, 30, 31 and
		/// 39, and 0 for IDs such as 19, 23, 27 and every ID from 40 upward.
		/// </summary>
		public short affectedByAlchemy;
		/// <summary>
		/// Defaults to true and is cleared for IDs 20 through 25, 28, 30 through 39, 41 through 60,
		/// and the cooldown IDs 62, 64, 66, 69, 71, 72, 74, 76, 78, 80 and 81.
		/// </summary>
		public bool canDisable;
		/// <summary>
		/// 0 means no link. Otherwise it holds the ID of the paired cooldown entry: 61 to 62, 63 to
		/// 64, 65 to 66, 68 to 69, 70 to 71, 73 to 74, 75 to 76, 77 to 78 and 79 to 80. No cooldown
		/// entry carries a link itself, and no entry names 72 or 81.
		/// </summary>
		public int restrictedBy;

		/// <summary>
		/// Rebuilds this instance for the given ID: the reset block runs first, then at most one
		/// branch of the chain applies. An ID outside 1 through 81, including 0 and negatives,
		/// matches no branch and keeps an empty name and tooltip, timer 0 and the default flags.
		/// </summary>
		public void setDefaults(int buffID)
		{
			// Every field is assigned here so that reusing a Buff for another ID leaves no stale
			// value, such as a restrictedBy link or an endless flag from a previous call.
			this.buffID = buffID;
			name = "";
			tooltip = "";
			timer = 0;
			endless = false;
			affectedByAlchemy = 1;
			canDisable = true;
			restrictedBy = 0;
			// Each branch sets only what differs from the defaults above. For example, ID 3
			// changes the name, the tooltip and the timer (14400) but keeps affectedByAlchemy 1,
			// canDisable true and restrictedBy 0. Branches are tested in order, so looking up a
			// high ID such as 81 passes every earlier test first.
			if (buffID == 1)
			{
				name = "Obsidian Skin";
				tooltip = "Immune to lava";
				timer = 14400;
			}
			else if (buffID == 2)
			{
				name = "Regeneration";
				tooltip = "Provides life regeneration";
				timer = 18000;
			}
			else if (buffID == 3)
			{
				name = "Swiftness";
				tooltip = "25% increased movement speed";
				timer = 14400;
			}
			else if (buffID == 4)
			{
				name = "Gills";
				tooltip = "Breathe water instead of air";
				timer = 7200;
			}
			else if (buffID == 5)
			{
				name = "Ironskin";
				tooltip = "Increase defense by 8";
				timer = 18000;
			}
			else if (buffID == 6)
			{
				name = "Mana Regeneration";
				tooltip = "Increased mana regeneration";
				timer = 7200;
			}
			else if (buffID == 7)
			{
				name = "Magic Power";
				tooltip = "20% increased magic damage";
				timer = 7200;
			}
			else if (buffID == 8)
			{
				name = "Featherfall";
				tooltip = "Press UP or DOWN to control speed of descent";
				timer = 18000;
			}
			else if (buffID == 9)
			{
				name = "Spelunker";
				tooltip = "Shows the location of treasure and ore";
				timer = 18000;
			}
			else if (buffID == 10)
			{
				name = "Invisibility";
				tooltip = "Grants invisibility";
				timer = 7200;
			}
			else if (buffID == 11)
			{
				name = "Shine";
				tooltip = "Emitting light";
				timer = 18000;
			}
			else if (buffID == 12)
			{
				name = "Night Owl";
				tooltip = "Increased night vision";
				timer = 14400;
			}
			else if (buffID == 13)
			{
				name = "Battle";
				tooltip = "Increased enemy spawn rate";
				timer = 25200;
			}
			else if (buffID == 14)
			{
				name = "Thorns";
				tooltip = "Attackers also take damage";
				timer = 7200;
			}
			else if (buffID == 15)
			{
				name = "Water Walking";
				tooltip = "Press DOWN to enter water";
				timer = 18000;
			}
			else if (buffID == 16)
			{
				name = "Precision";
				tooltip = "Greatly increases thrown and ranged damage and criticals";
				timer = 14400;
			}
			else if (buffID == 17)
			{
				name = "Hunter";
				tooltip = "Shows the location of enemies";
				timer = 18000;
			}
			else if (buffID == 18)
			{
				name = "Gravitation";
				tooltip = "Press UP or DOWN to reverse gravity";
				timer = 10800;
			}
			else if (buffID == 19)
			{
				name = "Orb of Light";
				tooltip = "A magical orb that provides light";
				timer = 18000;
				affectedByAlchemy = 0;
			}
			else if (buffID == 20)
			{
				// From here on, entries override the flags as well as the text; Poisoned takes
				// affectedByAlchemy 2 and clears canDisable.
				name = "Poisoned";
				tooltip = "Slowly losing life";
				timer = 900;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 21)
			{
				name = "Potion Sickness";
				tooltip = "Cannot consume anymore healing items";
				timer = 3600;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 22)
			{
				name = "Darkness";
				tooltip = "Decreased light vision";
				timer = 900;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 23)
			{
				name = "Cursed";
				tooltip = "Cannot use any items";
				timer = 240;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 24)
			{
				name = "On Fire!";
				tooltip = "Slowly losing life";
				timer = 720;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 25)
			{
				name = "Tipsy";
				tooltip = "Increased melee abilities, lowered defense";
				timer = 7200;
				canDisable = false;
			}
			else if (buffID == 26)
			{
				name = "Well Fed";
				tooltip = "Minor improvements to all stats";
				timer = 36000;
			}
			else if (buffID == 27)
			{
				name = "Fairy";
				tooltip = "A fairy is following you";
				timer = 18000;
				affectedByAlchemy = 0;
			}
			else if (buffID == 28)
			{
				// First endless entry. Its timer is the fixed 60 that every endless ID shares, and
				// affectedByAlchemy stays at the default 1, as it also does for IDs 34, 37 and 38.
				name = "Werewolf";
				tooltip = "Physical abilities are increased";
				timer = 60;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 29)
			{
				name = "Clairvoyance";
				tooltip = "Magic powers are increased";
				timer = 36000;
				affectedByAlchemy = 0;
			}
			else if (buffID == 30)
			{
				name = "Bleeding";
				tooltip = "Cannot regenerate life";
				timer = 2700;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 31)
			{
				name = "Confused";
				tooltip = "Movement is reversed";
				timer = 420;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 32)
			{
				name = "Slow";
				tooltip = "Movement speed is reduced";
				timer = 900;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 33)
			{
				name = "Weak";
				tooltip = "Physical abilities are decreased";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 34)
			{
				name = "Merfolk";
				tooltip = "Can breathe and move easily underwater";
				timer = 60;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 35)
			{
				name = "Silenced";
				tooltip = "Cannot use items that require mana";
				timer = 420;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 36)
			{
				name = "Broken Armor";
				tooltip = "Defense is cut in half";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 37)
			{
				name = "Horrified";
				tooltip = "You have seen something nasty, there is no escape";
				timer = 60;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 38)
			{
				name = "The Tongue";
				tooltip = "You are being sucked into the mouth";
				timer = 60;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 39)
			{
				name = "Cursed Inferno";
				tooltip = "Losing life";
				timer = 420;
				affectedByAlchemy = 2;
				canDisable = false;
			}
			else if (buffID == 40)
			{
				name = "Pet Bunny";
				tooltip = "I think it wants your carrot";
				timer = 18000;
				affectedByAlchemy = 0;
			}
			else if (buffID == 41)
			{
				// IDs 41 through 60 all apply the same four overrides (timer 60, affectedByAlchemy
				// 0, endless, canDisable false) and differ only in name and tooltip.
				name = "Stone Skin";
				tooltip = "Increases defence by 4";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 42)
			{
				name = "Battle Spirit";
				tooltip = "Increases health and mana regeneration";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 43)
			{
				name = "Warrior Strength";
				tooltip = "Increases damage by 5% and projectile speed by 10%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 44)
			{
				name = "Defensive Stance";
				tooltip = "Increases defence by 8, but decreases movement speed by 10%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 45)
			{
				name = "Body of Steel";
				tooltip = "Increases defense by 8 and provides knockback immunity";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 46)
			{
				name = "Quick Feet";
				tooltip = "Increases movement speed by 8%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 47)
			{
				name = "Nimbleness";
				tooltip = "Increases movement speed by 6% and increases jump height";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 48)
			{
				name = "Shadow Sense";
				tooltip = "Provides enhanced dark vision";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 49)
			{
				name = "Poisoned Weapons";
				tooltip = "Increases all damage by 10%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 50)
			{
				name = "Escape Artist";
				tooltip = "Increases damage immunity length";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 51)
			{
				// Same name as ID 16 but with a different tooltip, timer and flags, so a lookup by
				// name cannot tell the two apart.
				name = "Precision";
				tooltip = "Increases critical chance by 4%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 52)
			{
				name = "Skirmisher";
				tooltip = "Increases movement and action speed by 6%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 53)
			{
				name = "Battle Stance";
				tooltip = "Increases critical chance by 6%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 54)
			{
				name = "Concentration";
				tooltip = "Lowers defence by 4, but increases damage by 8%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 55)
			{
				name = "Increased Senses";
				tooltip = "Greatly improved enemy location sense";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 56)
			{
				name = "Enchant Item";
				tooltip = "Increases all damage by 5%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 57)
			{
				name = "Expand Mind";
				tooltip = "Doubles mana regeneration and increases max by 40";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 58)
			{
				name = "Haste";
				tooltip = "Increases movement speed and action speed by 8%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 59)
			{
				name = "Overcharge";
				tooltip = "Lowers HP by 20, but increases all damage by 10%";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 60)
			{
				name = "Gravity Control";
				tooltip = "Provides control over the forces of gravity";
				timer = 60;
				affectedByAlchemy = 0;
				endless = true;
				canDisable = false;
			}
			else if (buffID == 61)
			{
				name = "Thorns";
				tooltip = "Attackers also take damage";
				timer = 10800;
				affectedByAlchemy = 0;
				// Links this effect to cooldown entry 62, defined next. Every linked pair in this
				// table is an effect followed immediately by its cooldown ID.
				restrictedBy = 62;
			}
			else if (buffID == 62)
			{
				// Like every cooldown entry, it has no restrictedBy of its own and canDisable is
				// false. Its timer of 18000 is longer than the 10800 of the effect that links to
				// it.
				name = "Thorns cooldown";
				tooltip = "Cooldown timer for the thorns active skill (doesn't affect potions)";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 63)
			{
				name = "Invisibility";
				tooltip = "Grants invisibility";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 64;
			}
			else if (buffID == 64)
			{
				name = "Invisibility cooldown";
				tooltip = "Cooldown timer for the invisibility active skill (doesn't affect potions)";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 65)
			{
				name = "Power Shot";
				tooltip = "Arrows and bolts fired at double speed";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 66;
			}
			else if (buffID == 66)
			{
				name = "Power Shot cooldown";
				tooltip = "Cooldown timer for the power shot active skill";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 67)
			{
				name = "Shining Body";
				tooltip = "Emitting light";
				timer = 18000;
				affectedByAlchemy = 0;
			}
			else if (buffID == 68)
			{
				name = "Beserk";
				tooltip = "Increases melee damage but lowers defense";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 69;
			}
			else if (buffID == 69)
			{
				name = "Beserk cooldown";
				tooltip = "Cooldown timer for the beserk active skill";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 70)
			{
				name = "Water Walking";
				tooltip = "Allows water and lava walking";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 71;
			}
			else if (buffID == 71)
			{
				name = "Water Walking cooldown";
				tooltip = "Cooldown timer for the Water Walking active skill (doesn't affect potions)";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 72)
			{
				// No entry points here through restrictedBy; ID 72 stands alone between the Water
				// Walking pair and the Amplify Damage pair.
				name = "Create Ammo cooldown";
				tooltip = "Cooldown timer for the Create Ammo active skill";
				timer = 10800;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 73)
			{
				name = "Amplify Damage";
				tooltip = "Increases damage dealt and received";
				timer = 3600;
				affectedByAlchemy = 0;
				restrictedBy = 74;
			}
			else if (buffID == 74)
			{
				name = "Amplify Damage cooldown";
				tooltip = "Cooldown timer for the Amplify Damage active skill";
				timer = 10800;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 75)
			{
				name = "Warrior Spirit";
				tooltip = "Increases melee damage, speed, and criticals";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 76;
			}
			else if (buffID == 76)
			{
				name = "Warrior Spirit cooldown";
				tooltip = "Cooldown timer for the Warrior Spirit active skill";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 77)
			{
				name = "Quick Throw";
				tooltip = "Throw projectiles twice as fast";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 78;
			}
			else if (buffID == 78)
			{
				name = "Quick Throw cooldown";
				tooltip = "Cooldown timer for the Quick Throw active skill";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 79)
			{
				name = "Preserve Ammo";
				tooltip = "Greatly reduces ammo loss chance";
				timer = 10800;
				affectedByAlchemy = 0;
				restrictedBy = 80;
			}
			else if (buffID == 80)
			{
				name = "Preserve Ammo cooldown";
				tooltip = "Cooldown timer for the Preserve Ammo active skill";
				timer = 18000;
				affectedByAlchemy = 0;
				canDisable = false;
			}
			else if (buffID == 81)
			{
				// Highest ID in the table, and also a cooldown that no effect links to. Its timer
				// of 1200 is the shortest of all the cooldown entries.
				name = "Heal cooldown";
				tooltip = "Cooldown timer for the Heal active skill";
				timer = 1200;
				affectedByAlchemy = 0;
				canDisable = false;
			}
		}

		/// <summary>
		/// Creates the objects that Main.buff holds, so it must run before any code reads those
		/// entries. It replaces whatever sits at indices 0 through 81 with new instances.
		/// </summary>
		public static void setBuffs()
		{
			// The bound 82 is the highest ID, 81, plus one. A new entry needs both a branch in
			// setDefaults and a raised bound here, and Main.buff must be at least this long or the
			// indexing throws.
			for (int i = 0; i < 82; i++)
			{
				// Index 0 is created too and receives only the defaults, because no branch in
				// setDefaults matches 0.
				Main.buff[i] = new Buff();
				Main.buff[i].setDefaults(i);
			}
		}
	}
}
