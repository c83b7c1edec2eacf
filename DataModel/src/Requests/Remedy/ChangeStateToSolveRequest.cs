using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Common;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Definitions.Attributes;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Id and Solution must be non-blank strings. StatusReason is an int, so it is 0 when unset.
    /// Модель запроса перевода в состояние Выполнено
    /// </summary>
    public class ChangeStateToSolveRequest
    {
        /// <summary>
        /// Id and Solution are the only fields marked Required at this level.
        /// </summary>
        [Required]
        public string Id { get; set; }

        [Required]
        public string Solution { get; set; }

        /// <summary>
        /// Fields without attributes are optional and are not validated by this model.
        /// </summary>
        public string IncorrectAction { get; set; }
        public string ParentId { get; set; }
        public IEnumerable<string> FailedLogins { get; set; }

        /// <summary>
        /// Список техники для выполнения
        /// </summary>
        public IEnumerable<Equipment> Equipment { get; set; }

        /// <summary>
        /// Фио получателя оборудования
        /// </summary>
        public string EquipmentReceiverName { get; set; }

        /// <summary>
        /// Nullable actual dates; ordering between start and end is not enforced here.
        /// </summary>
        public DateTime? ActualStartDate { get; set; }
        /// <summary>
        /// StatusReason below is a non-nullable int, so an omitted value binds as 0, not null.
        /// Nested ClassifierRequest and ProductCauseRequest carry their own Required attributes.
        /// </summary>
        public DateTime? ActualEndDate { get; set; }

        /// <summary>
        /// Значение причины статуса
        /// </summary>
        public int StatusReason { get; set; }

        /// <summary>
        /// The Required rules inside ClassifierRequest and ProductCauseRequest run only when those
        /// objects are validated themselves. Validator does not descend into nested objects by
        /// default.
        /// Модель классификатора
        /// </summary>
        public ClassifierRequest ClassifierRequest { get; set; }

        /// <summary>
        /// Идентификатор правила уведомления
        /// </summary>
        public string NotificationRuleId { get; set; }

        /// <summary>
        /// Идентификатор шаблона
        /// </summary>
        public string NotificationTemplateId { get; set; }

        /// <summary>
        /// Продукт-причина
        /// </summary>
        public ProductCauseRequest ProductCauseRequest { get; set; }
    }
}
