using System;
using System.Collections.Generic;
using DataModel.Enums.Remedy;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Объект ответа, описывающий заявку
    /// Обращение бизнеса.
    /// </summary>
    public class RemedyResponse
    {
        /// <summary>
        /// ID
        /// Идентификатор обращения.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Корневой номер
        /// Идентификатор родительского обращения.
        /// </summary>
        public string RootRequestId { get; set; }
        /// <summary>
        /// Состояние
        /// Статус.
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// Id статуса
        /// Код состояния.
        /// </summary>
        public int StateId { get; set; }
        /// <summary>
        /// Value-type members such as StateId, PriorityId, SubmitDate, Deadline, IsMass,
        /// ReportedSource and this flag cannot be null. When the JSON omits them they keep their
        /// defaults: 0, DateTime.MinValue, false, or the enum's zero value, so a zero does not
        /// prove the server sent one. Only the nullable StateType, ActualStartDate and
        /// ActualEndDate distinguish an absent value.
        /// В данный момент ведется поиск ситуации/инцидента.
        /// </summary>
        public bool IsSituationSearching { get; set; }
        /// <summary>
        /// Тип состояния
        /// Тип статуса.
        /// </summary>
        public RemedyStatusType? StateType { get; set; }
        /// <summary>
        /// Дата регистрации
        /// Дата создания.
        /// </summary>
        public DateTime SubmitDate { get; set; }
        /// <summary>
        /// Дедлайн
        /// Дата дедлайна.
        /// </summary>
        public DateTime Deadline { get; set; }
        /// <summary>
        /// Имя инициатора
        /// ФИО автора заявки.
        /// </summary>
        public string InitiatorName { get; set; }
        /// <summary>
        /// Логин инициатора (нового)
        /// Логин автора заявки.
        /// </summary>
        public string InitiatorLogin { get; set; }
        /// <summary>
        /// Заголовок
        /// Краткое описание.
        /// </summary>
        public string Header { get; set; }
        /// <summary>
        /// Описание
        /// Полное описание.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Имя группы назначения\подразделения
        /// Наименование группы ответственных.
        /// </summary>
        public string AssignedGroupName { get; set; }
        /// <summary>
        /// Id группы назначения\подразделения
        /// Идентификатор группы ответственных.
        /// </summary>
        public string AssignedGroupId { get; set; }
        /// <summary>
        /// Массовость инцидента
        /// Обращение является массовым?
        /// </summary>
        public bool IsMass { get; set; }
        /// <summary>
        /// Имя сотрудника назначения
        /// Ответственный.
        /// </summary>
        public string AssignedEmployee { get; set; }
        /// <summary>
        /// Логин сотрудника назначение
        /// Логин ответственного.
        /// </summary>
        public string AssignedEmployeeLogin { get; set; }
        /// <summary>
        /// Приоритет.
        /// </summary>
        public string Priority { get; set; }

        /// <summary>
        /// Id приоритета
        /// Приоритет
        /// </summary>
        public int PriorityId { get; set; }

        /// <summary>
        /// Имя классификатора
        /// Краткая категория.
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Решение
        /// Решение.
        /// </summary>
        public string Solution { get; set; }
        /// <summary>
        /// Произвольные пары ключ-значение (ключ-id, значение-имя вложения)
        /// Список вложений
        /// </summary>
        public List<KeyValuePair<int, string>> Files { get; set; }
        /// <summary>
        /// Почты заявителей на обратную связь
        /// Список логинов-получателей данной заявки
        /// </summary>
        public List<string> RequestReceiverLogins { get; set; }

        /// <summary>
        /// Отображать группу Оборудование
        /// Видимо поле отображения оборудования
        /// </summary>
        public bool IsEquipmentVisible { get; set; }
        /// <summary>
        /// Фактическое время начала
        /// Фактическое время начала работ
        /// </summary>
        public DateTime? ActualStartDate { get; set; }
        /// <summary>
        /// Фактическое время окончания
        /// Фактическое время окончания работ
        /// </summary>
        public DateTime? ActualEndDate { get; set; }
        /// <summary>
        /// Источник создания заявки
        /// Источник обращения
        /// </summary>
        public RemedyReportedSourceType ReportedSource { get; set; }
        /// <summary>
        /// Связанный номер массового обращения
        /// Информация о связанном массовом обращении
        /// </summary>
        public IEnumerable<string> LinkedMassIncidents { get; set; }
        /// <summary>
        /// Связанный единичный обращения
        /// Информация о связанном единичном обращении
        /// </summary>
        public IEnumerable<string> LinkedSingleIncidents { get; set; }
        /// <summary>
        /// Тема Email
        /// Тема
        /// </summary>
        public string Theme { get; set; }
        /// <summary>
        /// Промежуточное решение
        /// Предмет
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Компонент продукт-причина
        /// Код причины аварии.
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// Компонент продукт-причина
        /// Наименование причины аварии.
        /// </summary>
        public string ProductName { get; set; }
    }
}
