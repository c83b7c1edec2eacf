/*
 * Builds the favourites list page from the favourites carried in the navigation parameter. Each
 * favourite is wrapped in a blueprint item view model marked with isDestructiveRemove. The page
 * state is then set from whether any items resulted. Loading and command handling come from the
 * shared blueprints base class, which is given the same services this constructor receives.
 */
using System.Linq;
using TalvoNex.Extensions;
using TalvoNex.Core.Logic.Interfaces;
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

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    #region ViewModel
    public class ServiceDeskFavouriteViewModel : ServiceDeskBaseBlueprintsViewModel
    {
        public ServiceDeskFavouriteViewModel(IServiceDeskLogic serviceDeskLogic,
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

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves the page as base.Prepare set it: the collection and
            // state are not touched.
            if(parameter is ServiceDeskFavouriteVmLink vmLink)
            {
                // The whole collection is replaced rather than filled in place, so a repeated
                // Prepare rebuilds the list from the latest link.
                ItemsCollection = vmLink.Favourite
                                        .Select(item => new ServiceDeskBlueprintItemViewModel(item, isDestructiveRemove: true))
                                        .ToObservableCollection();

                // An empty favourites list gives the NoData state and one or more favourites give
                // Default, so the state matches the list just built.
                State = ItemsCollection.Any()
                    ? PageStateType.Default
                    : PageStateType.NoData;
            }
        }
    }
    #endregion
}
