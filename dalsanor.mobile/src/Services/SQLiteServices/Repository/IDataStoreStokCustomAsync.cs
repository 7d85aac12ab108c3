/*
 * Declares an asynchronous repository contract over a reference type T whose reads take customer
 * pricing inputs alongside the filter: cariIskontoKodu, cariOdemePlani, cariSatisFiyati and
 * depoNo.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreStokCustomAsync<T> : IBaseService
        where T : class
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> AddItemsAsync(IList<T> items);
        Task<bool> AddItemsMikroAsync(IList<T> items);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<bool> DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        /// <summary>
        /// GetItemAsync has no defaults for the three cari values. The list reads default them to
        /// an empty string, 0 and 1, and every read defaults depoNo to 1.
        /// </summary>
        Task<T> GetItemAsync(Expression<Func<T, bool>> filter, string cariIskontoKodu, int cariOdemePlani, int cariSatisFiyati, int depoNo = 1);
        Task<List<T>> GetItemsAsync(Expression<Func<T, bool>> filter = null, string cariIskontoKodu = "", int cariOdemePlani = 0, int cariSatisFiyati = 1, int depoNo = 1);
        Task<List<T>> GetItemsSkipTakeAsync(Expression<Func<T, bool>> filter = null, int skip = 0, int take = 200, string cariIskontoKodu = "", int cariOdemePlani = 0, int cariSatisFiyati = 1, int depoNo = 1);
        Task<int> GetCountData();
        Task<bool> TruncateTableAsync();
    }
}
