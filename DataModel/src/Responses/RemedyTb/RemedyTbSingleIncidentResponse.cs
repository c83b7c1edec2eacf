using System;
using Newtonsoft.Json;

namespace DataModel.Responses.RemedyTb
{
    /// <summary>
    /// Информация о заявке.
    /// </summary>
    public class RemedyTbSingleIncidentResponse
    {
        /// <summary>
        /// Номер заявки.
        /// </summary>
        [JsonProperty("incidentNumber")]
        public string IncidentNumber { get; set; }

        /// <summary>
        /// Массовый инцидент.
        /// </summary>
        [JsonProperty("parentIncidentNumber")]
        public string ParentIncidentNumber { get; set; }

        /// <summary>
        /// Приоритет.
        /// </summary>
        [JsonProperty("priority")]
        public string Priority { get; set; }

        /// <summary>
        /// Статус.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Причина.
        /// </summary>
        [JsonProperty("declaredFault")]
        public string DeclaredFault { get; set; }

        /// <summary>
        /// Ресурс.
        /// </summary>
        [JsonProperty("service")]
        public string Service { get; set; }

        /// <summary>
        /// Дата создания.
        /// </summary>
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Дедлайн.
        /// </summary>
        [JsonProperty("deadline")]
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// Дата решения.
        /// </summary>
        [JsonProperty("resolutionTime")]
        public DateTime? ResolutionTime { get; set; }

        /// <summary>
        /// Время до дедлайна.
        /// </summary>
        [JsonProperty("timeLeftSLA")]
        public string TimeLeftSLA { get; set; }

        /// <summary>
        /// Регион.
        /// </summary>
        [JsonProperty("region")]
        public string Region { get; set; }

        /// <summary>
        /// Регион роуминга.
        /// </summary>
        [JsonProperty("roamingRegion")]
        public string RoamingRegion { get; set; }

        /// <summary>
        /// Информация о клиенте.
        /// </summary>
        [JsonProperty("clientInfo")]
        public string ClientInfo { get; set; }

        /// <summary>
        /// Тип клиента.
        /// </summary>
        [JsonProperty("clientType")]
        public string ClientType { get; set; }

        /// <summary>
        /// Инструкция.
        /// </summary>
        [JsonProperty("businessDescription")]
        public string BusinessDescription { get; set; }

        /// <summary>
        /// Причина.
        /// </summary>
        [JsonProperty("cause")]
        public string Cause { get; set; }

        /// <summary>
        /// Решение.
        /// </summary>
        [JsonProperty("solution")]
        public string Solution { get; set; }

        /// <summary>
        /// Группа назначения.
        /// </summary>
        [JsonProperty("performerGroup")]
        public string PerformerGroup { get; set; }

        /// <summary>
        /// Логин.
        /// </summary>
        [JsonProperty("performerLogin")]
        public string PerformerLogin { get; set; }

        /// <summary>
        /// ФИО сотрудника, получившего заявку.
        /// </summary>
        [JsonProperty("performerFullName")]
        public string PerformerFullName { get; set; }

        /// <summary>
        /// Группа контролёров.
        /// </summary>
        [JsonProperty("controllerGroup")]
        public string ControllerGroup { get; set; }

        /// <summary>
        /// Логин контролёра.
        /// </summary>
        [JsonProperty("controllerLogin")]
        public string ControllerLogin { get; set; }

        /// <summary>
        /// Сегмент B2B.
        /// </summary>
        [JsonProperty("b2bSegment")]
        public string B2BSegment { get; set; }
    }
}
