using Newtonsoft.Json;

namespace DataModel.Responses.HR
{
    /// <summary>
    /// The user's health insurance policy. A blank Number means there is no policy.
    /// </summary>
    public class HealthInsuranceResponse
    {
        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("phoneSpecial")]
        public string PhoneSpecial { get; set; }

        [JsonProperty("tariff")]
        public HealthInsuranceTariffType? Tariff { get; set; }

        [JsonProperty("town")]
        public string Town { get; set; }

        [JsonProperty("doctor")]
        public HealthInsuranceDoctorResponse Doctor { get; set; }
    }
}
