/*
 * Builds a Polly registry of named caching and retry policies and exposes the one in-memory cache
 * those caching policies use. Polly caches by the context's OperationKey, so the IPoliciesCache
 * methods can read, seed or clear the same entries for a given operation. Retry and cache
 * durations come from ITimeSpanService instances, and the shorter Build overloads fill in
 * TimeSpanService for any not supplied. One retry policy also watches Xamarin.Essentials
 * connectivity before retrying.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Caching;
using Polly.Caching.Memory;
using Polly.Registry;
using Xamarin.Essentials;

namespace SoltaRia
{
    public class Policies : IPoliciesCache
    {
        /// <summary>
        /// Shared by the IPoliciesCache methods and every cache policy this instance builds, so
        /// those policies see the same entries.
        /// </summary>
        private readonly MemoryCache _cache = new MemoryCache(new MemoryCacheOptions());

        public void ClearCache(Context context)
        {
            // Removing the entry makes the next cached execution under this key run its delegate
            // again.
            _cache.Remove(context.OperationKey);
        }

        public bool HasCache(Context context)
        {
            return _cache.TryGetValue(context.OperationKey, out _);
        }

        public void SetCache<TValue>(Context context, TValue value)
        {
            // Stored with no expiration, unlike entries the cache policies write with their
            // 2-minute, 10-minute or 2-hour lifetimes.
            _cache.Set(context.OperationKey, value);
        }

        public bool TryGetValue<TValue>(Context context, out TValue value)
        {
            // The generic MemoryCache lookup returns false when the stored value is not a TValue.
            return _cache.TryGetValue(context.OperationKey, out value);
        }

        internal PolicyRegistry Build()
        {
            return Build(new TimeSpanService());
        }

        internal PolicyRegistry Build(ITimeSpanService retryTimeSpanService)
        {
            return Build(retryTimeSpanService, new TimeSpanService());
        }

        internal PolicyRegistry Build(ITimeSpanService retryTimeSpanService, ITimeSpanService cacheTimeSpanService)
        {
#pragma warning disable CA1502
            // The retry policies differ in which exceptions they skip. The 10-second policy and
            // the internet-waiting policy do not retry Forbidden, Unauthorized, PaymentError or
            // CustomAppError LogicExceptions. WaitAndRetry3TimesExp skips only Unauthorized and
            // CustomAppError, and waits 2^attempt seconds: 2, 4 and 8.
            PolicyRegistry registry = new PolicyRegistry()
#pragma warning restore CA1502
            {
                {
                    "Cache2Min",
                    Policy.CacheAsync(new MemoryCacheProvider(_cache), cacheTimeSpanService.FromMinutes(2))
                },

                {
                    "Cache10Min",
                    Policy.CacheAsync(new MemoryCacheProvider(_cache), cacheTimeSpanService.FromMinutes(10))
                },

                {
                    "Cache2Hours",
                    Policy.CacheAsync(new MemoryCacheProvider(_cache), cacheTimeSpanService.FromHours(2))
                },

                {
                    "InstantRetry2LogicExceptions",
                    Policy
                        .Handle<LogicException>()
                        .RetryAsync(2)
                },

                {
                    "WaitAndRetryOnceAfter5Seconds",
                    Policy
                        .Handle<Exception>()
                        .WaitAndRetryAsync(2, _ => retryTimeSpanService.FromSeconds(5))
                },

                {
                    "SmartWaitAndRetryOnceAfter10Seconds",
                    Policy
                        .Handle<Exception>(exception =>
                            !(exception is LogicException { Type: LogicExceptionType.Forbidden
                                                or LogicExceptionType.Unauthorized
                                                or LogicExceptionType.PaymentError
                                                or LogicExceptionType.CustomAppError }))
                        .WaitAndRetryAsync(2, _ => retryTimeSpanService.FromSeconds(10))
                },

                {
                    "WaitAndRetry3TimesExp",
                    Policy
                        .Handle<Exception>(exception =>
                            !(exception is LogicException { Type: LogicExceptionType.Unauthorized
                                                or LogicExceptionType.CustomAppError }))
                        .WaitAndRetryAsync(3, retryAttempt => retryTimeSpanService.FromSeconds((int)Math.Pow(2, retryAttempt)))
                },

                {
                    "WaitAndRetry3TimesExpWithInternetWaiting",
                    Policy
                        .Handle<Exception>(exception =>
                            !(exception is LogicException { Type: LogicExceptionType.Forbidden
                                                or LogicExceptionType.Unauthorized
                                                or LogicExceptionType.PaymentError
                                                or LogicExceptionType.CustomAppError }))
                        .WaitAndRetryAsync(3,
                            _ => retryTimeSpanService.Zero,
                            async (_, __, retryAttempt, ___) =>
                            {
                                // The sleep duration is zero, so this callback provides the whole
                                // wait before each retry.
                                if (!IsInternet)
                                {
                                    // With no connection, this waits up to 20 seconds for one
                                    // instead of using the exponential delay.
                                    await WaitForInternetAsync(retryTimeSpanService.FromSeconds(20));
                                }
                                else
                                {
                                    // Waits 5^attempt seconds, so 5, 25 and 125 seconds for
                                    // attempts 1 to 3.
                                    await Task.Delay(retryTimeSpanService.FromSeconds((int)Math.Pow(5, retryAttempt)));
                                }
                            })
                },
            };

            return registry;
        }

        /// <summary>
        /// Only full Internet access counts, so constrained or local-only access is treated as
        /// offline.
        /// </summary>
        private static bool IsInternet => Connectivity.NetworkAccess == NetworkAccess.Internet;

        /// <summary>
        /// Finishes when connectivity returns or the timeout passes, whichever comes first, and
        /// does not throw on timeout.
        /// </summary>
        private static async Task WaitForInternetAsync(TimeSpan timeout)
        {
            if (IsInternet)
            {
                return;
            }

            var tcs = new TaskCompletionSource<bool>();

            void Callback(object _, ConnectivityChangedEventArgs e)
            {
                if (e.NetworkAccess == NetworkAccess.Internet)
                {
                    // TrySetResult is used because the event can fire again after the source has
                    // already completed.
                    tcs.TrySetResult(true);
                }
            }

            Connectivity.ConnectivityChanged += Callback;

            // WhenAny does not throw, so a timeout simply ends the wait.
            await Task.WhenAny(Task.Delay(timeout), tcs.Task);

            // Has no effect if connectivity already completed the source.
            tcs.TrySetCanceled();

            // Unsubscribing keeps the static event from holding this handler and its source.
            Connectivity.ConnectivityChanged -= Callback;
        }
    }
}
