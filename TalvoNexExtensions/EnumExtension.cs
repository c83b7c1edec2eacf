using System;
using System.ComponentModel;
using System.Reflection;

namespace TalvoNex.Extensions
{
    public static class EnumExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Text of the member's [Description] attribute; the member name when it has none.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            var member = value.GetType().GetField(value.ToString());
            return member?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }

        #endregion
    }
}
