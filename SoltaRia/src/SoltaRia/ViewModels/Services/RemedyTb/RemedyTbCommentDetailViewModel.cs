/*
 * Shows one work detail passed in on navigation and lets the user open its author's profile or
 * switch the text between collapsed and expanded. Prepare stores the detail in Comment. The
 * commands only read Comment or flip IsCommentExpanded, so Prepare must run before the view shows
 * any data.
 */
using System.Windows.Input;
using DataModel.Responses.RemedyTb;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    /// <summary>
    /// One work detail of an incident: author, text (collapsed until expanded), status and
    /// performer.
    /// </summary>
    public class RemedyTbCommentDetailViewModel : PageVM
    {
        public RemedyTbCommentDetailViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            // The can-execute check disables the tap for a null or empty login, so no navigation
            // starts without an employee.
            EmployeeTapCommand = BuildPageVmCommand<string>(login =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login),
                login => !string.IsNullOrEmpty(login));

            ExpandCommentCommand = new Command(() => IsCommentExpanded = !IsCommentExpanded);
        }

        [Reactive] public RemedyTbCommentResponse Comment { get; private set; }

        [Reactive] public bool IsCommentExpanded { get; private set; }

        public ICommand EmployeeTapCommand { get; }

        public ICommand ExpandCommentCommand { get; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves Comment as it was.
            if (parameter is RemedyTbCommentResponse comment)
                Comment = comment;
        }
    }
}
