/*
 * Holds one integer stat: a current value within min and max bounds, plus experience figures
 * derived from that value. Constructors that take a current value call xpSet, which uses XPCalc to
 * fill XP and the next threshold; the copy constructor carries those figures over and clamps
 * current into range. Equality, ordering and hashing look only at current. Arithmetic combines
 * min, current and max field by field into a new Stat.
 */
using System;

namespace Toparia
{
    public class Stat
    {
        private Int32 _min;
        private Int32 _current;
        private Int32 _xp;
        private Int32 _xpnext;

        private String _name = "";
        private Int32 _max = 50;
        private Byte _type;

        public String name { get { return _name; } set { _name = value; } }
        public Int32 min { get { return _min; } set { _min = value; } }
        public Int32 current { get { return _current; } set { _current = value; } }
        public Int32 max { get { return _max; } set { _max = value; } }
        public Int32 XP { get { return _xp; } set { _xp = value; } }
        public Int32 nextLevel { get { return _xpnext; } set { _xpnext = value; } }
        /// <summary>
        /// Computed as nextLevel minus XP. Setting it keeps XP and moves nextLevel, so XP must be
        /// set first; for example, XP 40 and a value of 59 give nextLevel 99.
        /// </summary>
        public Int32 XPToNextLevel { get { return _xpnext - _xp; } set { _xpnext = _xp + value; } }
        public Byte type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Name stays empty, and min and max keep 0 and 50 from the field initializers. The
        /// implicit Int32 conversion uses this constructor.
        /// </summary>
        public Stat(Int32 a)
        {
            _current = a;
            xpSet();
        }

        public Stat(Int32 min, Int32 current, Int32 max)
        {
            _min = min;
            _current = current;
            _max = max;
            xpSet();
        }

        /// <summary>
        /// Reads five slots in indexer order: current, max, XP, XPToNextLevel, type. The array
        /// needs at least five elements. Slot 2 is written before slot 3, so the threshold is built
        /// on the new XP. Min has no slot and stays 0.
        /// </summary>
        public Stat(Int32[] a)
        {
            for (Int32 i = 0; i <= 4; i++)
                this[i] = a[i];
        }

        public Stat(String name = "Undefined", Int32 min = 0, Int32 current = 0, Int32 max = 50)
        {
            _name = name;
            _min = min;
            _current = current;
            _max = max;
            xpSet();
        }

        /// <summary>
        /// Current is clamped into the source's min and max. XP, nextLevel and type are copied as
        /// they stand, not recomputed.
        /// </summary>
        public Stat(Stat stat)
        {
            _name = stat._name;
            _min = stat._min;
            _current = stat._current;
            if (stat._current < stat._min)
                _current = stat._min;
            if (stat._current > stat._max)
                _current = stat._max;
            _max = stat._max;
            _xp = stat._xp;
            _xpnext = stat._xpnext;
            _type = stat._type;
        }

        /// <summary>
        /// Maps 0 to current, 1 to max, 2 to XP, 3 to XPToNextLevel and 4 to type. Other numbers
        /// read as 0, and writes to them are ignored. Min and name have no slot.
        /// </summary>
        public Int32 this[Int32 param]
        {
            get
            {
                switch (param)
                {
                    case 0:
                        return current;
                    case 1:
                        return max;
                    case 2:
                        return XP;
                    case 3:
                        return XPToNextLevel;
                    case 4:
                        return type;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (param)
                {
                    case 0:
                        current = value;
                        break;
                    case 1:
                        max = value;
                        break;
                    case 2:
                        XP = value;
                        break;
                    case 3:
                        XPToNextLevel = value;
                        break;
                    case 4:
                        type = (Byte)value;
                        break;
                    default:
                        break;
                }
            }
        }

        public static implicit operator Int32(Stat a)
        {
            return a.current;
        }

        public static implicit operator Stat(Int32 a)
        {
            return new Stat(a);
        }

        /// <summary>
        /// An Int32 matches on current directly. A Stat is copied first, which clamps its current
        /// into its own bounds, so a Stat with current 60 and max 50 compares as 50.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o is Int32)
                return _current == (Int32)o;
            else
                if (o is Stat)
                {
                    Stat stat = new Stat((Stat)o);
                    return this == stat;
                }
                else
                    return false;
        }

        /// <summary>
        /// Hashes current only, consistent with == and Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _current.GetHashCode();
        }

