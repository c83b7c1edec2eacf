using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Common;

namespace DataModel.Requests.ToDoList
{
    /// <summary>
    /// Модель создания и редактирования задачи.
    /// </summary>
    public class CreateOrEditIssueRequest
    {
        /// <summary>
        /// Название задачи.
        /// </summary>
        [Required]
        public string Title { get; set; }

        /// <summary>
        /// Описание задачи.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Флаг приватности задачи.
        /// </summary>
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Срок действия задачи.
        /// </summary>
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// Список подзадач по задаче.
        /// </summary>
        public List<CreateSubIssueRequest> SubIssues { get; set; }

        /// <summary>
        /// Прикрепленный файл.
        /// </summary>
        public FileModelByteArray File { get; set; }

        /// <summary>
        /// На кого назначена задача.
        /// </summary>
        public string AssignedTo { get; set; }
    }
}
