using DataModel.Enums.ServiceDesk;
using Newtonsoft.Json;

namespace DataModel.Requests.ServiceDesk
{
    /// <summary>
    /// Модель запроса заявок
    /// </summary>
    public class GetApplicationsRequest
    {
        /// <summary>
        /// Нужно ли получить архивированные заявки
        /// </summary>
        [JsonProperty("isArchived")]
        public bool IsArchived { get; set; }

        /// <summary>
        /// Список Id статусов
        /// </summary>
        [JsonProperty("status")]
        public string[] StatusIds { get; set; }

        /// <summary>
        /// Признак, что заявка содержит прикрепленные файлы
        /// </summary>
        [JsonProperty("hasAttachments")]
        public bool HasAttachments { get; set; }

        /// <summary>
        /// Логин сотрудника-исполнителя
        /// </summary>
        [JsonProperty("receiver")]
        public string ReceiverLogin { get; set; }

        /// <summary>
        /// Дата создания заявки – начало временного интервала
        /// </summary>
        [JsonProperty("startCreationDate")]
        public long? StartCreationUnixDate { get; set; }

        /// <summary>
        /// Дата создания заявки – конец временного интервала
        /// </summary>
        [JsonProperty("endCreationDate")]
        public long? EndCreationUnixDate { get; set; }

        /// <summary>
        /// Нужно ли в выборку включать только те заявки,
        /// в которых пользователь присутствует в качестве подписчика
        /// </summary>
        [JsonProperty("asSubscriber")]
        public bool AsSubscriber { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Лимит
        /// </summary>
        [JsonProperty("limit")]
        public int Limit { get; set; }

        /// <summary>
        /// Смещение
        /// </summary>
        [JsonProperty("offset")]
        public int Offset { get; set; }

        /// <summary>
        /// Тип сортировки
        /// </summary>
        [JsonProperty("order")]
        public ServiceDeskOrderType OrderType { get; set; }
    }
}