        /// <summary>
        /// Casting to object keeps the null test from calling this operator again. Two nulls are
        /// equal and one null is not; otherwise only current is compared.
        /// </summary>
        public static Boolean operator ==(Stat a, Stat b)
        {
            if ((object)a == null || (object)b == null)
                return (object)a == (object)b;
            return a._current == b._current;
        }

        public static Boolean operator !=(Stat a, Stat b)
        {
            return !(a == b);
        }

        public static Boolean operator <=(Stat a, Stat b)
        {
            return a._current <= b._current;
        }

        public static Boolean operator >=(Stat a, Stat b)
        {
            return a._current >= b._current;
        }

        public static Boolean operator >(Stat a, Stat b)
        {
            return a._current > b._current;
        }

        public static Boolean operator <(Stat a, Stat b)
        {
            return a._current < b._current;
        }

        /// <summary>
        /// Adds min, current and max field by field and names the result after both operands. For
        /// example, Melee 3 plus Magic 4 gives "(Melee + Magic)" with current 7. The constructor
        /// recomputes XP from the new current, type is not carried over, and nothing is clamped.
        /// </summary>
        public static Stat operator +(Stat a, Stat b)
        {
            return new Stat( "(" + a.name + " + " + b.name + ")", a.min + b.min, a.current + b.current, a.max + b.max);
        }

        public static Stat operator +(Stat a, Int32 b)
        {
            return new Stat("(" + a.name + " + " + b + ")", a.min + b, a.current + b, a.max + b);
        }

        /// <summary>
        /// Returns a new clamped Stat and leaves a unchanged. XP and nextLevel are copied from a,
        /// not recomputed.
        /// </summary>
        public static Stat operator ++(Stat a)
        {
            Stat b = new Stat(a);
            b._current = a._current + 1;
            return CheckBounds(b);
        }

        public static Stat operator -(Stat a, Stat b)
        {
            return new Stat("(" + a.name + " - " + b.name + ")", a.min - b.min, a.current - b.current, a.max - b.max);
        }

        public static Stat operator -(Stat a, Int32 b)
        {
            return new Stat("(" + a.name + " - " + b + ")", a.min - b, a.current - b, a.max - b);
        }

        public static Stat operator --(Stat a)
        {
            Stat b = new Stat(a);
            b._current = a._current - 1;
            return CheckBounds(b);
        }

        public static Stat operator *(Stat a, Stat b)
        {
            return new Stat("(" + a.name + " * " + b.name + ")", a.min * b.min, a.current * b.current, a.max * b.max);
        }

        public static Stat operator *(Stat a, Int32 b)
        {
            return new Stat("(" + a.name + " * " + b + ")", a.min * b, a.current * b, a.max * b);
        }

        /// <summary>
        /// When b.min is 0, a.min is kept as the result's min.
        /// </summary>
        public static Stat operator /(Stat a, Stat b)
        {
            return new Stat("(" + a.name + " / " + b.name + ")", b.min == 0 ? a.min : a.min / b.min, a.current / b.current, a.max / b.max);
        }

        public static Stat operator /(Stat a, Int32 b)
        {
            return new Stat("(" + a.name + " / " + b + ")", a.min / b, a.current / b, a.max / b);
        }

        /// <summary>
        /// Sets XP to the threshold for the current level and nextLevel to the one above it; for
        /// example, current 2 gives 40 and 99.
        /// </summary>
        public void xpSet()
        {
            this._xp = XPCalc(this.current);
            this._xpnext = XPCalc(this.current + 1);
        }

        /// <summary>
        /// Works on a copy, whose constructor already clamps, then clamps again against a's bounds.
        /// The argument itself is never changed.
        /// </summary>
        public static Stat CheckBounds(Stat a)
        {
            Stat b = new Stat(a);
            if (a.current < a.min)
                b.current = a.min;
            if (a.current > a.max)
                b.current = a.max;
            return b;
        }

        /// <summary>
        /// Computes 8 × ((level/2)^3 + level^2), truncated toward zero: level 1 gives 9, level 2
        /// gives 40, and level 3 gives 99 (12.375 × 8).
        /// </summary>
        public static Int32 XPCalc(Int32 level)
        {
            return (Int32)((Math.Pow((0.5 * level), 3) + Math.Pow(level, 2)) * 8);
        }
    }
}
