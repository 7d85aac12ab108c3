/*
 * Declares an asynchronous repository contract over a reference type T with add, update, delete
 * and filtered reads. It adds lookups keyed by teklifOzetid, or by stokKodu with an optional
 * EvrakCins that defaults to 0.
 */
using dalsanor.architecture.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.Repository
{
    public interface IDataStoreTeklifAsync<T> : IBaseService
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

        Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakCins = 0);

        Task<List<T>> GetTeklifStokDetay(int teklifOzetid);

        Task<List<T>> GetTeklifStokDetayAsync(string stokKodu, byte EvrakCins = 0);
        /// <summary>
        /// This overload of GetTeklifStokDetay searches by stokKodu within ilkTarih to sonTarih,
        /// while the int overload takes a teklifOzetid instead.
        /// </summary>
        Task<List<T>> GetTeklifStokDetay(string stokKodu, System.DateTime ilkTarih, System.DateTime sonTarih, byte EvrakCins = 0);
        Task<int> MaxTeklifStokDetayMiktar(string stokKodu, byte EvrakCins = 0);
        Task<bool> DeleteIdAsync(int teklifOzetid);
    }
}
