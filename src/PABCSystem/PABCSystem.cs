/*
 * Pascal-style helpers for string length, rounding, and character sets built from single chars and
 * inclusive ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PABCSystem
{
    public static class PABCSystem
    {
        public static int Length(string s)
        {
            return s.Length;
        }
        
        public static int Round(double x)
        {
            // Halves round away from zero, so 2.5 gives 3 and -2.5 gives -3.
            return (int)Math.Round(x, MidpointRounding.AwayFromZero);
        }
        
        public static IEnumerable<char> CreateObjDiapason(char low, char high)
        {
            // The range is inclusive, so 'a' to 'c' gives a, b, c; a high below low throws.
            return Enumerable.Range(low, high - low + 1).Select(c => (char)c);
        }
        
        public static HashSet<char> CreateSet(params object[] elements)
        {
            var res = new HashSet<char>();
            foreach (var e in elements)
            {
                // Strings count as char sequences and add every char, while any other element is
                // cast to char.
                if (e is IEnumerable<char> range)
                    res.UnionWith(range);
                else
                    res.Add((char)e);
            }
            return res;
        }
        
        public static bool InSet(char c, HashSet<char> s)
        {
            return s.Contains(c);
        }
    }
}
