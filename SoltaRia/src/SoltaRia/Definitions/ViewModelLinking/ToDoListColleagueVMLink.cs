/*
 * Carries a colleague for the to-do list; the constructor rejects null. A manager flag and an
 * optional tap callback can be set afterwards.
 */
using System;
using DataModel.Directory2;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListColleagueVMLink
    {
        public ToDoListColleagueVMLink(BaseUserModel colleague)
        {
            Colleague = colleague ?? throw new ArgumentNullException(nameof(colleague));
        }

        public BaseUserModel Colleague { get; }
        public bool IsColleagueManager { get; set; }
        public Action SubordinateReportSuccessTapAction { get; set; }
    }
}
