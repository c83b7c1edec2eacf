/*
 * Keeps a switch in step with whether the platform service is actually enabled. On appearing, and
 * again after every toggle, IsEnabledAsync is read back into IsToggled. The toggle command acts on
 * IsToggled's current value: true tries to enable and false disables, and the page shows
 * MinorLoading meanwhile.
 */
#nullable enable
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Aura
{
    public class AuraSettingsViewModel : AuraReadmeViewModel
    {
        private readonly IPlatformTellaTiaService _tellaTiaService;

        [Reactive]
        public bool IsToggled { get; set; }

        public ICommand ToggledCommand { get; }

        public AuraSettingsViewModel(IPlatformTellaTiaService tellaTiaService,
                                     INavigationService navigationService,
                                     IDialogService dialogService,
                                     IDebuggerService debuggerService,
                                     IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _tellaTiaService = tellaTiaService;

            // Errors raise a snackbar but leave page state alone, so this command sets
            // MinorLoading and Default itself.
            ToggledCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (IsToggled)
                    {
                        await tellaTiaService.TryEnableAsync();
                    }
                    else
                    {
                        tellaTiaService.Disable();
                    }
                }).IfShowSnackbar(true).IfChangePageState(false), this);

                // Reading the real state back corrects the switch. For example, if TryEnableAsync
                // does not succeed, IsToggled returns to false even though the user switched it
                // on.
                await UpdateSwitchAsync();

                State = PageStateType.Default;
            });
        }

        /// <summary>
        /// Refreshing on every appearance picks up changes made while the page was hidden.
        /// </summary>
        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            await UpdateSwitchAsync();
        }

        private async Task UpdateSwitchAsync()
        {
            IsToggled = await _tellaTiaService.IsEnabledAsync();
        }
    }
}
