/*
 * Gives async access to the VerilenSiparisler table of the local SQLite database through the
 * IDataStoreSiparisAsync contract. The constructor binds the service to the async connection of a
 * new RepoSQLiteContext. Every method catches any exception and returns null, false or 0 instead
 * of throwing. AddItemAsync returns the saved object rather than a flag, and GetMaxEvrak reads the
 * highest SiparisEvrakSira within one SiparisEvrakSeri, SiparisEvrakTipi and SiparisCinsi
 * combination. The detail-line queries of the contract throw NotSupportedException in this class.
 */
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using dalsanor.architecture.Services;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class VerilenSiparisServices : IDataStoreSiparisAsync<VerilenSiparisler>, IBaseService
    {
        /// <summary>
        /// Public, so other code can run queries on the same connection this service uses.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public VerilenSiparisServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        /// <summary>
        /// Updates when Id is positive and inserts otherwise, then returns the same object passed
        /// in. An update that matches no row still returns the item, so a non-null result does not
        /// prove that a row was written. Null signals only that an exception occurred.
        /// </summary>
        public async Task<VerilenSiparisler> AddItemAsync(VerilenSiparisler item)
        {
            try
            {
                if (item.Id > 0)
                {
                    await mydc.UpdateAsync(item);
                }
                else
                {
                    await mydc.InsertAsync(item);
                }
                return item;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<VerilenSiparisler> items)
        {
            try
            {
                // Inserts every item as given; an empty list gives a row count of 0 and therefore
                // false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(VerilenSiparisler item)
        {
            try
            {
                return await mydc.DeleteAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// A null filter clears the whole table in one statement. A filter loads the matching
        /// orders and deletes them one by one by primary key. Either way the result is true when no
        /// exception occurs, even if nothing matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<VerilenSiparisler, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from VerilenSiparisler");
                }
                else
                {
                    var data = await mydc.Table<VerilenSiparisler>().Where(filter).ToListAsync();
                    foreach (var siparis in data)
                    {
                        await mydc.DeleteAsync(siparis);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<VerilenSiparisler> GetItemAsync(Expression<Func<VerilenSiparisler, bool>> filter)
        {
            try
            {
                // Null when no order matches and also when the query throws.
                return await mydc.Table<VerilenSiparisler>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<VerilenSiparisler>> GetItemsAsync(Expression<Func<VerilenSiparisler, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<VerilenSiparisler>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<VerilenSiparisler>().Where(filter).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                // Null only on failure; a filter with no matches returns an empty list.
                return null;
            }
        }

        /// <summary>
        /// The defaults search the empty series with type 0 and kind 0.
        /// </summary>
        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0)
        {
            try
            {
                // All three values are bound as parameters, and a null series is sent as an empty
                // string. ifnull turns the NULL that MAX gives over no rows into 0. For example,
                // if series "A", type 1 and kind 0 has stored SiparisEvrakSira values 3 and 7, the
                // result is 7; a combination with no rows gives 0.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(SiparisEvrakSira),0) from VerilenSiparisler WHERE SiparisEvrakSeri=? and SiparisEvrakTipi=? and SiparisCinsi=?", evrakSeri ?? "", EvrakTip, EvrakCins);
            }
            catch (Exception ex)
            {
                // An error also returns 0, which looks the same as a combination with no orders
                // yet.
                return 0;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Returns false on an already empty table, because zero rows were affected.
                return await mydc.ExecuteAsync($"Delete from VerilenSiparisler") > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(VerilenSiparisler item)
        {
            try
            {
                // False when no row has the item's primary key, since UpdateAsync then affects 0
                // rows.
                return await mydc.UpdateAsync(item) > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the VerilenSiparisler row with this Id; false when there was none.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int Siparisid)
        {
            try
            {
                // The id is bound as a parameter. Because of the catch below, an exception also
                // returns false, which looks the same as a missing row.
                return await mydc.ExecuteAsync("Delete from VerilenSiparisler where Id=?", Siparisid) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The detail queries below belong to the detail store; a header store holds no lines.
        public Task<List<VerilenSiparisler>> GetSiparisStokDetay(int siparisId) => throw new NotSupportedException();
        public Task<List<VerilenSiparisler>> GetSiparisStokDetayAsync(string stokKodu, byte EvrakTip = 0) => throw new NotSupportedException();
        public Task<List<VerilenSiparisler>> GetSiparisStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0) => throw new NotSupportedException();
        public Task<int> MaxSiparisStokDetayMiktar(string stokKodu, byte EvrakTip = 0) => throw new NotSupportedException();
    }
}
