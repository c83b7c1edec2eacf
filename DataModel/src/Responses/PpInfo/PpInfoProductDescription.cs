using DataModel.Enums;
using Newtonsoft.Json;

namespace DataModel.Responses.PpInfo
{
    /// <summary>
    /// Product as listed in favourites and search results; details are loaded by Code.
    /// </summary>
    public class PpInfoProductDescription
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("productName")]
        public string ProductName { get; set; }

        [JsonProperty("productOwner")]
        public string ProductOwner { get; set; }

        [JsonProperty("type")]
        public BaseEnumType Type { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("shareLink")]
        public string ShareLink { get; set; }

        /// <summary>
        /// True when the current user owns the product.
        /// </summary>
        [JsonProperty("isOwner")]
        public bool IsOwner { get; set; }

        [JsonProperty("isArchive")]
        public bool IsArchive { get; set; }

        /// <summary>
        /// Null until known; the details page fills it from the favourites list.
        /// </summary>
        [JsonProperty("isFavourite")]
        public bool? IsFavourite { get; set; }
    }
}
