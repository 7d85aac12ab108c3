/*
 * Wraps the IsMerkezleri SQLite table in async insert, query, update and delete calls over one
 * sqlite-net async connection set up in the constructor. Every method catches any exception and
 * returns a fallback value (false, 0 or null) instead of throwing, so callers learn of failure
 * only through that value. AddItemsMikroAsync is the upsert path: it matches incoming rows to
 * stored ones by IsMerkezKodu and reuses the stored IsMerkezId so that the update lands on the
 * existing row.
 */
#region Using Directives

using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using dalsanor.architecture.Services;
using SQLite;
using System.Threading.Tasks;

#endregion

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class IsMerkezleriAsyncServices : IDataStoreAsync<IsMerkezleri>, IBaseService
    {
        /// <summary>
        /// Async connection taken from the context; it is public, so callers can also run their own
        /// queries on it.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;

        public IsMerkezleriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(IsMerkezleri item)
        {
            try
            {
                // sqlite-net returns the number of inserted rows, so anything other than a
                // positive count is reported as false.
                int rows = await mydc.InsertAsync(item);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<IsMerkezleri> items)
        {
            try
            {
                // sqlite-net's InsertAllAsync runs the list in one transaction by default, so a
                // failing row rolls back the batch and the catch returns false; an empty list
                // inserts 0 rows and also returns false.
                int rows = await mydc.InsertAllAsync(items);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<IsMerkezleri> items)
        {
            try
            {
                foreach (IsMerkezleri item in items)
                {
                    IsMerkezleri data = await mydc.Table<IsMerkezleri>().Where(i => i.IsMerkezKodu == item.IsMerkezKodu).FirstOrDefaultAsync();

                    // UpdateAsync finds the row by primary key, so the stored IsMerkezId is copied
                    // onto the incoming item before updating. The caller's objects are changed in
                    // place.
                    if (data != null)
                        { item.IsMerkezId = data.IsMerkezId; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // The loop has no transaction around it, so an exception partway through leaves
                // the earlier items saved and returns false. An empty list returns true.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(IsMerkezleri item)
        {
            try
            {
                int rows = await mydc.DeleteAsync(item);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<IsMerkezleri, bool>> filter = null)
        {
            try
            {
                // Without a filter, the whole table is cleared by one SQL statement; with a
                // filter, the matching rows are loaded and then deleted one at a time by primary
                // key.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from IsMerkezleri");
                else
                {
                    var data = await mydc.Table<IsMerkezleri>().Where(filter).ToListAsync();
                    foreach (IsMerkezleri isMerkezi in data)
                        await mydc.DeleteAsync(isMerkezi);
                }
                // True even when nothing matched, so the result only means that no exception
                // occurred.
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
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from IsMerkezleri");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<IsMerkezleri> GetItemAsync(Expression<Func<IsMerkezleri, bool>> filter)
        {
            try
            {
                return await mydc.Table<IsMerkezleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<IsMerkezleri>> GetItemsAsync(Expression<Func<IsMerkezleri, bool>> filter = null)
        {
            try
            {
                List<IsMerkezleri> results;
                if (filter == null)
                    results = await mydc.Table<IsMerkezleri>().ToListAsync();
                else
                    results = await mydc.Table<IsMerkezleri>().Where(filter).ToListAsync();
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // ExecuteAsync returns the count of deleted rows, so clearing 3 rows returns true
                // while an already empty table returns false.
                int rows = await mydc.ExecuteAsync("Delete from IsMerkezleri");
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(IsMerkezleri item)
        {
            try
            {
                int rows = await mydc.UpdateAsync(item);
                return rows > 0;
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
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

    }
}
