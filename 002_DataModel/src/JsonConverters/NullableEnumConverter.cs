using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace DataModel.JsonConverters
{
    /// <summary>
    /// Extends StringEnumConverter so enums and nullable enums read from numbers, names or
    /// EnumMember values. Unknown values become null only when the target is nullable.
    /// </summary>
    public class NullableEnumConverter : StringEnumConverter
    {
        public static object TryParseOrNull<TValue>(string enumText)
            where TValue : Enum
        {
            return TryParse(typeof(TValue), enumText, out var value) ? value : null;
        }

        public static object TryParseOrNull(Type enumType, string enumText)
        {
            return TryParse(enumType, enumText, out var value) ? value : null;
        }

        /// <summary>
        /// Matching order is the member name or numeric text via Enum.TryParse, ignoring case, then
        /// the EnumMember value, ignoring case. Null or empty text always fails.
        /// </summary>
        public static bool TryParse(Type enumType, string enumText, out object value)
        {
            if (string.IsNullOrEmpty(enumText))
            {
                value = null;

                return false;
            }

            if (Enum.TryParse(enumType, enumText, true, out var enumValue))
            {
                value = enumValue;

                return true;
            }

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
            return (IsNullableType(objectType)
                ? Nullable.GetUnderlyingType(objectType)
                : objectType)!.IsEnum;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var isNullable = IsNullableType(objectType);
            var enumType = isNullable ? Nullable.GetUnderlyingType(objectType) : objectType;

            switch (reader.TokenType)
            {
                case JsonToken.Integer:
                {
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

            // Unrecognised text, null tokens and other token kinds all end here. Non-nullable
            // targets throw rather than fall back to a default member.
            if (!isNullable)
            {
                throw new NotSupportedException("Property is not nullable type, but enum value wasn't recognized. If this is expected change property type to nullable.");
            }

            return null;
        }

        private static TAttribute GetAttribute<TAttribute>(Enum value)
            where TAttribute : Attribute
        {
            // Reads the attribute from the enum field named by the value, or returns null when
            // that field has none.
            return value
                .GetType()
                .GetMember(value.ToString())
                .Single()
                .GetCustomAttributes(typeof(TAttribute), false)
                .FirstOrDefault() as TAttribute;
        }

        private static bool IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }
}
