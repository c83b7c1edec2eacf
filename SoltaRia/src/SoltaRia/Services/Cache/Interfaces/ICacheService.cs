using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SoltaRia.Definitions;

namespace SoltaRia.Services.Cache.Interfaces
{
    /// <summary>
    /// Определяет сервис кэширования с управляемым именем хранилища.
    /// </summary>
    /// <typeparam name="TStorage">Тип хранилища. Должен реализовывать <see cref="ICacheableObject"/>.</typeparam>
    public interface ICacheService<TStorage> where TStorage : ICacheableObject
    {
        /// <summary>
        /// Both overloads run the action inside a storage transaction. The generic one passes the
        /// action's value back through the Task.
        /// </summary>
        Task PerformInTransactionAsync(Action action);
        Task<TValue> PerformInTransactionAsync<TValue>(Func<TValue> action);

        /// <summary>
        /// Возвращает данные из хранилища.
        /// </summary>
        /// <param name="filter">Метод фильтрации результата запроса.</param>
        /// <returns>Коллекция элементов из сессии кэширования или null, если ничего не было найдено или возникла ошибка.</returns>
        IEnumerable<TStorage> TryGetData(string cacheKey, Func<TStorage, bool> predicate = null, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null);
        IEnumerable<TStorage> TryGetData(Func<TStorage, bool> predicate = null, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null);
        /// <summary>
        /// Takes an Expression rather than a Func, so the storage can evaluate the predicate in its
        /// query instead of in memory.
        /// </summary>
        IEnumerable<TStorage> TryGetDataByQuery(Expression<Func<TStorage, bool>> predicate, Func<IEnumerable<TStorage>, IEnumerable<TStorage>> filter = null);

        /// <summary>
        /// Сохраняет значение в постоянное хранилище
        /// </summary>
        bool SetData(IEnumerable<TStorage> data);

        void UpdateData(TStorage data, Action<TStorage> update);

        /// <summary>
        /// Unlike SetData it returns nothing, so failure is not reported through a return value.
        /// </summary>
        void UpsertData(IEnumerable<TStorage> data);

        bool DeleteData(string cacheKey);

        void DeleteMany(Expression<Func<TStorage, bool>> predicate);
    }
}
