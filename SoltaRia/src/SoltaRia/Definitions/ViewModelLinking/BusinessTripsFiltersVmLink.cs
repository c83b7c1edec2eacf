/*
 * Pairs a business-trip filters object with a sequence of BlinkOrderStatus values, both stored as
 * given at construction and read-only; neither is checked for null.
 */
using System.Collections.Generic;

using DataModel.Responses.Blink;

using SoltaRia.ViewModels.BusinessTrips;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BusinessTripsFiltersVmLink
    {
        public BusinessTripsFiltersVmLink(IBusinessTripsFilters filters, IEnumerable<BlinkOrderStatus> statuses)
        {
            Filters = filters;
            Statuses = statuses;
        }

        public IBusinessTripsFilters Filters { get; }

        public IEnumerable<BlinkOrderStatus> Statuses { get; }
    }
}
