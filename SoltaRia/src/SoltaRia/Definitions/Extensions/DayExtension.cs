namespace SoltaRia.Definitions.Extensions
{
    using SoltaRia.Definitions.Enums;
    using SoltaRia.Definitions.Models;

    using Xamarin.Forms;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="DayModel"/>.
    /// </summary>
    public static class DayExtension
    {
        /// <summary>
        /// Получить цвет текста для отображения дня в календаре.
        /// </summary>
        /// <param name="day">День.</param>
        /// <param name="today">
        /// Текущая дата, используется для отображения выделения
        /// дня в календаре если он относится к текущему дню.
        /// </param>
        /// <returns>Цвет для отображения дня в календаре.</returns>
        public static Color TextColor(this DayModel day, System.DateTimeOffset today)
        {
            // Only year, month and day are compared, so the time of day and the offset of either
            // value play no part in the match.
            var isToday = day.Date.Year == today.Year
                          && day.Date.Month == today.Month
                          && day.Date.Day == today.Day;
            // Today wins over every other state, so a holiday or weekend that falls on today still
            // gets white text.
            if (isToday)
            {
                // Выделять белый текст для текущего дня в календаре
                return Color.White;
            }

            // Holiday days are coloured by vacation type first; the weekend flag below applies
            // only to days that are not holidays.
            if (day.IsHoliday)
            {
                // A null Vacation, or a type not listed here, falls through to the holiday colour
                // below.
                switch (day.Vacation?.VacationType)
                {
                    // Отпуска
                    case VacationType.Vacation:
                        return Color.White;

                    // Больничные и прочее
                    case VacationType.Planned:
                        return AppColor.Teal;

                    // Выходные дни
                    case VacationType.Weekend:
                        return AppColor.CherryRed;
                }

                // Праздничные дни
                return AppColor.Navy;
            }

            // Рабочие дни по графику
            if (day.IsWeekend)
            {
                return AppColor.CherryRed;
            }

            return AppColor.Navy;
        }
    }
}
