using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Вложения заявки.
    /// </summary>
    public class ServiceDeskAttachmentResponse
    {
        /// <summary>
        /// Количество вложений.
        /// </summary>
        [JsonProperty("count")]
        public int Count { get; set; }

        /// <summary>
        /// Список с информацией о файлах.
        /// </summary>
        [JsonProperty("files")]
        public IEnumerable<ServiceDeskAttachmentFile> Files { get; set; }
    }
}
