/*
 * Passes the user's issues to report creation. The constructor rejects a null sequence but accepts
 * an empty one, and SuccessAction may be set later.
 */
using System;
using DataModel.Responses.ToDoList;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListCreateReportVMLink
    {
        public ToDoListCreateReportVMLink(System.Collections.Generic.IEnumerable<IssueItemResponse> myIssues)
        {
            MyIssues = myIssues ?? throw new ArgumentNullException(nameof(myIssues));
        }

        public System.Collections.Generic.IEnumerable<IssueItemResponse> MyIssues { get; }
        public Action SuccessAction { get; set; }
    }
}
