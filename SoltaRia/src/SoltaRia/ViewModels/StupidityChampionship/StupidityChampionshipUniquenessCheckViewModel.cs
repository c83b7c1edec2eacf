/*
 * Lets the user search existing problems before creating a new one. Changes to the search text
 * re-raise validity, button text and checkbox visibility, and changes to the results re-raise the
 * last two. The create command blocks invalid text with a snackbar; otherwise it opens the create
 * page carrying the search text.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class StupidityChampionshipUniquenessCheckViewModel : BaseStupidityChampionshipProblemSearchPageVm
    {
        public StupidityChampionshipUniquenessCheckViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic, IPropertiesStorageService propertiesStorageService) : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic, propertiesStorageService)
        {
            CreateProblemCommand = BuildPageVmCommand(async () =>
            {
                if(!IsValid)
                {
                    // Shows only the first validation message, so it relies on ValidationResult
                    // having at least one entry whenever IsValid is false.
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage, false, 5000);
                    return;
                }

                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.StupidityChampionshipProblemCreatePage, new StupidityChampionshipProblemCreateVmLink(SearchText), animated: true);

                State = PageStateType.Default;
            });

            // WhenAnyValue also emits the current value when subscribed, so the dependent
            // properties are raised once at construction.
            this.WhenAnyValue(vm => vm.SearchText)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsValid));
                    OnPropertyChanged(nameof(CreateButtonText));
                    OnPropertyChanged(nameof(IsUniqueCheckBoxVisible));
                });

            this.WhenAnyValue(vm => vm.ProblemsCollection)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(CreateButtonText));
                    OnPropertyChanged(nameof(IsUniqueCheckBoxVisible));
                });
        }

        public ICommand CreateProblemCommand { get; }

        /// <summary>
        /// A null collection counts as empty. Valid text with no matches shows the checkbox; any
        /// match hides it.
        /// </summary>
        public bool IsUniqueCheckBoxVisible => !(ProblemsCollection?.Any() ?? false) && IsValid;

        public string CreateButtonText
        {
            get
            {
                // The first label needs non-blank text and at least one match. Blank text or no
                // results fall back to the second label.
                if(!string.IsNullOrWhiteSpace(SearchText)
                    && (ProblemsCollection?.Any() ?? false))
                    return "Считаю свою идею уникальной";
                return "Далее";
            }
        }
    }
}
