/*
 * Opens a mass-incident detail page from a corporate portal link. The id is parsed from the URL,
 * the incident is fetched through a retry policy, access is checked through the same policy, and
 * the app then navigates to the detail page. If the link does not parse, no incident is found, or
 * access is denied, the app shows the mass-incidents list instead, unless that list is already on
 * screen.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums;
using DataModel.Enums.RemedyTb;
using DataModel.Responses.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Polly;
using Polly.Registry;
using TalvoNex.Core.Logic;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class RemedyTbMassIncidentDetailsAppLinkStrategy : BaseAppLinkStrategy
    {
        #region Fields

        /// <summary>
        /// Named-group keys that must match the group names in Pattern.
        /// </summary>
        private const string ID = "id";
        private const string TYPE = "type";
        private const string TYPE_MASS_INCIDENT = "mass-incident";

        private readonly IRemedyTbLogic _remedyTbLogic;
        private readonly INavigationService _navigationService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly UserContext _userContext;
        
        #endregion

        #region C-tor

        public RemedyTbMassIncidentDetailsAppLinkStrategy(
            IRemedyTbLogic remedyTbLogic,
            INavigationService navigationService,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            UserContext userContext)
        {
            _remedyTbLogic = remedyTbLogic;
            _navigationService = navigationService;
            _policyRegistries = policyRegistries;
            _userContext = userContext;
        }

        #endregion

        /// <summary>
        /// The base class's failure hook ignores its argument and runs the same fallback navigation
        /// as the failure paths in ExecuteAsync.
        /// </summary>
        public override Func<object, Task> OnAppLinkFailAction => _ => OnFailAsync();

        /// <summary>
        /// The pattern is anchored at both ends, so any extra query parameter or a different
        /// parameter order prevents a match. The id may contain only letters, digits and
        /// underscores.
        /// </summary>
        public override string Pattern => @"^(http|https):\/\/corp-portal.example\/\?service=remedy-tb&type=(?<type>(mass-incident))&id=(?<id>(\w+))$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            // A null result covers three cases: the pattern did not match, the type was wrong, or
            // the lookup returned no incident.
            var vmLink = await TryGetVmLinkAsync(uri);

            if (vmLink is null)
            {
                await OnFailAsync();
                // The fallback navigation happens before the base CheckVersion result is returned.
                return CheckVersion();
            }

            // Access is checked only after the incident has been fetched, so the fetch runs even
            // for users without access.
            var isAccessGivenAsync = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                .ExecuteAsync(token => _remedyTbLogic.CheckMassIncidentsAccessAsync(token), CancellationToken.None);

            if (isAccessGivenAsync)
            {
                await _navigationService.NavigateAsync(PageType.RemedyTbIncidentDetails,
                    parameter: vmLink);
            }
            else
            {
                await OnFailAsync();
            }

            // Success is returned after an access denial too, because the fallback navigation has
            // already handled that case.
            return Success();
        }

        private Task OnFailAsync()
        {
            // Navigation is skipped when the current page's view model is a PageVM of type
            // RemedyTbMassIncidents. This prevents opening the list on top of itself.
            if (_navigationService.GetCurrentPage()?.BindingContext is not PageVM { PageTypeValue: PageType.RemedyTbMassIncidents })
            {
               return  _navigationService.NavigateAsync(PageType.RemedyTbMassIncidents, true, true);
            }
            return Task.CompletedTask;
        }

        private async Task<RemedyTbIncidentDetailVmLink> TryGetVmLinkAsync(Uri uri)
        {
            if (!CanExecute(uri, out var match))
            {
                return null;
            }

            if (!TYPE_MASS_INCIDENT.Equals(match.Groups[TYPE].Value, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            // The id is upper-cased before the query, so "ab12" looks up "AB12". Only the first
            // incident returned is used, and a null list is treated as not found.
            var incidents = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                    .ExecuteAsync(token => _remedyTbLogic.GetMassIncidentsAsync(token, match.Groups[ID].Value.ToUpper(), OrderType.Ascending, RemedyTbSortType.EventDate), CancellationToken.None);


            var incident = incidents?.FirstOrDefault();

            return incident is null ? null : new RemedyTbIncidentDetailVmLink(incident);
        }
    }
}
