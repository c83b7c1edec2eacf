/*
 * Declares asynchronous push calls for reading a cached push by id and for managing Firebase
 * device tokens and topic subscriptions.
 */
using DataModel.Responses.Push;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IPushLogic
	{
		Task<PushCacheResponse> GetPushCacheAsync(string id, CancellationToken cancellationToken);

		#region firebase

		/// <summary>
		/// Unlike the other calls here, this one and the two topic calls take no cancellation
		/// token.
		/// </summary>
		Task<List<string>> GetSubs();
		Task<bool> AddFirebaseToken(DevicePlatform platform, string firebaseToken, CancellationToken cancellationToken);
		/// <summary>
		/// Replacing a token takes both the new value and the old one.
		/// </summary>
		Task<bool> UpdateFirebaseToken(string newFirebaseToken, string oldFirebaseToken, CancellationToken cancellationToken);
		Task<bool> UpdateFirebaseTokenVersion(string firebaseToken, CancellationToken cancellationToken);
		Task<bool> DeleteFirebaseToken(DevicePlatform platform, string firebaseToken, CancellationToken cancellationToken);
		Task<bool> Subscribe(string topic);
		Task<bool> Unsubscribe(string topic);
		#endregion
	}
}
