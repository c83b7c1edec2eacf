using System;
using System.Text.RegularExpressions;

namespace TalvoNex.Extensions
{
    public static class StringExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Picks the Russian word form for a count: firstVariant for 1, 21, 31… ("день"),
        /// secondVariant for 2-4, 22-24… ("дня"), thirdVariant for 0, 5-20, 25-30… ("дней").
        /// 11-14 always take the third form.
        /// </summary>
        public static string FormatEnding(this long count, string firstVariant, string secondVariant, string thirdVariant)
        {
            var number = Math.Abs(count) % 100;
            if (number >= 11 && number <= 14)
            {
                return thirdVariant;
            }

            switch (number % 10)
            {
                case 1:
                    return firstVariant;
                case 2:
                case 3:
                case 4:
                    return secondVariant;
                default:
                    return thirdVariant;
            }
        }

        public static string FormatEnding(this int count, string firstVariant, string secondVariant, string thirdVariant)
        {
            return FormatEnding((long)count, firstVariant, secondVariant, thirdVariant);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static string ToUpperFirstLetter(this string value)
        {
            return string.IsNullOrEmpty(value)
                ? value
                : char.ToUpper(value[0], DefaultSettings.CurrentCultureInfo) + value.Substring(1);
        }

        public static string ToTitleCase(this string value)
        {
            return value == null ? null : DefaultSettings.CurrentCultureInfo.TextInfo.ToTitleCase(value);
        }

        public static bool IsEmail(this string value)
        {
            return value != null && Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Removes everything between '&lt;' and '&gt;'; the text between the tags stays.
        /// </summary>
        public static string DeleteHtmlTags(this string value)
        {
            return value == null ? null : Regex.Replace(value, "<[^>]*>", string.Empty);
        }

        /// <summary>
        /// Parses an enum member name or number (case ignored).
        /// </summary>
        /// <returns>The boxed enum value, or null when the text does not parse.</returns>
        public static object TryParseOrNull<TEnum>(this string value)
            where TEnum : struct, Enum
        {
            return Enum.TryParse(value, true, out TEnum result) ? (object)result : null;
        }

        #endregion
    }
}
