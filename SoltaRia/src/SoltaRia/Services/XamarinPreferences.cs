/*
 * Forwards reads and writes of int, bool and string preferences to the static Xamarin.Essentials
 * Preferences API behind an interface.
 */
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class XamarinPreferences : IXamarinPreferences
    {
        public bool ContainsKey(string key) => Preferences.ContainsKey(key);

        public void Remove(string key) => Preferences.Remove(key);

        public void Set(string key, int value)
        {
            Preferences.Set(key, value);
        }

        public void Set(string key, bool value)
        {
            Preferences.Set(key, value);
        }

        public void Set(string key, string value)
        {
            Preferences.Set(key, value);
        }

        /// <summary>
        /// The overload is chosen by the type of the default value, and the default is returned
        /// when the key has no stored value.
        /// </summary>
        public int Get(string key, int defaultValue) => Preferences.Get(key, defaultValue);

        public bool Get(string key, bool defaultValue) => Preferences.Get(key, defaultValue);

        public string Get(string key, string defaultValue) => Preferences.Get(key, defaultValue);
    }
}
