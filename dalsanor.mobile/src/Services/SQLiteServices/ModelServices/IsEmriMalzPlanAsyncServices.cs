/*
 * Keeps IsEmriMalzemePlanlama records in the local SQLite database, using the async sqlite-net
 * connection that a RepoSQLiteContext supplies when the service is constructed. Rows are keyed by
 * IsMlzPlnId, and the upsert recognises existing rows by the IsMlzPlnGuid value instead. Each
 * method catches all exceptions and returns a fallback (false, 0 or null), so failures surface
 * only as these values. Inserts, updates, single deletes and truncation succeed only when
 * sqlite-net reports at least one affected row.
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
    public class IsEmriMalzPlanAsyncServices : IDataStoreAsync<IsEmriMalzemePlanlama>, IBaseService
    {
        /// <summary>
        /// The connection every method here uses; it is public and is assigned once in the
        /// constructor.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public IsEmriMalzPlanAsyncServices()
        {
            // A new context per service instance provides the mydcasync connection.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(IsEmriMalzemePlanlama item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                // InsertAsync returns rows added, normally 1; an exception from the insert is
                // reported as false.
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsAsync(IList<IsEmriMalzemePlanlama> items)
        {
            try
            {
                // InsertAllAsync returns the inserted count, so an empty list gives 0 and a false
                // result.
                var data = await mydc.InsertAllAsync(items);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<IsEmriMalzemePlanlama> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // Matching uses IsMlzPlnGuid, not the integer key. Because each lookup runs
                    // after earlier items in the list are written, a GUID appearing twice in one
                    // batch is inserted once and then updated by its second occurrence.
                    var itemUpdate = await mydc.Table<IsEmriMalzemePlanlama>().Where(i => i.IsMlzPlnGuid == item.IsMlzPlnGuid).FirstOrDefaultAsync();
                    // Copying the stored IsMlzPlnId onto the item lets UpdateAsync, which finds
                    // rows by primary key, replace the matched row; the item's own IsMlzPlnId
                    // value is discarded.
                    if (itemUpdate != null)
                        { item.IsMlzPlnId = itemUpdate.IsMlzPlnId; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // The loop runs without a transaction here, so items processed before a failing
                // one remain written even though false is returned.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemAsync(IsEmriMalzemePlanlama item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<IsEmriMalzemePlanlama, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // An unfiltered delete empties the table in one statement and reports true
                    // even if no rows existed.
                    await mydc.ExecuteAsync("Delete from IsEmriMalzemePlanlama");
                }
                else
                {
                    // Filtered deletes load the matching rows and remove each by key in turn. A
                    // filter sqlite-net cannot turn into SQL throws and yields false.
                    var data = await mydc.Table<IsEmriMalzemePlanlama>().Where(filter).ToListAsync();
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
                // Zero is returned both for an empty table and when the query fails.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from IsEmriMalzemePlanlama");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<IsEmriMalzemePlanlama> GetItemAsync(Expression<Func<IsEmriMalzemePlanlama, bool>> filter)
        {
            try
            {
                // Null means no row matched or the query threw.
                return await mydc.Table<IsEmriMalzemePlanlama>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<IsEmriMalzemePlanlama>> GetItemsAsync(Expression<Func<IsEmriMalzemePlanlama, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<IsEmriMalzemePlanlama>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<IsEmriMalzemePlanlama>().Where(filter).ToListAsync();
                }
            }
            catch (Exception)
            {
                // Null signals failure only; no matching rows produce an empty list.
                return null;
            }
        }
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var result = await mydc.ExecuteAsync("Delete from IsEmriMalzemePlanlama");
                // Returns false on an already empty table, because 0 rows are deleted.
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(IsEmriMalzemePlanlama item)
        {
            try
            {
                // The update targets the row with the item's primary key and yields false when no
                // such row exists.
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
                // Executes the supplied SQL verbatim and reads its first column as an int,
                // returning 0 on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
