/*
 * Shows the details of one incident, taken from the navigation link passed to Prepare. Prepare
 * must run first, because the formatted properties and the command predicates read Incident
 * without a null check. Each time the page appears, a background refresh fetches only the newest
 * comment through a named retry policy. The commands toggle the expanded text blocks or navigate
 * elsewhere. Navigation failures go through ExceptionHandler, which shows a snackbar and leaves
 * the page state alone.
 */
using DataModel.Responses.RemedyTb;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    public class RemedyTbSingleIncidentDetailViewModel : PageVM
    {
        private readonly IRemedyTbLogic _remedyTbLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;


        public ICommand EmployeeTapCommand { get; }

        public ICommand ParentIncidentTapCommand { get; }

        public ICommand ExpandBusinessDescriptionCommand { get; }

        public ICommand ExpandLatestCommentCommand { get; }

        public ICommand ShowWorkDetailsCommand { get; }


        public RemedyTbSingleIncidentDetailViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IReadOnlyPolicyRegistry<string> policyRegistries, IAppLinkHandlerService appLinkHandlerService, IRemedyTbLogic remedyTbLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = Definitions.Enums.PageStateType.Default;

            _remedyTbLogic = remedyTbLogic;
            _policyRegistries = policyRegistries;

            // Each tap inverts the flag, so a second tap collapses the block again.
            ExpandBusinessDescriptionCommand = new Command(() =>
            {
                IsBusinessDescriptionExpanded = !IsBusinessDescriptionExpanded;
            });

            ExpandLatestCommentCommand = new Command(() =>
            {
                IsLatestCommentExpanded = !IsLatestCommentExpanded;
            });

            // The command can run only for a non-blank login. That login is passed unchanged as
            // the parameter of the employee details page.
            EmployeeTapCommand = new TalvoNex.Extensions.AwaitableCommand<string>(login => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => navigationService.NavigateAsync(Definitions.Enums.PageType.EmployeeDetailsPage, login, true, true)).IfShowSnackbar(true).IfChangePageState(false), this), login => !string.IsNullOrWhiteSpace(login));

            ShowWorkDetailsCommand = new TalvoNex.Extensions.AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The null-conditional passes a null incident number to the comments link if
                    // Incident is unset, rather than throwing here.
                    await navigationService.NavigateAsync(Definitions.Enums.PageType.RemedyTbComments, new RemedyTbCommentsVmLink(Incident?.IncidentNumber), true, true);

                }).IfShowSnackbar(true).IfChangePageState(false), this);
            });

            // State is set to MinorLoading for the duration of the link handling and then reset to
            // Default. The command is enabled only when the incident has a non-blank parent
            // number, which is placed in the id parameter of the link.
            ParentIncidentTapCommand = BuildPageVmCommand(async () =>
            {
                State = Definitions.Enums.PageStateType.MinorLoading;

                // Выполняем проверку ссылки на валидность и нужное нам действие
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => appLinkHandlerService.CheckAndHandleAsync($"https://corp-portal.example/?service=remedy-tb&type=mass-incident&id={Incident.ParentIncidentNumber}")).IfShowSnackbar(true).IfChangePageState(false), this);

                State = Definitions.Enums.PageStateType.Default;
            }, () => !string.IsNullOrWhiteSpace(Incident.ParentIncidentNumber));
        }


        [Reactive] public RemedyTbSingleIncidentResponse Incident { get; private set; }

        /// <summary>
        /// Each read formats the current Incident value. A stored timestamp is converted to local
        /// time and rendered day-first, for example "05.03.2024, 14:30". A missing value is shown
        /// as a dash.
        /// </summary>
        public string CreateDate => Incident.CreateDate.HasValue ? Incident.CreateDate.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo) : "–";

        public string Deadline => Incident.Deadline.HasValue ? Incident.Deadline.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo) : "–";

        public string ResolutionTime => Incident.ResolutionTime.HasValue ? Incident.ResolutionTime.Value.ToLocalTime().ToString("dd.MM.yyyy, HH:mm", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo) : "–";

        /// <summary>
        /// The SLA text is shown as it arrives. A blank or whitespace-only value is shown as a
        /// dash.
        /// </summary>
        public string TimeLeft => !string.IsNullOrWhiteSpace(Incident.TimeLeftSLA) ? Incident.TimeLeftSLA : "–";

        /// <summary>
        /// This is true while UpdateCommentsAsync is fetching the latest comment.
        /// </summary>
        [Reactive] public bool IsCommentUpdating { get; private set; }

        [Reactive] public bool IsBusinessDescriptionExpanded { get; private set; }

        [Reactive] public bool IsLatestCommentExpanded { get; private set; }


        [Reactive] public RemedyTbCommentResponse LatestComment { get; private set; }


        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type, or null, is rejected, so Incident is only ever set from a
            // RemedyTbSingleIncidentDetailVmLink.
            if (!(parameter is RemedyTbSingleIncidentDetailVmLink vmLink))
                throw new ArgumentException();

            Incident = vmLink.Model;
        }

        public override Task OnAppearing()
        {
            // Update the comments
            UpdateCommentsAsync();

            // The comment refresh above starts on every appearance, but base.OnAppearing runs only
            // until the page has first appeared.
            if (PageDidAppear)
                return Task.CompletedTask; // If this is the second entrance - do nothing

            return base.OnAppearing();
        }


        /// <summary>
        /// Requests one comment from offset 0 in descending order, which yields the newest comment.
        /// FirstOrDefault leaves LatestComment null when the incident has no comments.
        /// </summary>
        private async Task UpdateCommentsAsync()
        {
            IsCommentUpdating = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The call runs under the registry's "WaitAndRetry3TimesExp" policy, with the
                // page's CancellationToken passed into each attempt.
                LatestComment = (await _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp").ExecuteAsync(cancel => _remedyTbLogic.GetCommentsAsync(Incident.IncidentNumber, cancel, 0, 1, DataModel.Enums.OrderType.Descending), CancellationToken)).FirstOrDefault();
            }).IfChangePageState(false).IfShowSnackbar(true), this);

            IsCommentUpdating = false;
        }
    }
}
