using System.Threading.Tasks;
using DataModel.Requests.Tracking;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the tracking endpoint under the "tracking" prefix; name, type and message go in
    /// the query, the event details in the body.
    /// </summary>
    public class TrackingLogic : BaseLogic, ITrackingLogic
    {
        private readonly string _baseUrl = "tracking";

        public TrackingLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task TrackEventAsync(string eventName, string eventType, string message, TrackEventRequest eventRequest)
        {
            var request = new RestRequest($"{_baseUrl}/events", Method.Post);
            request.AddParameter(nameof(eventName), eventName, true);
            request.AddParameter(nameof(eventType), eventType, true);
            if (message != null)
                request.AddParameter(nameof(message), message, true);
            request.AddJsonBody(eventRequest);

            return ExecuteAsync(request);
        }
    }
}
