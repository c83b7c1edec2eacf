/*
 * Wraps a to-do issue response for display, tracking whether it is still open and which deadline
 * group it falls in. The constructor derives the open flag from ClosedAt and computes the group.
 * Setting IsIssueActive writes ClosedAt back onto the wrapped response, raises change
 * notifications and regroups the issue. Ownership flags compare creator and assignee logins with
 * the login passed at construction.
 */
using System;
using System.Windows.Input;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    using DataModel.Responses.ToDoList;

    public class IssueItemViewModel : BaseViewModel
    {
        #region Private properties

        private readonly string _currentUserLogin;
        private bool _isIssueActive;

        #endregion

        #region Public properties

        public ICommand TapCommand { get; set; }
        public ICommand ChangeStateCommand { get; set; }

        #endregion

        public IssueItemViewModel()
        {
        }

        public IssueItemViewModel(IssueItemResponse item, string currentUserLogin = null)
        {
            Item = item ?? throw new ArgumentNullException(nameof(item));
            _currentUserLogin = currentUserLogin;
            _isIssueActive = !item.ClosedAt.HasValue;

            SetTimeGroupType();
        }

        public IssueItemResponse Item { get; }

        public bool IsIssueActive
        {
            get => _isIssueActive;
            set
            {
                _isIssueActive = value;
                // Closing stamps the current UTC time on the response and reopening clears it, so
                // IsClosedAndReported and the grouping read the new state.
                Item.ClosedAt = !value ? DateTime.UtcNow : (DateTime?)null;

                OnPropertyChanged(nameof(IsIssueActive));
                OnPropertyChanged(nameof(IsClosedAndReported));
                SetTimeGroupType();
            }
        }

        /// <summary>
        /// Compares the full deadline with the midnight that starts today, so a deadline of
        /// yesterday 18:00 is overdue but today 09:00 is not.
        /// </summary>
        public bool IsIssueOverdue => Item.Deadline.HasValue &&
            DateTime.SpecifyKind(Item.Deadline.Value, DateTimeKind.Utc) <
                                      DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Utc);

        public bool IsClosedAndReported => Item.ClosedAt.HasValue && Item.ReportId.HasValue;

        public bool HasSubIssues => Item.SubIssues?.Count > 0;

        public bool IsAssignedByMe => IsCreatedByMe && !IsAssignedToMe;

        /// <summary>
        /// With no login passed and no assignee, null equals null, so this reads true.
        /// </summary>
        public bool IsAssignedToMe => Item.AssignedTo?.Login == _currentUserLogin;

        public bool IsCreatedByMe => Item.CreatedBy?.Login == _currentUserLogin;

        public ToDoListIssueGroupType TimeGroupType { get; private set; }

        /// <summary>
        /// Hidden only when the issue is not assigned by me and the creator and assignee logins
        /// match, such as a self-assigned task.
        /// </summary>
        public bool IsEmployeeVisible => IsAssignedByMe || (Item.CreatedBy?.Login != Item.AssignedTo?.Login);

        public string EmployeeLabel => $"От {Item.CreatedBy?.Name}";

        private void SetTimeGroupType()
        {
            // Open issues due today and open issues past their date both land in Today, so overdue
            // work stays at the top.
            if ((Item.Deadline.HasValue && Item.Deadline.Value.IsToday()
                || Item.Deadline.HasValue && Item.Deadline.Value.Date < DateTime.UtcNow.Date) && !Item.ClosedAt.HasValue)
            {
                TimeGroupType = ToDoListIssueGroupType.Today;
                return;
            }

            if ((Item.Deadline.HasValue && Item.Deadline.Value.Date == DateTime.UtcNow.AddDays(1).Date) && !Item.ClosedAt.HasValue)
            {
                TimeGroupType = ToDoListIssueGroupType.Tomorrow;
                return;
            }

            // Open issues with no deadline, or one after tomorrow, go to Later.
            if ((!Item.Deadline.HasValue || Item.Deadline?.Date > DateTime.UtcNow.AddDays(1).Date) && !Item.ClosedAt.HasValue)
            {
                TimeGroupType = ToDoListIssueGroupType.Later;
                return;
            }

            // Checked last, so a closed issue goes to Closed whatever its deadline.
            if (Item.ClosedAt.HasValue)
            {
                TimeGroupType = ToDoListIssueGroupType.Closed;
            }
        }
    }
}
