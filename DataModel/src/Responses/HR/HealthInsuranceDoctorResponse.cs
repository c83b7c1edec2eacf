using Newtonsoft.Json;

namespace DataModel.Responses.HR
{
    /// <summary>
    /// Curator doctor of the health insurance policy.
    /// </summary>
    public class HealthInsuranceDoctorResponse
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
