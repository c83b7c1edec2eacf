/*
 * One end of a Teleport parcel's route, holding only its formatted address text.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderGeoPointResponse
    {
        [JsonProperty("formattedAddress")]
        public string FormattedAddress { get; set; }
    }
}
