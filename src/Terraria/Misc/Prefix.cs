/*
 * Builds a fixed table of item modifiers, one for each integer ID from 0 to 120, and stores a
 * configured instance per ID. setPrefixes walks every ID in that range, creates a fresh Prefix and
 * calls setDefaults with the same number, so the slot index in Main.prefix and the ID used to
 * configure it always match. setDefaults first resets every field to a neutral baseline. At most
 * one ID branch then overwrites only the stats that modifier changes and returns straight away.
 * The resulting objects carry only data: display text, a quality number, a weight, flags for which
 * kinds of item accept the modifier, and stat factors and flat bonuses.
 */
using System;

namespace Toparia
{
    /// <summary>
    /// Holds one modifier's data in public mutable fields, and no method here reads them back. An
    /// instance can be reconfigured by calling setDefaults again, because that call rewrites all of
    /// its fields before applying an ID.
    /// </summary>
    public class Prefix
    {
        /// <summary>
        /// Set by every branch except ID 0. Across the table it runs from 0 (IDs 39 and 102) to 50
        /// (IDs 81, 82, 83, 101 and 120), while ID 0 and any ID without a branch keep the baseline
        /// 20.
        /// </summary>
        public int qualityLevel;
        /// <summary>
        /// Display word for the modifier, and not unique. "Hasty" is used by IDs 18 and 75,
        /// "Unreal" by 82 and 101, and "Celestial" by 34 and 85, with different stats each time.
        /// Code that must tell modifiers apart has to key on the ID, not on this text.
        /// </summary>
        public string prefixText;
        /// <summary>
        /// Baseline 1 for every ID; ID 0 is the only branch that changes it, to 2.
        /// </summary>
        public int rngWeight;
        /// <summary>
        /// These six flags mark which item kinds accept the modifier. Most branches set exactly
        /// one. ID 0 sets all six. IDs 36 to 51 and 53 to 61 set the melee, ranged/thrown and magic
        /// flags together.
        /// </summary>
        public bool validMelee;
        /// <summary>
        /// Set only together with validMelee: by ID 0 and by IDs 36 to 41 and 53 to 61. It is left
        /// false for IDs 42 to 51, even though those also accept melee.
        /// </summary>
        public bool validMeleeOdd;
        /// <summary>
        /// A single flag covers both ranged and thrown items, so branches that accept them can
        /// write either damage factor or both.
        /// </summary>
        public bool validRangedThrown;
        public bool validMagic;
        /// <summary>
        /// Set only by ID 0 and by IDs 102 to 120.
        /// </summary>
        public bool validArmor;
        /// <summary>
        /// Set only by ID 0, by IDs 62 to 80 and by IDs 84 to 88.
        /// </summary>
        public bool validAccessory;
        /// <summary>
        /// The four damage factors default to 1f. General weapon branches write all four with one
        /// value: for example, ID 57 sets each to 1.18f, 18 percent above the neutral 1.
        /// Single-kind branches usually write just one or two of them.
        /// </summary>
        public float meleeDamageAdjustment;
        public float thrownDamageAdjustment;
        public float rangedDamageAdjustment;
        public float magicDamageAdjustment;
        /// <summary>
        /// Factor with a neutral value of 1f. Values in the table run from 0.8f (IDs 13, 24, 39,
        /// 56, 92) to 1.2f (ID 90).
        /// </summary>
        public float knockbackAdjustment;
        /// <summary>
        /// Factor with a neutral value of 1f, written by weapon, accessory and armor branches
        /// alike. Table values run from 0.85f (IDs 15, 17, 58) to 1.2f (ID 48).
        /// </summary>
        public float speedAdjustment;
        /// <summary>
        /// Written only by branches that accept just melee items. Values run from 0.82f (ID 7) to
        /// 1.25f (ID 89).
        /// </summary>
        public float sizeAdjustment;
        /// <summary>
        /// Written by ranged/thrown branches and by armor IDs 113, 114, 117 and 118. Values run
        /// from 0.8f (ID 91) to 1.15f (ID 18).
        /// </summary>
        public float shootSpeedAdjustment;
        /// <summary>
        /// Written by magic branches and by armor IDs 115, 119 and 120. Values run from 0.85f (IDs
        /// 26, 27, 28) to 1.2f (IDs 30, 35, 90).
        /// </summary>
        public float manaCostAdjustment;
        /// <summary>
        /// Flat integer bonus with a neutral value of 0, shared by weapon and accessory branches.
        /// Values in the table run from 1 to 5.
        /// </summary>
        public int criticalHitAdjustment;
        /// <summary>
        /// Flat bonus with a neutral value of 0. Accessory IDs 84, 66, 85 and 86 write 10, 20, 30
        /// and 40. Armor IDs 115 and 119 write 5 and 10.
        /// </summary>
        public int maxManaAdjustment;
        /// <summary>
        /// Flat bonus written only by accessory IDs 62 to 65, with values 1 to 4.
        /// </summary>
        public int defenceAdjustment;
        /// <summary>
        /// Factor with a neutral value of 1f, written only by armor branches, though ID 111 leaves
        /// it at 1f. Values run from 0.6f (ID 103) to 1.2f (ID 120).
        /// </summary>
        public float defencePercAdjustment;
        /// <summary>
        /// Factor with a neutral value of 1f, written by accessory IDs 73 to 76 and by several
        /// armor IDs. Values run from 0.9f (ID 102) to 1.06f (ID 117).
        /// </summary>
        public float movementSpeedAdjustment;
        /// <summary>
        /// Configures this instance for one ID in two steps: a full reset of all 23 fields, then a
        /// chain of ID tests where the matching branch writes its values and returns. Because each
        /// branch assigns only what it changes, any field it skips keeps the baseline. An ID with
        /// no branch, such as a negative one or one above 120, falls through every test and leaves
        /// the baseline with all six valid flags false. Example: setDefaults(5) resets, fails the
        /// tests for 0 to 4, then sets "Sharp", quality 30, validMelee and a melee damage factor of
        /// 1.15f.
        /// </summary>
        public void setDefaults(int prefixID)
        {
            // The reset has to run before the branches. Without it, calling setDefaults on an
            // instance already configured for another ID would keep that ID's values in every
            // field the new branch does not write.
            this.prefixText = "";
            this.qualityLevel = 20;
            this.rngWeight = 1;
            this.validMelee = false;
            this.validMeleeOdd = false;
            this.validRangedThrown = false;
            this.validMagic = false;
            this.validArmor = false;
            this.validAccessory = false;
            this.meleeDamageAdjustment = 1f;
            this.thrownDamageAdjustment = 1f;
            this.rangedDamageAdjustment = 1f;
            this.magicDamageAdjustment = 1f;
            this.knockbackAdjustment = 1f;
            this.speedAdjustment = 1f;
            this.sizeAdjustment = 1f;
            this.shootSpeedAdjustment = 1f;
            this.manaCostAdjustment = 1f;
            // Flat bonuses reset to 0. Every factor, including defencePercAdjustment and
            // movementSpeedAdjustment below, resets to 1f, which leaves a number unchanged when
            // multiplied by it.
            this.criticalHitAdjustment = 0;
            this.maxManaAdjustment = 0;
            this.defenceAdjustment = 0;
            this.defencePercAdjustment = 1f;
            this.movementSpeedAdjustment = 1f;
            // ID 0 keeps the neutral stats, the empty text and quality 20. It is the only entry
            // with all six valid flags set and the only one with rngWeight 2.
            if (prefixID == 0)
            {
                this.rngWeight = 2;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.validArmor = true;
                this.validAccessory = true;
                return;
            }
            // Branches 1 to 15 accept only melee items. IDs 1, 2, 7 and 9 change nothing but
            // sizeAdjustment: 1.12f for ID 1 is 12 percent over neutral, and 0.82f for ID 7 is 18
            // percent under.
            if (prefixID == 1)
            {
                this.prefixText = "Large";
                this.qualityLevel = 28;
                this.validMelee = true;
                this.sizeAdjustment = 1.12f;
                return;
            }
            if (prefixID == 2)
            {
                this.prefixText = "Massive";
                this.qualityLevel = 34;
                this.validMelee = true;
                this.sizeAdjustment = 1.18f;
                return;
            }
            if (prefixID == 3)
            {
                // Mixes factors and a flat bonus: damage and size each rise to 1.05f, and 2 points
                // are added to criticalHitAdjustment.
                this.prefixText = "Dangerous";
                this.qualityLevel = 30;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.05f;
                this.sizeAdjustment = 1.05f;
                this.criticalHitAdjustment = 2;
                return;
            }
            if (prefixID == 4)
            {
                // Raises damage, knockback and size to the same 1.1f. At quality 41 it ranks near
                // the top of the melee-only entries, below ID 81 at 50.
                this.prefixText = "Savage";
                this.qualityLevel = 41;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.1f;
                this.sizeAdjustment = 1.1f;
                return;
            }
            if (prefixID == 5)
            {
                this.prefixText = "Sharp";
                this.qualityLevel = 30;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.15f;
                return;
            }
            if (prefixID == 6)
            {
                this.prefixText = "Pointy";
                this.qualityLevel = 26;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.1f;
                return;
            }
            if (prefixID == 7)
            {
                this.prefixText = "Tiny";
                this.qualityLevel = 11;
                this.validMelee = true;
                this.sizeAdjustment = 0.82f;
                return;
            }
            if (prefixID == 8)
            {
                // Pulls damage, knockback and size below 1 all at once. Its quality of 2 sits near
                // the bottom of the scale, above only IDs 39 and 102 at 0.
                this.prefixText = "Terrible";
                this.qualityLevel = 2;
                this.validMelee = true;
                this.meleeDamageAdjustment = 0.85f;
                this.knockbackAdjustment = 0.85f;
                this.sizeAdjustment = 0.87f;
                return;
            }
            if (prefixID == 9)
            {
                this.prefixText = "Small";
                this.qualityLevel = 15;
                this.validMelee = true;
                this.sizeAdjustment = 0.9f;
                return;
            }
            if (prefixID == 10)
            {
                this.prefixText = "Dull";
                this.qualityLevel = 13;
                this.validMelee = true;
                this.meleeDamageAdjustment = 0.85f;
                return;
            }
            if (prefixID == 11)
            {
                // Lowers knockback and size while raising speedAdjustment to 1.1f. The branch is
                // quality 6, one of the lowest among melee-only entries.
                this.prefixText = "Unhappy";
                this.qualityLevel = 6;
                this.validMelee = true;
                this.knockbackAdjustment = 0.9f;
                this.speedAdjustment = 1.1f;
                this.sizeAdjustment = 0.9f;
                return;
            }
            if (prefixID == 12)
            {
                // The text "Bulky" appears again at ID 107 for armor, with unrelated stats and
                // quality 7.
                this.prefixText = "Bulky";
                this.qualityLevel = 24;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 1.1f;
                this.speedAdjustment = 1.15f;
                this.sizeAdjustment = 1.1f;
                return;
            }
            if (prefixID == 13)
            {
                this.prefixText = "Shameful";
                this.qualityLevel = 10;
                this.validMelee = true;
                this.meleeDamageAdjustment = 0.9f;
                this.knockbackAdjustment = 0.8f;
                this.sizeAdjustment = 1.1f;
                return;
            }
            if (prefixID == 14)
            {
                // IDs 14 and 15 mirror each other at quality 22. ID 14 raises knockback to 1.15f
                // and speedAdjustment to 1.1f, while ID 15 lowers them to 0.9f and 0.85f.
                this.prefixText = "Heavy";
                this.qualityLevel = 22;
                this.validMelee = true;
                this.knockbackAdjustment = 1.15f;
                this.speedAdjustment = 1.1f;
                return;
            }
            if (prefixID == 15)
            {
                this.prefixText = "Light";
                this.qualityLevel = 22;
                this.validMelee = true;
                this.knockbackAdjustment = 0.9f;
                this.speedAdjustment = 0.85f;
                return;
            }
            if (prefixID == 16)
            {
                // Branches 16 to 25 accept only ranged/thrown items. Most of them write
                // rangedDamageAdjustment and leave thrownDamageAdjustment at 1f. ID 96 repeats
                // this branch's numbers (1.1f, 3 crit, quality 33) on the thrown factor instead.
                this.prefixText = "Sighted";
                this.qualityLevel = 33;
                this.validRangedThrown = true;
                this.rangedDamageAdjustment = 1.1f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 17)
            {
                // IDs 17 and 18 both lower speedAdjustment and raise shootSpeedAdjustment at
                // quality 38. ID 18 trades a smaller speed change (0.9f against 0.85f) for a
                // larger shoot speed gain (1.15f against 1.1f).
                this.prefixText = "Rapid";
                this.qualityLevel = 38;
                this.validRangedThrown = true;
                this.speedAdjustment = 0.85f;
                this.shootSpeedAdjustment = 1.1f;
                return;
            }
            if (prefixID == 18)
            {
                this.prefixText = "Hasty";
                this.qualityLevel = 38;
                this.validRangedThrown = true;
                this.speedAdjustment = 0.9f;
                this.shootSpeedAdjustment = 1.15f;
                return;
            }
            if (prefixID == 19)
            {
                this.prefixText = "Intimidating";
                this.qualityLevel = 36;
                this.validRangedThrown = true;
                this.knockbackAdjustment = 1.15f;
                this.shootSpeedAdjustment = 1.05f;
                return;
            }
            if (prefixID == 20)
            {
                // ID 97 repeats every number here (knockback 1.05f, speed 0.95f, shoot speed
                // 1.05f, 2 crit, quality 41) but writes the thrown damage factor in place of the
                // ranged one. The text "Lethal" is shared as well.
                this.prefixText = "Lethal";
                this.qualityLevel = 41;
                this.validRangedThrown = true;
                this.rangedDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.05f;
                this.speedAdjustment = 0.95f;
                this.shootSpeedAdjustment = 1.05f;
                this.criticalHitAdjustment = 2;
                return;
            }
            if (prefixID == 21)
            {
                // One of the few ranged/thrown branches that writes both the thrown and ranged
                // damage factors. ID 98 repeats its knockback of 1.15f and quality of 38 with only
                // the thrown factor.
                this.prefixText = "Staunch";
                this.qualityLevel = 38;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.1f;
                this.rangedDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.15f;
                return;
            }
            if (prefixID == 22)
            {
                // ID 100 repeats these numbers and the text "Awful", moving the 0.85f damage
                // factor from ranged to thrown.
                this.prefixText = "Awful";
                this.qualityLevel = 4;
                this.validRangedThrown = true;
                this.rangedDamageAdjustment = 0.85f;
                this.knockbackAdjustment = 0.9f;
                this.shootSpeedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 23)
            {
                this.prefixText = "Lethargic";
                this.qualityLevel = 8;
                this.validRangedThrown = true;
                this.speedAdjustment = 1.15f;
                this.shootSpeedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 24)
            {
                this.prefixText = "Awkward";
                this.qualityLevel = 5;
                this.validRangedThrown = true;
                this.knockbackAdjustment = 0.8f;
                this.speedAdjustment = 1.1f;
                return;
            }
            if (prefixID == 25)
            {
                // ID 99 repeats these numbers and the text "Powerful", moving the 1.15f damage
                // factor from ranged to thrown.
                this.prefixText = "Powerful";
                this.qualityLevel = 23;
                this.validRangedThrown = true;
                this.rangedDamageAdjustment = 1.15f;
                this.speedAdjustment = 1.1f;
                this.criticalHitAdjustment = 1;
                return;
            }
            if (prefixID == 26)
            {
                // Branches 26 to 35 accept only magic items. manaCostAdjustment is below 1 in IDs
                // 26, 27, 28 and 34, above 1 in IDs 29, 30, 32, 33 and 35, and untouched in ID 31.
                this.prefixText = "Mystic";
                this.qualityLevel = 38;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.1f;
                this.manaCostAdjustment = 0.85f;
                return;
            }
            if (prefixID == 27)
            {
                this.prefixText = "Adept";
                this.qualityLevel = 30;
                this.validMagic = true;
                this.manaCostAdjustment = 0.85f;
                return;
            }
            if (prefixID == 28)
            {
                this.prefixText = "Masterful";
                this.qualityLevel = 44;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.05f;
                this.manaCostAdjustment = 0.85f;
                return;
            }
            if (prefixID == 29)
            {
                this.prefixText = "Inept";
                this.qualityLevel = 15;
                this.validMagic = true;
                this.manaCostAdjustment = 1.1f;
                return;
            }
            if (prefixID == 30)
            {
                this.prefixText = "Ignorant";
                this.qualityLevel = 5;
                this.validMagic = true;
                this.magicDamageAdjustment = 0.9f;
                this.manaCostAdjustment = 1.2f;
                return;
            }
            if (prefixID == 31)
            {
                this.prefixText = "Deranged";
                this.qualityLevel = 11;
                this.validMagic = true;
                this.magicDamageAdjustment = 0.9f;
                this.knockbackAdjustment = 0.9f;
                return;
            }
            if (prefixID == 32)
            {
                this.prefixText = "Intense";
                this.qualityLevel = 17;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.1f;
                this.manaCostAdjustment = 1.15f;
                return;
            }
            if (prefixID == 33)
            {
                this.prefixText = "Taboo";
                this.qualityLevel = 25;
                this.validMagic = true;
                this.knockbackAdjustment = 1.1f;
                this.speedAdjustment = 0.9f;
                this.manaCostAdjustment = 1.1f;
                return;
            }
            if (prefixID == 34)
            {
                // The text "Celestial" is reused at ID 85 for an accessory that only adds 30 to
                // maxManaAdjustment.
                this.prefixText = "Celestial";
                this.qualityLevel = 35;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.1f;
                this.speedAdjustment = 1.1f;
                this.manaCostAdjustment = 0.9f;
                return;
            }
            if (prefixID == 35)
            {
                this.prefixText = "Furious";
                this.qualityLevel = 23;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.manaCostAdjustment = 1.2f;
                return;
            }
            if (prefixID == 36)
            {
                // Opens the run of general weapon modifiers (36 to 41 and 53 to 61) that set the
                // melee, melee-odd, ranged/thrown and magic flags together. Those that change
                // damage write all four damage factors with one value.
                this.prefixText = "Keen";
                this.qualityLevel = 23;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 37)
            {
                this.prefixText = "Superior";
                this.qualityLevel = 39;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.1f;
                this.thrownDamageAdjustment = 1.1f;
                this.rangedDamageAdjustment = 1.1f;
                this.magicDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.1f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 38)
            {
                // Identical to ID 54 in flags, quality 30 and knockback 1.15f; only the text
                // differs.
                this.prefixText = "Forceful";
                this.qualityLevel = 30;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.knockbackAdjustment = 1.15f;
                return;
            }
            if (prefixID == 39)
            {
                // Quality 0, the lowest in the table and shared only with the armor entry ID 102,
                // which carries the same text. Every damage factor drops to 0.7f, 30 percent below
                // neutral.
                this.prefixText = "Broken";
                this.qualityLevel = 0;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 0.7f;
                this.thrownDamageAdjustment = 0.7f;
                this.rangedDamageAdjustment = 0.7f;
                this.magicDamageAdjustment = 0.7f;
                this.knockbackAdjustment = 0.8f;
                return;
            }
            if (prefixID == 40)
            {
                this.prefixText = "Damaged";
                this.qualityLevel = 13;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 0.85f;
                this.thrownDamageAdjustment = 0.85f;
                this.rangedDamageAdjustment = 0.85f;
                this.magicDamageAdjustment = 0.85f;
                return;
            }
            if (prefixID == 41)
            {
                this.prefixText = "Shoddy";
                this.qualityLevel = 8;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 0.9f;
                this.thrownDamageAdjustment = 0.9f;
                this.rangedDamageAdjustment = 0.9f;
                this.magicDamageAdjustment = 0.9f;
                this.knockbackAdjustment = 0.85f;
                return;
            }
            if (prefixID == 42)
            {
                // Opens IDs 42 to 51, which set the melee, ranged/thrown and magic flags but leave
                // validMeleeOdd false. Every one of them writes speedAdjustment.
                this.prefixText = "Quick";
                this.qualityLevel = 26;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 43)
            {
                this.prefixText = "Deadly";
                this.qualityLevel = 36;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.1f;
                this.thrownDamageAdjustment = 1.1f;
                this.rangedDamageAdjustment = 1.1f;
                this.magicDamageAdjustment = 1.1f;
                this.speedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 44)
            {
                this.prefixText = "Agile";
                this.qualityLevel = 33;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 0.9f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 45)
            {
                this.prefixText = "Nimble";
                this.qualityLevel = 23;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 0.95f;
                return;
            }
            if (prefixID == 46)
            {
                // A worked mix: each damage factor 1.07f, speedAdjustment 0.94f and 3 crit points
                // at quality 35.
                this.prefixText = "Murderous";
                this.qualityLevel = 35;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.07f;
                this.thrownDamageAdjustment = 1.07f;
                this.rangedDamageAdjustment = 1.07f;
                this.magicDamageAdjustment = 1.07f;
                this.speedAdjustment = 0.94f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 47)
            {
                this.prefixText = "Slow";
                this.qualityLevel = 13;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 1.15f;
                return;
            }
            if (prefixID == 48)
            {
                this.prefixText = "Sluggish";
                this.qualityLevel = 10;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 1.2f;
                return;
            }
            if (prefixID == 49)
            {
                this.prefixText = "Lazy";
                this.qualityLevel = 16;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.speedAdjustment = 1.08f;
                return;
            }
            if (prefixID == 50)
            {
                this.prefixText = "Annoying";
                this.qualityLevel = 4;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 0.8f;
                this.thrownDamageAdjustment = 0.8f;
                this.rangedDamageAdjustment = 0.8f;
                this.magicDamageAdjustment = 0.8f;
                this.speedAdjustment = 1.15f;
                return;
            }
            if (prefixID == 51)
            {
                this.prefixText = "Nasty";
                this.qualityLevel = 24;
                this.validMelee = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.05f;
                this.thrownDamageAdjustment = 1.05f;
                this.rangedDamageAdjustment = 1.05f;
                this.magicDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 0.9f;
                this.speedAdjustment = 0.9f;
                this.criticalHitAdjustment = 2;
                return;
            }
            if (prefixID == 52)
            {
                // A magic-only entry placed between two general runs. This is why the general
                // weapon IDs form the two ranges 42–51 and 53–61 rather than one range 42–61.
                this.prefixText = "Manic";
                this.qualityLevel = 25;
                this.validMagic = true;
                this.magicDamageAdjustment = 0.9f;
                this.speedAdjustment = 0.9f;
                this.manaCostAdjustment = 0.9f;
                return;
            }
            if (prefixID == 53)
            {
                this.prefixText = "Hurtful";
                this.qualityLevel = 26;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.1f;
                this.thrownDamageAdjustment = 1.1f;
                this.rangedDamageAdjustment = 1.1f;
                this.magicDamageAdjustment = 1.1f;
                return;
            }
            if (prefixID == 54)
            {
                this.prefixText = "Strong";
                this.qualityLevel = 30;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.knockbackAdjustment = 1.15f;
                return;
            }
            if (prefixID == 55)
            {
                this.prefixText = "Unpleasant";
                this.qualityLevel = 36;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.05f;
                this.thrownDamageAdjustment = 1.05f;
                this.rangedDamageAdjustment = 1.05f;
                this.magicDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 1.15f;
                return;
            }
            if (prefixID == 56)
            {
                this.prefixText = "Weak";
                this.qualityLevel = 10;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.knockbackAdjustment = 0.8f;
                return;
            }
            if (prefixID == 57)
            {
                this.prefixText = "Ruthless";
                this.qualityLevel = 23;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.18f;
                this.thrownDamageAdjustment = 1.18f;
                this.rangedDamageAdjustment = 1.18f;
                this.magicDamageAdjustment = 1.18f;
                this.knockbackAdjustment = 0.9f;
                return;
            }
            if (prefixID == 58)
            {
                // Writes speedAdjustment like IDs 42 to 51 do, yet still sets validMeleeOdd, so
                // writing that factor does not decide the flag.
                this.prefixText = "Frenzying";
                this.qualityLevel = 19;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 0.85f;
                this.thrownDamageAdjustment = 0.85f;
                this.rangedDamageAdjustment = 0.85f;
                this.magicDamageAdjustment = 0.85f;
                this.speedAdjustment = 0.85f;
                return;
            }
            if (prefixID == 59)
            {
                // Quality 47, the highest among the general weapon modifiers. It combines 1.15f
                // damage and knockback with 5 crit points.
                this.prefixText = "Godly";
                this.qualityLevel = 47;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.15f;
                this.thrownDamageAdjustment = 1.15f;
                this.rangedDamageAdjustment = 1.15f;
                this.magicDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 60)
            {
                this.prefixText = "Demonic";
                this.qualityLevel = 38;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.meleeDamageAdjustment = 1.15f;
                this.thrownDamageAdjustment = 1.15f;
                this.rangedDamageAdjustment = 1.15f;
                this.magicDamageAdjustment = 1.15f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 61)
            {
                this.prefixText = "Zealous";
                this.qualityLevel = 26;
                this.validMelee = true;
                this.validMeleeOdd = true;
                this.validRangedThrown = true;
                this.validMagic = true;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 62)
            {
                // IDs 62 to 65 form a ladder: defenceAdjustment 1, 2, 3, 4 at quality 25, 30, 35,
                // 40, that is quality = 20 + 5 × tier. Tier 3 (ID 64) gives 20 + 15 = 35.
                this.prefixText = "Hard";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.defenceAdjustment = 1;
                return;
            }
            if (prefixID == 63)
            {
                this.prefixText = "Guarding";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.defenceAdjustment = 2;
                return;
            }
            if (prefixID == 64)
            {
                this.prefixText = "Armored";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.defenceAdjustment = 3;
                return;
            }
            if (prefixID == 65)
            {
                this.prefixText = "Warding";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.defenceAdjustment = 4;
                return;
            }
            if (prefixID == 66)
            {
                // Fills tier 2 of the mana ladder, which is split across IDs: 84 gives 10 at
                // quality 25, 66 gives 20 at 30, 85 gives 30 at 35, and 86 gives 40 at 40.
                this.prefixText = "Arcane";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.maxManaAdjustment = 20;
                return;
            }
            if (prefixID == 67)
            {
                // Start of the crit ladder, which continues at IDs 68, 87 and 88 with 2, 3 and 4
                // points at quality 30, 35 and 40.
                this.prefixText = "Irish";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.criticalHitAdjustment = 1;
                return;
            }
            if (prefixID == 68)
            {
                this.prefixText = "Precise";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.criticalHitAdjustment = 2;
                return;
            }
            if (prefixID == 69)
            {
                // IDs 69 to 72 raise all four damage factors by 0.01f per tier, from 1.01f to
                // 1.04f, at quality 25 to 40.
                this.prefixText = "Jagged";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.meleeDamageAdjustment = 1.01f;
                this.thrownDamageAdjustment = 1.01f;
                this.rangedDamageAdjustment = 1.01f;
                this.magicDamageAdjustment = 1.01f;
                return;
            }
            if (prefixID == 70)
            {
                this.prefixText = "Spiked";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.meleeDamageAdjustment = 1.02f;
                this.thrownDamageAdjustment = 1.02f;
                this.rangedDamageAdjustment = 1.02f;
                this.magicDamageAdjustment = 1.02f;
                return;
            }
            if (prefixID == 71)
            {
                this.prefixText = "Angry";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.meleeDamageAdjustment = 1.03f;
                this.thrownDamageAdjustment = 1.03f;
                this.rangedDamageAdjustment = 1.03f;
                this.magicDamageAdjustment = 1.03f;
                return;
            }
            if (prefixID == 72)
            {
                this.prefixText = "Menacing";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.meleeDamageAdjustment = 1.04f;
                this.thrownDamageAdjustment = 1.04f;
                this.rangedDamageAdjustment = 1.04f;
                this.magicDamageAdjustment = 1.04f;
                return;
            }
            if (prefixID == 73)
            {
                // IDs 73 to 76 raise movementSpeedAdjustment from 1.01f to 1.04f, with quality
                // stepping 25 to 40.
                this.prefixText = "Brisk";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.movementSpeedAdjustment = 1.01f;
                return;
            }
            if (prefixID == 74)
            {
                this.prefixText = "Fleeting";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.movementSpeedAdjustment = 1.02f;
                return;
            }
            if (prefixID == 75)
            {
                this.prefixText = "Hasty";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.movementSpeedAdjustment = 1.03f;
                return;
            }
            if (prefixID == 76)
            {
                this.prefixText = "Quick";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.movementSpeedAdjustment = 1.04f;
                return;
            }
            if (prefixID == 77)
            {
                // IDs 77 to 80 lower speedAdjustment from 0.99f to 0.96f while quality rises from
                // 25 to 40. Within this ladder, a smaller speed factor goes with a higher quality.
                this.prefixText = "Wild";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.speedAdjustment = 0.99f;
                return;
            }
            if (prefixID == 78)
            {
                this.prefixText = "Rash";
                this.qualityLevel = 30;
                this.validAccessory = true;
                this.speedAdjustment = 0.98f;
                return;
            }
            if (prefixID == 79)
            {
                this.prefixText = "Intrepid";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.speedAdjustment = 0.97f;
                return;
            }
            if (prefixID == 80)
            {
                this.prefixText = "Violent";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.speedAdjustment = 0.96f;
                return;
            }
            if (prefixID == 81)
            {
                // IDs 81, 82 and 83 each reach quality 50, one per weapon kind. They share 1.15f
                // damage and knockback, a speedAdjustment of 0.9f and 5 crit points, and each adds
                // a stat particular to its kind.
                this.prefixText = "Legendary";
                this.qualityLevel = 50;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.speedAdjustment = 0.9f;
                this.sizeAdjustment = 1.1f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 82)
            {
                this.prefixText = "Unreal";
                this.qualityLevel = 50;
                this.validRangedThrown = true;
                this.rangedDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.speedAdjustment = 0.9f;
                this.shootSpeedAdjustment = 1.1f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 83)
            {
                this.prefixText = "Mythical";
                this.qualityLevel = 50;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.speedAdjustment = 0.9f;
                this.manaCostAdjustment = 0.9f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 84)
            {
                this.prefixText = "Magical";
                this.qualityLevel = 25;
                this.validAccessory = true;
                this.maxManaAdjustment = 10;
                return;
            }
            if (prefixID == 85)
            {
                this.prefixText = "Celestial";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.maxManaAdjustment = 30;
                return;
            }
            if (prefixID == 86)
            {
                this.prefixText = "Sorcerous";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.maxManaAdjustment = 40;
                return;
            }
            if (prefixID == 87)
            {
                this.prefixText = "Lucky";
                this.qualityLevel = 35;
                this.validAccessory = true;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 88)
            {
                this.prefixText = "Deadshot";
                this.qualityLevel = 40;
                this.validAccessory = true;
                this.criticalHitAdjustment = 4;
                return;
            }
            if (prefixID == 89)
            {
                // The largest sizeAdjustment in the table, 1.25f, together with knockback at 1.1f.
                this.prefixText = "Enormous";
                this.qualityLevel = 40;
                this.validMelee = true;
                this.sizeAdjustment = 1.25f;
                this.knockbackAdjustment = 1.1f;
                return;
            }
            if (prefixID == 90)
            {
                this.prefixText = "Charged";
                this.qualityLevel = 26;
                this.validMagic = true;
                this.knockbackAdjustment = 1.2f;
                this.manaCostAdjustment = 1.2f;
                return;
            }
            if (prefixID == 91)
            {
                // Writes both the thrown and ranged damage factors at 0.9f and drops
                // shootSpeedAdjustment to 0.8f, the lowest value that field takes.
                this.prefixText = "Puny";
                this.qualityLevel = 4;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 0.9f;
                this.rangedDamageAdjustment = 0.9f;
                this.shootSpeedAdjustment = 0.8f;
                return;
            }
            if (prefixID == 92)
            {
                this.prefixText = "Angry";
                this.qualityLevel = 25;
                this.validRangedThrown = true;
                this.meleeDamageAdjustment = 1.2f;
                this.thrownDamageAdjustment = 1.2f;
                this.rangedDamageAdjustment = 1.2f;
                this.magicDamageAdjustment = 1.2f;
                this.knockbackAdjustment = 0.8f;
                return;
            }
            if (prefixID == 93)
            {
                // IDs 93, 94 and 95 give one entry per weapon kind at quality 38. Each has 3 crit
                // points, factors of 1.05f and a speedAdjustment of 1.02f.
                this.prefixText = "Destructive";
                this.qualityLevel = 38;
                this.validMelee = true;
                this.meleeDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 1.05f;
                this.speedAdjustment = 1.02f;
                this.sizeAdjustment = 1.05f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 94)
            {
                this.prefixText = "Scoped";
                this.qualityLevel = 38;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.05f;
                this.rangedDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 1.05f;
                this.speedAdjustment = 1.02f;
                this.shootSpeedAdjustment = 1.05f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 95)
            {
                this.prefixText = "Demented";
                this.qualityLevel = 38;
                this.validMagic = true;
                this.magicDamageAdjustment = 1.05f;
                this.knockbackAdjustment = 1.05f;
                this.speedAdjustment = 1.02f;
                this.manaCostAdjustment = 0.9f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 96)
            {
                // IDs 96 to 101 write only thrownDamageAdjustment. Apart from that they repeat IDs
                // 16, 20, 21, 25, 22 and 82 in that order; ID 98 drops the ranged factor that ID
                // 21 also writes.
                this.prefixText = "Aerodynamic";
                this.qualityLevel = 33;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.1f;
                this.criticalHitAdjustment = 3;
                return;
            }
            if (prefixID == 97)
            {
                this.prefixText = "Lethal";
                this.qualityLevel = 41;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.05f;
                this.speedAdjustment = 0.95f;
                this.shootSpeedAdjustment = 1.05f;
                this.criticalHitAdjustment = 2;
                return;
            }
            if (prefixID == 98)
            {
                this.prefixText = "Solid";
                this.qualityLevel = 38;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.1f;
                this.knockbackAdjustment = 1.15f;
                return;
            }
            if (prefixID == 99)
            {
                this.prefixText = "Powerful";
                this.qualityLevel = 23;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.15f;
                this.speedAdjustment = 1.1f;
                this.criticalHitAdjustment = 1;
                return;
            }
            if (prefixID == 100)
            {
                this.prefixText = "Awful";
                this.qualityLevel = 4;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 0.85f;
                this.knockbackAdjustment = 0.9f;
                this.shootSpeedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 101)
            {
                this.prefixText = "Unreal";
                this.qualityLevel = 50;
                this.validRangedThrown = true;
                this.thrownDamageAdjustment = 1.15f;
                this.knockbackAdjustment = 1.15f;
                this.speedAdjustment = 0.9f;
                this.shootSpeedAdjustment = 1.1f;
                this.criticalHitAdjustment = 5;
                return;
            }
            if (prefixID == 102)
            {
                // IDs 102 to 120 accept only armor. All but ID 111 write defencePercAdjustment;
                // for example, ID 103 at 0.6f is 40 percent below neutral.
                this.prefixText = "Broken";
                this.qualityLevel = 0;
                this.validArmor = true;
                this.defencePercAdjustment = 0.7f;
                this.meleeDamageAdjustment = 0.95f;
                this.thrownDamageAdjustment = 0.95f;
                this.rangedDamageAdjustment = 0.95f;
                this.magicDamageAdjustment = 0.95f;
                this.speedAdjustment = 1.1f;
                this.movementSpeedAdjustment = 0.9f;
                return;
            }
            if (prefixID == 103)
            {
                this.prefixText = "Cracked";
                this.qualityLevel = 4;
                this.validArmor = true;
                this.defencePercAdjustment = 0.6f;
                return;
            }
            if (prefixID == 104)
            {
                this.prefixText = "Bent";
                this.qualityLevel = 8;
                this.validArmor = true;
                this.defencePercAdjustment = 0.8f;
                this.speedAdjustment = 1.05f;
                this.movementSpeedAdjustment = 0.95f;
                return;
            }
            if (prefixID == 105)
            {
                this.prefixText = "Shoddy";
                this.qualityLevel = 16;
                this.validArmor = true;
                this.defencePercAdjustment = 0.9f;
                return;
            }
            if (prefixID == 106)
            {
                this.prefixText = "Weak";
                this.qualityLevel = 14;
                this.validArmor = true;
                this.defencePercAdjustment = 0.85f;
                this.movementSpeedAdjustment = 1.02f;
                return;
            }
            if (prefixID == 107)
            {
                this.prefixText = "Bulky";
                this.qualityLevel = 7;
                this.validArmor = true;
                this.defencePercAdjustment = 1.1f;
                this.meleeDamageAdjustment = 0.98f;
                this.thrownDamageAdjustment = 0.98f;
                this.rangedDamageAdjustment = 0.98f;
                this.magicDamageAdjustment = 0.98f;
                this.speedAdjustment = 1.05f;
                this.movementSpeedAdjustment = 0.97f;
                return;
            }
            if (prefixID == 108)
            {
                // Trades movement for defence: defencePercAdjustment 1.05f against
                // movementSpeedAdjustment 0.95f.
                this.prefixText = "Weighty";
                this.qualityLevel = 17;
                this.validArmor = true;
                this.defencePercAdjustment = 1.05f;
                this.movementSpeedAdjustment = 0.95f;
                return;
            }
            if (prefixID == 109)
            {
                this.prefixText = "Reinforced";
                this.qualityLevel = 23;
                this.validArmor = true;
                this.defencePercAdjustment = 1.1f;
                return;
            }
            if (prefixID == 110)
            {
                this.prefixText = "Light";
                this.qualityLevel = 26;
                this.validArmor = true;
                this.defencePercAdjustment = 0.9f;
                this.movementSpeedAdjustment = 1.03f;
                return;
            }
            if (prefixID == 111)
            {
                this.prefixText = "Flexible";
                this.qualityLevel = 30;
                this.validArmor = true;
                this.speedAdjustment = 0.97f;
                this.movementSpeedAdjustment = 1.03f;
                return;
            }
            if (prefixID == 112)
            {
                // IDs 112 to 115 each set defencePercAdjustment to 1.1f and raise one damage
                // factor to 1.03f: melee, thrown, ranged and magic in turn. IDs 116 to 119 repeat
                // the order at quality 42 with 1.05f damage and varying defence.
                this.prefixText = "Spiky";
                this.qualityLevel = 35;
                this.validArmor = true;
                this.meleeDamageAdjustment = 1.03f;
                this.defencePercAdjustment = 1.1f;
                this.speedAdjustment = 0.95f;
                return;
            }
            if (prefixID == 113)
            {
                this.prefixText = "Tactical";
                this.qualityLevel = 35;
                this.validArmor = true;
                this.thrownDamageAdjustment = 1.03f;
                this.defencePercAdjustment = 1.1f;
                this.movementSpeedAdjustment = 1.03f;
                this.shootSpeedAdjustment = 1.05f;
                return;
            }
            if (prefixID == 114)
            {
                this.prefixText = "Elven";
                this.qualityLevel = 35;
                this.validArmor = true;
                this.rangedDamageAdjustment = 1.03f;
                this.defencePercAdjustment = 1.1f;
                this.movementSpeedAdjustment = 1.02f;
                this.shootSpeedAdjustment = 1.05f;
                return;
            }
            if (prefixID == 115)
            {
                this.prefixText = "Runic";
                this.qualityLevel = 35;
                this.validArmor = true;
                this.magicDamageAdjustment = 1.03f;
                this.defencePercAdjustment = 1.1f;
                this.manaCostAdjustment = 0.97f;
                this.maxManaAdjustment = 5;
                return;
            }
            if (prefixID == 116)
            {
                this.prefixText = "Gladiator's";
                this.qualityLevel = 42;
                this.validArmor = true;
                this.meleeDamageAdjustment = 1.05f;
                this.defencePercAdjustment = 1.15f;
                this.speedAdjustment = 0.92f;
                return;
            }
            if (prefixID == 117)
            {
                this.prefixText = "Assassin's";
                this.qualityLevel = 42;
                this.validArmor = true;
                this.thrownDamageAdjustment = 1.05f;
                this.defencePercAdjustment = 1.1f;
                this.movementSpeedAdjustment = 1.06f;
                this.shootSpeedAdjustment = 1.08f;
                return;
            }
            if (prefixID == 118)
            {
                this.prefixText = "Sniper's";
                this.qualityLevel = 42;
                this.validArmor = true;
                this.rangedDamageAdjustment = 1.05f;
                this.defencePercAdjustment = 1.1f;
                this.movementSpeedAdjustment = 1.03f;
                this.shootSpeedAdjustment = 1.08f;
                return;
            }
            if (prefixID == 119)
            {
                this.prefixText = "Scholar's";
                this.qualityLevel = 42;
                this.validArmor = true;
                this.magicDamageAdjustment = 1.05f;
                this.defencePercAdjustment = 1.05f;
                this.manaCostAdjustment = 0.95f;
                this.maxManaAdjustment = 10;
                return;
            }
            if (prefixID == 120)
            {
                // Quality 50, the top armor entry and the only armor branch that raises all four
                // damage factors. As the last branch it needs no return, since the method ends
                // right after it.
                this.prefixText = "Heroic";
                this.qualityLevel = 50;
                this.validArmor = true;
                this.defencePercAdjustment = 1.2f;
                this.meleeDamageAdjustment = 1.03f;
                this.thrownDamageAdjustment = 1.03f;
                this.rangedDamageAdjustment = 1.03f;
                this.magicDamageAdjustment = 1.03f;
                this.movementSpeedAdjustment = 1.05f;
                this.speedAdjustment = 0.95f;
                this.manaCostAdjustment = 0.95f;
            }
        }

        /// <summary>
        /// Fills Main.prefix for IDs 0 to 120. The loop bound 121 fixes that range, so a new ID
        /// branch is only built if the bound is raised. Main.prefix must also accept the new index.
        /// </summary>
        public static void setPrefixes()
        {
            for (int i = 0; i < 121; i++)
            {
                // Each slot gets its own new instance, so later changes to one entry's fields do
                // not reach any other slot.
                Main.prefix[i] = new Prefix();
                Main.prefix[i].setDefaults(i);
            }
        }
    }
}
