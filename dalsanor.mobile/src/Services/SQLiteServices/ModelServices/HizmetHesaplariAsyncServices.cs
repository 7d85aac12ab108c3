/*
 * Reads and writes HizmetHesaplari rows in a local SQLite database through the sqlite-net async
 * connection it takes from a RepoSQLiteContext when constructed. Every method wraps its database
 * call in a try/catch and turns any exception into a plain fallback value (false, 0 or null), so
 * callers learn of failure only through that value. Most writes report success from the row count
 * sqlite-net returns. The bulk delete and the upsert instead report true whenever nothing threw.
 * The upsert matches incoming items to stored rows by HizmetKodu, not by key.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class HizmetHesaplariAsyncServices : IDataStoreAsync<HizmetHesaplari>, IBaseService
    {
        /// <summary>
        /// Connection that every method uses. It is assigned in the constructor and is public, so
        /// other code can run statements on the same connection.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public HizmetHesaplariAsyncServices()
        {
            // Each instance creates its own RepoSQLiteContext, and all methods use whatever
            // connection that context exposes as mydcasync.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(HizmetHesaplari item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsAsync(IList<HizmetHesaplari> items)
        {
            try
            {
                // InsertAllAsync returns the number of rows inserted, so an empty list yields 0
                // and the method reports false even though nothing failed.
                var data = await mydc.InsertAllAsync(items);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<HizmetHesaplari> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // The lookup runs once per item, after the earlier items have been written, so
                    // incoming items sharing a HizmetKodu collapse into one row. For [A, A] with
                    // no stored A, the first A is inserted and the second finds it and updates it.
                    var itemUpdate = await mydc.Table<HizmetHesaplari>().Where(i => i.HizmetKodu == item.HizmetKodu).FirstOrDefaultAsync();
                    // On a match, the stored Id is copied onto the incoming item, replacing its
                    // own Id, before UpdateAsync locates the row by primary key. Every column of
                    // the stored row then takes the incoming values.
                    if (itemUpdate != null)
                        { item.Id = itemUpdate.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // Each item is written by a separate statement with no transaction here, so if one
                // throws, the items before it stay written and false is returned.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemAsync(HizmetHesaplari item)
        {
            try
            {
                var result = await mydc.DeleteAsync(item);
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemsAsync(Expression<Func<HizmetHesaplari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // With no filter, all rows go in one statement, and true is returned even when
                    // the table was already empty.
                    await mydc.ExecuteAsync("Delete from HizmetHesaplari");
                }
                else
                {
                    // With a filter, the matching rows are loaded first and then deleted one at a
                    // time by key. A filter that sqlite-net cannot translate to SQL throws, and
                    // the method returns false.
                    var data = await mydc.Table<HizmetHesaplari>().Where(filter).ToListAsync();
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
                // A failed query also returns 0, so it cannot be told apart from an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from HizmetHesaplari");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<HizmetHesaplari> GetItemAsync(Expression<Func<HizmetHesaplari, bool>> filter)
        {
            try
            {
                // Null means either that no row matched or that the query failed.
                return await mydc.Table<HizmetHesaplari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<HizmetHesaplari>> GetItemsAsync(Expression<Func<HizmetHesaplari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<HizmetHesaplari>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<HizmetHesaplari>().Where(filter).ToListAsync();
                }
            }
            catch (Exception)
            {
                // Null comes back only on failure; a query with no matches returns an empty list,
                // so callers must check for null before using the result.
                return null;
            }
        }
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var result = await mydc.ExecuteAsync("Delete from HizmetHesaplari");
                // Deleting from an empty table affects 0 rows, so this returns false there, while
                // DeleteItemsAsync with no filter returns true for the same work.
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(HizmetHesaplari item)
        {
            try
            {
                // UpdateAsync finds the row by primary key and returns 0 when no row has that key,
                // which is reported as false.
                var data = await mydc.UpdateAsync(item);
                return data > 0;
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
                // Runs the caller's SQL as given and reads the first column of the first row as an
                // int; any exception becomes 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
