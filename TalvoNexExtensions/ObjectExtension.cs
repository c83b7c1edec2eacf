using System;

namespace TalvoNex.Extensions
{
    public static class ObjectExtension
    {
        #region -- Public methods --

        public static T Then<T>(this T value, Action<T> action)
        {
            action(value);
            return value;
        }

        public static TResult Then<T, TResult>(this T value, Func<T, TResult> func)
        {
            return func(value);
        }

        /// <summary>
        /// Runs the action only when the value is of type T (so never for null).
        /// </summary>
        public static void IfTypeOf<T>(this object value, Action<T> action)
        {
            if (value is T typed)
            {
                action(typed);
            }
        }

        #endregion
    }
}
