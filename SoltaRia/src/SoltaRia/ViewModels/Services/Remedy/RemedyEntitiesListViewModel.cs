/*
 * Shows a titled list of Remedy ids passed in by Prepare. Tapping an id derives its entity type
 * from the id string, fetches and maps that ticket, and opens the details page with the teams this
 * page received. The page shows the Empty state when the link brings no ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using AutoMapper;
using DataModel.Definitions.Extensions;
using DataModel.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// A list of Remedy ids; a tap loads that ticket and opens its details.
    /// </summary>
    public class RemedyEntitiesListViewModel : PageVM
    {
        private readonly IRemedyLogic _remedyLogic;
        private readonly IMapper _mapper;
        /// <summary>
        /// Received only to be handed on to the details page.
        /// </summary>
        private IEnumerable<RemedyTeam> _teams;

        public RemedyEntitiesListViewModel(INavigationService navigationService,
                                           IDialogService dialogService,
                                           IDebuggerService debuggerService,
                                           IAnalyticsService analyticsService,
                                           IRemedyLogic remedyLogic,
                                           IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyLogic = remedyLogic;
            _mapper = mapper;

            EntityTapCommand = BuildPageVmCommand<string>(async id =>
            {
                State = PageStateType.MinorLoading;
                // The entity type is derived from the id alone, so incidents and tasks can share
                // one list.
                var type = RemedyResponseExtension.GetEntityType(id);
                var item = await _remedyLogic.GetItemAsync(type, id);
                await NavigationService.NavigateAsync(PageType.RemedyDetailsPage, new RemedyDetailsVMLink
                {
                    Details = _mapper.Map<ExtendedRemedyModel>(item),
                    RemedyEntityType = type,
                    Teams = _teams
                });
                // MinorLoading covers the fetch and the navigation; State goes back to Default
                // once NavigateAsync completes.
                State = PageStateType.Default;
            });
        }

        [Reactive] public string Title { get; private set; }

        [Reactive] public IEnumerable<string> Ids { get; private set; }

        public ICommand EntityTapCommand { get; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is RemedyEntitiesListVmLink link)
            {
                Title = PageTitle = link.Title;
                // ToList copies the ids, so the Any check below and the bound view both use the
                // same fixed list.
                Ids = link.Ids?.ToList();
                _teams = link.Teams;
                // A null or empty id list shows the Empty state.
                State = Ids?.Any() == true ? PageStateType.Default : PageStateType.Empty;
            }
        }
    }
}
