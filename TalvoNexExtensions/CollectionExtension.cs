using System.Collections.Generic;

namespace TalvoNex.Extensions
{
    public static class CollectionExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Removes the item if it is there. A null item is not looked for.
        /// </summary>
        /// <returns>True when the item was removed.</returns>
        public static bool TryRemove<T>(this ICollection<T> collection, T item)
        {
            return item != null && collection.Remove(item);
        }

        /// <summary>
        /// Removes the key if it is there.
        /// </summary>
        /// <returns>True when the key was removed.</returns>
        public static bool TryRemove<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            return key != null && dictionary.Remove(key);
        }

        #endregion
    }
}
