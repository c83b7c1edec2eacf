/*
 * Keeps a Realm-backed cache of one model type on top of a generic repository, and adds expiry and
 * default keys. Reads select rows inside a repository transaction. They then delete and drop each
 * returned row that is flagged ShouldDeleteWhenExpired and whose ExpiresAt has passed, so callers
 * get only live rows. Writes first pass each item through three normalizers: a missing or past
 * expiry becomes now plus 60 minutes, a blank cache key becomes "default", and a blank or "0" Id
 * becomes a new GUID. SetData replaces whole key groups, while UpsertData and UpdateData change
 * rows in place.
 */
using SoltaRia.Definitions;
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Services.Interfaces;
using Realms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SoltaRia.Services.Cache.Interfaces;
using Xamarin.Forms.Internals;

namespace SoltaRia.Services.Cache
{
    public abstract class CacheService<TStorage> : ICacheService<TStorage> where TStorage : RealmObject, ICacheableObject
    {
        private readonly IBaseRepository<TStorage> _repository;
        private readonly IDateTimeService _dateTimeService;

        public CacheService(IBaseRepository<TStorage> repository, IDateTimeService dateTimeService)
        {
            _repository = repository;
            _dateTimeService = dateTimeService;
        }

        public Task PerformInTransactionAsync(Action action) => _repository.PerformInTransactionAsync(action);

        public Task<TValue> PerformInTransactionAsync<TValue>(Func<TValue> action) => _repository.PerformInTransactionAsync(action);

        /// <summary>
        /// The list is built before the expiry sweep so the sweep can remove rows from it.
        /// </summary>
        public IEnumerable<TStorage> TryGetData(Func<TStorage, bool> predicate = null, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null) =>
            _repository.PerformInTransaction(() =>
            {
                var data = _repository.Select(predicate, filter).ToList();
                DeleteExpiredData(data);
                return data;
            });

        public IEnumerable<TStorage> TryGetData(string cacheKey, Func<TStorage, bool> predicate = null, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null) =>
            _repository.PerformInTransaction(() =>
            {
                // The key filter runs after the repository select and compares with ==, which is
                // ordinal and case-sensitive, unlike the case-insensitive match SetData uses when
                // deleting.
                var data = _repository.Select(predicate, filter).Where(x => x.CacheKey == cacheKey).ToList();
                DeleteExpiredData(data);
                return data;
            });

        public IEnumerable<TStorage> TryGetDataByQuery(Expression<Func<TStorage, bool>> predicate, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null) =>
            _repository.PerformInTransaction(() =>
            {
                var data = _repository.SelectQuery(predicate, filter).ToList();
                DeleteExpiredData(data);
                return data;
            });

        public bool SetData(IEnumerable<TStorage> data)
        {
            // Null or empty input returns false and leaves storage untouched; otherwise the
            // deletes and the insert run in one transaction.
            return _repository.PerformInTransaction<bool>(() =>
            {
                if (data?.Any() != true)
                    return false;

                // Each distinct non-blank key in the input is cleared, and "default" is always
                // cleared too, because items with blank keys are inserted under "default".
                // Example: keys "a", "A" and "" give "a", "A", "default", and each delete matches
                // ignoring case.
                foreach (var key in data.Select(x => x.CacheKey).Where(key => !string.IsNullOrWhiteSpace(key)).Append("default").Distinct().ToList())
                    _repository.DeleteMany(item => item.CacheKey.Equals(key, StringComparison.OrdinalIgnoreCase));
                _repository.InsertMany(data, item =>
                {
                    ValidateExpireDate(item);
                    ValidateCacheKey(item);
                    ValidateIdKey(item);
                });
                return true;
            });
        }

        public void UpsertData(IEnumerable<TStorage> data) =>
            _repository.UpsertMany(item =>
            {
                ValidateExpireDate(item);
                ValidateCacheKey(item);
                ValidateIdKey(item);
            }, data.ToArray());

        /// <summary>
        /// The normalizers run before the caller's update, so the update can still overwrite the
        /// defaults they set.
        /// </summary>
        public void UpdateData(TStorage data, Action<TStorage> update) =>
             _repository.Update(data, item =>
             {
                 ValidateExpireDate(item);
                 ValidateCacheKey(item);
                 ValidateIdKey(item);
                 update?.Invoke(item);
             });

        public bool DeleteData(string cacheKey)
        {
            // Returns true whatever the repository removed.
            _repository.DeleteMany(x => x.CacheKey == cacheKey);
            return true;
        }

        public void DeleteMany(Expression<Func<TStorage, bool>> predicate) => _repository.DeleteMany(predicate);

        private void DeleteExpiredData(ICollection<TStorage> cachedData)
        {
            // Only rows that opt in through ShouldDeleteWhenExpired are removed, and only when
            // ExpiresAt is strictly earlier than now. ToArray takes a snapshot of the matches, so
            // removing them from cachedData does not disturb the enumeration.
            cachedData.Where(cachedItem => cachedItem.ShouldDeleteWhenExpired && cachedItem.ExpiresAt < _dateTimeService.Now)
                .ToArray()
                .ForEach(cachedItem =>
                {
                    _repository.Delete(cachedItem);
                    cachedData.Remove(cachedItem);
                });
        }

        private void ValidateExpireDate(TStorage cachedData)
        {
            // Example: with now at 10:00 and ExpiresAt at 09:30, the new expiry is 11:00; a future
            // ExpiresAt is kept as it is.
            if (cachedData.ExpiresAt == default || cachedData.ExpiresAt < _dateTimeService.Now)
                cachedData.ExpiresAt = _dateTimeService.Now.AddMinutes(60);
        }
        private static void ValidateCacheKey(TStorage cachedData)
        {
            if (string.IsNullOrWhiteSpace(cachedData.CacheKey))
                cachedData.CacheKey = "default";
        }
        private static void ValidateIdKey(TStorage cachedData)
        {
            if (string.IsNullOrWhiteSpace(cachedData.Id) || cachedData.Id.Equals("0", StringComparison.OrdinalIgnoreCase))
                cachedData.Id = Guid.NewGuid().ToString();
        }
    }
}
