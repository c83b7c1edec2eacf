/*
 * Result of checking whether a page is available: a status plus an optional reason.
 * Newtonsoft.Json calls the marked constructor, so the reason defaults to null when it is not
 * supplied.
 */
using DataModel.Enums.MobileApplicationConfig;
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplicationConfig
{
    public class PageAvailabilityCheckResponse
    {
        [JsonConstructor]
        public PageAvailabilityCheckResponse(PageAvailabilityStatus availabilityStatus, string unavailabilityReason = null)
        {
            Status = availabilityStatus;
            UnavailabilityReason = unavailabilityReason;
        }
        /// <summary>
        /// Public setters let both values change after construction.
        /// </summary>
        public string UnavailabilityReason { get; set; }
        public PageAvailabilityStatus Status { get; set; }
    }
}
