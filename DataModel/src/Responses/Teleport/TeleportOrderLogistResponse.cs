/*
 * Logist assigned to a Teleport order, read from JSON as a single user name.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderLogistResponse
    {
        /// <summary>
        /// Фамилия Имя
        /// </summary>
        [JsonProperty("userName")]
        public string UserName { get; set; }
    }
}
