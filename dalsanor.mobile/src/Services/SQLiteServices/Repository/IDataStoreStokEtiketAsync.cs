/*
 * Declares an asynchronous repository contract over a reference type T with the usual add, update,
 * delete and filtered reads, plus paging, a row count and two integer maximum lookups.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreStokEtiketAsync<T> : IBaseService
        where T : class
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> AddItemsAsync(IList<T> items);
        Task<bool> AddItemsMikroAsync(IList<T> items);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<bool> DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        Task<T> GetItemAsync(Expression<Func<T, bool>> filter);
        Task<List<T>> GetItemsAsync(Expression<Func<T, bool>> filter = null);
        Task<List<T>> GetItemsSkipTakeAsync(Expression<Func<T, bool>> filter = null, int skip = 0, int take = 200);
        Task<int> GetCountData();
        Task<bool> TruncateTableAsync();
        /// <summary>
        /// GetMax takes a query string from the caller, while GetMaxEvrak takes only evrakSeri,
        /// which defaults to an empty string.
        /// </summary>
        Task<int> GetMax(string query);
        Task<int> GetMaxEvrak(string evrakSeri = "");
    }
}
