using Newtonsoft.Json;

namespace DataModel.Responses.Base
{
    /// <summary>
    /// Describes an app-state screen received as JSON. CanRefresh defaults to true when the field
    /// is missing.
    /// </summary>
    public class AppStateResponse
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        
        [JsonProperty("description")]
        public string Description { get; set; }
        
        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }
        
        [JsonProperty("openUrl")]
        public string OpenUrl { get; set; }
        
        [JsonProperty("buttonText")]
        public string ButtonText { get; set; }

        [JsonProperty("canRefresh")]
        public bool CanRefresh { get; set; } = true;
    }
}
