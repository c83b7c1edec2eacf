using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace DataModel.JsonConverters
{
    /// <summary>
    /// Converts enums by using names or values defined in <see cref="EnumMemberAttribute"/> for serialization/deserialization.
    /// Supports nullable enums, but converter doesn't perform serialization/deserialization of nullable attribute itself.
    /// If system won't be able to parse some value with JSON - it will check for enums that contains <see cref="EnumMemberAttribute.Value"/>
    /// and compare it's values with enum's name.
    /// If no enums were found with value equals to searched name - system will not perform assigning of value.
    /// If enum value is not nullable, but value has not been parsed - exception will be thrown.
    /// Extends StringEnumConverter so enums and nullable enums read from numbers, names or
    /// EnumMember values. Unknown values become null only when the target is nullable.
    /// </summary>
    public class NullableEnumConverter : StringEnumConverter
    {
        /// <summary>
        /// Tries to parse an enum value using a display name.
        /// </summary>
        /// <param name="enumText">The text to parse.</param>
        /// <typeparam name="TValue">Type of enumeration to parse.</typeparam>
        /// <returns>The parsed enum if the parse was successful, otherwise null.</returns>
        public static object TryParseOrNull<TValue>(string enumText)
            where TValue : Enum
        {
            // Delegates to the Type-based overload, which checks names and then EnumMember labels.
            return TryParse(typeof(TValue), enumText, out var value) ? value : null;
        }

        public static object TryParseOrNull(Type enumType, string enumText)
        {
            return TryParse(enumType, enumText, out var value) ? value : null;
        }

        /// <summary>
        /// Tries to parse an enum value using a display name.
        /// Matching order is the member name or numeric text via Enum.TryParse, ignoring case, then
        /// the EnumMember value, ignoring case. Null or empty text always fails.
        /// </summary>
        /// <param name="enumType">Type of enumeration to parse.</param>
        /// <param name="enumText">The text to parse.</param>
        /// <returns>The parsed enum if the parse was successful, otherwise null.</returns>
            // Same as the generic overload for a type known only at runtime.
        /// <summary>
        /// Tries to parse an enum value using a display name.
        /// </summary>
        /// <param name="enumType">Type of enumeration to parse.</param>
        /// <param name="enumText">The text to parse.</param>
        /// <param name="value">The parsed value.</param>
        /// <returns>True if the parse was successful, otherwise false.</returns>
        public static bool TryParse(Type enumType, string enumText, out object value)
        {
            // Null and empty text always fail here, before any lookup.
            if (string.IsNullOrEmpty(enumText))
            {
                value = null;

                return false;
            }

            // First check if there is a direct match by name using Enum.TryParse
            if (Enum.TryParse(enumType, enumText, true, out var enumValue))
            {
                value = enumValue;

                return true;
            }

            // Search for a value declared with an EnumMemberAttribute that matches the provided text
            // Runs only when name parsing fails, so a member name wins over another member's
            // EnumMember value.
            var enumValueWithAttribute = Enum
                .GetValues(enumType)
                .Cast<Enum>()
                .FirstOrDefault(@enum =>
                {
                    var attribute = GetAttribute<EnumMemberAttribute>(@enum);

                    return attribute?.Value?.Equals(enumText, StringComparison.OrdinalIgnoreCase) == true;
                });

            // Return enum of that value
            if (enumValueWithAttribute != null)
            {
                value = enumValueWithAttribute;

                return true;
            }

            value = null;

            return false;
        }

        public override bool CanConvert(Type objectType)
        {
            // Accepts both an enum and its Nullable form, so one converter covers both kinds of
            // property.
            return (IsNullableType(objectType)
                ? Nullable.GetUnderlyingType(objectType)
                : objectType)!.IsEnum;
        }

        /// <summary>
        /// Reads an enum from an integer, a name or an EnumMember label; anything else yields null
        /// for nullable targets and throws otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var isNullable = IsNullableType(objectType);
            var enumType = isNullable ? Nullable.GetUnderlyingType(objectType) : objectType;

            switch (reader.TokenType)
            {
                case JsonToken.Integer:
                {
                    // Convert.ToInt32 throws on values outside the int range.
                    // The cast to int[] works only for enums whose underlying type is int.
                    // Integers that are not defined members fall through instead of becoming
                    // undeclared enum values.
                    // Integer tokens are accepted only when they equal a defined member value.
                    var integerString = Convert.ToInt32(reader.Value);

                    if ((int[])Enum.GetValues(enumType) is var enumValues && enumValues.Contains(integerString))
                    {
                        return Enum.Parse(enumType, integerString.ToString());
                    }

                    break;
                }
                case JsonToken.String:
                {
                    if (TryParse(enumType, reader.Value?.ToString(), out var value))
                    {
                        return value;
                    }

                    break;
                }
            }

            // JSON null and unrecognized tokens end up here as well, so a non-nullable enum
            // property throws on them.
            // Unrecognised text, null tokens and other token kinds all end here. Non-nullable
            // targets throw rather than fall back to a default member.
            if (!isNullable)
            {
                throw new NotSupportedException("Property is not nullable type, but enum value wasn't recognized. If this is expected change property type to nullable.");
            }

            return null;
        }

        /// <summary>
        /// Returns specified attribute from enumeration's values.
        /// </summary>
        /// <param name="value">Enum instance.</param>
        /// <typeparam name="TAttribute">Type of searched attribute.</typeparam>
        /// <returns>Attribute's instance if found.</returns>
        private static TAttribute GetAttribute<TAttribute>(Enum value)
            where TAttribute : Attribute
        {
            // Single assumes ToString returns exactly one member name; a value with no member, or
            // combined flags, makes it throw.
            // Reads the attribute from the enum field named by the value, or returns null when
            // that field has none.
            return value
                .GetType()
                .GetMember(value.ToString())
                .Single()
                .GetCustomAttributes(typeof(TAttribute), false)
                .FirstOrDefault() as TAttribute;
        }

        /// <summary>
        /// True only for Nullable&lt;T&gt;, not for other generic types.
        /// </summary>
        private static bool IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }
}
