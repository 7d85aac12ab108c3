/*
 * Generic async repository contract over a class type T, covering add, update, delete, filtered
 * reads, count, truncate and a max query. Filters are expression trees, and a null filter is the
 * default for bulk delete and multi-row reads. The one default method pages whatever GetItemsAsync
 * returns.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreAsync<T> : IBaseService where T : class
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> AddItemsAsync(IList<T> items);
        Task<bool> AddItemsMikroAsync(IList<T> items);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<bool> DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        Task<T> GetItemAsync(Expression<Func<T, bool>> filter);
        Task<List<T>> GetItemsAsync(Expression<Func<T, bool>> filter = null);
        /// <summary>
        /// Returns at most take rows, 200 by default, after skipping skip rows. A store without
        /// its own paging pages the rows of GetItemsAsync.
        /// </summary>
        async Task<List<T>> GetItemsSkipTakeAsync(Expression<Func<T, bool>> filter = null, int skip = 0, int take = 200)
        {
            // Loads every matching row before paging, so this costs a full query; with skip 400
            // and take 200 over 450 rows it returns the last 50.
            var items = await GetItemsAsync(filter);
            // Returns null rather than an empty list when GetItemsAsync returns null; a skip past
            // the end yields an empty list.
            return items?.Skip(skip).Take(take).ToList();
        }
        Task<int> GetCountData();
        Task<bool> TruncateTableAsync();
        Task<int> GetMax(string query);
    }
}
