/*
 * App-wide data under the mobileapplication route: the version-2 config for a platform and client
 * version, easter-egg details by id, the access list, home widgets and a per-page availability
 * check. Each method builds one GET and returns the inherited ExecuteAsync result typed to its
 * response model.
 */
using DataModel.Responses.EasterEggs;
using DataModel.Responses.MobileApplicationConfig;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DataModel.Home;
using TalvoNex.Core.Logic.Interfaces;
using DataModel;

namespace TalvoNex.Core.Logic.Methods
{
    public class MobileApplicationConfigLogic : BaseLogic, IMobileApplicationConfigLogic
    {
        private readonly string _baseLogicUrl = "mobileapplication";

        public MobileApplicationConfigLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        public Task<MobileApplicationConfigResponse> Get(DevicePlatform platform, Version version, CancellationToken token)
        {
            // Both values go as text, e.g. version 2.5.1 is sent as clientVersion=2.5.1 and the
            // platform as its DevicePlatform string, such as Android.
            var request = new RestRequest(_baseLogicUrl + "/v2")
                .AddParameter("platform", platform.ToString(), true)
                .AddParameter("clientVersion", version.ToString(), true);
            return ExecuteAsync<MobileApplicationConfigResponse>(request, token);
        }

        public Task<IEnumerable<EasterEggDetailsItemResponse>> GetEasterEggsAsync(IEnumerable<int> eggsIds, CancellationToken token)
        {
            var request = new RestRequest(_baseLogicUrl + "/easter-eggs")
                .AddParameters("eggsIds", eggsIds.Select(eggId => eggId.ToString()));
            return ExecuteAsync<IEnumerable<EasterEggDetailsItemResponse>>(request, token);
        }

        public Task<AccessList> GetAccessList(CancellationToken cancellationToken)
        {
            var request = new RestRequest(_baseLogicUrl + "/accesslist");
            return ExecuteAsync<AccessList>(request, cancellationToken);
        }

        public Task<IEnumerable<HomeWidget>> GetHomeWidgetsAsync(CancellationToken cancellationToken, int? id = null)
        {
            // A null id interpolates to an empty string, so the id parameter is still added, just
            // with no value.
            var restRequest = new RestRequest(_baseLogicUrl + "/home-widgets")
                .AddQueryParameter("id", $"{id}");
            return ExecuteAsync<IEnumerable<HomeWidget>>(restRequest, cancellationToken);
        }
        
        public Task<PageAvailabilityCheckResponse> CheckPageAvailabilityAsync(string type, CancellationToken token = default)
            => ExecuteAsync<PageAvailabilityCheckResponse>(new RestRequest($"{_baseLogicUrl}/pages/{type}/checkavailability"), default);
    }
}
