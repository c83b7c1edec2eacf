using System;

using DataModel.Enums.Remedy;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the reassignment picker for one ticket. CallBackEvent is raised once the ticket has
    /// been reassigned.
    /// </summary>
    public class RemedyPickerActionVMLink : BaseRemedyActionVMLink
    {
        public event EventHandler CallBackEvent;

        public RemedyAction ActionType { get; set; }

        public ExtendedRemedyModel RemedyItem { get; set; }

        public RemedyEntityType RemedyEntityType { get; set; }

        public void InvokeCallBackEvent(object sender, EventArgs args)
        {
            CallBackEvent?.Invoke(sender, args);
        }
    }
}
