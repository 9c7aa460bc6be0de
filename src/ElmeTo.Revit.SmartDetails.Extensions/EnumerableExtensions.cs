/*
 * Adds a helper that returns the element of a sequence whose selected key is largest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElmeTo.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// On equal keys the earlier element wins, so keys 3, 5, 5 return the first 5; an empty
        /// sequence makes Aggregate throw InvalidOperationException.
        /// </summary>
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> keySelector) where TCompare : IComparable<TCompare> =>
            sequence.Aggregate((i1, i2) => { return keySelector(i1).CompareTo(keySelector(i2)) >= 0 ? i1 : i2; });
    }
}
