/*
 * Turns one transfer order into what a list row shows. The constructor reads the route once and
 * fixes every address and the way-point marker's size, corner radius and margin. The remaining
 * properties read the order again on each access.
 */
using System.Linq;
using DataModel.Responses.Transfer;
using SoltaRia.Definitions.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// One order in the transfer orders list: first and last address, and the points between them
    /// as one address (one point) or as their count (several points).
    /// </summary>
    public class TransferOrderItemViewModel : BaseViewModel
    {
        public TransferOrderItemViewModel(TransferOrder order)
        {
            Order = order;

            var route = order.Route ?? new TransferRoutePoint[0];
            // These are the points between the first and the last. With zero or one point the
            // count is negative, so no way point is shown; five points give 3.
            var wayPointsCount = route.Length - 2;

            FirstRoutePointAddress = route.FirstOrDefault()?.Address;
            // A single-point route has no separate finish address.
            LastRoutePointAddress = route.Length > 1 ? route.Last().Address : null;

            if (wayPointsCount == 1)
            {
                WayPointAddress = route[1].Address;
            }
            else if (wayPointsCount > 1)
            {
                WayPointAddress = $"Промежуточных точек: {wayPointsCount}";
                WayPointLeftText = wayPointsCount.ToString();
            }

            // A numbered point is a bigger circle than a single way point.
            WayPointLeftSize = WayPointLeftText == null ? 12d : 24d;
            WayPointLeftCornerRadius = new CornerRadius(WayPointLeftSize / 2);
            // The small 12-unit circle plus 6 on each side takes 24, the width of the numbered
            // circle.
            WayPointLeftMargin = WayPointLeftText == null ? new Thickness(6, 0) : new Thickness(0);
        }

        public TransferOrder Order { get; }

        public string HumanId => Order.HumanId;

        public string DepartmentDate => Order.ExpectedStart?.ToString("dd.MM.yyyy, HH:mm");

        public string VendorImage => Order.Vendor?.Image;

        public string StatusDescription => Order.Status?.Description;

        /// <summary>
        /// Orders without a status fall back to DeepSkyBlue.
        /// </summary>
        public Color StatusColor => Order.Status?.Type.GetGeneralStatusColor() ?? AppColor.DeepSkyBlue;

        public string FirstRoutePointAddress { get; }

        public string LastRoutePointAddress { get; }

        public string WayPointAddress { get; }

        public string WayPointLeftText { get; }

        public double WayPointLeftSize { get; }

        public CornerRadius WayPointLeftCornerRadius { get; }

        public Thickness WayPointLeftMargin { get; }
    }
}
