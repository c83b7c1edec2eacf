/*
 * Manages notification subscriptions on the single route notifications/subscriptions and picks the
 * operation by HTTP method: GET lists them, PUT sends a whole collection of topics, POST adds one
 * topic and DELETE removes one. The write methods return the bool from the non-generic
 * ExecuteAsync.
 */
using DataModel.Requests.Notifications;
using DataModel.Responses.Notifications;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class NotificationLogic : BaseLogic, INotificationLogic
    {
        private readonly string _baseUrl = "notifications";

        public NotificationLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService) { }

        public Task<IEnumerable<NotificationSubscriptionResponse>> GetSubscriptions(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/subscriptions");

            return ExecuteAsync<IEnumerable<NotificationSubscriptionResponse>>(request);
        }

        public Task<bool> Subscribe(IEnumerable<NotificationSubscriptionRequest> topics, CancellationToken token)
        {
            // The two Subscribe overloads differ in body and verb: this one sends the full
            // collection with PUT, and the single-topic one below uses POST.
            var request = new RestRequest($"{_baseUrl}/subscriptions", Method.Put)
                .AddJsonBody(topics);
            return ExecuteAsync(request);
        }

        public Task<bool> Subscribe(NotificationSubscriptionRequest topic, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/subscriptions", Method.Post)
                .AddJsonBody(topic);
            return ExecuteAsync(request);
        }

        public Task<bool> UnSubscribe(NotificationSubscriptionRequest topic, CancellationToken token)
        {
            // The topic travels as a JSON body even on DELETE.
            var request = new RestRequest($"{_baseUrl}/subscriptions", Method.Delete)
                .AddJsonBody(topic);
            return ExecuteAsync(request);
        }
    }
}
