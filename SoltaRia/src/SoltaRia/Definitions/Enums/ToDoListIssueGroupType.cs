/*
 * Time buckets for grouping to-do issues. Today is fixed at 0 and the rest follow as 1, 2 and 3,
 * each with a Russian caption.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum ToDoListIssueGroupType
    {
        [Description("Сегодня")]
        Today = 0,
        [Description("Завтра")]
        Tomorrow,
        [Description("Потом")]
        Later,
        [Description("Выполнено")]
        Closed
    }
}
