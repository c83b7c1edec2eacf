/*
 * Reads and writes Xamarin.Essentials device preferences by key for ints, bools and strings. Any
 * other object is stored as JSON text under a string key, using Newtonsoft.Json.
 */
using Newtonsoft.Json;
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    /// <summary>
    /// The default device preferences; objects are kept as JSON text.
    /// </summary>
    public class PreferencesService : IPreferencesService
    {
        #region -- IPreferencesService implementation --

        public int Get(string key, int defaultValue) => Preferences.Get(key, defaultValue);

        public bool Get(string key, bool defaultValue) => Preferences.Get(key, defaultValue);

        public string Get(string key, string defaultValue) => Preferences.Get(key, defaultValue);

        public void Set(string key, int value) => Preferences.Set(key, value);

        public void Set(string key, bool value) => Preferences.Set(key, value);

        public void Set(string key, string value) => Preferences.Set(key, value);

        /// <summary>
        /// default(T) when the key is absent.
        /// </summary>
        public T GetJson<T>(string key)
        {
            // With a null default, a missing key reads as null, so an absent key and an empty
            // stored text both lead to default(T) below.
            var json = Preferences.Get(key, null);

            return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Serializes with Newtonsoft defaults, so a null value is stored as the text null and
        /// reads back as null for reference types.
        /// </summary>
        public void SetJson<T>(string key, T value) => Preferences.Set(key, JsonConvert.SerializeObject(value));

        public void Remove(string key) => Preferences.Remove(key);

        #endregion
    }
}
