namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Plain values and JSON objects kept in the device preferences.
    /// </summary>
    public interface IPreferencesService
    {
        int Get(string key, int defaultValue);
        bool Get(string key, bool defaultValue);
        string Get(string key, string defaultValue);

        void Set(string key, int value);
        void Set(string key, bool value);
        void Set(string key, string value);

        T GetJson<T>(string key);
        void SetJson<T>(string key, T value);

        void Remove(string key);
    }
}
