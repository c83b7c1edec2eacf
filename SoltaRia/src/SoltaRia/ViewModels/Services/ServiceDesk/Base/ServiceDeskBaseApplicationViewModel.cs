/*
 * Holds one service desk application for a page and keeps it current. PrepareAsync takes the
 * initial navigation parameter, and while the page is on the stack every
 * "ServiceDeskApplicationUpdated" message is wrapped in a ServiceDeskApplicationVmLink and fed
 * back through PrepareAsync. OnPushed adds that subscription and OnPopped removes it, so updates
 * arrive only between the two calls.
 */
using System;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.ServiceDesk;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    /// <summary>
    /// Базовая VM обращения
    /// </summary>
    public abstract class ServiceDeskBaseApplicationViewModel : ServiceDeskBaseViewModel
    {
        /// <summary>
        /// Kept here as well as being passed to the base, so this class can add and remove its own
        /// subscription.
        /// </summary>
        private readonly IMessagingCenter _messagingCenter;

        protected ServiceDeskBaseApplicationViewModel(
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
            : base(serviceDeskLogic,
                  navigationService,
                  dialogService,
                  debuggerService,
                  analyticsService,
                  policyRegistries,
                  messagingCenter,
                  essentialsWrapper,
                  linkHandlerService,
                  emailLogic)
        {
            _messagingCenter = messagingCenter;
        }

        #region -- Public properties --

        /// <summary>
        /// Application for view
        /// </summary>
        [Reactive]
        public ServiceDeskApplicationResponse Application { get; private set; }

        #endregion

        #region -- Overrided methods --

        ///<inheritdoc/>
        public override async Task OnPushed()
        {
            await base.OnPushed();

            // The subscriber is this instance. OnPopped must unsubscribe with the same sender type
            // and message name, or the handler keeps running after the page is popped.
            _messagingCenter.Subscribe<ServiceDeskApplicationResponse>(
                this,
                "ServiceDeskApplicationUpdated",
                async (application) =>
                {
                    // Sending the update through PrepareAsync gives it the same base preparation
                    // as the first navigation, not just a property assignment.
                    var link = new ServiceDeskApplicationVmLink(application);
                    await PrepareAsync(link);
                });
        }

        ///<inheritdoc/>
        public override async Task OnPopped()
        {
            await base.OnPopped();

            _messagingCenter.Unsubscribe<ServiceDeskApplicationResponse>(this, "ServiceDeskApplicationUpdated");
        }

        ///<inheritdoc/>
        public override async Task PrepareAsync(object parameter)
        {
            await base.PrepareAsync(parameter);

            // Parameters of any other type leave Application unchanged. A link whose Application
            // is null still overwrites the current value.
            if (parameter is ServiceDeskApplicationVmLink link)
                Application = link.Application;
        }

        #endregion
    }
}
