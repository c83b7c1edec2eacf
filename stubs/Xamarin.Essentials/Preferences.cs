// Stand-in for Xamarin.Essentials Preferences (package not used off the phone): values kept in JSON files in the app's data folder.
namespace Xamarin.Essentials
{
    /// <summary>
    /// Essentials also has Clear and overloads for long, double, float and DateTime. Only string,
    /// bool and int exist here.
    /// </summary>
    public static class Preferences
    {
        #region -- Public methods --

        public static bool ContainsKey(string key) => ContainsKey(key, null);

        public static bool ContainsKey(string key, string sharedName) => Store(sharedName).ContainsKey(key);

        public static void Remove(string key) => Remove(key, null);

        public static void Remove(string key, string sharedName) => Store(sharedName).Remove(key);

        public static string Get(string key, string defaultValue) => Get(key, defaultValue, null);

        public static string Get(string key, string defaultValue, string sharedName) => Store(sharedName).Get(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, null);

        public static bool Get(string key, bool defaultValue, string sharedName) => Store(sharedName).Get(key, defaultValue);

        public static int Get(string key, int defaultValue) => Get(key, defaultValue, null);

        public static int Get(string key, int defaultValue, string sharedName) => Store(sharedName).Get(key, defaultValue);

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        public static void Set(string key, string value) => Set(key, value, null);

        public static void Set(string key, string value, string sharedName) => Store(sharedName).Set(key, value);

        public static void Set(string key, bool value) => Set(key, value, null);

        public static void Set(string key, bool value, string sharedName) => Store(sharedName).Set(key, value);

        public static void Set(string key, int value) => Set(key, value, null);

        public static void Set(string key, int value, string sharedName) => Store(sharedName).Set(key, value);

        #endregion

        #region -- Private helpers --

        private static JsonFileStore Store(string sharedName)
            => JsonFileStore.Get(string.IsNullOrEmpty(sharedName) ? "preferences.json" : $"preferences.{sharedName}.json");

        #endregion
    }
}
