// Stand-in for Xamarin.Essentials SecureStorage (package not used off the phone): secrets kept in a JSON file in the app's data folder.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        #region -- Public methods --

        /// <summary>
        /// Completes with null when nothing is stored under the key.
        /// </summary>
        public static Task<string> GetAsync(string key) => Task.FromResult(Store.Get<string>(key, null));

        public static Task SetAsync(string key, string value)
        {
            Store.Set(key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => Store.Remove(key);

        public static void RemoveAll() => Store.Clear();

        #endregion

        private static JsonFileStore Store => JsonFileStore.Get("securestorage.json");
    }
}
