/*
 * Holds coworking settings sent to the app: a cap on saved cars and an info text for them.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplicationConfig
{
    public class Properties
    {
        [JsonProperty("coworkingMaxSavedCars")]
        public int CoworkingMaxSavedCars { get; set; }

        [JsonProperty("coworkingMyCarsInfo")]
        public string CoworkingMyCarsInfo { get; set; }
    }
}
