using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Задание на исполнение заявки.
    /// </summary>
    public class ServiceDeskApplicationTask
    {
        /// <summary>
        /// Идентификатор задания.
        /// </summary>
        [JsonProperty("taskID")]
        public string Id { get; set; }

        /// <summary>
        /// Наименование задания.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Комментарий к заданию.
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Информация о том, как выполнено задание.
        /// </summary>
        [JsonProperty("resolution")]
        public string Resolution { get; set; }

        /// <summary>
        /// Рабочий журнал задания.
        /// </summary>
        [JsonProperty("worklog")]
        public IReadOnlyCollection<ServiceDeskApplicationTaskWorklogItem> Worklog { get; set; }

        /// <summary>
        /// Нужен ответ на комментарий.
        /// </summary>
        [JsonProperty("requiresReply")]
        public bool RequiresReply { get; set; }
    }
}
