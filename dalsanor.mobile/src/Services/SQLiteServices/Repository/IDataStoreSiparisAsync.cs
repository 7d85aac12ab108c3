/*
 * Declares an asynchronous repository contract over a reference type T that extends IBaseService.
 * Add, update, delete and query calls each return a Task, and filters are expression trees. Extra
 * members look up rows by siparisId or stokKodu and return the highest evrak number or miktar.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreSiparisAsync<T> : IBaseService
        where T : class
    {
        /// <summary>
        /// A single add hands back a T rather than the bool that AddItemsAsync returns.
        /// </summary>
        Task<T> AddItemAsync(T item);
        Task<bool> AddItemsAsync(IList<T> items);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<bool> DeleteItemsAsync(Expression<Func<T, bool>> filter = null);
        Task<T> GetItemAsync(Expression<Func<T, bool>> filter);
        Task<List<T>> GetItemsAsync(Expression<Func<T, bool>> filter = null);

        Task<bool> TruncateTableAsync();

        Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0);

        Task<List<T>> GetSiparisStokDetay(int siparisId);

        Task<List<T>> GetSiparisStokDetayAsync(string stokKodu, byte EvrakTip = 0);
        Task<List<T>> GetSiparisStokDetay(string stokKodu, System.DateTime ilkTarih, System.DateTime sonTarih, byte EvrakTip = 0);
        Task<int> MaxSiparisStokDetayMiktar(string stokKodu, byte EvrakTip = 0);
        Task<bool> DeleteIdAsync(int Siparisid);
    }
}
