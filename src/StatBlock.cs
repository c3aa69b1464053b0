/*
 * Groups a character's stats: six skill stats and a character level, each starting at 0 within 0
 * to 50. Plain fields sit beside them for player details, health, mana and XP totals. Two indexers
 * let callers reach a skill stat by number, then one of its values by the Stat slot number.
 */
using System;

namespace Toparia
{
    public class StatBlock
    {
        public enum StatType
        {
            AllStats,
            CombatStats,
            CraftingStats
        }

        private Stat _melee = new Stat("Melee", 0, 0, 50);
        private Stat _throwing = new Stat("Throwing", 0, 0, 50);
        private Stat _ranged = new Stat("Ranged", 0, 0, 50);
        private Stat _magic = new Stat("Magic", 0, 0, 50);
        private Stat _crafting = new Stat("Crafting", 0, 0, 50);
        private Stat _alchemy = new Stat("Alchemy", 0, 0, 50);
        private Stat _level = new Stat("Character Level", 0, 0, 50);

        public String playerName;
        public String className;
        public Byte difficulty;
        /// <summary>
        /// Health and mana have no initializer and are null until assigned.
        /// </summary>
        public Stat health;
        public Stat mana;
        public Int32 totalXPLevels;
        public Int32 totalXPMaxLevels;

        public Stat characterLevel { get { return _level; } set { _level = value; } }
        public Stat melee { get { return _melee; } set { _melee = value; } }
        public Stat throwing { get { return _throwing; } set { _throwing = value; } }
        public Stat ranged { get { return _ranged; } set { _ranged = value; } }
        public Stat magic { get { return _magic; } set { _magic = value; } }
        public Stat crafting { get { return _crafting; } set { _crafting = value; } }
        public Stat alchemy { get { return _alchemy; } set { _alchemy = value; } }

        /// <summary>
        /// Numbers 0 to 5 map to melee, throwing, ranged, magic, crafting and alchemy;
        /// characterLevel has no number. Other numbers read as null, and writes to them are
        /// ignored. The getter returns the stored object, so changes made through it show in this
        /// block.
        /// </summary>
        public Stat this[Int32 statNum]
        {
            get
            {
                switch (statNum)
                {
                    case 0:
                        return _melee;
                    case 1:
                        return _throwing;
                    case 2:
                        return _ranged;
                    case 3:
                        return _magic;
                    case 4:
                        return _crafting;
                    case 5:
                        return _alchemy;
                    default:
                        return null;
                }
            }

            set
            {
                switch (statNum)
                {
                    case 0:
                        _melee = value;
                        break;
                    case 1:
                        _throwing = value;
                        break;
                    case 2:
                        _ranged = value;
                        break;
                    case 3:
                        _magic = value;
                        break;
                    case 4:
                        _crafting = value;
                        break;
                    case 5:
                        _alchemy = value;
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Chains both indexers: this[3, 1] reads magic's max. The setter changes the stored Stat
        /// in place. Stat must be 0 to 5, because any other number yields null before the Stat
        /// indexer runs.
        /// </summary>
        public Int32 this[Int32 stat, Int32 type]
        {
            get { return this[stat][type]; }
            set { this[stat][type] = value; }
        } 
    }
}
