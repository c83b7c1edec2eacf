/*
 * Contract for a key-value property store with two ways in. Typed getters and setters are keyed by
 * a TypedModel whose Type is an enum, and raw dictionary operations use string keys. Changes are
 * announced through PropertyChanged as a tuple of key and value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IPropertiesStorageService
    {
        event EventHandler<Tuple<string, object>> PropertyChanged;

        /// <summary>
        /// Returns bool?, so callers must handle null.
        /// </summary>
        bool? GetBoolPropertyValue<TBoolPropertyType>(TypedModel<TBoolPropertyType> property)
            where TBoolPropertyType : Enum;

        T GetObjectPropertyValue<TObjectPropertyType, T>(TypedModel<TObjectPropertyType> property)
            where TObjectPropertyType : Enum;

        string GetStringPropertyValue<TStringPropertyType>(TypedModel<TStringPropertyType> property)
            where TStringPropertyType : Enum;

        void SetProperty<TBoolPropertyType>(TypedModel<TBoolPropertyType> property, bool value)
            where TBoolPropertyType : Enum;

        void SetProperty<TObjectPropertyType>(TypedModel<TObjectPropertyType> property, object value)
            where TObjectPropertyType : Enum;

        void SetProperty<TStringPropertyType>(TypedModel<TStringPropertyType> property, string value)
            where TStringPropertyType : Enum;


        bool ContainsKey(string key);

        void Add(string key, object value);

        /// <summary>
        /// MaybeNullWhen(false) marks value as possibly null when the method returns false.
        /// </summary>
        bool TryGetValue(string key, [MaybeNullWhen(false)] out object value);

        public object this[string key] { get; set; }
    }
}
