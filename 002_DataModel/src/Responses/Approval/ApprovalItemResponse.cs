using System;
using System.Collections.Generic;
using DataModel.Approval;
using DataModel.Enums.Approval;

namespace DataModel.Responses.Approval;

/// <summary>
/// Заявка на согласование.
/// </summary>
public class ApprovalItemResponse
{
    /// <summary>
    /// Id операции.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Краткое название заявки.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Краткое описание операции.
    /// </summary>
    public string ShortDescription { get; set; }

    /// <summary>
    /// ФИО инициатора заявки.
    /// </summary>
    public string InitiatorName { get; set; }

    /// <summary>
    /// Логин инициатора заявки.
    /// </summary>
    public string InitiatorLogin { get; set; }

    /// <summary>
    /// Подробное описание операции.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Крайний срок согласования заявки.
    /// </summary>
    public DateTime Deadline { get; set; }

    /// <summary>
    /// Дата создания заявки.
    /// </summary>
    public DateTime CreationDate { get; set; }

    /// <summary>
    /// Действия, доступные при подтерждении операции.
    /// </summary>
    public IEnumerable<DataModel.Approval.Action> Actions { get; set; }

    /// <summary>
    /// Подробная информация о заказе для отображения.
    /// <see cref="ApprovalDetailTypes"/>
    /// </summary>
    public Dictionary<int, string> Details { get; set; }

    /// <summary>
    /// Доп. расширения.
    /// </summary>
    public string Extension { get; set; }

    /// <summary>
    /// Система, из которой эта заявка.
    /// </summary>
    public SystemType System { get; set; }

    /// <summary>
    /// Id для дополнительного эндпоинта.
    /// </summary>
    public string AdditionalId { get; set; }

    /// <summary>
    /// Base64 байты иконки заявки.
    /// </summary>
    public byte[] Icon { get; set; }
}
