/*
 * Time-range filters for the to-do list. None is 0, the default, and has no caption. LastThreeDays
 * through LastYear follow as 1 to 4.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum ToDoListIssuesFilterTimeType
    {
        None = 0,
        [Description("За три дня")]
        LastThreeDays,
        [Description("За неделю")]
        LastWeek,
        [Description("За месяц")]
        LastMonth,
        [Description("За год")]
        LastYear
    }
}
