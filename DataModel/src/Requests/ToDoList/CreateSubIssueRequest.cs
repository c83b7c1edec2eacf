using System;

namespace DataModel.Requests.ToDoList;

/// <summary>
/// Модель создания подзадачи.
/// </summary>
public class CreateSubIssueRequest
{
    /// <summary>
    /// Название задачи.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Дата закрытия подзадачи.
    /// </summary>
    public DateTime? ClosedAt { get; set; }
}
