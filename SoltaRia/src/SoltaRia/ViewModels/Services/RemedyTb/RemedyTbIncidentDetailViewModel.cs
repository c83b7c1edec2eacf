/*
 * View model for a page that shows one mass incident and its newest comment. Prepare takes the
 * incident from a RemedyTbIncidentDetailVmLink, and it must run before the date and time-left
 * properties are read, because they use Incident without a null check. Each OnAppearing starts a
 * fetch of the latest comment through a retry policy taken from the registry, with flags set
 * around the request for the view to bind to. The commands open employee details or the full
 * comment list, or toggle how much of the latest comment is shown.
 */
using DataModel.Enums;
using DataModel.Responses.Remedy;
using DataModel.Responses.RemedyTb;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Reactive.Linq;
using SoltaRia.Services;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    public class RemedyTbIncidentDetailViewModel : PageVM
    {
        public RemedyTbIncidentDetailViewModel(INavigationService navigationService, IDialogService dialogService, 
            IDebuggerService debuggerService, IAnalyticsService analyticsService, 
            IReadOnlyPolicyRegistry<string> policyRegistries, IRemedyTbLogic remedyTbLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _remedyTbLogic = remedyTbLogic;
            _policyRegistries = policyRegistries;

            // The can-execute predicate blocks null or whitespace logins, so no navigation is
            // tried for them; on failure a snackbar is shown and the page state is left as it is.
            EmployeeTapCommand = this.BuildPageVmCommand<string>(login => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                    () => navigationService.NavigateAsync(PageType.EmployeeDetailsPage, login)).IfShowSnackbar(true).IfChangePageState(false)),
                login => !string.IsNullOrWhiteSpace(login));

            ExpandLatestCommentCommand = new Command(() => { IsLatestCommentExpanded = !IsLatestCommentExpanded; });
            // Incident?.IncidentNumber lets the link be built with a null number when no incident
            // is set, instead of throwing here.
            ShowWorkDetailsCommand = new AwaitableCommand(() => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                    () => navigationService.NavigateAsync(PageType.RemedyTbComments, new RemedyTbCommentsVmLink(Incident?.IncidentNumber))).IfShowSnackbar(true).IfChangePageState(false)));
        }

        private readonly IRemedyTbLogic _remedyTbLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        public ICommand EmployeeTapCommand { get; set; }
        public ICommand ExpandLatestCommentCommand { get; }
        public ICommand ShowWorkDetailsCommand { get; }

        [Reactive] public RemedyTbMassIncidentResponse Incident { get; set; }

        /// <summary>
        /// A value is converted to local time before formatting as day.month.year, hours:minutes in
        /// the app culture; a missing value shows a dash.
        /// </summary>
        public string EventDate => Incident.EventDate.HasValue
            ? Incident.EventDate.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", DefaultSettings.CurrentCultureInfo) 
            : "–";

        public string Deadline => Incident.Deadline.HasValue
            ? Incident.Deadline.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", DefaultSettings.CurrentCultureInfo)
            : "–";

        public string ResolutionTime => Incident.ResolutionTime.HasValue
            ? Incident.ResolutionTime.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", DefaultSettings.CurrentCultureInfo)
            : "–";

        /// <summary>
        /// Whitespace-only SLA text counts as missing and is replaced by the dash.
        /// </summary>
        public string TimeLeft => string.IsNullOrWhiteSpace(Incident.TimeLeftSLA) ? "–" : Incident.TimeLeftSLA;

        [Reactive] public bool IsCommentUpdating { get; private set; }

        [Reactive] public bool IsLatestCommentExpanded { get; private set; }

        [Reactive] public RemedyTbCommentResponse LatestComment { get; private set; }

        [Reactive] public bool IsLatestCommentVisible { get; private set; }

        #region --Overrided methods--

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type, and null, is rejected with ArgumentException, so Incident
            // is only ever set from a link.
            if (!(parameter is RemedyTbIncidentDetailVmLink link))
                throw new ArgumentException();

            Incident = link.Model;
        }

        public override Task OnAppearing()
        {
            // Not awaited, so the page appears while the comment loads; it runs on every
            // appearance, which refreshes the comment when the user comes back.
            UpdateCommentsAsync();

            // After the first appearance the base logic is skipped and a completed task is
            // returned.
            if (PageDidAppear)
                return Task.CompletedTask;

            return base.OnAppearing();
        }

        #endregion

        private async Task UpdateCommentsAsync()
        {
            IsCommentUpdating = true;
            // Set to true before the request so the comment area stays shown while loading, and is
            // only hidden once the result is known.
            IsLatestCommentVisible = true;
            // Asks for comments starting at 0, count 1, newest first, and keeps the first or null;
            // the call is retried under the "WaitAndRetry3TimesExp" policy with the base
            // cancellation token, and errors end in a snackbar.
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () => LatestComment = (await _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .ExecuteAsync(cancel => _remedyTbLogic.GetCommentsAsync(Incident.IncidentNumber, cancel, 0, 1, OrderType.Descending), CancellationToken)).FirstOrDefault()).IfChangePageState(false).IfShowSnackbar(true));

            // If the request fails, LatestComment keeps its previous value, so the area stays
            // visible when an earlier comment was loaded.
            IsLatestCommentVisible = LatestComment != null;
            IsCommentUpdating = false;
        }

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
        public bool IsRelatedCaseInfoLoading { get; set; }

        [Reactive]
        public bool IsUpdatingCase { get; set; }

        [Reactive]
        public bool IsCommentFieldFocused { get; set; }

        [Reactive]
        public string IncidentNumber { get; set; }

        [Reactive]
        public string CommentText { get; set; }

        [Reactive]
        public string CommentTextValidationMessage { get; set; }

        /// <summary>
        /// Starts as an empty list, so bindings never see null before a value is assigned.
        /// </summary>
        [Reactive]
        public List<ContactModel> AssignedSpecialists { get; set; } = new List<ContactModel>();

        public ICommand ShowIncidentHistoryCommand { get; set; }

        public ICommand SearchByRegionCommand { get; set; }

        public ICommand SearchByNetworkSegmentCommand { get; set; }

        public ICommand SearchByServiceImpactCommand { get; set; }

        public ICommand ShowCaseCommentsCommand { get; set; }

        public ICommand CallCommand { get; set; }

        public ICommand SubmitCommentCommand { get; set; }

        public ICommand EditCommentCommand { get; set; }

        public ICommand RefreshPageCommand { get; set; }

        /// <summary>
        /// True only when an incident is set and its CanBeUpdated is true; null counts as false.
        /// </summary>
        public bool IsCommentEditable => Incident?.CanBeUpdated == true;

        #endregion Properties
    }
}
