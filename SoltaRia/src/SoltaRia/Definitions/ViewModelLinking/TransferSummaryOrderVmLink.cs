/*
 * Read-only summary of a transfer order: an optional id and action, the login, transport type,
 * start time, route, passenger limit and comment, all fixed at construction.
 */
using System;
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class TransferSummaryOrderVmLink
    {
        public TransferSummaryOrderVmLink(
            int? orderId,
            TransferOrderAction? orderAction,
            string orderedAsEmployeeLogin,
            TransferTransportationType transportationType,
            DateTime expectedStartDate,
            TransferRoutePoint[] route,
            int maxAllowedPassengers,
            string comment)
        {
            // Only local times are accepted. A DateTime of kind Utc, such as DateTime.UtcNow, or
            // one built from ticks alone, whose kind is Unspecified, throws here, so ExpectedStart
            // is always local.
            if (expectedStartDate.Kind != DateTimeKind.Local)
            {
                throw new ArgumentException($"Expected start date should be of kind `{DateTimeKind.Local}`");
            }

            // The remaining arguments are stored without checks, so a null login or route stays
            // null. The route array is not copied, so later changes by the caller show through.
            OrderId = orderId;
            OrderAction = orderAction;
            OrderedAsEmployeeLogin = orderedAsEmployeeLogin;
            TransportationType = transportationType;
            ExpectedStart = expectedStartDate;
            Route = route;
            MaxAllowedPassengers = maxAllowedPassengers;
            Comment = comment;
        }

        public int? OrderId { get; }

        public TransferOrderAction? OrderAction { get; }

        public string OrderedAsEmployeeLogin { get; }

        public TransferTransportationType TransportationType { get; }

        public DateTime ExpectedStart { get; }

        public TransferRoutePoint[] Route { get; }

        public int MaxAllowedPassengers { get; }

        public string Comment { get; }
    }
}
