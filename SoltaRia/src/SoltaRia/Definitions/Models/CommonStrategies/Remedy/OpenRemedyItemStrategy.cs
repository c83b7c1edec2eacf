/*
 * Opens the Remedy details page for one item, loading whatever the caller didn't supply. Each
 * public overload passes its arguments to ExecuteInternalAsync. That method uses a supplied model
 * as is or fetches and maps the item by type and id, then uses supplied teams or fetches the
 * current user's teams. Both fetches run under the registry's WaitAndRetry3TimesExp policy. A null
 * item or team list ends with an Error result before any navigation; otherwise it navigates with
 * both and closes the current page.
 */
using AutoMapper;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Remedy;
using DataModel.Remedy;

namespace SoltaRia.Definitions.Models.CommonStrategies.Remedy
{
    public class OpenRemedyItemStrategy : BaseCommonStrategy, IOpenRemedyItemStrategy
    {
        private readonly IRemedyLogic _remedyLogic;
        private readonly INavigationService _navigationService;
        private readonly IMapper _mapper;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly UserContext _userContext;

        public OpenRemedyItemStrategy(IRemedyLogic remedyLogic, INavigationService navigationService, IMapper mapper,
            IReadOnlyPolicyRegistry<string> policyRegistries, UserContext userContext)
        {
            _remedyLogic = remedyLogic;
            _navigationService = navigationService;
            _mapper = mapper;
            _policyRegistries = policyRegistries;
            _userContext = userContext;
        }
        
        /// <summary>
        /// Only an id is given, so both the item and the team list are fetched.
        /// </summary>
        public Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, string id, CancellationToken cancellationToken = default) =>
            ExecuteInternalAsync(type, id, null, null, null, cancellationToken);
        
        /// <summary>
        /// The item is already in hand and no item fetch happens; teams are fetched only when
        /// remedyTeams is null.
        /// </summary>
        public Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, ExtendedRemedyModel extendedRemedyModel, 
            IEnumerable<RemedyTeam> remedyTeams, CancellationToken cancellationToken = default) =>
            ExecuteInternalAsync(type, null, extendedRemedyModel, null, remedyTeams, cancellationToken);
        
        public Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, string id, 
            IEnumerable<RemedyTeam> remedyTeams, CancellationToken cancellationToken = default) =>
            ExecuteInternalAsync(type, id, null, null, remedyTeams, cancellationToken);

        /// <summary>
        /// None of the overloads passes remedyResponse, so when no model is supplied the mapper
        /// always receives the freshly fetched response.
        /// </summary>
        private async Task<CommonStrategyExecutionResult> ExecuteInternalAsync(RemedyEntityType type,
            string id = null,
            ExtendedRemedyModel extendedRemedyModel = null,
            DataModel.Responses.Remedy.RemedyResponse remedyResponse = null,
            IEnumerable<RemedyTeam> remedyTeams = null,
            CancellationToken cancellationToken = default)
        {
            // A supplied model skips both the fetch and the mapping. Otherwise the item is fetched
            // with retries, using a context that PolicyContextBuilder builds from the type and id,
            // and then mapped to an ExtendedRemedyModel.
            var item = extendedRemedyModel ??
                       _mapper.Map<ExtendedRemedyModel>(remedyResponse ??
                                                        await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                                                            .ExecuteAsync((context, token) => _remedyLogic.GetItemAsync(type, id), PolicyContextBuilder.GetRemedyItemContext(type, id), cancellationToken));

            // Returning here skips the team fetch, so a missing item costs no second request.
            if (item is null)
            {
                return Error("Не удалось получить элемент");
            }

            // Teams are looked up by the logged-in user's login, with the policy's token passed
            // through to the call.
            var teams = remedyTeams ??
                        await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                            .ExecuteAsync((context, token) => _remedyLogic.GetRemedyTeamsAsync(_userContext.Login, token), PolicyContextBuilder.GetRemedyTeamsContext(_userContext.Login), cancellationToken);

            if (teams is null) 
            {
                return Error("Не удалось получить список команд.");
            }
            
            // The link object carries the item, the entity type and the teams to the details page.
            await _navigationService.NavigateAsync(PageType.RemedyDetailsPage, new RemedyDetailsVMLink
            {
                Details = item,
                RemedyEntityType = type,
                Teams = teams
            }, closeCurrentPage: true);

            return Success();
        }
    }
}
