using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using DataModel.Directory2;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Полная информация о заявке.
    /// </summary>
    public class ServiceDeskApplicationResponse : ServiceDeskApplicationSimpleResponse
    {
        /// <summary>
        /// Список наблюдателей заявки.
        /// </summary>
        public IEnumerable<string> ReceiversLogins { get; set; }

        /// <summary>
        /// Тип заявки.
        /// </summary>
        [JsonProperty("type")]
        public ServiceDeskApplicationType? Type { get; set; }

        /// <summary>
        /// Список доступных действий с заявкой.
        /// </summary>
        [JsonProperty("actions")]
        public IEnumerable<ServiceDeskApplicationAction> Actions { get; set; }

        /// <summary>
        /// Комментарий к статусу заявки.
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// Описание заявки.
        /// </summary>
        public string StartDescription { get; set; }

        /// <summary>
        /// Логин пользователя создавшего заявку.
        /// </summary>
        public string InitiatorLogin { get; set; }

        /// <summary>
        /// Подписчики на заявку.
        /// </summary>
        public IEnumerable<ServiceDeskSubscriber> Subscribers { get; set; }

        /// <summary>
        /// Комментарий прикрепленный к заявке.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Это заявка, с которой запрошена информация текущим пользователем?
        /// </summary>
        public bool IsCurrentApprover { get; set; }

        /// <summary>
        /// Вложения заявки.
        /// </summary>
        [JsonProperty("attachments")]
        public ServiceDeskAttachmentResponse Attachments { get; set; }

        /// <summary>
        /// Только контроллер может смотреть вложения.
        /// </summary>
        public bool IsRestricted { get; set; }

        /// <summary>
        /// Согласующие по заявке.
        /// </summary>
        [JsonProperty("approvement")]
        public IEnumerable<ServiceDeskApplicationApprovementStage> ApprovementStages { get; set; }

        /// <summary>
        /// Список заданий на заявке.
        /// </summary>
        [JsonProperty("execution")]
        public IEnumerable<ServiceDeskApplicationTask> ExecutionTasks { get; set; }
    }
}
