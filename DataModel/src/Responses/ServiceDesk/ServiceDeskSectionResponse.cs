using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Ответ с информацией о разделе.
    /// </summary>
    public class ServiceDeskSectionResponse
    {
        /// <summary>
        /// Идентификатор раздела.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Наименование раздела.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Всего видимых сервисов в разделе.
        /// </summary>
        [JsonProperty("totalServices")]
        public int TotalServices { get; set; }

        /// <summary>
        /// Serialized as "background", not "backgroundColor", so renaming the JSON name breaks
        /// clients that read it. Holds the section's background colour as a string. The section
        /// exposes both categories and services that sit directly in its root.
        /// </summary>
        [JsonProperty("background")]
        public string BackgroundColor { get; set; }

        /// <summary>
        /// Список категорий.
        /// </summary>
        [JsonProperty("categories")]
        public IEnumerable<ServiceDeskCategoryResponse> Categories { get; set; }

        /// <summary>
        /// Список сервисов в корне раздела.
        /// </summary>
        [JsonProperty("services")]
        public IEnumerable<ServiceDeskServiceResponse> Services { get; set; }
    }
}
