/*
 * Opens a single-incident detail page from a corporate portal link, following the same steps as
 * the mass-incident strategy but with its own URL type, lookup call and target page. Access is
 * decided by CheckMassIncidentsAccessAsync. On any failure, the app falls back to the
 * mass-incidents list unless that list is already shown.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums;
using DataModel.Enums.RemedyTb;
using DataModel.Responses.RemedyTb;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Polly;
using Polly.Registry;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class RemedyTbSingleIncidentDetailsAppLinkStrategy : BaseAppLinkStrategy
    {
        #region Fields

        /// <summary>
        /// Named-group keys that must match the group names in Pattern.
        /// </summary>
        private const string ID = "id";
        private const string TYPE = "type";
        private const string TYPE_INCIDENT = "single-incident";

        private readonly IRemedyTbLogic _remedyTbLogic;
        private readonly INavigationService _navigationService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        #endregion

        #region C-tor

        public RemedyTbSingleIncidentDetailsAppLinkStrategy(
            IRemedyTbLogic remedyTbLogic,
            INavigationService navigationService,
            IReadOnlyPolicyRegistry<string> policyRegistries)
        {
            _remedyTbLogic = remedyTbLogic;
            _navigationService = navigationService;
            _policyRegistries = policyRegistries;
        }

        #endregion

        /// <summary>
        /// The base class's failure hook ignores its argument and runs the same fallback as the
        /// failure paths in ExecuteAsync.
        /// </summary>
        public override Func<object, Task> OnAppLinkFailAction => _ => OnFailAsync();

        /// <summary>
        /// Matches only when type is exactly single-incident and nothing follows the id. The id may
        /// contain only letters, digits and underscores.
        /// </summary>
        public override string Pattern => @"^(http|https):\/\/corp-portal.example\/\?service=remedy-tb&type=(?<type>(single-incident))&id=(?<id>(\w+))$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            // A null result means the pattern did not match, the type was wrong, or no incident
            // was found for the id.
            var vmLink = await TryGetVmLinkAsync(uri);

            if (vmLink is null)
            {
                await OnFailAsync();
                // The fallback to the mass-incidents list runs before the base CheckVersion result
                // is returned.
                return CheckVersion();
            }

            // The access check runs only after a successful fetch and uses the same access call as
            // the mass-incident strategy.
            var isAccessGivenAsync = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                .ExecuteAsync(token => _remedyTbLogic.CheckMassIncidentsAccessAsync(token), CancellationToken.None);

            if (isAccessGivenAsync)
            {
                await _navigationService.NavigateAsync(PageType.RemedyTbSingleIncidentDetails,
                    parameter: vmLink);
            }
            else
            {
                await OnFailAsync();
            }

            // Success is returned whether the detail page or the fallback list was opened.
            return Success();
        }

        private Task OnFailAsync()
        {
            // No navigation happens when the current page's view model is already the
            // mass-incidents PageVM.
            if (_navigationService.GetCurrentPage()?.BindingContext is not PageVM { PageTypeValue: PageType.RemedyTbMassIncidents })
            {
                return _navigationService.NavigateAsync(PageType.RemedyTbMassIncidents, true, true);
            }
            return Task.CompletedTask;
        }

        private async Task<RemedyTbSingleIncidentDetailVmLink> TryGetVmLinkAsync(Uri uri)
        {
            if (!CanExecute(uri, out var match))
            {
                return null;
            }

            if (!TYPE_INCIDENT.Equals(match.Groups[TYPE].Value, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            // The policy is fetched with a literal name here, but with
            // PolicyTypes.WaitAndRetry3TimesExp.ToString() for the access check. The two refer to
            // the same registry entry only while the enum member keeps that exact name. The id is
            // upper-cased before the lookup.
            var incidents = await _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                .ExecuteAsync(token => _remedyTbLogic.GetSingleIncidentsAsync(token, match.Groups[ID].Value.ToUpper(), OrderType.Ascending, RemedyTbSortType.EventDate), CancellationToken.None);


            // Only the first incident is used, and a null or empty list is treated as not found.
            var incident = incidents?.FirstOrDefault();

            return incident is null ? null : new RemedyTbSingleIncidentDetailVmLink(incident);
        }
    }
}
