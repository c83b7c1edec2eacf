using DataModel.Responses.ToDoList;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Задача с дополнительными данными для отображения
    /// </summary>
    public class ExtendedIssueItem : IssueItemResponse
    {
        /// <summary>
        /// Номер коллекции
        /// </summary>
        public int CollectionNumber { get; set; }

        /// <summary>
        /// Состояние задачи
        /// </summary>
        public ToDoListIssueStateType IssueState { get; set; }
    }
}
