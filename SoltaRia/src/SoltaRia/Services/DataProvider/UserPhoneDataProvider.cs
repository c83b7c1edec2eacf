/*
 * Serves user phone records from a local cache and keeps that cache fresh from IUserPhoneLogic.
 * Lookups need an authenticated UserContext. CheckAndUpdateAsync uses timestamps stored through
 * the key-value provider to choose a full reload, an incremental load, or nothing.
 * UpdateUsersPhonesAsync fetches and maps the records and stamps their expiry, then replaces or
 * upserts them and records the update time, raising OnUpdateStatusChanged at the start and the
 * end. A one-slot semaphore keeps updates from overlapping.
 */
using AutoMapper;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using DataModel.Responses.MobileApplicationConfig;
using DataModel.Responses.MobileApplication;

namespace SoltaRia.Services.DataProvider
{
    public class UserPhoneDataProvider : IUserPhoneDataProvider
    {
        /// <summary>
        /// Evaluates to "UserPhoneDataProviderDATE"; both update timestamps are stored under this
        /// cache key.
        /// </summary>
        private const string CACHE_KEY_DATE = nameof(UserPhoneDataProvider) + "DATE";
        private const string FULL_UPDATE_PREFERENCES_NAME = "FULL_UPDATE_USER_PHONE_DATE";
        private const string INCREMENT_UPDATE_PREFERENCES_NAME = "INCREMENT_UPDATE_USER_PHONE_DATE";
        private readonly Lazy<IUserPhoneLogic> _userPhoneLogic;
        private readonly ICacheService<UserPhoneDalModel> _userPhoneCacheService;
        private readonly Lazy<IMapper> _mapper;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly Lazy<IKeyValueDataProvider> _keyValueDataProvider;
        private readonly IDateTimeService _dateTimeService;
        private readonly UserContext _userContext;
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Default 30-day lifetime for fetched records and the stored timestamps; UpdateConstants
        /// can replace it.
        /// </summary>
        private TimeSpan _dataExpire = TimeSpan.FromDays(30);
        /// <summary>
        /// True when the stored timestamp is missing or cannot be parsed, or lies at or before now
        /// minus the increment window. Example: with the one-hour default, a 09:00 stamp counts as
        /// expired at 10:00.
        /// </summary>
        private bool IsIncrementUpdateExpired =>
            DateTime.TryParse(_keyValueDataProvider.Value.GetKeyValue(INCREMENT_UPDATE_PREFERENCES_NAME, CACHE_KEY_DATE)?.Value, out var lastUpdateDate)
                ? lastUpdateDate <= _dateTimeService.Now.Add(-IUserPhoneDataProvider.IncrementUpdateExpire)
                : true;

        public event Action<bool> OnUpdateStatusChanged;
        public event Action<bool> OnUpdateAccessStatus;

        public bool HaveAccessToData => _userContext?.IsAuthenticated ?? false;
        public bool IsFullUpdateExpired =>
            DateTime.TryParse(_keyValueDataProvider.Value.GetKeyValue(FULL_UPDATE_PREFERENCES_NAME, CACHE_KEY_DATE)?.Value, out var lastFullUpdateDate)
                ? lastFullUpdateDate <= _dateTimeService.Now.Add(-IUserPhoneDataProvider.FullUpdateExpire)
                : true;
        public bool IsDataUpdating { get; private set; }

        public UserPhoneDataProvider(
            Lazy<IUserPhoneLogic> userPhoneLogic,
            ICacheService<UserPhoneDalModel> userPhoneCacheService,
            Lazy<IMapper> mapper,
            UserContext context,
            IDateTimeService dateTimeService,
            Lazy<IKeyValueDataProvider> keyValueDataProvider,
            IExceptionHandler exceptionHandler)
        {
            _userPhoneLogic = userPhoneLogic;
            _userPhoneCacheService = userPhoneCacheService;
            _mapper = mapper;
            _userContext = context;
            _exceptionHandler = exceptionHandler;
            _dateTimeService = dateTimeService;
            _keyValueDataProvider = keyValueDataProvider;
            // The handler ignores the event's argument and reports a freshly computed
            // HaveAccessToData.
            context.OnIsAuthenticatedChange += _ => OnUpdateAccessStatus?.Invoke(HaveAccessToData);
        }
        public void UpdateConstants(UserPhoneDbConfig config)
        {
            // A null config or a zero value keeps the current setting. Minutes are cast to int, so
            // 720 gives a 12-hour span. The two window values are static, so a change applies to
            // every instance.
            if ((config?.ExpireDataPeriodInMinutes ?? 0) != 0)
                _dataExpire = TimeSpan.FromMinutes((int)config.ExpireDataPeriodInMinutes);

            if ((config?.IncrementUpdatePeriodInMinutes ?? 0) != 0)
                IUserPhoneDataProvider.IncrementUpdateExpire = TimeSpan.FromMinutes((int)config.IncrementUpdatePeriodInMinutes);
            if ((config?.FullUpdatePeriodInMinutes ?? 0) != 0)
                IUserPhoneDataProvider.FullUpdateExpire = TimeSpan.FromMinutes((int)config.FullUpdatePeriodInMinutes);
        }

