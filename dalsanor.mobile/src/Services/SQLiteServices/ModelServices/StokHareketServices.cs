/*
 * Keeps stock movement headers (StokHareketleriOzet) in local SQLite through the async connection
 * of a new RepoSQLiteContext. It implements the same interface as the detail line service, with
 * the header type as its item. Detail lines refer to a header through SthOzetId. A new header gets
 * a fresh SthOzetGuid when it is inserted. The interface's detail-line queries throw here. All
 * other failures come back as null, false or 0.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StokHareketServices : IDataStoreStokHareketAsync<StokHareketleriOzet>, IBaseService
    {
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StokHareketServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        /// <summary>
        /// Uses the same rule as the detail service: a positive Id updates and anything else
        /// inserts. Only the insert branch assigns a new Guid. An update keeps the stored
        /// SthOzetGuid, and an insert replaces any Guid the caller had set.
        /// </summary>
        public async Task<StokHareketleriOzet> AddItemAsync(StokHareketleriOzet item)
        {
            try
            {
                if (item.Id > 0)
                {
                    await mydc.UpdateAsync(item);
                }
                else
                {
                    item.SthOzetGuid = Guid.NewGuid();
                    await mydc.InsertAsync(item);
                }
                return item;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokHareketleriOzet> items)
        {
            try
            {
                // InsertAllAsync returns the inserted row count, so an empty list yields false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokHareketleriOzet item)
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
        /// Returns true whenever no exception occurs, even with zero matches. Filtered rows are
        /// loaded and then deleted one at a time, so an exception part-way leaves the earlier ones
        /// deleted.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokHareketleriOzet, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from StokHareketleriOzet");
                }
                else
                {
                    var data = await mydc.Table<StokHareketleriOzet>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        await mydc.DeleteAsync(item);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<StokHareketleriOzet> GetItemAsync(Expression<Func<StokHareketleriOzet, bool>> filter)
        {
            try
            {
                // Null means either no match or a caught exception. The two cases cannot be told
                // apart.
                return await mydc.Table<StokHareketleriOzet>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// No match gives an empty list, while an exception gives null.
        /// </summary>
        public async Task<List<StokHareketleriOzet>> GetItemsAsync(Expression<Func<StokHareketleriOzet, bool>> filter = null)
        {
            try
            {
                List<StokHareketleriOzet> results;
                if (filter == null)
                {
                    results = await mydc.Table<StokHareketleriOzet>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<StokHareketleriOzet>().Where(filter).ToListAsync();
                }
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0)
        {
            try
            {
                // Returns the highest SthEvrakSira for one series, type and kind. For example,
                // rows 4 and 9 in series "B" give 9, and a series with no rows gives 0 through
                // ifnull. A null series is sent as an empty string.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(SthEvrakSira),0) from StokHareketleriOzet WHERE SthEvrakSeri=? and SthEvrakTipi=? and SthEvrakCinsi=?", evrakSeri ?? "", EvrakTip, EvrakCins);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Reports false when the table was already empty, because ExecuteAsync counts the
                // deleted rows.
                return await mydc.ExecuteAsync("Delete from StokHareketleriOzet") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokHareketleriOzet item)
        {
            try
            {
                // UpdateAsync matches by primary key. False means no row had that key or an
                // exception was caught.
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the StokHareketleriOzet row with this Id; false when there was none.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int Id)
        {
            try
            {
                // Only the header row is removed. Detail lines with this value in SthOzetId are
                // removed separately, by the detail service's DeleteIdAsync called with the same
                // number.
                return await mydc.ExecuteAsync("Delete from StokHareketleriOzet where Id=?", Id) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The detail queries below belong to the detail store; a header store holds no lines.
        public Task<List<StokHareketleriOzet>> GetSthStokDetay(int siparisId) => throw new NotSupportedException();
        public Task<List<StokHareketleriOzet>> GetSthStokDetayAsync(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0) => throw new NotSupportedException();
        public Task<List<StokHareketleriOzet>> GetSthStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0) => throw new NotSupportedException();
        public Task<int> MaxSthStokDetayMiktar(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0) => throw new NotSupportedException();
    }
}
