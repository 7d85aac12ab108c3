/*
 * Stores and reads MasrafHesaplari rows in the local SQLite database through one sqlite-net async
 * connection, taken from a new RepoSQLiteContext when the service is built. Each method wraps its
 * database call in try/catch and reports failure through its return value (false, 0 or null), not
 * an exception, so callers must check results. Plain inserts, deletes and updates act on one item,
 * a list or the whole table. AddItemsMikroAsync merges a batch: rows whose MasrafKodu already
 * exists are overwritten and the rest are inserted.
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
    public class MasrafHesaplariAsyncServices : IDataStoreAsync<MasrafHesaplari>, IBaseService
    {
        /// <summary>
        /// Set once in the constructor and used by every method; it is public, so other code can
        /// run its own queries on the same connection.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public MasrafHesaplariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(MasrafHesaplari item)
        {
            try
            {

                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<MasrafHesaplari> items)
        {

            try
            {

                // True when at least one row went in, so an empty list returns false even though
                // nothing failed.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }

        }

        public async Task<bool> AddItemsMikroAsync(IList<MasrafHesaplari> items)
        {
            try
            {

                // Each item costs one lookup and one write, run in turn with no shared
                // transaction. An exception partway leaves the earlier items saved and returns
                // false. If two items share a code, the first is inserted and the second finds
                // that row and overwrites it, so the last one wins.
                foreach (var item in items)
                {
                    var content = await mydc.Table<MasrafHesaplari>().Where(i => i.MasrafKodu == item.MasrafKodu).FirstOrDefaultAsync();
                    if (content != null)
                        { item.Id = content.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(MasrafHesaplari item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<MasrafHesaplari, bool>> filter = null)
        {
            try
            {
                // With no filter, one SQL statement empties the table. With a filter, matching
                // rows are loaded into memory and deleted one at a time. Both paths return true
                // even when nothing was removed.
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from MasrafHesaplari");
                }
                else
                {
                    var data = await mydc.Table<MasrafHesaplari>().Where(filter).ToListAsync();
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

        public async Task<int> GetCountData()
        {
            try
            {
                // An empty table and a failed query both give 0, so the two cannot be told apart
                // here.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from MasrafHesaplari");
            }
            catch (Exception ex)
            {

                return 0;
            }            
        }

        public async Task<MasrafHesaplari> GetItemAsync(Expression<Func<MasrafHesaplari, bool>> filter)
        {
            try
            {
                return await mydc.Table<MasrafHesaplari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<MasrafHesaplari>> GetItemsAsync(Expression<Func<MasrafHesaplari, bool>> filter = null)
        {
            try
            {
                // A null filter lists the whole table. An empty list means no rows matched, while
                // null means the query threw.
                return filter == null ? await mydc.Table<MasrafHesaplari>().ToListAsync() 
                    : await mydc.Table<MasrafHesaplari>().Where(filter).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public Task<List<MasrafHesaplari>> GetItemsSkipTakeAsync(Expression<Func<MasrafHesaplari, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // The result depends on how many rows were deleted, so emptying a table that is
                // already empty returns false, unlike DeleteItemsAsync.
                return await mydc.ExecuteAsync($"Delete from MasrafHesaplari") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(MasrafHesaplari item)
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
        public async Task<int> GetMax(string query)
        {
            try
            {
                // Runs the caller's SQL as given and reads the first column of the first row as an
                // int, so the query should yield one number. Any exception gives 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