        public UserPhoneDalModel GetUserInfoByPhone(string phone)
        {
            if (!HaveAccessToData || string.IsNullOrWhiteSpace(phone))
                return null;
            // The predicate goes to the repository's query path as an expression tree, and the
            // cache service purges expired matches before the first one is returned.
            return _userPhoneCacheService.TryGetDataByQuery(item => item.Phone.Equals(phone, StringComparison.OrdinalIgnoreCase))?.FirstOrDefault();
        }

        public UserPhoneDalModel GetUserInfoByIntPhone(string intPhone)
        {
            if (!HaveAccessToData || string.IsNullOrWhiteSpace(intPhone))
                return null;
            return _userPhoneCacheService.TryGetDataByQuery(item => item.IntPhone.Equals(intPhone, StringComparison.OrdinalIgnoreCase))?.FirstOrDefault();
        }

        /// <summary>
        /// Returns only rows under the "default" key, where rows with a blank cache key are stored,
        /// and skips the access check that the lookups make.
        /// </summary>
        public IEnumerable<UserPhoneDalModel> GetAllUsersInfo() => _userPhoneCacheService.TryGetData("default");

        public Task<bool> CheckAndUpdateAsync(CancellationToken token)
        {
            if (!HaveAccessToData)
                return Task.FromResult(false);
            // A full reload takes precedence over an incremental one. Example: with the one-hour
            // window and now at 10:00, the incremental update asks for changes since 09:00.
            if (IsFullUpdateExpired)
                return UpdateUsersPhonesAsync(token);
            if (IsIncrementUpdateExpired)
                return UpdateUsersPhonesAsync(token, _dateTimeService.Now.Add(-IUserPhoneDataProvider.IncrementUpdateExpire));
            return Task.FromResult(true);
        }

        public DateTime? GetLastUpdateDate()
        {
            // Reads the increment timestamp, which every completed update writes, so it reflects
            // the latest update of either kind.
            if (DateTime.TryParse(_keyValueDataProvider.Value.GetKeyValue(INCREMENT_UPDATE_PREFERENCES_NAME, CACHE_KEY_DATE)?.Value, out var lastUpdateDate))
                return lastUpdateDate;
            return null;
        }

        public Task<bool> UpdateUsersPhonesAsync(CancellationToken token, DateTime? startUpdateDate = null)
        {
            // Returns false at once while another update holds the slot. The check and the wait
            // are separate, so a caller that slips in between them waits at WaitAsync instead.
            if (!HaveAccessToData || _semaphore.CurrentCount == 0)
                return Task.FromResult(false);
            return _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                await _semaphore.WaitAsync(token).ConfigureAwait(false);
                try
                {
                    IsDataUpdating = true;
                    OnUpdateStatusChanged?.Invoke(IsDataUpdating);
                    // Captured once, so the record expiries and both stored timestamps share the
                    // same instant.
                    var updateDateTime = _dateTimeService.Now;
                    var isFullUpdate = startUpdateDate == null;
                    var mapper = _mapper.Value;
                    var cachedData = await _userPhoneLogic.Value.GetUsersPhonesAsync(startUpdateDate, token).ConfigureAwait(false);
                    var userCacheData = mapper.Map<IList<UserPhoneDalModel>>(cachedData);
                    // An empty full reload throws before any cache change, which keeps the old
                    // data. An empty incremental result returns without writing timestamps, so the
                    // next check still finds the increment expired.
                    if (!userCacheData.Any())
                    {
                        if (isFullUpdate)
                            throw new LogicException(LogicExceptionType.NoContent, "AOH: get empty phones list");
                        return;
                    }

                    // With a positive _dataExpire, this future expiry is kept by the cache
                    // service's normalizer instead of its 60-minute default.
                    userCacheData.ForEach(p => p.ExpiresAt = updateDateTime.Add(_dataExpire));
                    if (token.IsCancellationRequested)
                        return;

                    var keyValues = new List<KeyValueDalModel>
                    {
                        new KeyValueDalModel
                        {
                            // The "s" format writes sortable ISO 8601 text that DateTime.TryParse
                            // reads back in the expiry checks.
                            Key = INCREMENT_UPDATE_PREFERENCES_NAME,
                            Value = updateDateTime.ToString("s"),
                            ExpiresAt = updateDateTime.Add(_dataExpire),
                            CacheKey = CACHE_KEY_DATE
                        }
                    };
                    // A full reload replaces the cached groups through SetData and also stamps the
                    // full-update time; an incremental update upserts rows and stamps only the
                    // increment time.
                    if (isFullUpdate)
                    {
                        _userPhoneCacheService.SetData(userCacheData);
                        keyValues.Add(new KeyValueDalModel
                        {
                            Key = FULL_UPDATE_PREFERENCES_NAME,
                            Value = updateDateTime.ToString("s"),
                            ExpiresAt = updateDateTime.Add(_dataExpire),
                            CacheKey = CACHE_KEY_DATE
                        });
                    }
                    else
                        _userPhoneCacheService.UpsertData(userCacheData);
                    // Timestamps are written after the cache, so a failure during the cache write
                    // leaves them unchanged and the next check finds the update still due.
                    _keyValueDataProvider.Value.SetKeyValues(keyValues);
                }
                finally
                {
                    // This runs only after the semaphore was taken, so it is released exactly
                    // once.
                    IsDataUpdating = false;
                    // Listeners receive false here even when the body threw or returned early.
                    OnUpdateStatusChanged?.Invoke(IsDataUpdating);
                    _semaphore.Release();
                }
            }));
        }
    }
}
