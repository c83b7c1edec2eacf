/*
 * Shows a full-page text editor that is set up by a FullPageEditorVMLink passed to Prepare.
 * Prepare copies the link's texts, its action command and an optional validation function into
 * this view model. The public ActionButtonCommand wraps that stored command, and it can execute
 * only when the stored command can and IsFormValid is true. Prepare must run before the button is
 * used, because the wrapped command is assigned only there. When the link asks for files, a
 * FilePickersViewModel is created, and both file-list changes and editor text changes raise
 * IsFormValid notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// ViewModel for the full page editor
    /// </summary>
    public class FullPageEditorViewModel : PageVM
    {
        /// <summary>
        /// File upload service
        /// </summary>
        private readonly IFileUploadService _fileUploadService;

        /// <summary>
        /// Action to perform when action button is clicked
        /// </summary>
        private ICommand _actionButtonCommand;

        /// <summary>
        /// A custom function to validate the form, if provided
        /// </summary>
        private Func<string, IEnumerable<FilePickerViewModel>, bool> _customValidation;
        
        /// <summary>
        /// Command to be used when the action button is tapped
        /// </summary>
        public ICommand ActionButtonCommand { get; }

        /// <inheritdoc cref="FullPageEditorVMLink.Description"/>
        [Reactive]
        public string Description { get; set; }

        /// <inheritdoc cref="FullPageEditorVMLink.Header"/>
        [Reactive]
        public string Header { get; set; }

        /// <inheritdoc cref="FullPageEditorVMLink.ActionButtonText"/>
        [Reactive]
        public string ActionButtonText { get; set; }

        /// <inheritdoc cref="FullPageEditorVMLink.DefaultText"/>
        [Reactive]
        public string EditorText { get; set; }

        /// <inheritdoc cref="FullPageEditorVMLink.EditorPlaceholder"/>
        [Reactive]
        public string EditorPlaceholder { get; private set; }

        /// <summary>
        /// The file pickers in this form, if any
        /// </summary>
        [Reactive]
        public FilePickersViewModel FilePickers { get; private set; }

        /// <summary>
        /// Whether the current form input is valid to let the user continue with the 
        /// process by tapping the action button
        /// </summary>
        public bool IsFormValid => _customValidation?.Invoke(EditorText, FilePickers?.GetPickedFiles() 
            ?? Enumerable.Empty<FilePickerViewModel>()) ?? !string.IsNullOrWhiteSpace(EditorText);

        /// <summary>
        /// Constructor
        /// </summary>
        public FullPageEditorViewModel(IFileUploadService fileUploadService, INavigationService navigationService, 
            IDialogService dialogService, IDebuggerService debuggerService, 
            IAnalyticsService analyticsService) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The page starts in the Default state, which the action button's loading phase later
            // returns to.
            State = PageStateType.Default;

            _fileUploadService = fileUploadService;

            // The wrapped command decides how the tap runs: awaited commands show a loading state,
            // while any other command runs directly.
            ActionButtonCommand = BuildPageVmCommand<string>(
                async value =>
                {
                    // Only an AwaitableCommand with a string parameter takes the awaited path; an
                    // awaitable command with another parameter type falls to the plain Execute
                    // branch.
                    if (_actionButtonCommand is AwaitableCommand<string> awaitableCommand)
                    {
                        // MinorLoading stays set for the whole await, and the finally block
                        // restores Default even if the command throws.
                        State = PageStateType.MinorLoading;
                        try
                        {
                            await awaitableCommand.ExecuteAsync(value);
                        }
                        finally
                        {
                            State = PageStateType.Default;
                        }
                    }
                    else
                    {
                        // A non-awaitable command returns right away, so no loading state is
                        // shown.
                        _actionButtonCommand.Execute(value);
                    }
                }, 
                value => _actionButtonCommand.CanExecute(value) && IsFormValid);
        }

        /// <inheritdoc />
        public override async Task OnAppearing()
        {
            // After the base appearing logic, a wrapped Xamarin.Forms Command is asked to re-check
            // its can-execute; ICommand types of any other kind are left as they are.
            await base.OnAppearing();

            (_actionButtonCommand as Command)?.ChangeCanExecute();
        }

        /// <inheritdoc />
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Any other parameter type leaves the editor unconfigured.
            if (parameter is FullPageEditorVMLink link)
            {
                _actionButtonCommand = link.ActionButtonCommand;
                // When this function is set, it replaces the default rule in IsFormValid and
                // receives the editor text and the picked files, or an empty sequence when there
                // are no pickers. When it is not set, "   " is invalid and "a" is valid.
                _customValidation = link.CustomValidation;
                PageTitle = link.PageTitle;
                ActionButtonText = link.ActionButtonText;
                Header = link.Header;
                // The editor opens with the link's DefaultText, which can already make the form
                // valid.
                EditorText = link.DefaultText;
                Description = link.Description;
                EditorPlaceholder = link.EditorPlaceholder;

                if (link.WithFiles)
                {
                    // Pickers exist only when the link asks for files; otherwise FilePickers stays
                    // null.
                    FilePickers = new FilePickersViewModel(DialogService, ExceptionHandler, DebuggerService,
                        _fileUploadService, null, link.FileButtonText);

                    // The caller gets a way to read the chosen files later, and it reads the
                    // current picker state each time it is invoked.
                    link.GetPickedFiles = () => FilePickers.GetPickedFiles();
                    // Adding or removing pickers changes the file list, so IsFormValid is
                    // re-announced for bindings.
                    FilePickers.FilePickersCollection.CollectionChanged += (s, e) => OnPropertyChanged(nameof(IsFormValid));
                }

                // IsFormValid is computed, so nothing notifies bindings about it on its own; this
                // subscription re-raises it on each EditorText change, including the initial value
                // that WhenAnyValue emits.
                this.WhenAnyValue(vm => vm.EditorText)
                    .Subscribe(_ => OnPropertyChanged(nameof(IsFormValid)));
            }
        }
    }
}
