/*
 * Adds a LINQ-style helper that returns the element of a sequence whose computed key is largest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelleZa.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer)
            where TCompare : IComparable<TCompare>
        {
            // On ties the earlier element wins, and an empty sequence makes Aggregate throw.
            return sequence.Aggregate((i1, i2) => comparer(i1)
                .CompareTo(comparer(i2)) >= 0
                ? i1
                : i2);
        }
    }
}
