/*
 * Key-value settings store kept in Xamarin.Essentials Preferences, in the iOS shared group when
 * one is given. Values are moved over from the app's Properties dictionary only when needed: a key
 * missing from Preferences but found in the dictionary is copied to Preferences and removed from
 * the dictionary. Typed keys are the ToString name of a TypedModel's enum Type. Objects are stored
 * as JSON, while bools and strings are stored directly. A read that throws logs the error, deletes
 * the key from both stores and returns null or default.
 */
using Newtonsoft.Json;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services
{
    public class PropertiesStorageService : IPropertiesStorageService
    {
        #region [ Private Fields & Events ]
        /// <summary>
        /// Set when the instance is built, so Initializer.Init must have run with an App set before
        /// construction, or construction throws.
        /// </summary>
        private readonly IDictionary<string, object> _dictionary = Initializer.Properties.App.Instance.Properties;
        private readonly string _iosSharedGroup;
        private readonly IDebuggerService _debuggerService;

        /// <summary>
        /// Raised only by the SetProperty overloads, with the key and the value before
        /// serialization; Add and the indexer do not raise it.
        /// </summary>
        public event EventHandler<Tuple<string, object>> PropertyChanged;
        #endregion

        public PropertiesStorageService(IDebuggerService debuggerService, string iosSharedGroup = null)
        {
            _debuggerService = debuggerService;
            _iosSharedGroup = iosSharedGroup;
        }

        /// <summary>
        /// Checks whether property exists in storage
        /// </summary>
        /// <param name="key"></param>
        /// <returns>True if exist</returns>
        public bool ContainsKey(string key)
        {
            return Preferences.ContainsKey(key, _iosSharedGroup);
        }

        /// <summary>
        /// Add value in storage
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, object value)
        {
            // Every value is stored as JSON text, so entries written here should be read back
            // through TryGetValue or GetObjectPropertyValue; GetStringPropertyValue would return
            // the JSON text with its quotes.
            Preferences.Set(key, value == null ? null : JsonConvert.SerializeObject(value), _iosSharedGroup);
        }

        public bool TryGetValue(string key, [MaybeNullWhen(false)] out object value)
        {
            try
            {
                if (ContainsKey(key))
                {
                    
                    // Untyped Json.NET deserialization gives back primitives or JToken objects,
                    // for example Add("n", 5) reads back as a boxed long 5.
                    value = JsonConvert.DeserializeObject(Preferences.Get(key, string.Empty, _iosSharedGroup));
                }
                else if (_dictionary.TryGetValue(key, out value))
                {
                    // The original dictionary object is returned, while later reads deserialize
                    // the stored JSON, so the first and later reads can differ in type.
                    Add(key, value);
                    _dictionary.Remove(key);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as malformed JSON, deletes the entry from both stores, so a
                // bad value is dropped instead of failing on every read.
                _debuggerService?.Log(e);
                Preferences.Remove(key, _iosSharedGroup);
                _dictionary.Remove(key);
                value = null;
                return false;
            }
        }

        public object this[string key]
        {
            get
            {
                // A missing key and a stored null both come back as null.
                _ = TryGetValue(key, out var value);
                return value;
            }
            set
            {
                // Writes through Add, so no PropertyChanged event is raised.
                Add(key, value);
            }
        }

        /// <summary>
        /// Get value from BoolPropertyType
        /// </summary>
        /// <param name="property">Instance of property type</param>
        /// <returns>Nullable value (null if on value founded)</returns>
        public bool? GetBoolPropertyValue<TBoolPropertyType>(TypedModel<TBoolPropertyType> property) where TBoolPropertyType : Enum
        {
            var key = property.Type.ToString();
            try
            {
                if (ContainsKey(key))
                {
                    // Reads the stored bool; the false default applies only if the platform finds
                    // no value.
                    return Preferences.Get(key, false, _iosSharedGroup);
                }
                else
                {
                    // A dictionary entry that is not a bool stays in the dictionary, and null is
                    // returned.
                    if (_dictionary.TryGetValue(key, out var value) && value is bool b)
                    {
                        Preferences.Set(key, b, _iosSharedGroup);
                        _dictionary.Remove(key);
                        return b;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                _debuggerService?.Log(e);
                Preferences.Remove(key, _iosSharedGroup);
                _dictionary.Remove(key);
                return null;
            }
        }

        /// <summary>
        /// Get value from StringPropertyType
        /// </summary>
        /// <param name="property">Instance of property type</param>
        /// <returns>String value (null if on value founded)</returns>
        public string GetStringPropertyValue<TStringPropertyType>(TypedModel<TStringPropertyType> property) where TStringPropertyType : Enum
        {
            string key = property.Type.ToString();

            try
            {
                if (ContainsKey(key))
                {
                    // Returns the stored text unchanged, with no JSON decoding.
                    return Preferences.Get(key, null, _iosSharedGroup);
                }
                else
                {
                    // A dictionary entry that is not a string stays in the dictionary, and null is
                    // returned.
                    if (_dictionary.TryGetValue(key, out var value) && value is string s)
                    {
                        Preferences.Set(key, s, _iosSharedGroup);
                        _dictionary.Remove(key);
                        return s;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                _debuggerService?.Log(e);
                Preferences.Remove(key, _iosSharedGroup);
                _dictionary.Remove(key);
                return null;
            }
        }

        public T GetObjectPropertyValue<TObjectPropertyType, T>(TypedModel<TObjectPropertyType> property) where TObjectPropertyType : Enum
        {
            string key = property.Type.ToString();

            try
            {
                if (ContainsKey(key))
                {
                    return JsonConvert.DeserializeObject<T>(Preferences.Get(key, string.Empty, _iosSharedGroup));
                }
                else
                {
                    if (_dictionary.TryGetValue(key, out var value))
                    {
                        // The dictionary value must be a string of JSON; any other type makes the
                        // cast throw, and the catch below deletes the entry from both stores.
                        Preferences.Set(key, (string)value, _iosSharedGroup);
                        _dictionary.Remove(key);
                        return JsonConvert.DeserializeObject<T>((string)value ?? string.Empty);
                    }
                    else
                    {
                        // For value types this is their zero value, so a missing key cannot be
                        // told apart from a stored default.
                        return default;
                    }
                }
            }
            catch (Exception e)
            {
                _debuggerService?.Log(e);
                Preferences.Remove(key, _iosSharedGroup);
                _dictionary.Remove(key);
                return default;
            }
        }

        public void SetProperty<TBoolPropertyType>(TypedModel<TBoolPropertyType> property, bool value) where TBoolPropertyType : Enum
        {
            var key = property.Type.ToString();
            Preferences.Set(key, value, _iosSharedGroup);
            PropertyChanged?.Invoke(this, new Tuple<string, object>(key, value));
        }

        public void SetProperty<TStringPropertyType>(TypedModel<TStringPropertyType> property, string value) where TStringPropertyType : Enum
        {
            var key = property.Type.ToString();
            Preferences.Set(key, value, _iosSharedGroup);
            PropertyChanged?.Invoke(this, new Tuple<string, object>(key, value));
        }

        public void SetProperty<TObjectPropertyType>(TypedModel<TObjectPropertyType> property, object value) where TObjectPropertyType : Enum
        {
            var key = property.Type.ToString();
            // A null value becomes the text "null", which GetObjectPropertyValue reads back as
            // default.
            var data = JsonConvert.SerializeObject(value);
            Preferences.Set(key, data, _iosSharedGroup);
            // The event carries the original object, not its JSON text.
            PropertyChanged?.Invoke(this, new Tuple<string, object>(key, value));
        }
    }
}
