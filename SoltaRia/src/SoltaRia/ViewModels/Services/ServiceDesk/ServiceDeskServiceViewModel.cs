/*
 * Lists the blueprints of one service and titles the page with that service's name. Prepare reads
 * both from the navigation link. It wraps each blueprint in an item view model, or sets the NoData
 * state when the service has no blueprints. Other behaviour comes from the shared blueprints base
 * class, which receives the constructor's services unchanged.
 */
using System.Linq;
using SoltaRia.Definitions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Polly.Registry;
using Xamarin.Forms;
using SoltaRia.Services;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    #region ViewModel
    public class ServiceDeskServiceViewModel : ServiceDeskBaseBlueprintsViewModel
    {
        #region ctor

        public ServiceDeskServiceViewModel(IServiceDeskLogic serviceDeskLogic,
                                           INavigationService navigationService,
                                           IDialogService dialogService,
                                           IDebuggerService debuggerService,
                                           IAnalyticsService analyticsService,
                                           IReadOnlyPolicyRegistry<string> policyRegistries,
                                           IMessagingCenter messagingCenter,
                                           IXamarinEssentialsWrapper essentialsWrapper,
                                           ILinkHandlerService linkHandlerService,
                                           IEmailLogic emailLogic)
            : base (serviceDeskLogic,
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
        }

        #endregion

        #region methods

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A parameter of any other type leaves only what base.Prepare did; the title and
            // collection stay unchanged.
            if(parameter is ServiceDeskServiceVmLink vmLink)
            {
                PageTitle = vmLink.Service.Name;

                // The collection is only replaced when blueprints exist. With none,
                // ItemsCollection keeps whatever it held before and only the state changes.
                if(vmLink.Service.Blueprints.Any())
                {
                    // Unlike the favourites page, these items use the blueprint-only constructor,
                    // without the isDestructiveRemove flag.
                    ItemsCollection = vmLink.Service.Blueprints
                                            .Select(blueprint => new ServiceDeskBlueprintItemViewModel(blueprint))
                                            .ToObservableCollection();
                }
                else
                {
                    // Only the empty case sets the state here; with blueprints the state is left
                    // as base.Prepare left it.
                    State = PageStateType.NoData;
                }
            }
        }

        #endregion
    }
    #endregion
}
