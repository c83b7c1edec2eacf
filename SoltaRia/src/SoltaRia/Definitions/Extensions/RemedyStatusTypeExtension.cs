namespace SoltaRia.Definitions.Extensions
{
    using DataModel.Enums.Remedy;

    using Xamarin.Forms;

    /// <summary>
    /// Расширения для статусов Remedy.
    /// </summary>
    public static class RemedyStatusTypeExtension
    {
        /// <summary>
        /// Получить цвет фона по коду статуса.
        /// </summary>
        /// <param name="status">Статус заявки.</param>
        /// <returns>Цвет кисти для фона.</returns>
        public static Color GetStatusBackgroundColor(this RemedyStatusType? status)
        {
            // Status is nullable. Null and any unlisted status get the default saffron colour.
            switch (status)
            {
                case RemedyStatusType.New:
                    return AppColor.DeepSkyBlue;
                // Working and Solved share one colour.
                case RemedyStatusType.Working:
                case RemedyStatusType.Solved:
                    return AppColor.Malachite;
                case RemedyStatusType.Closed:
                    return AppColor.PaleGray;
                case RemedyStatusType.Cancelled:
                    return AppColor.ReddishOrange;
                default:
                    return AppColor.Saffron;
            }
        }

        /// <summary>
        /// Получить цвет текста для кода статуса.
        /// </summary>
        /// <param name="status">Статус заявки.</param>
        /// <returns>Цвет кисти для текста.</returns>
        public static Color GetStatusTextColor(this RemedyStatusType? status)
        {
            // Only closed and cancelled statuses get grey text, to go with their grey and orange
            // backgrounds. Null and every other status get white.
            return status switch
            {
                RemedyStatusType.Closed => AppColor.ShuttleGreyColor,
                RemedyStatusType.Cancelled => AppColor.ShuttleGreyColor,
                _ => AppColor.White
            };
        }
    }
}
