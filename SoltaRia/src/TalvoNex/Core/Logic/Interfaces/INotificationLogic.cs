/*
 * Declares asynchronous calls to read notification subscriptions and to subscribe or unsubscribe
 * topics, with the subscribe and unsubscribe calls returning a bool.
 */
using DataModel.Requests.Notifications;
using DataModel.Responses.Notifications;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface INotificationLogic
	{
		Task<IEnumerable<NotificationSubscriptionResponse>> GetSubscriptions(CancellationToken token);
		/// <summary>
		/// The two overloads accept either a batch of topics or a single one.
		/// </summary>
		Task<bool> Subscribe(IEnumerable<NotificationSubscriptionRequest> topics, CancellationToken token);
		Task<bool> Subscribe(NotificationSubscriptionRequest topic, CancellationToken token);

		Task<bool> UnSubscribe(NotificationSubscriptionRequest topic, CancellationToken token);
	}
}
