using System;
using System.Collections.Generic;
using DataModel.Enums.Remedy;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Обращение бизнеса.
    /// </summary>
    public class RemedyResponse
    {
        /// <summary>
        /// Идентификатор обращения.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Идентификатор родительского обращения.
        /// </summary>
        public string RootRequestId { get; set; }
        /// <summary>
        /// Статус.
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// Код состояния.
        /// </summary>
        public int StateId { get; set; }
        /// <summary>
        /// В данный момент ведется поиск ситуации/инцидента.
        /// </summary>
        public bool IsSituationSearching { get; set; }
        /// <summary>
        /// Тип статуса.
        /// </summary>
        public RemedyStatusType? StateType { get; set; }
        /// <summary>
        /// Дата создания.
        /// </summary>
        public DateTime SubmitDate { get; set; }
        /// <summary>
        /// Дата дедлайна.
        /// </summary>
        public DateTime Deadline { get; set; }
        /// <summary>
        /// ФИО автора заявки.
        /// </summary>
        public string InitiatorName { get; set; }
        /// <summary>
        /// Логин автора заявки.
        /// </summary>
        public string InitiatorLogin { get; set; }
        /// <summary>
        /// Краткое описание.
        /// </summary>
        public string Header { get; set; }
        /// <summary>
        /// Полное описание.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Наименование группы ответственных.
        /// </summary>
        public string AssignedGroupName { get; set; }
        /// <summary>
        /// Идентификатор группы ответственных.
        /// </summary>
        public string AssignedGroupId { get; set; }
        /// <summary>
        /// Обращение является массовым?
        /// </summary>
        public bool IsMass { get; set; }
        /// <summary>
        /// Ответственный.
        /// </summary>
        public string AssignedEmployee { get; set; }
        /// <summary>
        /// Логин ответственного.
        /// </summary>
        public string AssignedEmployeeLogin { get; set; }
        /// <summary>
        /// Приоритет.
        /// </summary>
        public string Priority { get; set; }

        /// <summary>
        /// Приоритет
        /// </summary>
        public int PriorityId { get; set; }

        /// <summary>
        /// Краткая категория.
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Решение.
        /// </summary>
        public string Solution { get; set; }
        /// <summary>
        /// Список вложений
        /// </summary>
        public List<KeyValuePair<int, string>> Files { get; set; }
        /// <summary>
        /// Список логинов-получателей данной заявки
        /// </summary>
        public List<string> RequestReceiverLogins { get; set; }
        
        /// <summary>
        /// Видимо поле отображения оборудования
        /// </summary>
        public bool IsEquipmentVisible { get; set; }        
        /// <summary>
        /// Фактическое время начала работ
        /// </summary>
        public DateTime? ActualStartDate { get; set; }
        /// <summary>
        /// Фактическое время окончания работ
        /// </summary>
        public DateTime? ActualEndDate { get; set; }
        /// <summary>
        /// Источник обращения
        /// </summary>
        public RemedyReportedSourceType ReportedSource { get; set; }
        /// <summary>
        /// Информация о связанном массовом обращении
        /// </summary>
        public IEnumerable<string> LinkedMassIncidents { get; set; }
        /// <summary>
        /// Информация о связанном единичном обращении
        /// </summary>
        public IEnumerable<string> LinkedSingleIncidents { get; set; }
        /// <summary>
        /// Тема
        /// </summary>
        public string Theme { get; set; }
        /// <summary>
        /// Предмет
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Код причины аварии.
        /// </summary>
        public string ProductCode { get; set; }
    
        /// <summary>
        /// Наименование причины аварии.
        /// </summary>
        public string ProductName { get; set; }
    }
}
