/*
 * Shows a section's categories as a flat list in which each category can be expanded to show its
 * services directly beneath it. Prepare fills the visible collection with categories only and
 * keeps every service item in a separate private list. ToggleCategoryCommand then moves that
 * category's services into or out of the visible collection. Search works on the private service
 * list, so it covers every service whether or not its category is expanded. Prepare can also open
 * one category at once and record it as the element to scroll to.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using TalvoNex.Core.Services.Interfaces;
using Polly.Registry;
using Xamarin.Forms;
using SoltaRia.Services;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    #region ViewModel
    public class ServiceDeskSectionViewModel : ServiceDeskBaseSearchableViewModel<IServiceDeskSearchableItemViewModel>
    {
        #region variables

        /// <summary>
        /// Holds every service item of the section, created once in Prepare. Expanding inserts
        /// these same objects into ItemsCollection and collapsing removes them again, so they must
        /// not be rebuilt between those two steps.
        /// </summary>
        private IReadOnlyCollection<ServiceDeskServiceItemViewModel> _services;

        #endregion

        #region properties

        public ICommand ToggleCategoryCommand { get; }

        /// <summary>
        /// Set only when the link names a category to jump to; it is the first category item whose
        /// Id equals that value.
        /// </summary>
        public ServiceDeskCategoryItemViewModel ScrollToElement { get; private set; }

        #endregion

        #region ctor

        public ServiceDeskSectionViewModel(IServiceDeskLogic serviceDeskLogic,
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
            // The toggle runs through ExceptionHandler.PerformCatchableTask with IfShowSnackbar
            // and IfChangePageState(false). It edits the visible collection in place instead of
            // rebuilding it.
            ToggleCategoryCommand = new Command<ServiceDeskCategoryItemViewModel>(async (ServiceDeskCategoryItemViewModel viewModel) =>
                                                                                   {
                                                                                       await ExceptionHandler.PerformCatchableTask(
                                                                                               new ViewModelPerformableAction(() =>
                                                                                                                              {
                                                                                                                                  // The flag is flipped first, so the loop below reads
                                                                                                                                  // the new value: true inserts the services and false
                                                                                                                                  // removes them.
                                                                                                                                  viewModel.IsExpanded = !viewModel.IsExpanded;

                                                                                                                                  // The category's current position is looked up on
                                                                                                                                  // each toggle because expanding or collapsing
                                                                                                                                  // categories above it shifts it.
                                                                                                                                  int categoryIndex = ItemsCollection.IndexOf(viewModel);

                                                                                                                                  foreach (ServiceDeskServiceItemViewModel service in _services.Where(service => service.CategoryId == viewModel.Id))
                                                                                                                                  {
                                                                                                                                      if (viewModel.IsExpanded)
                                                                                                                                      {
                                                                                                                                          // Pre-increment places each service just after the
                                                                                                                                          // previous one, keeping section order. Example:
                                                                                                                                          // category at index 2 with services A and B gives A
                                                                                                                                          // at 3 and B at 4, and the next category moves from
                                                                                                                                          // 3 to 5.
                                                                                                                                          ItemsCollection.Insert(++categoryIndex, service);
                                                                                                                                      }
                                                                                                                                      else
                                                                                                                                      {
                                                                                                                                          // Removes the same instances that expanding
                                                                                                                                          // inserted; the bool result is discarded.
                                                                                                                                          _ = ItemsCollection.Remove(service);
                                                                                                                                      }
                                                                                                                                  }

                                                                                                                                  return Task.FromResult(true);
                                                                                                                              }).IfShowSnackbar()
                                                                                                                                .IfChangePageState(false),
                                                                                               this);
                                                                                   });
        }

        #endregion

        #region methods

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if(parameter is ServiceDeskSectionVmLink link)
            {
                PageTitle = link.Section.Name;

                // At this point the visible list holds only category items; services appear only
                // once a category is expanded.
                ItemsCollection = link.Section.Categories
                                             .Select(category => new ServiceDeskCategoryItemViewModel(category))
                                             .ToObservableCollection<IServiceDeskSearchableItemViewModel>();

                // ToList takes a fixed snapshot of the section's services, which the toggle and
                // search both read.
                _services = link.Section.Services
                                      .Select(service => new ServiceDeskServiceItemViewModel(service))
                                      .ToList();

                if(!string.IsNullOrEmpty(link.ScrollToCategoryId))
                {
                    // Cast works here because the collection was just filled with categories only.
                    ScrollToElement = ItemsCollection.Cast<ServiceDeskCategoryItemViewModel>().FirstOrDefault(category => category.Id == link.ScrollToCategoryId);

                    // Runs the same toggle a tap would, so the target category is shown already
                    // expanded.
                    ToggleCategoryCommand.Execute(ScrollToElement);
                }
            }
        }

        #endregion

        #region override methods

        /// <summary>
        /// Search reads the full service list, not ItemsCollection, so categories never appear as
        /// search results.
        /// </summary>
        protected override IEnumerable<IServiceDeskSearchableItemViewModel> SearchableCollection => _services;

        #endregion
    }
    #endregion
}
