using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Краткая информация о заявке.
    /// </summary>
    public class ServiceDeskApplicationSimpleResponse
    {
        /// <summary>
        /// Идентификатор заявки.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Название заявки.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Статус заявки.
        /// </summary>
        [JsonProperty("status")]
        public ServiceDeskApplicationStatusResponse ApplicationStatus { get; set; }

        /// <summary>
        /// Даты на заявке.
        /// </summary>
        [JsonProperty("dates")]
        public ServiceDeskDatesResponse Dates { get; set; }
    }
}
