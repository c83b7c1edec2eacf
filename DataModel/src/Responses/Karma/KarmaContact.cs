/*
 * An employee who can receive karma feedback; each property is bound to an explicit
 * lower-camel-case JSON name.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Karma
{
    /// <summary>
    /// Сотрудник, которому можно оставить отзыв.
    /// </summary>
    public class KarmaContact
    {
        /// <summary>
        /// Id is a string here, while KarmaReason.Id is an int.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("position")]
        public string Position { get; set; }
    }
}
