/*
 * Wraps the push notification routes. These read a cached push by id, add, update, refresh or
 * delete the device's Firebase token, and list or change topic subscriptions. Each method builds
 * one RestSharp request and returns an inherited ExecuteAsync result. Calls that carry no data
 * back use the non-generic overload, which yields a bool. The methods share no state, so any of
 * them can be called alone.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using Xamarin.Essentials;
using DataModel.Responses.Push;

namespace TalvoNex.Core.Logic.Methods
{
    public class PushLogic : BaseLogic, IPushLogic
    {
        public PushLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,
            context, debuggerService)
        {
        }

        public Task<PushCacheResponse> GetPushCacheAsync(string id, CancellationToken cancellationToken)
        {
            // The id is placed in the path, and the reply is deserialized into PushCacheResponse.
            var request = new RestRequest($"push/cache/{id}");
            return ExecuteAsync<PushCacheResponse>(request, cancellationToken);
        }

        public Task<bool> AddFirebaseToken(DevicePlatform platform, string firebaseToken, CancellationToken cancellationToken)
        {
          var request = new RestRequest("push/firebasetoken/add", Method.Post);
          request.AddParameter("token", firebaseToken);
          // The Xamarin.Essentials platform value is sent as its string form next to the token,
          // both as form fields of the POST. DeleteFirebaseToken below sends the same pair to the
          // delete route.
          request.AddParameter("platform", platform.ToString());
          return ExecuteAsync(request, cancellationToken);
        }

        public Task<bool> DeleteFirebaseToken(DevicePlatform platform, string firebaseToken, CancellationToken cancellationToken)
        {
          var request = new RestRequest("push/firebasetoken/delete", Method.Post);
          request.AddParameter("token", firebaseToken);
          request.AddParameter("platform", platform.ToString());
          return ExecuteAsync(request, cancellationToken);
        }

        /// <summary>
        /// This method takes no CancellationToken and uses the ExecuteAsync overload without one,
        /// as do Subscribe and Unsubscribe below, so callers cannot cancel these three requests.
        /// </summary>
        public async Task<List<string>> GetSubs()
        {
            var request = new RestRequest("push/getsubs");
            return await ExecuteAsync<List<string>>(request);
        }

        public async Task<bool> Subscribe(string topic)
        {
            var request = new RestRequest("push/subscribe", Method.Post);
            // The topic name is the only field, sent as form data. Unsubscribe posts the same
            // field to its own route.
            request.AddParameter("topic", topic);
            return await ExecuteAsync(request);
        }

        public async Task<bool> Unsubscribe(string topic)
        {
            var request = new RestRequest("push/unsubscribe", Method.Post);
            request.AddParameter("topic", topic);
            return await ExecuteAsync(request);
        }

        public Task<bool> UpdateFirebaseToken(string newFirebaseToken, string oldFirebaseToken, CancellationToken cancellationToken)
        {
          var request = new RestRequest("push/firebasetoken/update", Method.Post);
          // Sends the new and the old token together as the form fields newtoken and oldtoken of
          // one POST, with no platform value.
          request.AddParameter("newtoken", newFirebaseToken);
          request.AddParameter("oldtoken", oldFirebaseToken);
          return ExecuteAsync(request, cancellationToken);
        }
      
        public Task<bool> UpdateFirebaseTokenVersion(string firebaseToken, CancellationToken cancellationToken)
        {
            var request = new RestRequest("push/firebasetoken/version/update", Method.Post);
            // Sends only the current token, without a platform, to the version update route.
            request.AddParameter("token", firebaseToken);
            return ExecuteAsync(request, cancellationToken);
        }
    }
}
