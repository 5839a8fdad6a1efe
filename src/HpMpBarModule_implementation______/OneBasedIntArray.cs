/*
 * Stores exactly two ints behind a one-based indexer, so positions 1 and 2 map to slots 0 and 1 of
 * the internal array the constructor allocates. Clone copies both slots into a fresh instance.
 * Enumeration yields the two stored values in slot order. The equality operators compare the pair
 * element by element rather than by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace HpMpBarModule_implementation______
{
    public sealed partial class OneBasedIntArray : IEnumerable, IEnumerable<int>
    {
        /// <summary>
        /// Zero-based backing storage that the indexer, Clone, enumerators and operators use
        /// directly. Clone and both operators assume it holds at least two elements.
        /// </summary>
        internal int[] NullBasedArray;
        
        public OneBasedIntArray()
        {
            NullBasedArray = new int [2];
        }

        public OneBasedIntArray Clone()
        {
            var copy = new OneBasedIntArray();
            Array.Copy(NullBasedArray, copy.NullBasedArray, 2);
            return copy;
        }

        [IndexerName("index")]
        internal int this[int index]
        {
            get
            {
                // Shifts the index down by one: index 1 reads slot 0 and index 2 reads slot 1,
                // while 0 or 3 throws IndexOutOfRangeException.
                return NullBasedArray[index - 1];
            }
            set
            {
                NullBasedArray[index - 1] = value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }

        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
        }

        /// <summary>
        /// Walks slots 0 and 1 and returns false at the first mismatch, so {3,5} and {3,6} fail at
        /// slot 1.
        /// </summary>
        public static bool operator==(OneBasedIntArray left, OneBasedIntArray right)
        {
            var idx = default(int);
            while (true)
            {
                if (!(idx < 2))
                    break;
                if (!(left.NullBasedArray[idx] == right.NullBasedArray[idx]))
                    return false;
                idx++;
            }

            return true;
        }

        /// <summary>
        /// Exact inverse of ==: returns true at the first differing slot and false when both slots
        /// match.
        /// </summary>
        public static bool operator!=(OneBasedIntArray left, OneBasedIntArray right)
        {
            var idx = default(int);
            while (true)
            {
                if (!(idx < 2))
                    break;
                if (!(left.NullBasedArray[idx] == right.NullBasedArray[idx]))
                    return true;
                idx++;
            }

            return false;
        }
    }
}
