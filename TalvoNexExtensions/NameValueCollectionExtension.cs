using System.Collections.Generic;
using System.Collections.Specialized;

namespace TalvoNex.Extensions
{
    public static class NameValueCollectionExtension
    {
        #region -- Public methods --

        /// <summary>
        /// One entry per key; a key given several times keeps its values joined by commas, as
        /// NameValueCollection returns them.
        /// </summary>
        public static IDictionary<string, string> ToDictionary(this NameValueCollection collection)
        {
            var dictionary = new Dictionary<string, string>();
            foreach (string key in collection)
            {
                if (key != null)
                {
                    dictionary[key] = collection[key];
                }
            }

            return dictionary;
        }

        #endregion
    }
}
