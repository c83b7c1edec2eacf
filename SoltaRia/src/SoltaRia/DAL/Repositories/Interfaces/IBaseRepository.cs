/*
 * Declares a generic data-access contract for entities that carry a string Id. It wraps work in
 * transactions in sync and async forms, each with or without a returned value, and adds insert,
 * upsert, select, update and delete operations.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Dal.Repositories.Interfaces
{
    public interface IBaseRepository<TEntity> where TEntity : IBaseDalModel
    {
        Task PerformInTransactionAsync(Action action);

        void PerformInTransaction(Action action);
        
        Task<TValue> PerformInTransactionAsync<TValue>(Func<TValue> action);

        TValue PerformInTransaction<TValue>(Func<TValue> action);

        void Insert(TEntity data, Action<TEntity> update);

        void InsertMany(IEnumerable<TEntity> data, Action<TEntity> update);
        /// <summary>
        /// UpsertMany takes its callback first and its entities as an IList, which is the reverse
        /// of InsertMany's parameter order.
        /// </summary>
        void UpsertMany(Action<TEntity> update, IList<TEntity> data);

        IEnumerable<TEntity> Select(Func<TEntity, bool> predicate = null, Func<IEnumerable<TEntity>, IEnumerable<TEntity>> filter = null);

        /// <summary>
        /// SelectQuery takes an expression tree rather than a delegate, and its predicate has no
        /// default value.
        /// </summary>
        IEnumerable<TEntity> SelectQuery(Expression<Func<TEntity, bool>> predicate, Func<IEnumerable<TEntity>, IEnumerable<TEntity>> filter = null);

        void Update(TEntity data, Action<TEntity> update);

        void Delete(TEntity entity);

        void DeleteMany(Expression<Func<TEntity, bool>> expression);

        void DeleteAll();
    }
}
