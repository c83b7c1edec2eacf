/*
 * Pairs an issue response with its assignee; both are settable and unchecked.
 */
using DataModel.Directory2;
using DataModel.Responses.ToDoList;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListIssueVMLink
    {
        public IssueItemResponse Issue { get; set; }

        public BaseUserModel AssignedTo { get; set; }
    }
}
