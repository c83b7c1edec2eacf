using System;

namespace DataModel.Requests.ToDoList;

/// <summary>
/// Модель создания отчета.
/// </summary>
public class CreateReportRequest
{
    /// <summary>
    /// Дата отчета.
    /// </summary>
    public DateTime ReportedAt { get; set; }

    /// <summary>
    /// Комментарий отчета.
    /// </summary>
    public string Comment { get; set; }
}
