/*
 * Generic data access for one Realm model type identified by Id. Every operation, reads included,
 * goes through PerformInTransaction, so it uses the calling thread's instance inside a write
 * transaction, and nested calls join the one already open. Query results are copied into lists and
 * frozen on threads where ShouldFreezeForCurrentThread holds.
 */
namespace SoltaRia.Dal.Repositories
{
    using SoltaRia.Dal.Repositories.Interfaces;
    using SoltaRia.Definitions.DalModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Realms;
    using Xamarin.Forms;

    public abstract class BaseRepository<TEntity> : BaseRealm, IBaseRepository<TEntity>
        where TEntity : RealmObject, IBaseDalModel
    {
        protected BaseRepository(Lazy<Realm> mainThreadDbInstance) : base(mainThreadDbInstance)
        { }

        /// <summary>
        /// The update callback runs inside the transaction before the object is added; with update
        /// false, adding an object whose primary key already exists throws.
        /// </summary>
        public void Insert(TEntity data, Action<TEntity> update)
        {
            PerformInTransaction(db =>
            {
                update?.Invoke(data);

                db.Add(data, false);
            });
        }

        public void InsertMany(IEnumerable<TEntity> data, Action<TEntity> update)
        {
            PerformInTransaction((db) =>
            {
                foreach (var dbItem in data)
                {
                    update?.Invoke(dbItem);

                    db.Add(dbItem, false);
                }
            });
        }

        /// <summary>
        /// All items are adjusted first, then added in one call that updates existing objects with
        /// matching primary keys.
        /// </summary>
        public void UpsertMany(Action<TEntity> update, IList<TEntity> data)
        {
            PerformInTransaction(db =>
            {
                foreach (var dbItem in data)
                {
                    update?.Invoke(dbItem);
                }

                db.Add(data, true);
            });
        }

        /// <summary>
        /// The predicate is a delegate, so it is applied in memory to every stored object; filter
        /// then receives the matching sequence, for example to sort it or take a page.
        /// </summary>
        public IEnumerable<TEntity> Select(Func<TEntity, bool> predicate = null, Func<IEnumerable<TEntity>, IEnumerable<TEntity>> filter = null)
        {
            return PerformInTransaction(db =>
            {
                var queryResult = predicate != null
                    ? (filter ?? (items => items)).Invoke(db.All<TEntity>().Where(predicate))
                    : (filter ?? (items => items)).Invoke(db.All<TEntity>());

                return GetDbItems(queryResult);
            });
        }

        public IEnumerable<TEntity> SelectQuery(Expression<Func<TEntity, bool>> predicate, Func<IEnumerable<TEntity>, IEnumerable<TEntity>> filter = null)
        {
            return PerformInTransaction(db =>
            {
                // The expression predicate goes to Realm's query provider, and the filtered result
                // is materialized before freezing.
                var result = (filter ?? (items => items)).Invoke(db.All<TEntity>().Where(predicate)).ToArray();
                return GetDbItems(result);
            });
        }

        public void Update(TEntity data, Action<TEntity> update)
        {
            PerformInTransaction(db =>
            {
                update?.Invoke(data);

                db.Add(data, true);
            });
        }

        /// <summary>
        /// Both branches look the object up by Id in this thread's instance and remove that copy,
        /// so objects that are unmanaged or come from another instance are handled; an unknown Id
        /// removes nothing.
        /// </summary>
        public void Delete(TEntity entity)
        {
            PerformInTransaction(db =>
            {
                if (entity.Realm != null)
                {
                    var refreshEntity = db.Find<TEntity>(entity.Id);
                    if (refreshEntity != null)
                    {
                        db.Remove(refreshEntity);
                    }
                }
                else
                {
                    var storedEntity = db.Find<TEntity>(entity.Id);
                    if (storedEntity != null)
                    {
                        db.Remove(storedEntity);
                    }
                }
            });
        }

        public void DeleteMany(Expression<Func<TEntity, bool>> expression)
        {
            PerformInTransaction(db =>
            {
                var queryResult = db.All<TEntity>().Where(expression);

                db.RemoveRange(queryResult);
            });
        }

        public void DeleteAll()
        {
            PerformInTransaction(db =>
            {
                db.RemoveAll<TEntity>();
            });
        }

        /// <summary>
        /// Получить список элементов, которые можно передать в другие потоки исполнения.
        /// </summary>
        /// <param name="source">список элементов для выборки.</param>
        /// <returns>Новый список значений, в котором все элементы разморожены.</returns>
        private IList<TEntity> GetDbItems(IEnumerable<TEntity> source)
        {
            // A null source gives null; otherwise the result is a new list, frozen item by item
            // when required.
            return ShouldFreezeForCurrentThread
                ? source?.Select(dbItem => dbItem.Freeze())?.ToList()
                : source?.ToList();
        }
    }
}
