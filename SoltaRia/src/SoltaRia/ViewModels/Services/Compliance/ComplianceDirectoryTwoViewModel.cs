using System.Windows.Input;
using DataModel.Compliance;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    /// <summary>
    /// The "Кодекс этики" section: what the code of conduct is, the president's address, and
    /// buttons that send the code's links to the user's e-mail.
    /// </summary>
    public class ComplianceDirectoryTwoViewModel : PageVM
    {
        public ComplianceDirectoryTwoViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IComplianceLogic complianceLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            OpenPresidentSpeechCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(PageType.CompliancePresidentSpeechPage));

            // The links are sent by the server to the user's mailbox; only success is reported.
            OpenCodexCommand = BuildPageVmCommand(() => ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    await complianceLogic.GetDocs(ComplianceDocumentType.IntroAndCodexLinks, CancellationToken);

                    DialogService.ShowSnackbar("Ссылка успешно отправлена");
                })
                .IfChangePageState(false)
                .IfShowSnackbar(), this));

            OpenCourseCommand = OpenCodexCommand;
        }

        #region -- Properties --

        public string Description =>
            "Кодекс делового поведения и этики описывает ценности Компании и правила, которым следуют " +
            "сотрудники в отношениях друг с другом, с клиентами, партнерами и государством.";

        public ImageSource HeadPhoto => AppPNGImage.ImageObmenoPresident;

        public string ComplianceLeader => "Обращение президента";

        public bool SendHeaderIsVisible => true;

        /// <summary>
        /// No separate course link is known, so the course button stays hidden (null text).
        /// </summary>
        public string CourseButtonText => null;

        public string CodexButtonText => "Кодекс и вводный курс";

        public ICommand OpenPresidentSpeechCommand { get; }

        public ICommand OpenCourseCommand { get; }

        public ICommand OpenCodexCommand { get; }

        #endregion
    }
}
