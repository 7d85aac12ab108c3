/*
 * Reads and writes DovizKurlariBase rows in the local SQLite database through sqlite-net's
 * asynchronous connection, taken from a new RepoSQLiteContext in the constructor.
 * AddItemsMikroAsync merges an incoming list by DovizNo, updating stored rows and inserting the
 * rest. GetItemsSkipTakeAsync reads the table in pages. Each method catches its own exceptions and
 * answers with false, 0 or null, so an error and an empty result can look alike to the caller.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class DovizKurlariAsyncServices : IDataStoreAsync<DovizKurlariBase>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;

        public DovizKurlariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(DovizKurlariBase item)
        {
            try
            {
                // Inserts with no check for a stored row with the same DovizNo; AddItemsMikroAsync
                // is the merging path.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<DovizKurlariBase> items)
        {
            try
            {
                // An empty list inserts 0 rows and therefore returns false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<DovizKurlariBase> items)
        {
            try
            {
                // Items are handled one at a time without a surrounding transaction, so an
                // exception on the third item of five leaves the first two written and returns
                // false.
                foreach (var item in items)
                {
                    // When several stored rows share the DovizNo, only the first one returned is
                    // updated; the incoming object's Id is overwritten, so the caller's item
                    // changes too.
                    var data = await mydc.Table<DovizKurlariBase>().Where(i => i.DovizNo == item.DovizNo).FirstOrDefaultAsync();
                    // The row passed to UpdateAsync is the incoming item, under the id of the stored
                    // one just read.
                    if (data != null)
                    {
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // Insert and update counts are not checked, so true only means that no exception
                // occurred.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(DovizKurlariBase item)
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

        public async Task<bool> DeleteItemsAsync(System.Linq.Expressions.Expression<Func<DovizKurlariBase, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // A missing filter deletes all rows in one statement, and the result is true
                    // even if the table was already empty.
                    await mydc.ExecuteAsync("Delete from " + "DovizKurlariBase");
                }
                else
                {
                    // Otherwise, matching rows are loaded and deleted one by one by primary key
                    // with no transaction, so a failure part way through keeps the earlier
                    // deletes.
                    var data = await mydc.Table<DovizKurlariBase>().Where(filter).ToListAsync();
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
                // COUNT over a column skips NULL values, so rows whose StokId is NULL are not
                // counted; any error also gives 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(StokId) from DovizKurlariBase");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<DovizKurlariBase> GetItemAsync(System.Linq.Expressions.Expression<Func<DovizKurlariBase, bool>> filter)
        {
            try
            {
                return await mydc.Table<DovizKurlariBase>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<DovizKurlariBase>> GetItemsAsync(System.Linq.Expressions.Expression<Func<DovizKurlariBase, bool>> filter = null)
        {
            try
            {
                List<DovizKurlariBase> results;
                if (filter == null)
                {
                    results = await mydc.Table<DovizKurlariBase>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<DovizKurlariBase>().Where(filter).ToListAsync();
                }
                return results;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Example: skip 200 and take 200 return rows 201 to 400 of the filtered set; no ordering
        /// is applied, so pages follow the order in which SQLite returns rows.
        /// </summary>
        public async Task<List<DovizKurlariBase>> GetItemsSkipTakeAsync(System.Linq.Expressions.Expression<Func<DovizKurlariBase, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                List<DovizKurlariBase> results;
                if (filter == null)
                {
                    results = await mydc.Table<DovizKurlariBase>().Skip(skip).Take(take).ToListAsync();
                }
                else
                {
                    results = await mydc.Table<DovizKurlariBase>().Where(filter).Skip(skip).Take(take).ToListAsync();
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
                // Gives false when the table held no rows, since 0 rows are deleted.
                return await mydc.ExecuteAsync("Delete from " + "DovizKurlariBase") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(DovizKurlariBase item)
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
                // Runs the caller's query text as given and reads the first column of the first
                // row as int; no rows, a zero value and a failed query all give 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
