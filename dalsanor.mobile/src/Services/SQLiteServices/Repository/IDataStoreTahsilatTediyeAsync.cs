/*
 * Declares an asynchronous repository contract over a reference type T with add, update, delete
 * and filtered reads returning Task. It also has a truncate call, a maximum evrak lookup and a
 * delete by detail id.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreTahsilatTediyeAsync<T> : IBaseService
        where T : class
    {
        Task<T> AddItemAsync(T item);
        Task<bool> AddItemsAsync(IList<T> items);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<bool> DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        Task<T> GetItemAsync(Expression<Func<T, bool>> filter);
        Task<List<T>> GetItemsAsync(Expression<Func<T, bool>> filter = null);

        Task<bool> TruncateTableAsync();

        /// <summary>
        /// Both arguments are optional: evrakSeri defaults to an empty string and EvrakTip to 0.
        /// </summary>
        Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0);

        Task<bool> DeleteEvrakDetayId(int id);
    }
}
