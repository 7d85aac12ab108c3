/*
 * Keeps Depolar rows in the local SQLite database through sqlite-net's asynchronous connection,
 * taken from a new RepoSQLiteContext in the constructor. Besides plain insert, update, delete and
 * read calls, AddItemsMikroAsync merges an incoming list into the table by DepoNo. It updates rows
 * that already exist and inserts the rest. GetItemsAsync returns rows sorted by DepoNo. Each
 * method catches its own errors and reports them as false, 0 or null instead of throwing.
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
    public class DepolarAsyncServices : IDataStoreAsync<Depolar>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;

        public DepolarAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(Depolar item)
        {
            try
            {
                // Inserts without looking for a stored row with the same DepoNo, unlike
                // AddItemsMikroAsync.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Depolar> items)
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
        public async Task<bool> AddItemsMikroAsync(IList<Depolar> items)
        {
            try
            {
                // Each item is looked up and written on its own, with no transaction around the
                // loop, so an exception on one item leaves the earlier ones written and returns
                // false.
                foreach (var item in items)
                {
                    // Only the first stored row with this DepoNo is used. Example: an incoming
                    // item with DepoNo 5 and Id 0, against a stored row with DepoNo 5 and Id 12,
                    // has its Id set to 12. The caller's object is changed, and stored row 12
                    // takes its values.
                    var data = await mydc.Table<Depolar>().Where(i => i.DepoNo == item.DepoNo).FirstOrDefaultAsync();
                    // The row passed to UpdateAsync is the incoming item, under the id of the one just read.
                    if (data != null)
                    {
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // Counts returned by UpdateAsync and InsertAsync are ignored, so true means only
                // that no exception was thrown.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Depolar item)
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

        public async Task<bool> DeleteItemsAsync(System.Linq.Expressions.Expression<Func<Depolar, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // With no filter, every row is deleted in one statement, and the result is
                    // true even for an empty table.
                    await mydc.ExecuteScalarAsync<int>("Delete from " + "Depolar");
                }
                else
                {
                    // Matching rows are loaded and then deleted one by one by primary key; a
                    // failure part way through leaves the earlier deletes done.
                    var data = await mydc.Table<Depolar>().Where(filter).ToListAsync();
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
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from " + "Depolar");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<Depolar> GetItemAsync(System.Linq.Expressions.Expression<Func<Depolar, bool>> filter)
        {
            try
            {
                return await mydc.Table<Depolar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<Depolar>> GetItemsAsync(System.Linq.Expressions.Expression<Func<Depolar, bool>> filter = null)
        {
            try
            {
                List<Depolar> results;
                if (filter == null)
                {
                    // Both branches sort ascending by DepoNo, so callers get rows in DepoNo order
                    // whether or not a filter is given.
                    results = await mydc.Table<Depolar>().OrderBy(i => i.DepoNo).ToListAsync();
                }
                else
                {
                    results = await mydc.Table<Depolar>().Where(filter).OrderBy(i => i.DepoNo).ToListAsync();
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
                // An already empty table deletes 0 rows and so gives false.
                return await mydc.ExecuteAsync("Delete from " + "Depolar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Depolar item)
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
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
