/*
 * Filters incoming emergency news against items the user removed, which are kept in a cache under
 * the "default" key. RemoveAsync stores a removed item with an expiry 30 days ahead. FilterAsync
 * hides a cached item only while its update date still matches. Both run inside cache
 * transactions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.ViewModels.News.Items;
using DataModel.Responses.News;

namespace SoltaRia.Services.DataProvider
{
    public class EmergencyNewsDataProvider : IEmergencyNewsDataProvider
    {
        private readonly ICacheService<EmergencyNewsDalModel> _emergencyNewsCacheService;
        private readonly IMapper _mapper;
        private static readonly TimeSpan DataExpire = TimeSpan.FromDays(30);

        public EmergencyNewsDataProvider(
            ICacheService<EmergencyNewsDalModel> emergencyNewsCacheService,
            IMapper mapper)
        {
            _emergencyNewsCacheService = emergencyNewsCacheService;
            _mapper = mapper;
        }

        public Task<IEnumerable<EmergencyNewsItemViewModel>> FilterAsync(IEnumerable<EmergencyNewsItemResponse> emergencyNews)
        {
            // ToList runs inside the transaction, so the cache is read and the result built before
            // the transaction ends.
            return _emergencyNewsCacheService.PerformInTransactionAsync<IEnumerable<EmergencyNewsItemViewModel>>(() =>
            {
                var removedNews = _emergencyNewsCacheService.TryGetData("default");
                return emergencyNews
                    .Select(loaded =>
                    {
                        var removed = removedNews.FirstOrDefault(removed => loaded.NewsId == removed.NewsId);
                        // The stored date is converted to UTC before the comparison. If the server
                        // later reports a different update date, the item shows again. A stored
                        // item with no date shows again unless the loaded date is also null.
                        if (removed == null || removed.DateUpdated?.ToUniversalTime() != loaded.DateUpdated)
                        {
                            return new EmergencyNewsItemViewModel(loaded);
                        }

                        // Null marks a removed, unchanged item; the Where below drops it.
                        return null;
                    })
                    .Where(item => item != null)
                    .ToList();
            });
        }

        public Task RemoveAsync(EmergencyNewsItemViewModel viewModel)
        {
            return _emergencyNewsCacheService.PerformInTransactionAsync(() =>
            {
                var emergencyNews = _mapper.Map<EmergencyNewsDalModel>(viewModel);
                // Local time plus 30 days.
                emergencyNews.ExpiresAt = DateTime.Now.Add(DataExpire);
                _emergencyNewsCacheService.UpsertData(new[] { emergencyNews });
            });
        }
    }
}
