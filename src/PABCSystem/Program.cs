/*
 * Declares small data types used across several namespaces. RealRange and SystemIndex are
 * value-like holders with read-only or simple accessors, and RealRange compares by value.
 * SliceType records slice parameters set once by its constructor. NotPinnableWrapper holds a
 * per-thread set of types. Сrip and Player are identical stat structs whose constructors set the
 * maxima to 100 and whose == compares every field.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Linq;
using PABCSystem;
using PABCSystem_implementation______;
using CripInfoModule;
using PlayerInfoModule;
namespace PABCSystem
{
    /// <summary>
    /// Stores two doubles as given. Nothing checks that LowBound is at most HighBound.
    /// </summary>
    public class RealRange
    {
        internal double LowBound;
        internal double HighBound;
        
        public void Initialize()
        {
        }
        
        public RealRange(double l, double h)
        {
            Initialize();
            this.LowBound = l;
            this.HighBound = h;
        }
        
        /// <summary>
        /// The parameterless constructor leaves both bounds at 0.
        /// </summary>
        protected internal RealRange()
        {
            Initialize();
        }
        
        public double Low
        {
            get
            {
                return LowBound;
            }
        }
        
        public double High
        {
            get
            {
                return HighBound;
            }
        }
        
        public override string ToString()
        {
            // Invariant culture keeps the decimal point a dot whatever the thread's locale, so
            // (1.5, 3) prints as "1.5..3".
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}..{1}", LowBound, HighBound);
        }
        
        public override bool Equals(object o)
        {
            var s = o as RealRange;
            // Bounds are compared with exact double ==, so a range holding NaN is never equal to
            // another range, not even to a copy of itself.
            return (s != null) && ((LowBound == s.LowBound) && (HighBound == s.HighBound));
        }
        
        public override int GetHashCode()
        {
            // XOR of the two hashes is symmetric, so 1..2 and 2..1 share a hash even though Equals
            // tells them apart.
            return LowBound.GetHashCode()^HighBound.GetHashCode();
        }
    }
    
    /// <summary>
    /// Pairs an int with a flag. The value can be changed through IndexValue, but the flag is fixed
    /// once the object is constructed.
    /// </summary>
    public class SystemIndex
    {
        internal int val;
        internal bool inverted;
        
        public void Initialize()
        {
        }
        
        public SystemIndex(int val, bool inverted)
        {
            Initialize();
            this.val = val;
            this.inverted = inverted;
        }
        
        protected internal SystemIndex()
        {
            Initialize();
        }
        
        public int IndexValue
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }
        
        public bool IsInverted
        {
            get
            {
                return inverted;
            }
        }
    }
}
namespace PABCSystem_implementation______
{
    public class SliceType
    {
        internal int situation;
        internal int from;
        internal int to;
        internal int step;
        internal int count;
        internal bool fromInverted;
        internal bool toInverted;
        
        public void Initialize()
        {
        }
        
        /// <summary>
        /// Both inverted flags start false and count starts at -1. The step is 1 unless a step
        /// argument is passed.
        /// </summary>
        internal SliceType(int sit, int f, int t, int st = 1)
        {
            Initialize();
            situation = sit;
            from = f;
            to = t;
            fromInverted = false;
            toInverted = false;
            step = st;
            count = -1;
        }
        
        protected internal SliceType()
        {
            Initialize();
        }
    }
    
    public class NotPinnableWrapper
    {
        
        public void Initialize()
        {
        }
        
        public NotPinnableWrapper()
        {
            Initialize();
        }
        /// <summary>
        /// Each thread gets its own copy of this field, and with no initializer every copy starts
        /// out null.
        /// </summary>
        [ThreadStatic()]
        internal static System.Collections.Generic.HashSet<System.Type> notPinnableTypes;
    }
}
namespace CripInfoModule
{
    public struct Сrip
    {
        public string cName;
        public int Hp;
        public int MaxHp;
        public int Def;
        public int Mp;
        public int MaxMp;
        public int Atk;
        
        /// <summary>
        /// Replaces a null name with an empty string and sets both maxima to 100. Hp, Mp, Def and
        /// Atk are left as they are.
        /// </summary>
        public void Initialize()
        {
            if (string.IsNullOrEmpty(cName))
                cName = "";
            MaxHp = 100;
            MaxMp = 100;
        }
        
        public void Reset()
        {
        }
        
        public Сrip()
        {
            // Zeroing first gives a fresh Сrip of "" with Hp 0/100 and Mp 0/100 once Initialize
            // has run.
            this = default(Сrip);
            Initialize();
        }
        
        public static bool operator ==(Сrip a, Сrip b)
        {
            // Two crips are equal only when the name and all six stats match.
            return a.cName == b.cName && a.Hp == b.Hp && a.MaxHp == b.MaxHp && a.Def == b.Def
                && a.Mp == b.Mp && a.MaxMp == b.MaxMp && a.Atk == b.Atk;
        }
        
        public static bool operator !=(Сrip a, Сrip b)
        {
            return !(a == b);
        }
    }
}
namespace PlayerInfoModule
{
    /// <summary>
    /// Has the same layout and defaults as Сrip, with NickName in place of cName.
    /// </summary>
    public struct Player
    {
        public string NickName;
        public int Hp;
        public int MaxHp;
        public int Def;
        public int Mp;
        public int MaxMp;
        public int Atk;
        
        public void Initialize()
        {
            if (string.IsNullOrEmpty(NickName))
                NickName = "";
            MaxHp = 100;
            MaxMp = 100;
        }
        
        public void Reset()
        {
        }
        
        public Player()
        {
            // Resets every field before Initialize, so a new Player starts with NickName "", Hp 0
            // of 100 and Mp 0 of 100.
            this = default(Player);
            Initialize();
        }
        
        public static bool operator ==(Player a, Player b)
        {
            return a.NickName == b.NickName && a.Hp == b.Hp && a.MaxHp == b.MaxHp && a.Def == b.Def
                && a.Mp == b.Mp && a.MaxMp == b.MaxMp && a.Atk == b.Atk;
        }
        
        public static bool operator !=(Player a, Player b)
        {
            return !(a == b);
        }
    }
}
