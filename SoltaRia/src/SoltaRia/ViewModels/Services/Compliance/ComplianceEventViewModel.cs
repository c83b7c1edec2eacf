using System;
using System.Windows.Input;
using DataModel.Responses.Compliance;

namespace SoltaRia.ViewModels.Services.Compliance
{
    /// <summary>
    /// One compliance event card. An event that carries a link is sent to the user's e-mail on tap;
    /// any other opens its details page.
    /// </summary>
    public class ComplianceEventViewModel : BaseViewModel
    {
        public ComplianceEventViewModel(ComplianceEventResponse complianceEvent)
        {
            ComplianceEvent = complianceEvent;
        }

        public ComplianceEventResponse ComplianceEvent { get; }

        public string Title => ComplianceEvent?.Title;

        public DateTime? StartDate => ComplianceEvent?.StartDate;

        public DateTime? EndDate => ComplianceEvent?.EndDate;

        public bool IsEventShouldBeSentToEmail => !string.IsNullOrWhiteSpace(ComplianceEvent?.Url);

        public ICommand EventTapCommand { get; set; }
    }
}
