// Stand-in for Xamarin.Essentials ColorConverters (package not used off the phone).
using System;
using System.Drawing;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class ColorConverters
    {
        /// <summary>
        /// Reads #RGB, #ARGB, #RRGGBB or #AARRGGBB (the # is optional).
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex == null)
            {
                throw new ArgumentNullException(nameof(hex));
            }

            var digits = hex.Trim().TrimStart('#');
            if (digits.Length == 3 || digits.Length == 4)
            {
                var doubled = new char[digits.Length * 2];
                for (var i = 0; i < digits.Length; i++)
                {
                    doubled[2 * i] = doubled[2 * i + 1] = digits[i];
                }

                digits = new string(doubled);
            }

            if (digits.Length == 6)
            {
                digits = "FF" + digits;
            }

            if (digits.Length != 8 || !uint.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
            {
                // A wrong length or a non-hex digit throws here, while Xamarin.Essentials returns
                // Color.Empty for a length it does not read.
                throw new ArgumentException($"'{hex}' is not a hex colour.", nameof(hex));
            }

            return Color.FromArgb(unchecked((int)argb));
        }
    }
}
