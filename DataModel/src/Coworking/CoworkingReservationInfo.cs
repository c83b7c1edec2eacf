/*
 * Title and content text of the block held in a reservation's info field.
 */
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CoworkingReservationInfo
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("content")]
        public string Content { get; set; }
    }
}
