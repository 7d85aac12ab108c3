/*
 * Keeps local bank-code records (YerelBankaKodlari) in SQLite through an async connection taken
 * from a RepoSQLiteContext built in the constructor. The methods wrap sqlite-net insert, update,
 * delete and query calls and catch every exception, answering false, null or 0 instead of
 * throwing. AddItemsMikroAsync merges an incoming list into the table by BankaYerelGuid, updating
 * records it already knows and inserting new ones. The other write methods act on a single item, a
 * whole list or the whole table. GetMax runs whatever scalar SQL the caller passes.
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
    public class YerelBankaKodAsyncServices : IDataStoreAsync<YerelBankaKodlari>, IBaseService
    {
        /// <summary>
        /// Every method here uses this connection; because the field is public, code holding the
        /// instance can also run its own queries on it.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public YerelBankaKodAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        /// <summary>
        /// Returns true when the row was inserted, and false on error.
        /// </summary>
        public async Task<bool> AddItemAsync(YerelBankaKodlari item)
        {
            try
            {
                return await mydc.InsertAsync(item) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// An empty list inserts 0 rows and so returns false even without an error.
        /// </summary>
        public async Task<bool> AddItemsAsync(IList<YerelBankaKodlari> items)
        {
            try
            {
                return await mydc.InsertAllAsync(items) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// For each incoming item, looks up a stored row with the same BankaYerelGuid. If one
        /// exists, its Id is copied onto the item so UpdateAsync overwrites that row instead of
        /// adding a duplicate; otherwise the item is inserted. Items are written one at a time, so
        /// if one throws, the earlier ones stay saved and false is returned. An empty list returns
        /// true.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<YerelBankaKodlari> items)
        {
            try
            {

                foreach (var item in items)
                {
                    var data = await mydc.Table<YerelBankaKodlari>().Where(i=>i.BankaYerelGuid == item.BankaYerelGuid).FirstOrDefaultAsync();
                    if (data!=null)
                    {
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        /// <summary>
        /// Returns false both when no stored row has the item's key and on error.
        /// </summary>
        public async Task<bool> DeleteItemAsync(YerelBankaKodlari item)
        {
            try
            {
                return await mydc.DeleteAsync(item) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Without a filter, one statement clears the table; with a filter, the matching rows are
        /// loaded and deleted one at a time. Returns true even when nothing matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<YerelBankaKodlari, bool>> filter = null)
        {
            try
            {

                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from YerelBankaKodlari");
                }
                else
                {
                    var data = await mydc.Table<YerelBankaKodlari>().Where(filter).ToListAsync();
                    foreach (var bankaKodu in data)
                    {
                        await mydc.DeleteAsync(bankaKodu);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Returns the total row count, giving 0 both for an empty table and on error.
        /// </summary>
        public async Task<int> GetCountData()
        {
            try
            {
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from YerelBankaKodlari");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        public async Task<YerelBankaKodlari> GetItemAsync(Expression<Func<YerelBankaKodlari, bool>> filter)
        {
            try
            {
                // Returns the first matching row, or null when none matches and on error.
                return await mydc.Table<YerelBankaKodlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// No match gives an empty list but an error gives null.
        /// </summary>
        public async Task<List<YerelBankaKodlari>> GetItemsAsync(Expression<Func<YerelBankaKodlari, bool>> filter = null)
        {
            try
            {
                List<YerelBankaKodlari> data;
                if (filter == null)
                {
                    data = await mydc.Table<YerelBankaKodlari>().ToListAsync();
                }
                else
                {
                    data = await mydc.Table<YerelBankaKodlari>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// The result is the number of rows deleted, so an already empty table returns false.
        /// </summary>
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                return await mydc.ExecuteAsync("Delete from YerelBankaKodlari") > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(YerelBankaKodlari item)
        {
            try
            {
                // Returns true only when a row with the item's key was updated.
                return await mydc.UpdateAsync(item) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Runs the caller's SQL unchanged and returns the first column of the first result row as
        /// an int; any exception, including bad SQL, gives 0.
        /// </summary>
        public async Task<int> GetMax(string query)
        {
            try
            {
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {

                return 0;
            }
        }
    }
}
