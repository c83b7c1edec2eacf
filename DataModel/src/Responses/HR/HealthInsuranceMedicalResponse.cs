using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.HR
{
    /// <summary>
    /// Medical institution covered by the health insurance policy.
    /// </summary>
    public class HealthInsuranceMedicalResponse
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("categories")]
        public IEnumerable<HealthInsuranceMedicalCategoryType> Categories { get; set; }
    }
}
