namespace SoltaRia.Definitions.Extensions
{
    using System;

    /// <summary>
    /// Расширение для TimeSpan.
    /// </summary>
    public static class TimeSpanExtension
    {
        /// <summary>
        /// Ограничение minimal/maximal значения типом <see cref="TimeSpan"/>.
        /// </summary>
        /// <param name="value">Значение TimeSpan.</param>
        /// <param name="min">Минимально допустимое значение.</param>
        /// <param name="max">Максимально допустимое значение.</param>
        /// <returns>minimal/maximal значение.</returns>
        public static TimeSpan Clamp(this TimeSpan value, TimeSpan? min, TimeSpan? max)
        {
            // A null bound is skipped; the other bound still applies.
            // For example, 5 min with bounds 1 and 3 min gives 3 min.
            return ((TimeSpan?)value).Clamp(min, max).Value;
        }

        /// <summary>
        /// Ограничение minimal/maximal значения Nullable типом <see cref="TimeSpan"/>.
        /// </summary>
        /// <param name="value">Nullable значение.</param>
        /// <param name="min">Минимально допустимое значение.</param>
        /// <param name="max">Максимально допустимое значение.</param>
        /// <returns>minimal/maximal значение.</returns>
        public static TimeSpan? Clamp(this TimeSpan? value, TimeSpan? min, TimeSpan? max)
        {
            // A null value stays null.
            if (value == null)
            {
                return null;
            }

            // A null bound is skipped; the other bound still applies.
            var clamped = min != null ? Max(value, min) : value;
            return max != null ? Min(clamped, max) : clamped;
        }

        /// <summary>
        /// Ограничить максимальное значение типом TimeSpan.
        /// </summary>
        /// <param name="val1">Первое значение.</param>
        /// <param name="val2">Второе значение.</param>
        /// <returns>maximal значение.</returns>
        public static TimeSpan? Max(TimeSpan? val1, TimeSpan? val2)
        {
            // Returns null when either argument is null, not the non-null one.
            if (val1 != null && val2 != null)
            {
                return val1 > val2 ? val1 : val2;
            }

            return null;
        }

        /// <summary>
        /// Ограничить минимальное занчение типом TimeSpan.
        /// </summary>
        /// <param name="val1">Первое значение.</param>
        /// <param name="val2">Второе значение.</param>
        /// <returns>minimal значение.</returns>
        public static TimeSpan? Min(TimeSpan? val1, TimeSpan? val2)
        {
            // Returns null when either argument is null, not the non-null one.
            if (val1 != null && val2 != null)
            {
                return val1 < val2 ? val1 : val2;
            }

            return null;
        }
    }
}
