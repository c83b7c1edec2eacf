/*
 * Defines string identifiers in two nested groups, Sender and Message, used to name events that
 * ask screens to refresh, update, add, remove or scroll content. Sender entries pair with Message
 * entries of the same constant name.
 */
namespace SoltaRia.Definitions.Constants
{
    public class MessagingCenterConstants
    {
        /// <summary>
        /// Every value here equals the Message value of the same constant name with "Sender"
        /// appended, e.g. "IssuesShouldBeUpdated" becomes "IssuesShouldBeUpdatedSender".
        /// </summary>
        public class Sender
        {
            public const string TODOLIST_ISSUES_SHOULD_BE_UPDATED = "IssuesShouldBeUpdatedSender";
            public const string TODOLIST_COLLEAGUES_ISSUES_SHOULD_BE_UPDATED = "ColleaguesIssuesShouldBeUpdatedSender";
            public const string MYIDEAS_SHOULD_BE_UPDATED = "MyIdeasShouldBeUpdatedSender";
            public const string UG_SEARCH_RESULTS_SHOULD_BE_REFRESHED = "UgSearchResultsShouldBeRefreshedSender";
            public const string SERVICE_DESK_MAIN_ITEMS_SHOULD_BE_REFRESHED = "ServiceDeskMainItemsShouldBeRefreshedSender";
            public const string REMEDY_ITEMS_SHOULD_BE_REFRESHED = "RemedyItemsShouldBeRefreshedSender";
        }

        /// <summary>
        /// Five entries have no Sender counterpart: service desk application update, print job add
        /// and remove, coworking reservation removal and news scroll to top.
        /// </summary>
        public class Message
        {
            public const string TODOLIST_ISSUES_SHOULD_BE_UPDATED = "IssuesShouldBeUpdated";
            public const string TODOLIST_COLLEAGUES_ISSUES_SHOULD_BE_UPDATED = "ColleaguesIssuesShouldBeUpdated";
            public const string MYIDEAS_SHOULD_BE_UPDATED = "MyIdeasShouldBeUpdated";
            public const string UG_SEARCH_RESULTS_SHOULD_BE_REFRESHED = "UgSearchResultsShouldBeRefreshed";
            public const string SERVICE_DESK_MAIN_ITEMS_SHOULD_BE_REFRESHED = "ServiceDeskMainItemsShouldBeRefreshed";
            public const string SERVICE_DESK_APPLICATION_UPDATED = "ServiceDeskApplicationUpdated";
            public const string PRINT_JOB_SHOULD_BE_ADDED = "PrintJobShouldBeAdded";
            public const string PRINT_JOB_SHOULD_BE_REMOVED = "PrintJobShouldBeRemoved";
            public const string COWORKING_RESERVATION_SHOULD_BE_REMOVED = "CoworkingReservationShouldBeRemoved";
            public const string REMEDY_ITEMS_SHOULD_BE_REFRESHED = "RemedyItemsShouldBeRefreshed";
            public const string NEWS_SHOULD_BE_SCROLLED_TO_TOP = "NewsShouldBeScrolledToTop";
        }
    }
}
