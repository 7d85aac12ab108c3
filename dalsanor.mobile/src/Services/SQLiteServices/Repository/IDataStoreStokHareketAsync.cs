/*
 * Declares an asynchronous repository contract over a reference type T with CRUD calls returning
 * Task and filtered reads. It adds lookups by siparisId or by stokKodu, narrowed by EvrakTip,
 * EvrakCins and NormalIade.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreStokHareketAsync<T> : IBaseService
        where T : class
    {
        /// <summary>
        /// A single add returns T rather than a bool, unlike AddItemsAsync.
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

        Task<List<T>> GetSthStokDetay(int siparisId);

        Task<List<T>> GetSthStokDetayAsync(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0);
        /// <summary>
        /// This overload of GetSthStokDetay adds a date range from ilkTarih to sonTarih. The three
        /// byte filters default to 0 in every stokKodu lookup.
        /// </summary>
        Task<List<T>> GetSthStokDetay(string stokKodu, System.DateTime ilkTarih, System.DateTime sonTarih, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0);
        Task<int> MaxSthStokDetayMiktar(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0);
        Task<bool> DeleteIdAsync(int Id);
    }
}
