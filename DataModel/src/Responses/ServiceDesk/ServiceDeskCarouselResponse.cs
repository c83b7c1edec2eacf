using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Ответ для карусели со статусами заявок
    /// </summary>
    public class ServiceDeskCarouselResponse
    {
        /// <summary>
        /// Список заявок.
        /// </summary>
        [JsonProperty("applications")]
        [System.Obsolete("Please, use `CarouselApplications`")]
        public IEnumerable<ServiceDeskApplicationResponse> Applications { get; set; }

        /// <summary>
        /// Список заявок.
        /// </summary>
        [JsonProperty("carousel-applications")]
        public IEnumerable<ServiceDeskApplicationSimpleResponse> CarouselApplications { get; set; }

        /// <summary>
        /// Количество активных заявок.
        /// </summary>
        [JsonProperty("active")]
        public int ActiveCount { get; set; }
    }
}
