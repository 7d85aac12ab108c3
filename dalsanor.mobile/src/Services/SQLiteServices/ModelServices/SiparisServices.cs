/*
 * Stores order headers (Siparisler) in the local SQLite database through the sqlite-net async
 * connection held in mydc. The constructor takes mydc from a RepoSQLiteContext, and every method
 * runs its query on it. Each method catches any exception and returns null, false or 0 instead, so
 * a caller cannot tell a failed query from an empty result. Rows are saved through AddItemAsync,
 * which chooses insert or update from the Id. GetMaxEvrak reads the highest document sequence.
 * Rows can be removed by object, by filter, by Id or all at once.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class SiparisServices : IDataStoreSiparisAsync<Siparisler>, IBaseService
    {
        /// <summary>
        /// Public, and assigned only in the constructor from context.mydcasync; every query in this
        /// class goes through it.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context = null;
        public SiparisServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<Siparisler> AddItemAsync(Siparisler item)
        {
            try
            {
                // An Id above 0 counts as a stored row and is updated; 0 or a negative Id inserts.
                // The UpdateAsync row count is not checked, so the item is returned even when no
                // row had that Id; null means an exception was caught.
                if (item.Id > 0)
                    await mydc.UpdateAsync(item);
                else
                    await mydc.InsertAsync(item);
                return item;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Siparisler> items)
        {
            try
            {
                // True when InsertAllAsync reports at least one row added; an empty list gives
                // false, the same answer as a failure.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception )
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Siparisler item)
        {
            try
            {
                // DeleteAsync finds the row by the item's primary key, so the other fields do not
                // matter; false when no row had that key.
                return await mydc.DeleteAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<Siparisler, bool>> filter = null)
        {
            try
            {
                // With no filter, all order rows go in one statement. With a filter, the matches
                // are read first and deleted one at a time, so an exception midway leaves the
                // earlier deletions done and returns false.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from Siparisler");
                else
                {
                    var data = await mydc.Table<Siparisler>().Where(filter).ToListAsync();
                    foreach (var siparis in data)
                    {
                        await mydc.DeleteAsync(siparis);
                    }
                }
                // True even when nothing matched, while TruncateTableAsync reports false on an
                // empty table.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<Siparisler> GetItemAsync(Expression<Func<Siparisler, bool>> filter)
        {
            try
            {
                return await mydc.Table<Siparisler>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<Siparisler>> GetItemsAsync(Expression<Func<Siparisler, bool>> filter = null)
        {
            try
            {
                // A null filter returns the whole table; no matching rows give an empty list,
                // while null means the query threw.
                if (filter == null)
                    return await mydc.Table<Siparisler>().ToListAsync();
                else
                    return await mydc.Table<Siparisler>().Where(filter).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0)
        {
            try
            {
                // Highest SiparisEvrakSira among orders with this series, type and kind; ifnull
                // turns the NULL from an empty match into 0. Example: stored sequences 3 and 7 for
                // one series, type and kind give 7; a series with no orders gives 0.
                var fsql = "SELECT ifnull(MAX(SiparisEvrakSira),0) from Siparisler WHERE SiparisEvrakSeri=? and SiparisEvrakTipi=? and SiparisCinsi=?";
                // A null series is sent as an empty string, so it matches rows stored with an
                // empty series; an exception also yields 0, which looks the same as no match.
                return await mydc.ExecuteScalarAsync<int>(fsql, evrakSeri ?? "", EvrakTip, EvrakCins);
            }
            catch (Exception )
            {
                return 0;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // The result is the deleted row count compared with 0, so clearing an already
                // empty table reports false.
                return await mydc.ExecuteAsync("Delete from Siparisler") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Siparisler item)
        {
            try
            {
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the Siparisler row with this Id; false when there was none.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int Siparisid)
        {
            try
            {
                return await mydc.ExecuteAsync("Delete from Siparisler where Id=?", Siparisid) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The detail queries below belong to the detail store; a header store holds no lines.
        public Task<List<Siparisler>> GetSiparisStokDetay(int siparisId) => throw new NotSupportedException();
        /// <summary>
        /// These are not async methods, so they throw at the moment of the call, before any task
        /// exists to await.
        /// </summary>
        public Task<List<Siparisler>> GetSiparisStokDetayAsync(string stokKodu, byte EvrakTip = 0) => throw new NotSupportedException();
        public Task<List<Siparisler>> GetSiparisStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0) => throw new NotSupportedException();
        public Task<int> MaxSiparisStokDetayMiktar(string stokKodu, byte EvrakTip = 0) => throw new NotSupportedException();
    }
}
