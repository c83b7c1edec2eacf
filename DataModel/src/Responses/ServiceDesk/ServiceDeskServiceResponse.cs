using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Ответ с информацией о сервисе.
    /// </summary>
    public class ServiceDeskServiceResponse
    {
        /// <summary>
        /// Идентификатор сервиса.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Наименование сервиса.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Идентификатор раздела.
        /// </summary>
        [JsonProperty("sectionId")]
        public string SectionId { get; set; }

        /// <summary>
        /// Идентификатор категории.
        /// </summary>
        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// Список назначений сервиса.
        /// </summary>
        [JsonProperty("blueprints")]
        public IEnumerable<ServiceDeskBlueprint> Blueprints { get; set; }
    }
}
