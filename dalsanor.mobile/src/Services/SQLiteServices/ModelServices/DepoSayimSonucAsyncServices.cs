/*
 * Stores and reads DepoSayimSonuclari rows in the local SQLite database through sqlite-net's
 * asynchronous connection, which the constructor takes from a new RepoSQLiteContext. Each method
 * except AddItemsMikroAsync runs its statements inside its own try block; AddItemsMikroAsync only
 * forwards to AddItemsAsync. Failures never reach the caller: boolean methods return false, count
 * and scalar methods return 0, and readers return null. A caller therefore cannot tell an error
 * from an empty result by the return value alone.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{

    public class DepoSayimSonucAsyncServices : IDataStoreAsync<DepoSayimSonuclari>, IBaseService
    {
        /// <summary>
        /// Public, so callers can run further queries on the same asynchronous connection this
        /// service uses.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;

        public DepoSayimSonucAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(DepoSayimSonuclari item)
        {
            try
            {
                // A zero SayimId is inserted as a new row; any other value goes to
                // UpdateItemAsync, which matches on the table's primary key and returns false,
                // inserting nothing, when no stored row matches.
                if (item.SayimId == 0)
                {
                    return await mydc.InsertAsync(item) > 0;
                }
                else
                    return await UpdateItemAsync(item);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<DepoSayimSonuclari> items)
        {
            try
            {
                // InsertAllAsync reports how many rows it inserted, so an empty list gives 0 and
                // thus false even though nothing failed.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(DepoSayimSonuclari item)
        {
            try
            {
                return await mydc.DeleteAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(System.Linq.Expressions.Expression<Func<DepoSayimSonuclari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // The row count from ExecuteAsync is dropped, so clearing the whole table
                    // returns true even when the table was already empty.
                    await mydc.ExecuteAsync("Delete from " + "DepoSayimSonuclari");
                }
                else
                {
                    // Matching rows are read first and then deleted one at a time by primary key;
                    // an exception part way through leaves the earlier deletes in place and
                    // returns false.
                    var data = await mydc.Table<DepoSayimSonuclari>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        await mydc.DeleteAsync(item);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<int> GetCountData()
        {
            try
            {
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from " + "DepoSayimSonuclari");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<DepoSayimSonuclari> GetItemAsync(System.Linq.Expressions.Expression<Func<DepoSayimSonuclari, bool>> filter)
        {
            try
            {
                return await mydc.Table<DepoSayimSonuclari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<DepoSayimSonuclari>> GetItemsAsync(System.Linq.Expressions.Expression<Func<DepoSayimSonuclari, bool>> filter = null)
        {
            try
            {
                List<DepoSayimSonuclari> results;
                if (filter == null)
                {
                    results = await mydc.Table<DepoSayimSonuclari>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<DepoSayimSonuclari>().Where(filter).ToListAsync();
                }
                return results;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Deleting from an empty table affects 0 rows, so this returns false there, unlike
                // DeleteItemsAsync with no filter, which returns true.
                return await mydc.ExecuteAsync("Delete from " + "DepoSayimSonuclari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(DepoSayimSonuclari item)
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

        public async Task<int> GetMax(string query)
        {

            try
            {
                // The query text runs as given and the first column of the first row is read as
                // int; no rows, a real zero and a failed query all give 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// These documents are written on the phone, not downloaded, so this is a plain insert.
        /// </summary>
        public Task<bool> AddItemsMikroAsync(IList<DepoSayimSonuclari> items)
        {
            return AddItemsAsync(items);
        }
    }
}
