using System;
using Newtonsoft.Json;

namespace DataModel.Responses.RemedyTb
{
    /// <summary>
    /// Информация о комментарии.
    /// </summary>
    public class RemedyTbCommentResponse
    {
        /// <summary>
        /// Номер заявки.
        /// </summary>
        [JsonProperty("incidentNumber")]
        public string IncidentNumber { get; set; }

        /// <summary>
        /// Тип заявки.
        /// </summary>
        [JsonProperty("incidentType")]
        public string IncidentType { get; set; }

        /// <summary>
        /// Автор.
        /// </summary>
        [JsonProperty("author")]
        public string Author { get; set; }

        /// <summary>
        /// Создавший заявку.
        /// </summary>
        [JsonProperty("submitter")]
        public string Submitter { get; set; }

        /// <summary>
        /// Дата создания.
        /// </summary>
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Статус заявки.
        /// </summary>
        [JsonProperty("objStatus")]
        public string ObjStatus { get; set; }

        /// <summary>
        /// Сообщение.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Группа назначения.
        /// </summary>
        [JsonProperty("performerGroup")]
        public string PerformerGroup { get; set; }

        /// <summary>
        /// Логин сотрудника.
        /// </summary>
        [JsonProperty("performerLogin")]
        public string PerformerLogin { get; set; }
    }
}
