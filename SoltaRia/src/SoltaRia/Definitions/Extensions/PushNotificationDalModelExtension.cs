namespace SoltaRia.Definitions.Extensions
{
    using TalvoNex.Extensions;

    using SoltaRia.Definitions.DalModels;
    using SoltaRia.Services.Interfaces;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="PushNotificationDalModel"/>.
    /// </summary>
    public static class PushNotificationDalModelExtension
    {
        /// <summary>
        /// Получить строку для отображения даты события.
        /// </summary>
        /// <param name="model">Модель данных <see cref="PushNotificationDalModel"/>.</param>
        /// <param name="dateTimeService">Сервис для работы с датами <see cref="IDateTimeService"/>.</param>
        /// <returns>Дата в текстовом формате.</returns>
        public static string DisplayDate(this PushNotificationDalModel model, IDateTimeService dateTimeService)
        {
            // The stored offset is taken into account when converting to the local time zone.
            var date = model.Created.LocalDateTime;
            // A non-null description, such as a relative day name, switches to the "<description>
            // в H:mm" format; otherwise the day and the short month name are shown.
            var subtemplateDate = date.GetDateDescription(dateTimeService.Now, true);
            // The text built from the description is used as a format string, so letters in it
            // that are format specifiers would be replaced by date parts.
            return date.ToString(subtemplateDate != null ? $"{subtemplateDate} в H:mm" : $"d {date.GetMonthShortName(false)} H:mm", DefaultSettings.CurrentCultureInfo);
        }
    }
}
