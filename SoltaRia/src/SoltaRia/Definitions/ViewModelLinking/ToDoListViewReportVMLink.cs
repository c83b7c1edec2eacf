/*
 * Carries a report, fixed at construction without a null check. Author text, comment permission
 * and a callback taking a string are set afterwards.
 */
using System;
using DataModel.Responses.ToDoList;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListViewReportVMLink
    {
        public ToDoListViewReportVMLink(ReportItemResponse report)
        {
            Report = report;
        }

        public ReportItemResponse Report { get; }
        public string      Author        { get; set; }
        public bool        CanPostComment { get; set; }
        public Action<string> SuccessAction { get; set; }
    }
}
