using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows.Input;
using DataModel.Requests.RemedyTb;
using DataModel.Responses.Remedy;
using DataModel.Responses.RemedyTb;
using TalvoNex.Core.Constants.Services;
using TalvoNex.Core.Constants.Share;
using TalvoNex.Core.Enums.OurService;
using TalvoNex.Core.Interfaces.Common.API;
using SoltaRia.Services;
using SoltaRia.Services.RemedyTb.Abstractions;
using SoltaRia.ViewControls.ViewModels.Base;
using SoltaRia.Views.Common.Dialogs.Dialog;
using SoltaRia.Views.Services.RemedyTb.Dialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    /// <summary>
    /// Holds the state of one incident detail screen. Each [Reactive] property raises change
    /// notification through ReactiveUI.Fody, so bound labels refresh when it is set.
    /// </summary>
    public class RemedyTbIncidentDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// These fields are readonly, so they can be assigned only at declaration or in a
        /// constructor and stay fixed for the life of the view model.
        /// </summary>
        private readonly string incidentNumber;
        private readonly RemedyTbIncidentType incidentType;
        private readonly GetRemedyTbIncidentDetailRequest remedyTbIncidentDetailRequest;
        private readonly GetRemedyTbMassIncidentDetailRequest remedyTbMassIncidentDetailRequest;

        private readonly GetRemedyTbCommentsRequest remedyTbCommentsRequest;
        private readonly IRemedyTbIncidentDetailService remedyTbIncidentDetailService;
        private readonly IRemedyTbWorkService remedyTbWorkService;

        #region Properties

        [Reactive]
        public bool IsLoading { get; set; }

        [Reactive]
        public bool IsCaseDetailsLoading { get; set; }

        [Reactive]
        public bool IsCaseDetailsValid { get; set; }

        [Reactive]
        public bool IsCaseCommentsLoading { get; set; }

        [Reactive]
        public bool IsCaseCommentsValid { get; set; }

        [Reactive]
        public bool IsLatestCommentVisible { get; set; }

        [Reactive]
        public bool IsRelatedCaseInfoLoading { get; set; }

        [Reactive]
        public bool IsUpdatingCase { get; set; }

        [Reactive]
        public bool IsCommentUpdating { get; set; }

        [Reactive]
        public bool IsCommentFieldFocused { get; set; }

        [Reactive]
        public string IncidentNumber { get; set; }

        /// <summary>
        /// The view binds Incident.* paths through this object, so replacing it refreshes all of
        /// those labels at once.
        /// </summary>
        [Reactive]
        public RemedyTbMassIncidentResponse Incident { get; set; }

        [Reactive]
        public RemedyTbCommentResponse LatestComment { get; set; }

        [Reactive]
        public bool IsLatestCommentExpanded { get; set; }

        [Reactive]
        public string CommentText { get; set; }

        [Reactive]
        public string CommentTextValidationMessage { get; set; }

        /// <summary>
        /// Preformatted text that the view's TimeLeft label shows as it is.
        /// </summary>
        [Reactive]
        public string TimeLeft { get; set; }

        [Reactive]
        public string ResolutionTime { get; set; }

        [Reactive]
        public string EventDate { get; set; }

        [Reactive]
        public string Deadline { get; set; }

        /// <summary>
        /// Starts as an empty list, so readers never see null unless something assigns it.
        /// </summary>
        [Reactive]
        public List<ContactModel> AssignedSpecialists { get; set; } = new List<ContactModel>();

        public ICommand ShowIncidentHistoryCommand { get; set; }

        public ICommand ShowWorkDetailsCommand { get; set; }

        public ICommand SearchByRegionCommand { get; set; }

        public ICommand SearchByNetworkSegmentCommand { get; set; }

        public ICommand SearchByServiceImpactCommand { get; set; }

        public ICommand EmployeeTapCommand { get; set; }

        public ICommand ShowCaseCommentsCommand { get; set; }

        public ICommand CallCommand { get; set; }

        public ICommand SubmitCommentCommand { get; set; }

        public ICommand EditCommentCommand { get; set; }

        public ICommand ExpandLatestCommentCommand { get; set; }

        public ICommand RefreshPageCommand { get; set; }

        /// <summary>
        /// False when Incident is null or CanBeUpdated is null or false. Only an explicit true
        /// makes the comment editable.
        /// </summary>
        public bool IsCommentEditable => Incident?.CanBeUpdated == true;

        #endregion Properties
    }
}
