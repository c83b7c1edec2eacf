/*
 * State filters for the to-do list. None is 0, the default, and has no Description. The other
 * members follow as 1 to 3 and carry captions.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum ToDoListIssuesFilterStateType
    {
        None = 0,
        [Description("Только невыполненные")]
        OnlyUndone,
        [Description("Только выполненные")]
        OnlyDone,
        [Description("Только от руководителя")]
        OnlyFromManager
    }
}
