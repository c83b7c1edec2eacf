/*
 * Maps the JSON key hotlineAnonymousEmail to a single e-mail address setting.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplicationConfig
{
    public class EmailAddresses
    {
        [JsonProperty("hotlineAnonymousEmail")]
        public string HotlineAnonymousEmail { get; set; }
    }
}
