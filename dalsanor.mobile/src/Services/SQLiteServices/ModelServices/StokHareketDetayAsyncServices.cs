/*
 * Stores and reads stock movement detail lines (StokHareketleriDetay) in the local SQLite database
 * through the sqlite-net async connection that the constructor takes from a new RepoSQLiteContext.
 * Methods use either LINQ filters or raw SQL with ? parameters. Lines point to their header
 * through SthOzetId, which GetSthStokDetay(int) and DeleteIdAsync use as their key. Every method
 * catches all exceptions and returns null, false or 0 instead, so for counts and flags a failure
 * looks the same as an empty result.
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
    public class StokHareketDetayAsyncServices : IDataStoreStokHareketAsync<StokHareketleriDetay>, IBaseService
    {
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StokHareketDetayAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        /// <summary>
        /// Saves the line with one call. A positive Id is treated as an existing row and updated,
        /// while zero or a negative Id is inserted. The update's row count is not checked, so an Id
        /// with no stored row writes nothing but still returns the item. Null comes back only when
        /// sqlite-net throws.
        /// </summary>
        public async Task<StokHareketleriDetay> AddItemAsync(StokHareketleriDetay item)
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

        public async Task<bool> AddItemsAsync(IList<StokHareketleriDetay> items)
        {
            try
            {
                // InsertAllAsync returns the number of rows inserted, so an empty list gives false
                // even though nothing failed.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokHareketleriDetay item)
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
        /// Returns true whenever no exception occurs, even if the filter matched no row. The result
        /// only tells whether the delete ran, not how many rows went.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokHareketleriDetay, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from StokHareketleriDetay");
                }
                else
                {
                    // The matching rows are loaded first because DeleteAsync removes one object by
                    // its primary key. Each delete is a separate statement, so an exception
                    // part-way leaves the earlier rows deleted and returns false.
                    var data = await mydc.Table<StokHareketleriDetay>().Where(filter).ToListAsync();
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

        public async Task<StokHareketleriDetay> GetItemAsync(Expression<Func<StokHareketleriDetay, bool>> filter)
        {
            try
            {
                return await mydc.Table<StokHareketleriDetay>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// No match gives an empty list, but an exception gives null, so a caller that iterates the
        /// result needs a null check.
        /// </summary>
        public async Task<List<StokHareketleriDetay>> GetItemsAsync(Expression<Func<StokHareketleriDetay, bool>> filter = null)
        {
            try
            {
                List<StokHareketleriDetay> results;
                if (filter == null)
                {
                    results = await mydc.Table<StokHareketleriDetay>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<StokHareketleriDetay>().Where(filter).ToListAsync();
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
                // Reads from the header table StokHareketleriOzet, matching one series, type and
                // kind. ifnull turns "no such document" into 0: rows with SthEvrakSira 3 and 7
                // give 7, and no rows give 0. A null series is sent as an empty string.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(SthEvrakSira),0) from StokHareketleriOzet WHERE SthEvrakSeri=? and SthEvrakTipi=? and SthEvrakCinsi=?", evrakSeri ?? "", EvrakTip, EvrakCins);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<List<StokHareketleriDetay>> GetSthStokDetay(int siparisId)
        {
            try
            {
                // siparisId is compared with SthOzetId, so this returns every line of one header.
                return await mydc.Table<StokHareketleriDetay>().Where(i => i.SthOzetId == siparisId).ToListAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// All four values must match exactly. The byte defaults select 0 for type, kind and
        /// NormalIade, so they do not mean "any".
        /// </summary>
        public async Task<List<StokHareketleriDetay>> GetSthStokDetayAsync(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0)
        {
            try
            {
                return await mydc.Table<StokHareketleriDetay>().Where(i => i.SthStokKodu == stokKodu && i.SthEvrakTipi == EvrakTip && i.SthEvrakCinsi == EvrakCins && i.SthNormalIade == NormalIade).ToListAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<StokHareketleriDetay>> GetSthStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0)
        {
            try
            {
                // Both date bounds are inclusive. A sonTarih at midnight leaves out later times on
                // that same day.
                return await mydc.Table<StokHareketleriDetay>().Where(i => i.SthStokKodu == stokKodu && i.SthEvrakTarihi >= ilkTarih && i.SthEvrakTarihi <= sonTarih && i.SthEvrakTipi == EvrakTip && i.SthEvrakCinsi == EvrakCins && i.SthNormalIade == NormalIade).ToListAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<int> MaxSthStokDetayMiktar(string stokKodu, byte EvrakTip = 0, byte EvrakCins = 0, byte NormalIade = 0)
        {
            try
            {
                // Adds up SthMiktar over the matching lines and reads the total back as an int.
                // ifnull makes no match give 0.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(Sum(SthMiktar),0) from StokHareketleriDetay WHERE SthStokKodu=? and SthEvrakTipi=? and SthEvrakCinsi=? and SthNormalIade=?", stokKodu ?? "", EvrakTip, EvrakCins, NormalIade);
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
                // ExecuteAsync returns the number of deleted rows, so clearing an already empty
                // table reports false.
                return await mydc.ExecuteAsync("Delete from StokHareketleriDetay") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokHareketleriDetay item)
        {
            try
            {
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<bool> DeleteIdAsync(int Id)
        {
            try
            {
                // Removes every line whose SthOzetId equals the given value, not the line with
                // that Id. Returns false when no lines matched.
                return await mydc.ExecuteAsync($"Delete from StokHareketleriDetay where SthOzetId={Id}") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
