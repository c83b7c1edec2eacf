/*
 * Builds two feature rows, call identification and the TellaTia call-quality setting, and passes
 * the collection through the role service's rules, which decide which rows stay. Each row's tap
 * command opens that feature's own settings page as a modal. On each appearance, OnAppearing reads
 * the current on or off state from the incoming-call service and the TellaTia service into
 * whichever rows remain. It then sets the page state to Default before the base appearance logic
 * runs.
 */
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.Profile
{
    /// <summary>
    /// Settings page for the caller-ID and call-quality features. The toggles are refreshed from
    /// the services each time the page appears.
    /// </summary>
    public class ProfileSettingsViewModel : PageVM
    {
        /// <summary>
        /// Both services are read only in OnAppearing, to fill in the toggle states.
        /// </summary>
        readonly IIncomingCallService _incomingCallService;
        readonly IPlatformTellaTiaService _tellaTiaService;

        /// <summary>
        /// Get-only and assigned once in the constructor, so the set of rows stays as the role
        /// rules left it for the life of this view model.
        /// </summary>
        public ObservableCollection<ProfileSettingsFeatureViewModel> FeatureSettingsCollection { get; }

        public ProfileSettingsViewModel(
            INavigationService navigationService,
            TalvoNex.Core.Services.Interfaces.IDialogService dialogService,
            TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService,
            TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService,
            IIncomingCallService incomingCallService,
            IPlatformTellaTiaService tellaTiaService,
            TalvoNex.Core.Services.Interfaces.IRoleService roleService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _incomingCallService = incomingCallService;
            _tellaTiaService = tellaTiaService;

            // The role rules may remove entries, so OnAppearing looks rows up by type and allows
            // for either one to be missing.
            FeatureSettingsCollection = roleService.ApplyRules(new ObservableCollection<ProfileSettingsFeatureViewModel>
            {
                new ProfileSettingsFeatureViewModel(
                    ProfileSettingsFeatureType.CallService,
                    DeviceInfo.Platform == DevicePlatform.iOS ? "Определитель номеров" : "Определитель номеров ᵇᵉᵗᵃ")
                {
                    TapCommand = BuildPageVmCommand(async () =>
                    {
                        // While the modal is open the page shows minor loading. Default is
                        // restored once navigation completes.
                        State = PageStateType.MinorLoading;

                        await NavigationService.NavigateAsync(PageType.CallIdentifierPage, useModalNavigation: true);

                        State = PageStateType.Default;
                    })
                },
                new ProfileSettingsFeatureViewModel(
                    ProfileSettingsFeatureType.TellaTia,
                    "Качество связи")
                {
                    TapCommand = BuildPageVmCommand(async () =>
                    {
                        // The second row follows the same loading-then-Default pattern as the
                        // first, around its own modal page.
                        State = PageStateType.MinorLoading;

                        await NavigationService.NavigateAsync(PageType.AuraSettings, useModalNavigation: true);

                        State = PageStateType.Default;
                    })
                }
            });
        }

        public override async Task OnAppearing()
        {
            var callServiceViewModel = FeatureSettingsCollection.FirstOrDefault(item => item.FeatureType == ProfileSettingsFeatureType.CallService);

            // A null incoming-call service leaves this toggle off rather than throwing.
            if (callServiceViewModel is not null)
                callServiceViewModel.IsToggled = _incomingCallService?.CallServiceIsTurnedOn ?? false;

            var auraViewModel = FeatureSettingsCollection.FirstOrDefault(item => item.FeatureType == ProfileSettingsFeatureType.TellaTia);

            // This call is awaited, so base.OnAppearing runs only after both toggles have been
            // set.
            if (auraViewModel is not null)
                auraViewModel.IsToggled = await _tellaTiaService.IsEnabledAsync();

            // Default is set after the toggles are filled in, whatever state a tap command left
            // before the page reappeared.
            State = PageStateType.Default;

            await base.OnAppearing();
        }
    }
}
