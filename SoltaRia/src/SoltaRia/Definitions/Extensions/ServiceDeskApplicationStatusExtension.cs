/*
 * Turns a service desk request status into an icon, a main color and a border color. GetStatusIcon
 * and GetStatusColor group statuses the same way: finished, failed or rejected, in progress, and
 * revoked. As a result, the icon and the color chosen for one status match. GetBorderColor singles
 * out only Solved and Wait. Each method reads status.StatusType without a null check, so status
 * must not be null.
 */
namespace SoltaRia.Definitions.Extensions
{
    using DataModel.Responses.ServiceDesk;

    using FFImageLoading.Svg.Forms;

    using Xamarin.Forms;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="ServiceDeskApplicationStatusResponse"/>.
    /// </summary>
    public static class ServiceDeskApplicationStatusExtension
    {
        /// <summary>
        /// Получить иконку статуса заявки.
        /// </summary>
        /// <param name="status">Статус заявки.</param>
        /// <returns>Иконка статуса.</returns>
        public static SvgImageSource GetStatusIcon(this ServiceDeskApplicationStatusResponse status)
        {
            switch (status.StatusType)
            {
                // These statuses end the request, and all of them share the check icon.
                case ServiceDeskApplicationStatusType.Solved:
                case ServiceDeskApplicationStatusType.Closed:
                case ServiceDeskApplicationStatusType.Done:
                case ServiceDeskApplicationStatusType.ClosedIncident:
                    return AppSvgImage.IcCheckedCircle;

                // Error, the two reject statuses and the missed approval deadline all show the
                // stop icon.
                case ServiceDeskApplicationStatusType.Error:
                case ServiceDeskApplicationStatusType.ApprovementReject:
                case ServiceDeskApplicationStatusType.ApprovementDeadline:
                case ServiceDeskApplicationStatusType.ExecutorReject:
                    return AppSvgImage.IcStopCircle;

                // Statuses still moving through approval or work show the clock icon.
                case ServiceDeskApplicationStatusType.Approved:
                case ServiceDeskApplicationStatusType.Approvement:
                case ServiceDeskApplicationStatusType.Assigned:
                case ServiceDeskApplicationStatusType.Processing:
                    return AppSvgImage.IcTimeCircle;

                // Revoke has its own icon here and its own muted color in GetStatusColor.
                case ServiceDeskApplicationStatusType.Revoke:
                    return AppSvgImage.IcCloseCircle;

                // Wait shares the default branch, so Wait and any unlisted status get the
                // exclamation icon. GetStatusColor, by contrast, gives Wait a color of its own.
                case ServiceDeskApplicationStatusType.Wait:
                default:
                    return AppSvgImage.IcExclamationCircle;
            }
        }

        /// <summary>
        /// Получить цвет статуса заявки.
        /// </summary>
        /// <param name="status">Статус заявки.</param>
        /// <returns>Цвет кисти.</returns>
        public static Color GetStatusColor(this ServiceDeskApplicationStatusResponse status)
        {
            switch (status.StatusType)
            {
                case ServiceDeskApplicationStatusType.Solved:
                case ServiceDeskApplicationStatusType.Closed:
                case ServiceDeskApplicationStatusType.Done:
                case ServiceDeskApplicationStatusType.ClosedIncident:
                    return AppColor.TextButtonGreen;

                case ServiceDeskApplicationStatusType.Error:
                case ServiceDeskApplicationStatusType.ApprovementReject:
                case ServiceDeskApplicationStatusType.ApprovementDeadline:
                case ServiceDeskApplicationStatusType.ExecutorReject:
                    return AppColor.CherryRed;

                case ServiceDeskApplicationStatusType.Approved:
                case ServiceDeskApplicationStatusType.Approvement:
                case ServiceDeskApplicationStatusType.Assigned:
                case ServiceDeskApplicationStatusType.Processing:
                    return AppColor.DeepSkyBlue;

                case ServiceDeskApplicationStatusType.Revoke:
                    return AppColor.CloudyBlue;

                // Wait is the only status whose color sets it apart while its icon stays the
                // generic one.
                case ServiceDeskApplicationStatusType.Wait:
                    return AppColor.ReddishOrange;

                // Unlisted statuses get the same blue as the in-progress group, even though their
                // icon is the exclamation mark.
                default:
                    return AppColor.DeepSkyBlue;
            }
        }

        /// <summary>
        /// Получить цвет рамки статуса заявки.
        /// </summary>
        /// <param name="status">Статус заявки.</param>
        /// <returns>Цвет кисти.</returns>
        public static Color GetBorderColor(this ServiceDeskApplicationStatusResponse status)
        {
            // Only Solved and Wait get a distinct border. Closed, Done, ClosedIncident and every
            // other status get the neutral one.
            switch (status.StatusType)
            {
                case ServiceDeskApplicationStatusType.Solved:
                    return AppColor.TextButtonGreen;

                case ServiceDeskApplicationStatusType.Wait:
                    return AppColor.Yellow;

                default:
                    return AppColor.CloudyBlue;
            }
        }
    }
}
