/*
 * Wraps one SQLite async connection with add, read, update and delete operations for the Stoklar
 * table. Every method catches any exception and turns it into a neutral result (false, 0 or null),
 * so callers learn of a failure only through the return value. AddItemsMikroAsync merges incoming
 * rows by StokKodu, updating matches and inserting the rest. The other methods go straight to the
 * connection, and nothing here opens a transaction.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StoklarAsyncServices : IDataStoreAsync<Stoklar>
    {
        /// <summary>
        /// Taken from the context in the constructor; every method except AddItemsMikroAsync goes
        /// through this field.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StoklarAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(Stoklar item)
        {
            try
            {
                // InsertAsync reports the number of rows added, so true means the row was stored.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Stoklar> items)
        {
            try
            {
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<Stoklar> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // One lookup per item by StokKodu. On a match, the stored StokId is written
                    // into the caller's item so the update carries the existing row's id. Example:
                    // an incoming code already stored with id 7 is updated as id 7, while an
                    // unknown code is inserted.
                    var existing = await context.mydcasync.Table<Stoklar>().Where(i => i.StokKodu == item.StokKodu).FirstOrDefaultAsync();
                    if (existing!=null)
                    {
                        item.StokId = existing.StokId;
                        await context.mydcasync.UpdateAsync(item);
                        continue;
                    }
                    else
                    {
                        await context.mydcasync.InsertAsync(item);
                    }
                }
                // True once the loop finishes, whatever the row counts are. An exception stops the
                // loop and returns false, and the items already processed stay written.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Stoklar item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<Stoklar, bool>> filter = null)
        {
            try
            {
                var count = 0;
                // With no filter, one SQL statement clears the table. With a filter, the matching
                // rows are loaded and deleted one by one, and the reported counts are summed.
                if (filter==null)
                {
                    count = await mydc.ExecuteAsync("Delete from Stoklar");
                }
                else
                {
                    var data = await mydc.Table<Stoklar>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        count += await mydc.DeleteAsync(item);
                    }
                }
               
                // Also false when nothing matched, for example on an empty table.
                return count > 0;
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
                // Errors also give 0, the same result as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(StokId) from Stoklar");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<Stoklar> GetItemAsync(Expression<Func<Stoklar, bool>> filter)
        {
            try
            {
                // Null both when nothing matches and when the query fails.
                return await mydc.Table<Stoklar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<Stoklar>> GetItemsAsync(Expression<Func<Stoklar, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<Stoklar>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<Stoklar>().Where(filter).ToListAsync();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<Stoklar>> GetItemsSkipTakeAsync(Expression<Func<Stoklar, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                if (filter == null)
                {
                    // No ordering comes before Skip and Take. With skip 200 and take 200, this
                    // returns rows 201 to 400 in the order SQLite yields them.
                    return await mydc.Table<Stoklar>().Skip(skip).Take(take).ToListAsync();
                }
                else
                {
                    return await mydc.Table<Stoklar>().Where(filter).Skip(skip).Take(take).ToListAsync();
                }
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
                // An empty table gives false, because no rows are reported deleted.
                return await mydc.ExecuteAsync("Delete from Stoklar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Stoklar item)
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
                // Runs the caller's SQL as a scalar query and reads the first column of the first
                // row as an int; errors give 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
