using System.Collections.Generic;
using System.Windows.Input;

using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

using Polly.Registry;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    /// <summary>
    /// Базовая VM сервис деска: the services every service desk page uses, and the section,
    /// service and template taps that the item templates bind on their nearest service desk page.
    /// </summary>
    public abstract class ServiceDeskBaseViewModel : PageVM
    {
        protected ServiceDeskBaseViewModel(
            IServiceDeskLogic serviceDeskLogic,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IMessagingCenter messagingCenter,
            IXamarinEssentialsWrapper essentialsWrapper,
            ILinkHandlerService linkHandlerService,
            IEmailLogic emailLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            ServiceDeskLogic = serviceDeskLogic;
            PolicyRegistries = policyRegistries;
            EssentialsWrapper = essentialsWrapper;
            LinkHandlerService = linkHandlerService;
            EmailLogic = emailLogic;

            // Sections and services are loaded by id before their page opens, so the page gets
            // the full data, as a deep link does.
            SectionTapCommand = BuildPageVmCommand<string>(async sectionId =>
            {
                var section = await ServiceDeskLogic.GetSectionAsync(sectionId, CancellationToken);
                await NavigationService.NavigateAsync(PageType.ServiceDeskSection, new ServiceDeskSectionVmLink(section));
            });

            ServiceTapCommand = BuildPageVmCommand<string>(async serviceId =>
            {
                var service = await ServiceDeskLogic.GetServiceAsync(serviceId, CancellationToken);
                await NavigationService.NavigateAsync(PageType.ServiceDeskService, new ServiceDeskServiceVmLink(service));
            });

            BlueprintTapCommand = BuildPageVmCommand<string>(blueprintId =>
                NavigationService.NavigateAsync(PageType.ServiceDeskBlueprint, new ServiceDeskBlueprintVmLink(blueprintId, null)));

            // Support contacts, shown in the pages' bottom sheet: a tap calls or writes to support.
            var phoneCommand = new Command<string>(number => EssentialsWrapper.Open(number));
            var emailCommand = new Command<string>(async email => await EssentialsWrapper.ComposeAsync(new EmailMessage(null, null, email)));

            ContactsOptions = new List<BulletItemViewModel>
            {
                new BulletItemViewModel
                {
                    Text = new FormattedString { Spans = { new Span { Text = "Телефон: " }, new Span { Text = PhoneNumbers.OBMENO_HELPDESK_NUMBER, TextColor = AppColor.DeepSkyBlue } } },
                    TapCommand = phoneCommand,
                    TapCommandParameter = PhoneNumbers.OBMENO_HELPDESK_NUMBER
                },
                new BulletItemViewModel
                {
#pragma warning disable CS0618 // the address is not in the mobile configuration yet
                    Text = new FormattedString { Spans = { new Span { Text = "E-mail: " }, new Span { Text = EmailAddresses.HELPDESK, TextColor = AppColor.DeepSkyBlue } } },
                    TapCommand = emailCommand,
                    TapCommandParameter = EmailAddresses.HELPDESK
#pragma warning restore CS0618
                }
            };
        }

        #region -- Protected properties --

        protected IServiceDeskLogic ServiceDeskLogic { get; }

        protected IReadOnlyPolicyRegistry<string> PolicyRegistries { get; }

        protected IXamarinEssentialsWrapper EssentialsWrapper { get; }

        protected ILinkHandlerService LinkHandlerService { get; }

        protected IEmailLogic EmailLogic { get; }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Opens a section by its id.
        /// </summary>
        public ICommand SectionTapCommand { get; }

        /// <summary>
        /// Opens a service by its id.
        /// </summary>
        public ICommand ServiceTapCommand { get; }

        /// <summary>
        /// Opens a template by its id.
        /// </summary>
        public ICommand BlueprintTapCommand { get; }

        public IReadOnlyList<BulletItemViewModel> ContactsOptions { get; }

        #endregion
    }
}
