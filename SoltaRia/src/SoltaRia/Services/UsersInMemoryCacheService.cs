/*
 * Caches user details by lower-cased login and fetches the logins not yet loaded in batched server
 * requests. Request either returns cached data at once or adds the subscriber to a pending entry
 * and schedules a debounced PerformRequestAsync. That method loads every pending login in one call
 * under a semaphore and notifies each entry's subscribers once. A regained internet connection
 * schedules the same batch, so pending entries are retried. The cache, debouncer and lock are
 * static, so all instances share them.
 */
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using DataModel.Responses.Directory;
using DebounceThrottle;
using Polly.Registry;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class UsersInMemoryCacheService : IUsersCacheService
    {
        private readonly IUsersLogic _usersLogic;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
        private static readonly ConcurrentDictionary<string, UserCacheEntry> _cache = new ConcurrentDictionary<string, UserCacheEntry>();
        /// <summary>
        /// Calls arriving within the debounce interval collapse into one PerformRequestAsync run,
        /// so logins requested together are fetched in one batch.
        /// </summary>
        private static readonly DebounceDispatcher _debounce = new DebounceDispatcher(300);
        /// <summary>
        /// Lets one batch run at a time, so two batches can't fetch or notify the same pending
        /// entry at once.
        /// </summary>
        private static readonly SemaphoreSlim _locker = new SemaphoreSlim(1, 1);

        private const string ACCOUNT_DISABLED_LABEL = "Учетная запись отключена";

        public UsersInMemoryCacheService(IUsersLogic usersLogic,
            IExceptionHandler exceptionHandler,
            IReadOnlyPolicyRegistry<string> policyRegistry)
        {
            _usersLogic = usersLogic;
            _exceptionHandler = exceptionHandler;
            _policyRegistry = policyRegistry;

            Connectivity.ConnectivityChanged += (sender, args) =>
            {
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    _debounce.Debounce(async () =>
                    {
                        await PerformRequestAsync();
                    });
                }
            };
        }

        /// <summary>
        /// Returns false when cached data was delivered synchronously, and true when the subscriber
        /// will be notified after a fetch.
        /// </summary>
        public bool Request(IUsersCacheServiceSubscriber subscriber, string login)
        {
            UserCacheEntry cacheEntry = null;
            // Keys are lower-cased, so "Ivan" and "ivan" share one entry.
            if (_cache.TryGetValue(login.ToLower(), out cacheEntry) && cacheEntry.User is { } user)
            {
                subscriber.OnDataUpdated(user);
                return false;
            }

            // If the entry already exists but is still pending, the subscriber is added to it.
            _cache.AddOrUpdate(login.ToLower(),
                (a) => new UserCacheEntry(a.ToLower())
                    .AddSubscriber(subscriber),
                (c, job) => job.AddSubscriber(subscriber));

            // cacheEntry is non-null only when a pending entry already existed; a fetch was
            // already scheduled for it, so no new one is needed.
            if (cacheEntry == null)
            {
                _debounce.Debounce(async () =>
                {
                    await PerformRequestAsync();
                });
            }

            return true;
        }

        private async Task PerformRequestAsync()
        {
            await _locker.WaitAsync().ConfigureAwait(false);
            try
            {
                await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                {
                    // Collects every pending login, including entries whose earlier fetch failed,
                    // so a later batch retries them.
                    var logins = _cache
                        .Where(pair => !pair.Value.IsCached)
                        .Select(pair => pair.Key)
                        .ToList();

                    if (!logins.Any())
                        return;

                    // A null result from the policy becomes an empty list, so each requested login
                    // then falls to the placeholder loop below.
                    List<UserDetailsResponse> users = (await
                        _policyRegistry.Get<Polly.IAsyncPolicy>("WaitAndRetryOnceAfter5Seconds")
                            .ExecuteAsync(async (CancellationToken context) =>
                                await _usersLogic.GetUsersAsync(queryBuilder =>
                                {
                                    queryBuilder
                                        .AddArgument("logins", logins)
                                        .AddField(user => user.Login)
                                        .AddField(user => user.Email)
                                        .AddField(user => user.FullName)
                                        .AddField(user => user.FirstName)
                                        .AddField(user => user.LastName)
                                        .AddField(user => user.ImageUrl)
                                        .AddField(user => user.Job);
                                }, CancellationToken.None), CancellationToken.None))
                                ?.ToList() ?? new List<UserDetailsResponse>();

                    foreach (UserDetailsResponse user in users)
                    {
                        // The returned login is lower-cased so it matches the cache key and the
                        // comparison in the next loop.
                        user.Login = user.Login.ToLower();
                        _cache[user.Login].User = user;
                        _cache[user.Login].Subscribers.ForEach((subscriber) => subscriber.OnDataUpdated(user));
                        // Clearing after notifying means each subscriber is called once per fetch;
                        // later Request calls are served from User directly.
                        _cache[user.Login].Subscribers.Clear();
                    }

                    List<string> userLogins = users.Select(user => user.Login).ToList();
                    // Example: logins ["a", "b"] with only "a" returned gives "b" a placeholder,
                    // so its subscribers still get a callback and "b" is not fetched again.
                    foreach (var login in logins.Where(login => !userLogins.Contains(login, StringComparer.OrdinalIgnoreCase)))
                    {
                        // The placeholder is stored as User, so IsCached becomes true and the
                        // fallback is served from the cache from then on.
                        UserDetailsResponse user = new UserDetailsResponse
                        {
                            Login = login,
                            Name = login,
                            FullName = login,
                            Job = ACCOUNT_DISABLED_LABEL
                        };

                        _cache[login].User = user;
                        _cache[login].Subscribers.ForEach((subscriber) => subscriber.OnDataUpdated(user));
                        _cache[login].Subscribers.Clear();
                    }
                }), null);
            }
            finally
            {
                _locker.Release();
            }
        }

        private class UserCacheEntry
        {
            public UserCacheEntry(string login)
            {
                Login = login;
            }

            public ConcurrentBag<IUsersCacheServiceSubscriber> Subscribers { get; } = new ConcurrentBag<IUsersCacheServiceSubscriber>();

            public UserDetailsResponse User { get; set; }
            public string Login { get; }
            /// <summary>
            /// Only a non-null User marks an entry as loaded; PerformRequestAsync picks entries by
            /// this flag.
            /// </summary>
            public bool IsCached => User != null;

            public UserCacheEntry AddSubscriber(IUsersCacheServiceSubscriber subscriber)
            {
                Subscribers.Add(subscriber);
                return this;
            }
        }
    }
}
