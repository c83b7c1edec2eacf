/*
 * States of a to-do issue, with the explicit values 0, 1 and 2.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum ToDoListIssueStateType
    {
        New = 0,
        Existed = 1,
        Closed = 2
    }
}
