/*
 * Shows the compliance programs, each with its employees and a contact email, loaded once on the
 * page's first appearance. The toolbar share button raises BottomSheetShouldAppearEvent so the
 * view can show a bottom sheet. Commands from that sheet raise BottomSheetShouldDismissEvent, then
 * ask the compliance logic to send the chosen document, and show a snackbar on success. Tapping an
 * employee opens their details page by login. Tapping a program email offers to compose a message
 * or copy the address.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using DataModel.Compliance;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceDirectoryOneViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        #region Private Fields

        private readonly IComplianceLogic _complianceLogic;
        /// <summary>
        /// These texts are both the action-sheet button labels and the switch cases in
        /// ProgramEmailTapCommand, so the chosen button is matched by its text.
        /// </summary>
        private const string EMAIL_BUTTON_TEXT = "Написать Email";
        private const string COPY_BUTTON_TEXT = "Скопировать";

        #endregion

        #region Public Events

        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion

        #region Commands

        public ICommand SendCastleGameLinkCommand { get; }
        public ICommand SendCastleGameLinkWithAlertCommand { get; }
        public ICommand SendSingleComplianceSystemCommand { get; }
        public ICommand EmployerTapCommand { get; }
        public ICommand ProgramEmailTapCommand { get; }

        #endregion

        #region Observable properties

        private ObservableCollection<ComplianceProgramViewModel> _complianceProgramsCollection =
            new ObservableCollection<ComplianceProgramViewModel>();

        #endregion

        #region Constructor

        public ComplianceDirectoryOneViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IComplianceLogic complianceLogic) : base(navigationService,
            dialogService,
            debuggerService,
            analyticsService)
        {
            _complianceLogic = complianceLogic;

            // The body re-checks its own CanExecute, so a direct call to Execute still respects
            // CommandCanExecute.
            SendSingleComplianceSystemCommand = new Command(async () =>
            {
                if (!SendSingleComplianceSystemCommand.CanExecute(null))
                    return;

                // The sheet is dismissed before the loading state is set and the document is sent.
                BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);

                State = PageStateType.MinorLoading;

                await SendDocumentAsync(ComplianceDocumentType.SingleCompliance);

                State = PageStateType.Default;
            }, CommandCanExecute);

            SendCastleGameLinkCommand = new Command(async () =>
            {
                if (!SendCastleGameLinkCommand.CanExecute(null))
                    return;

                BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);

                State = PageStateType.MinorLoading;

                await SendDocumentAsync(ComplianceDocumentType.ComplianceCastle);

                State = PageStateType.Default;
            }, CommandCanExecute);

            // Unlike the two commands above, this one does not dismiss the bottom sheet. It sets
            // MinorLoading before the confirmation dialog, so the page stays in that state while
            // the dialog is open.
            SendCastleGameLinkWithAlertCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                var result = await DialogService.DisplayAlert(title: null, message: "Отправить ссылку с игрой на почту?",
                    accept: "Да",
                    cancel: "Нет");

                // A "no" answer sends nothing and only restores the Default state.
                if (result)
                    await SendDocumentAsync(ComplianceDocumentType.ComplianceCastle);

                State = PageStateType.Default;
            });

            // CanExecute rejects a null item or an empty Login, so navigation always receives a
            // non-empty login.
            EmployerTapCommand = new Command<EmployeeItemViewModel>(async (item) =>
            {
                if (!EmployerTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login);

                State = PageStateType.Default;
            }, (item) => CommandCanExecute() && !string.IsNullOrEmpty(item?.Login));

            ProgramEmailTapCommand = new Command<string>(async (email) =>
            {
                if (!ProgramEmailTapCommand.CanExecute(email))
                    return;

                State = PageStateType.MinorLoading;

                // Cancel is null and the destruction button acts as the way out. Its text, or a
                // null result, matches neither case below, so nothing happens.
                var result = await DialogService.DisplayActionSheet(title: null,
                    cancel: null,
                    destruction: "Отмена",
                    buttons: new[] {EMAIL_BUTTON_TEXT, COPY_BUTTON_TEXT});

                switch (result)
                {
                    case EMAIL_BUTTON_TEXT:
                        // Subject and body are null, so the composer opens with only this address
                        // as the recipient.
                        await Email.ComposeAsync(null, null, new[] {email});
                        break;
                    case COPY_BUTTON_TEXT:
                        await Clipboard.SetTextAsync(email);
                        break;
                }

                State = PageStateType.Default;
            }, (email) => CommandCanExecute() && !string.IsNullOrEmpty(email));

            // The toolbar item only raises the appear event; the view decides how to show the
            // sheet.
            var shareToolsItem = new BaseToolbarItem(AppSvgImage.IcShareTool)
            {
                Command = new Command(() => { BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty); }),
            };

            ToolbarItems.Add(shareToolsItem);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The document type comes from the calling command, for example SingleCompliance or
        /// ComplianceCastle, and is passed unchanged to GetDocs.
        /// </summary>
        private async Task SendDocumentAsync(ComplianceDocumentType complianceCastle)
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await _complianceLogic.GetDocs(complianceCastle, CancellationToken);

                // This is reached only after GetDocs has returned without throwing.
                DialogService.ShowSnackbar("Ссылка успешно отправлена");
            })
                .IfChangePageState(false)
                .IfShowSnackbar(), this);
        }

        #endregion

        #region accessors

        /// <summary>
        /// Replacing the whole collection raises PropertyChanged so bindings re-read it. Changes to
        /// single items are reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<ComplianceProgramViewModel> ComplianceProgramsCollection
        {
            get => _complianceProgramsCollection;
            set
            {
                _complianceProgramsCollection = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Public methods

        public override async Task OnAppearing()
        {
            // The guard keeps the program list from reloading when the page appears again;
            // base.OnAppearing is skipped too.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await PerformCatchableTask(async () =>
            {
                var programs = await _complianceLogic.GetPrograms(CancellationToken);

                // Every program view model gets the shared EmployerTapCommand through its
                // constructor and the shared ProgramEmailTapCommand through its initializer.
                var list = programs?.Select(x =>
                    new ComplianceProgramViewModel(complianceProgram: x, EmployerTapCommand)
                    {
                        EmailTapCommand = ProgramEmailTapCommand
                    });

                // A null result from GetPrograms becomes an empty collection, so the bound list is
                // never null.
                ComplianceProgramsCollection = new ObservableCollection<ComplianceProgramViewModel>(list ?? Enumerable.Empty<ComplianceProgramViewModel>());

                State = PageStateType.Default;
            });

            await base.OnAppearing();

        }

        #endregion
    }
}
