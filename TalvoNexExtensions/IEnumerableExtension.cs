/*
 * Null-tolerant helpers for sequences.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalvoNex.Extensions
{
    public static class IEnumerableExtension
    {
        #region -- Public methods --

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            // Any stops after the first item, so a lazy sequence is not enumerated fully.
            return source == null || !source.Any();
        }

        /// <summary>
        /// Skips the null items.
        /// </summary>
        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> source)
        {
            // Filtering is deferred until the result is enumerated.
            return source.Where(item => item != null);
        }

        #endregion
    }
}
