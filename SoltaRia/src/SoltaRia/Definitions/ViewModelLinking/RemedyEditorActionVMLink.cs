using DataModel.Enums.Remedy;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the action editor for one ticket: the chosen action, the ticket and whether it is an
    /// incident or a task.
    /// </summary>
    public class RemedyEditorActionVMLink : BaseRemedyActionVMLink
    {
        public RemedyAction ActionType { get; set; }

        public ExtendedRemedyModel Data { get; set; }

        public RemedyEntityType RemedyEntityType { get; set; }
    }
}
