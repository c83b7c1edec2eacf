using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Короткая модель сотрудника
    /// </summary>
    public class UserModelLite : ISearchResult
    {
        /// <summary>
        /// Short employee model for search result lists, mapped to camelCase JSON.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("job")]
        public string Job { get; set; }
        
        [JsonProperty("productMember")]
        public string ProductMember { get; set; }
        
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("intPhone")]
        public string IntPhone { get; set; }
    }
}
