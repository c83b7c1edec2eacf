using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Result of checking whether approval in the remedy card is available.
    /// </summary>
    public class RemedyActionAvailabilityCheckResponse
    {
        /// <summary>
        /// Without a reason the response counts as available.
        /// </summary>
        public RemedyActionAvailabilityCheckResponse()
            : this(null)
        {
        }

        /// <summary>
        /// Newtonsoft calls this constructor and matches "unAvailabilityReason" by parameter name.
        /// IsAvailable is always recomputed, never read from the JSON.
        /// Newtonsoft uses this constructor because the properties have no setters.
        /// </summary>
        [JsonConstructor]
        public RemedyActionAvailabilityCheckResponse(string unAvailabilityReason)
        {
            UnAvailabilityReason = unAvailabilityReason;
            // A null or empty reason gives true, and any text gives false.
            // A null or empty reason means the action is available; any text means it is not.
            IsAvailable = string.IsNullOrEmpty(UnAvailabilityReason);
        }

        /// <summary>
        /// Причина по которой недоступна согласование в карточке remedy
        /// </summary>
        public string UnAvailabilityReason { get; }

        /// <summary>
        /// Действия "согласование в карточке remedy" доступны
        /// </summary>
        public bool IsAvailable { get; }
    }
}
