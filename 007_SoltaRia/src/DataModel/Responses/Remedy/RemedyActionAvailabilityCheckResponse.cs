using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    public class RemedyActionAvailabilityCheckResponse
    {
        /// <summary>
        /// Without a reason the response counts as available.
        /// </summary>
        public RemedyActionAvailabilityCheckResponse() : this(null) { }

        /// <summary>
        /// Newtonsoft calls this constructor and matches "unAvailabilityReason" by parameter name.
        /// IsAvailable is always recomputed, never read from the JSON.
        /// </summary>
        [JsonConstructor]
        public RemedyActionAvailabilityCheckResponse(string unAvailabilityReason)
        {
            UnAvailabilityReason = unAvailabilityReason;
            // A null or empty reason gives true, and any text gives false.
            IsAvailable = string.IsNullOrEmpty(UnAvailabilityReason);
        }

        public string UnAvailabilityReason { get; }

        public bool IsAvailable { get; }
    }
}
