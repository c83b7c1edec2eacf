using System.Collections.Generic;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    /// <summary>
    /// One heading group of the task list; the collection itself holds the group's issues, so a
    /// grouped list can bind to it directly.
    /// </summary>
    public class ToDoListIssuesGroupItemViewModel : System.Collections.ObjectModel.ObservableCollection<IssueItemViewModel>
    {
        public ToDoListIssuesGroupItemViewModel(ToDoListIssueGroupType groupType, IEnumerable<IssueItemViewModel> groupIssues) : base(groupIssues)
        {
            GroupType = groupType;
        }

        /// <summary>
        /// Header text comes from the enum member's description, so renaming a heading means
        /// changing the enum, not this class.
        /// </summary>
        public string Header => GroupType.GetEnumDescription();

        public ToDoListIssueGroupType GroupType { get; }
    }
}
