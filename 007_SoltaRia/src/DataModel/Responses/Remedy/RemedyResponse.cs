using DataModel.Enums.Remedy;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591 // Отключить предупреждение об отсутствующих комментариях XML для открытого видимого типа или члена
namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Объект ответа, описывающий заявку
    /// </summary>
    public class RemedyResponse
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Корневой номер
        /// </summary>
        public string RootRequestId { get; set; }

        /// <summary>
        /// Состояние
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Id статуса
        /// </summary>
        public int StateId { get; set; }
        
        /// <summary>
        /// Value-type members such as StateId, PriorityId, SubmitDate, Deadline, IsMass,
        /// ReportedSource and this flag cannot be null. When the JSON omits them they keep their
        /// defaults: 0, DateTime.MinValue, false, or the enum's zero value, so a zero does not
        /// prove the server sent one. Only the nullable StateType, ActualStartDate and
        /// ActualEndDate distinguish an absent value.
        /// </summary>
        public bool IsSituationSearching { get; set; }

        /// <summary>
        /// Тип состояния
        /// </summary>
        public RemedyStatusType? StateType { get; set; }

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime SubmitDate { get; set; }

        /// <summary>
        /// Дедлайн
        /// </summary>
        public DateTime Deadline { get; set; }

        /// <summary>
        /// Имя инициатора
        /// </summary>
        public string InitiatorName { get; set; }

        /// <summary>
        /// Логин инициатора (нового)
        /// </summary>
        public string InitiatorLogin { get; set; }

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Имя группы назначения\подразделения
        /// </summary>
        public string AssignedGroupName { get; set; }

        /// <summary>
        /// Id группы назначения\подразделения
        /// </summary>
        public string AssignedGroupId { get; set; }

        /// <summary>
        /// Массовость инцидента
        /// </summary>
        public bool IsMass { get; set; }

        /// <summary>
        /// Имя сотрудника назначения
        /// </summary>
        public string AssignedEmployee { get; set; }

        /// <summary>
        /// Логин сотрудника назначение
        /// </summary>
        public string AssignedEmployeeLogin { get; set; }

        /// <summary>
        /// Приоритет
        /// </summary>
        public string Priority { get; set; }

        /// <summary>
        /// Id приоритета
        /// </summary>
        public int PriorityId { get; set; }

        /// <summary>
        /// Имя классификатора
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Решение
        /// </summary>
        public string Solution { get; set; }

        /// <summary>
        /// Произвольные пары ключ-значение (ключ-id, значение-имя вложения)
        /// </summary>
        public List<KeyValuePair<int, string>> Files { get; set; }

        /// <summary>
        /// Почты заявителей на обратную связь
        /// </summary>
        public List<string> RequestReceiverLogins { get; set; }

        /// <summary>
        /// Отображать группу Оборудование
        /// </summary>
        public bool IsEquipmentVisible { get; set; }

        /// <summary>
        /// Фактическое время начала
        /// </summary>
        public DateTime? ActualStartDate { get; set; }

        /// <summary>
        /// Фактическое время окончания
        /// </summary>
        public DateTime? ActualEndDate { get; set; }

        /// <summary>
        /// Источник создания заявки
        /// </summary>
        public RemedyReportedSourceType ReportedSource { get; set; }

        /// <summary>
        /// Связанный номер массового обращения
        /// </summary>
        public IEnumerable<string> LinkedMassIncidents { get; set; }
        
        /// <summary>
        /// Связанный единичный обращения
        /// </summary>
        public IEnumerable<string> LinkedSingleIncidents { get; set; }

        /// <summary>
        /// Тема Email
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Промежуточное решение
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Компонент продукт-причина
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// Компонент продукт-причина
        /// </summary>
        public string ProductName { get; set; }
    }
}
#pragma warning restore CS1591 // Отключить предупреждение об отсутствующих комментариях XML для открытого видимого типа или члена
