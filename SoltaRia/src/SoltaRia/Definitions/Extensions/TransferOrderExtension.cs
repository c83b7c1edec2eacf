/*
 * Maps a transfer order status, nullable or not, to the colour used to display it.
 */
using DataModel.Enums.Transfer;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Extensions
{
    public static class TransferOrderExtension
    {
        public static Color GetGeneralStatusColor(this TransferHumanOrderStatus status)
            => GetStatusColor(status);

        /// <summary>
        /// The non-nullable overload above converts its value to this nullable type, so both
        /// overloads share one mapping.
        /// </summary>
        public static Color GetGeneralStatusColor(this TransferHumanOrderStatus? status)
            => GetStatusColor(status);

        /// <summary>
        /// New, Accepted and InProgress share teal, Cancelled and Rejected share reddish orange,
        /// and Completed is cloudy blue. Null and any other value fall to deep sky blue.
        /// </summary>
        private static Color GetStatusColor(TransferHumanOrderStatus? status)
            => status switch
            {
                TransferHumanOrderStatus.New
                    or TransferHumanOrderStatus.Accepted
                    or TransferHumanOrderStatus.InProgress => AppColor.Teal,
                TransferHumanOrderStatus.Cancelled
                    or TransferHumanOrderStatus.Rejected => AppColor.ReddishOrange,
                TransferHumanOrderStatus.Completed => AppColor.CloudyBlue,
                _ => AppColor.DeepSkyBlue
            };
    }
}
