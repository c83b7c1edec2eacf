   using System;
   using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
   /// <summary>
   /// Информация о массовой аварии.
   /// </summary>
   public class RemedyTbMassIncidentResponse
   {
      /// <summary>
      /// Можно ли изменять инцидент (комментарий); null или false - нельзя.
      /// </summary>
      [JsonProperty("canBeUpdated")]
      public bool? CanBeUpdated { get; set; }

      /// <summary>
      /// Номер заявки.
      /// </summary>
      [JsonProperty("incidentNumber")]
      public string IncidentNumber { get; set; }

      /// <summary>
      /// Статус.
      /// </summary>
      [JsonProperty("status")]
      public string Status { get; set; }

      /// <summary>
      /// Дедлайн.
      /// </summary>
      [JsonProperty("deadline")]
      public DateTime? Deadline { get; set; }

      /// <summary>
      /// Дата создания.
      /// </summary>
      [JsonProperty("eventTime")]
      public DateTime? EventDate { get; set; }
      /// <summary>
      /// Дата решения.
      /// </summary>
      [JsonProperty("resolutionTime")]
      public DateTime? ResolutionTime { get; set; }

      /// <summary>
      /// Логин сотрудника, ответственного за заявку.
      /// </summary>
      [JsonProperty("performerLogin")]
      public string PerformerLogin { get; set; }

      /// <summary>
      /// ФИО сотрудника, ответственного за заявку.
      /// </summary>
      [JsonProperty("performerFullName")]
      public string PerformerFullName { get; set; }

      /// <summary>
      /// Группа ответственных.
      /// </summary>
      [JsonProperty("performerGroup")]
      public string PerformerGroup { get; set; }

      /// <summary>
      /// Группа контролёров.
      /// </summary>
      [JsonProperty("controllerGroup")]
      public string ControllerGroup { get; set; }

      /// <summary>
      /// Категория инцидента.
      /// </summary>
      [JsonProperty("category")]
      public string Category { get; set; }

      /// <summary>
      /// Регион.
      /// </summary>
      [JsonProperty("region")]
      public string Region { get; set; }

      /// <summary>
      /// Сегмент сети.
      /// </summary>
      [JsonProperty("networkSegment")]
      public string NetworkSegment { get; set; }

      /// <summary>
      /// Сетевой объект.
      /// </summary>
      [JsonProperty("networkObject")]
      public string NetworkObject { get; set; }

      /// <summary>
      /// Влияние на услуги связи.
      /// </summary>
      [JsonProperty("serviceImpact")]
      public string ServiceImpact { get; set; }

      /// <summary>
      /// Время до дедлайна.
      /// </summary>
      [JsonProperty("timeLeftSLA")]
      public string TimeLeftSLA { get; set; }

      /// <summary>
      /// Описание.
      /// </summary>
      [JsonProperty("description")]
      public string Description { get; set; }

      /// <summary>
      /// Описание влияние на услуги связи.
      /// </summary>
      [JsonProperty("serviceImpactDescription")]
      public string ServiceImpactDescription { get; set; }

      /// <summary>
      /// Техническое решение.
      /// </summary>
      [JsonProperty("solution")]
      public string Solution { get; set; }

      /// <summary>
      /// Причина.
      /// </summary>
      [JsonProperty("cause")]
      public string Cause { get; set; }

      /// <summary>
      /// Классификатор причины.
      /// </summary>
      [JsonProperty("classificatorCause")]
      public string ClassificatorCause { get; set; }

      /// <summary>
      /// Логин контролёра.
      /// </summary>
      [JsonProperty("controllerLogin")]
      public string ControllerLogin { get; set; }
   }
}
