using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Статус заявки.
    /// </summary>
    public class ServiceDeskApplicationStatusResponse
    {
        /// <summary>
        /// Идентификатор статуса.
        /// </summary>
        [JsonProperty("statusId")]
        public string StatusId { get; set; }

        /// <summary>
        /// Наименовение статуса.
        /// </summary>
        public string Name { get;set; }

        /// <summary>
        /// Цвет статуса.
        /// </summary>
        public string Color { get;set; }

        /// <summary>
        /// Это финальный статус?
        /// </summary>
        public bool IsFinal { get; set; }

        /// <summary>
        /// Тип статуса.
        /// </summary>
        public ServiceDeskApplicationStatusType? StatusType { get;set; }
    }
}
