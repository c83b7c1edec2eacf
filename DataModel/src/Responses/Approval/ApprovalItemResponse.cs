using System;
using System.Collections.Generic;
using DataModel.Approval;
using DataModel.Enums.Approval;

namespace DataModel.Responses.Approval;

/// <summary>
/// One approval item from any source system; System tells which system it came from.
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
    /// Non-nullable, so an item with no deadline reads as DateTime.MinValue.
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
    /// Extra details keyed by integer; duplicate keys in the input cannot both be kept.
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
