// Stand-in for the Resto.Framework.Common library that the contracts were built against; no
// registry serves it. It holds only the member that the contracts call.
using System.Collections.Generic;

namespace Resto.Framework.Common
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// True when both hold the same items in any order; two nulls are equal, and one null is
        /// unequal.
        /// </summary>
        public static bool SetEquals<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first == null || second == null)
            {
                return first == null && second == null;
            }
            return new HashSet<T>(first).SetEquals(second);
        }
    }
}
