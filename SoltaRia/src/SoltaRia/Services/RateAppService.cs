/*
 * Decides when to ask for an app rating, and records each ask in one cached user record. Both ask
 * paths call IsRateRequestDue, then UpdateRateAppData before showing anything, so the interval
 * restarts from the ask. RequestNativeReviewAsync marks the user as rated and opens the store
 * page, which moves later checks to the longer interval.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    /// <summary>
    /// Asking is due when the rating page is enabled for the user, a rating configuration is stored and the last
    /// request is older than its interval: RateableDaysInterval while the user has not rated,
    /// NonRateableDaysInterval after a rating. The first check only starts counting.
    /// </summary>
    public class RateAppService : IRateAppService
    {
        /// <summary>
        /// The single user rate record is stored and looked up under this id.
        /// </summary>
        private const string USER_RATE_DATA_ID = "user-rate-app";

        private readonly ICacheService<UserRateAppDalModel> _userRateDataCacheService;
        private readonly ICacheService<RatingConfigDalModel> _rateAppConfigCacheService;
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IVersionTrackerService _versionTrackerService;
        private readonly IDateTimeService _dateTimeService;

        public RateAppService(ICacheService<UserRateAppDalModel> userRateDataCacheService,
            ICacheService<RatingConfigDalModel> rateAppConfigCacheService,
            IMobileApplicationConfigService mobileApplicationConfigService,
            INavigationService navigationService,
            IDialogService dialogService,
            IVersionTrackerService versionTrackerService,
            IDateTimeService dateTimeService)
        {
            _userRateDataCacheService = userRateDataCacheService;
            _rateAppConfigCacheService = rateAppConfigCacheService;
            _mobileApplicationConfigService = mobileApplicationConfigService;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _versionTrackerService = versionTrackerService;
            _dateTimeService = dateTimeService;
        }

        #region -- IRateAppService implementation --

        public async Task<bool> TryToShowRateAppForm(bool aboveTabs = true)
        {
            if (!IsRateRequestDue())
                return false;

            // Recorded before the page opens, so the interval restarts whatever the user does
            // there. DidRate is left as it was.
            UpdateRateAppData();
            await _navigationService.NavigateAsync(PageType.RateAppPage, aboveTabs);

            return true;
        }

        public void TryToSendRateAppNotification(bool showFromTop = false)
        {
            if (!IsRateRequestDue())
                return;

            UpdateRateAppData();
            // The snackbar's action goes through RequestNativeReviewAsync, which marks the user as
            // rated before opening the store.
            _dialogService.ShowSnackbarWithAction("Нравится приложение? Оцените его в магазине", "Оценить",
                new Command(async () => await RequestNativeReviewAsync()), showFromTop);
        }

        public void UpdateRateAppData(bool unnecessaryForAnotherVersions = false)
        {
            var userRateData = GetUserRateData() ?? new UserRateAppDalModel { Id = USER_RATE_DATA_ID };
            // DidRate is sticky: once it is true it stays true, because this OR is the only place
            // that sets it.
            var didRate = userRateData.DidRate || unnecessaryForAnotherVersions;

            // Upserting under the same id overwrites the earlier record and stamps it with the
            // current UTC time.
            _userRateDataCacheService.UpsertData(new[]
            {
                new UserRateAppDalModel
                {
                    Id = userRateData.Id,
                    LastRateRequestDate = _dateTimeService.UtcNow,
                    DidRate = didRate,
                    ExpiresAt = DateTimeOffset.MaxValue
                }
            });
        }

        /// <summary>
        /// The platform's review dialog is not available here, so the app's store page is opened.
        /// </summary>
        public Task RequestNativeReviewAsync()
        {
            // Marks the user as rated before the store opens, so later checks use
            // NonRateableDaysInterval even if opening the store fails.
            UpdateRateAppData(unnecessaryForAnotherVersions: true);

            return _versionTrackerService.OpenAppInStoreAsync();
        }

        #endregion

        #region -- Private helpers --

        private UserRateAppDalModel GetUserRateData()
        {
            // Null when the cache returns nothing or holds no record with the fixed id.
            return _userRateDataCacheService.TryGetData(item => item.Id == USER_RATE_DATA_ID)?.FirstOrDefault();
        }

        private bool IsRateRequestDue()
        {
            // A missing access list, or RateAppPageEnabled being false or null, means the request
            // is never due.
            if (_mobileApplicationConfigService.AccessList?.RateAppPageEnabled != true)
                return false;

            var ratingConfig = _rateAppConfigCacheService.TryGetData("default")?.FirstOrDefault();
            if (ratingConfig == null)
                return false;

            var userRateData = GetUserRateData();
            if (userRateData == null)
            {
                // Creating the record stamps now as the last request with DidRate false, so the
                // first ask waits a full RateableDaysInterval.
                UpdateRateAppData();
                return false;
            }

            var interval = userRateData.DidRate ? ratingConfig.NonRateableDaysInterval : ratingConfig.RateableDaysInterval;

            // Example: with RateableDaysInterval 30, a user who has not rated and was last asked
            // 29 days ago gives 29 < 30, so not due. At exactly 30 days the >= makes it due. An
            // interval of 0 is due on every later check, unless the clock goes back.
            return _dateTimeService.UtcNow - userRateData.LastRateRequestDate >= TimeSpan.FromDays(interval);
        }

        #endregion
    }
}
