/*
 * Gives the days off for a range of years. When any entries exist under the range's key, they are
 * returned from the cache; otherwise the server is asked and its answer is cached for one day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;

namespace SoltaRia.Services.DataProvider
{
    /// <summary>
    /// Days off from the server, kept in the local cache per range of years for a day.
    /// </summary>
    public class HolidaysDataProvider : IHolidaysDataProvider
    {
        private static readonly TimeSpan DataExpire = TimeSpan.FromDays(1);

        private readonly IHolidaysLogic _holidaysLogic;
        private readonly ICacheService<DayOffDalModel> _daysOffCacheService;

        public HolidaysDataProvider(IHolidaysLogic holidaysLogic, ICacheService<DayOffDalModel> daysOffCacheService)
        {
            _holidaysLogic = holidaysLogic;
            _daysOffCacheService = daysOffCacheService;
        }

        public async Task<IEnumerable<DateTime>> GetDaysOff(int yearFrom, int yearTo, CancellationToken token)
        {
            // Example: yearFrom 1 and yearTo 3 give the key "1-3"; an overlapping range has its
            // own key and its own entries.
            var cacheKey = $"{yearFrom}-{yearTo}";
            var cachedDaysOff = _daysOffCacheService.TryGetData(cacheKey)?.ToList();

            // An empty cache result counts as a miss, so a range with no days off goes to the
            // server on every call.
            if (cachedDaysOff?.Any() == true)
            {
                return cachedDaysOff.Select(dayOff => dayOff.DayOffDate.Date).ToList();
            }

            // Null from the server means no days off. Fetched dates are returned as they came,
            // while the cache stores only their date part.
            var daysOff = (await _holidaysLogic.GetDaysOff(yearFrom, yearTo, token))?.ToList() ?? new List<DateTime>();
            var expiresAt = DateTime.Now.Add(DataExpire);

            _daysOffCacheService.SetData(daysOff
                .Select(dayOff => new DayOffDalModel(cacheKey, expiresAt) { DayOffDate = dayOff.Date })
                .ToList());

            return daysOff;
        }
    }
}
