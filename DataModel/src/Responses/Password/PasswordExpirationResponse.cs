/*
 * Json.NET model for password expiration details: when the password was last set and when it
 * expires, the recommended interval and remaining time as TimeSpan, a change-password link, and
 * alert title and message text. Date and span fields are nullable, so values absent from the JSON
 * stay null.
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Password
{
    public class PasswordExpirationResponse
    {
        [JsonProperty("lastSet")]
        public DateTime? LastSet { get; set; }
        [JsonProperty("expiration")]
        public DateTime? Expiration { get; set; }
        [JsonProperty("recommendedInterval")]
        public TimeSpan? RecommendedInterval { get; set; }
        [JsonProperty("untilExpiration")]
        public TimeSpan? UntilExpiration { get; set; }
        [JsonProperty("changePasswordUrl")]
        public string ChangePasswordUrl { get; set; }
        [JsonProperty("alertTitle")]
        public string AlertTitle { get; set; }
        [JsonProperty("alertMessage")]
        public string AlertMessage { get; set; }
    }
}
