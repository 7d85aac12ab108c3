using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    /// <summary>
    /// Synchronous contract despite the Async suffixes; every call returns directly without a Task.
    /// </summary>
    public interface IDataStore<T> : IBaseService
        where T : class
    {
        bool AddItemAsync(T item);
        bool AddItemsAsync(IList<T> items);
        bool UpdateItemAsync(T item);
        bool DeleteItemAsync(T item);
        bool DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        /// <summary>
        /// Takes a compiled delegate instead of an expression, unlike the other filters.
        /// </summary>
        T GetItemAsync(Func<T, bool> filter);

        List<T> GetItemsAsync(Expression<Func<T, bool>> filter = null);
        /// <summary>
        /// Returns at most take rows, 200 by default, after skipping skip rows. A store without
        /// its own paging pages the rows of GetItemsAsync.
        /// </summary>
        List<T> GetItemsSkipTakeAsync(Expression<Func<T, bool>> filter = null, int skip = 0, int take = 200)
        {
            return GetItemsAsync(filter)?.Skip(skip).Take(take).ToList();
        }
        bool TruncateTableAsync();
    }
}
