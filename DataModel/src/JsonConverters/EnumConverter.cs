using System;
using System.ComponentModel;
using System.Globalization;

namespace DataModel.JsonConverters
{
    /// <summary>
    /// TypeConverter for <typeparamref name="TEnum"/> that reads strings the way
    /// <see cref="NullableEnumConverter"/> does: member name or EnumMember value, ignoring case.
    /// </summary>
    public class EnumConverter<TEnum> : System.ComponentModel.EnumConverter
        where TEnum : struct, Enum
    {
        public EnumConverter() : base(typeof(TEnum))
        {
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text && NullableEnumConverter.TryParse(typeof(TEnum), text, out var result))
            {
                return result;
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
