// Stand-in for the phone's key-value stores used by Xamarin.Essentials: one JSON file per store in the app's data folder.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Xamarin.Essentials
{
    internal sealed class JsonFileStore
    {
        #region -- Fields --

        private static readonly Dictionary<string, JsonFileStore> _stores = new Dictionary<string, JsonFileStore>();

        private readonly string _fileName;
        private readonly object _lock = new object();

        #endregion

        private JsonFileStore(string fileName)
        {
            _fileName = fileName;
        }

        #region -- Public methods --

        public static JsonFileStore Get(string fileName)
        {
            lock (_stores)
            {
                if (!_stores.TryGetValue(fileName, out var store))
                {
                    _stores[fileName] = store = new JsonFileStore(fileName);
                }

                return store;
            }
        }

        public bool ContainsKey(string key)
        {
            lock (_lock)
            {
                return Read().ContainsKey(key);
            }
        }

        public T Get<T>(string key, T defaultValue)
        {
            lock (_lock)
            {
                if (!Read().TryGetValue(key, out var token) || token == null || token.Type == JTokenType.Null)
                {
                    return defaultValue;
                }

                try
                {
                    return token.ToObject<T>();
                }
                catch (JsonException)
                {
                    return defaultValue;
                }
            }
        }

        public void Set<T>(string key, T value)
        {
            lock (_lock)
            {
                var values = Read();
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = JToken.FromObject(value);
                }

                Write(values);
            }
        }

        public bool Remove(string key)
        {
            lock (_lock)
            {
                var values = Read();
                var removed = values.Remove(key);
                if (removed)
                {
                    Write(values);
                }

                return removed;
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                Write(new Dictionary<string, JToken>());
            }
        }

        #endregion

        #region -- Private helpers --

        private string FilePath => Path.Combine(FileSystem.AppDataDirectory, _fileName);

        // Read on every call, so another process (or a restart) sees what was last written.
        private Dictionary<string, JToken> Read()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, JToken>();
            }

            return JsonConvert.DeserializeObject<Dictionary<string, JToken>>(File.ReadAllText(path))
                   ?? new Dictionary<string, JToken>();
        }

        // Written to a temporary file first, so a stop mid-write leaves the old file whole.
        private void Write(Dictionary<string, JToken> values)
        {
            var path = FilePath;
            var temp = path + ".tmp";
            File.WriteAllText(temp, JsonConvert.SerializeObject(values, Formatting.Indented));
            if (File.Exists(path))
            {
                File.Replace(temp, path, null);
            }
            else
            {
                File.Move(temp, path);
            }
        }

        #endregion
    }
}
