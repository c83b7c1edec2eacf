using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TalvoNex.Extensions
{
    public static class ObservableCollectionExtension
    {
        #region -- Public methods --

        /// <summary>
        /// A null source gives an empty collection (callers such as the directory's recent list call
        /// it before anything was loaded).
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return source == null ? new ObservableCollection<T>() : new ObservableCollection<T>(source);
        }

        /// <summary>
        /// Adds the items one by one, so an observable collection reports each of them.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        #endregion
    }
}
