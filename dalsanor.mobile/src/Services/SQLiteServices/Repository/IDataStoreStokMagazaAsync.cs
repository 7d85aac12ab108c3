/*
 * Declares an asynchronous repository contract over a reference type T with add, update, delete,
 * filtered and paged reads, a count and a maximum lookup. One read returns StokGruplariBase rows
 * instead of T.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreStokMagazaAsync<T> : IBaseService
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
        /// <summary>
        /// Paging defaults to skip 0 and take 200, the same defaults as the synchronous IDataStore.
        /// </summary>
        Task<List<T>> GetItemsSkipTakeAsync(Expression<Func<T, bool>> filter = null, int skip = 0, int take = 200);
        Task<int> GetCountData();
        Task<bool> TruncateTableAsync();
        Task<int> GetMax(string query);
        Task<List<StokGruplariBase>> GetStokGruplariBase();
    }
}
