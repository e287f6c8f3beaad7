/*
 * Returns the element of a sequence whose computed key is largest, folding the sequence pairwise
 * with Aggregate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DallaRa.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// On a tie, the earlier element is kept, and an empty sequence makes Aggregate throw
        /// InvalidOperationException.
        /// </summary>
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer) where TCompare : IComparable<TCompare> => sequence.Aggregate((i1, i2) => comparer(i1).CompareTo(comparer(i2)) >= 0 ? i1 : i2);
    }
}
