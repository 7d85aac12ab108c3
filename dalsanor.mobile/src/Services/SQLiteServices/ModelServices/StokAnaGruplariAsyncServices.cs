/*
 * Wraps the asynchronous sqlite-net connection with create, read, update and delete calls on the
 * StokAnaGruplari table. Every method catches any exception and returns a neutral value (false, 0
 * or null), so callers learn of a failure only from the return value. Write methods count as
 * successful only when sqlite-net reports at least one affected row. AddItemsMikroAsync merges
 * incoming rows by AnaGrupKodu, updating stored rows and inserting the rest.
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
    public class StokAnaGruplariAsyncServices : IDataStoreAsync<StokAnaGruplari>, IBaseService
    {
        /// <summary>
        /// Public connection taken from the context in the constructor; every method here uses it,
        /// and callers can also reach it directly.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        /// <summary>
        /// Each instance builds its own RepoSQLiteContext and takes its asynchronous connection, so
        /// the service is usable as soon as the constructor returns.
        /// </summary>
        public StokAnaGruplariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(StokAnaGruplari item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                // InsertAsync returns the number of rows added, so one inserted row gives true and
                // zero gives false.
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokAnaGruplari> items)
        {
            try
            {
                // An empty list inserts nothing, giving 0 and therefore false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<StokAnaGruplari> items)
        {
            try
            {
                // Items are handled one at a time with no enclosing transaction: if the third of
                // five items throws, the first two stay written and the method returns false.
                foreach (var item in items)
                {
                    var data = await mydc.Table<StokAnaGruplari>().Where(i => i.AnaGrupKodu == item.AnaGrupKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // UpdateAsync finds its row by primary key, so the incoming item is
                        // changed in place to carry the stored row's Id before the update.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // True for any run without an exception, including an empty list, whatever row
                // counts the calls returned.
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokAnaGruplari item)
        {
            try
            {
                var data = await mydc.DeleteAsync(item);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<StokAnaGruplari, bool>> filter = null)
        {
            try
            {
                var deletedRows = 0;
                if (filter == null)
                {
                    deletedRows = await mydc.ExecuteAsync("Delete from StokAnaGruplari");
                }
                else
                {
                    // With a filter, matching rows are loaded first and then deleted one by one by
                    // primary key, summing the counts: three matches deleting one row each give 3
                    // and so true, while no matches give false.
                    var matchingRows = await mydc.Table<StokAnaGruplari>().Where(filter).ToListAsync();
                    foreach (var row in matchingRows)
                    {
                        deletedRows += await mydc.DeleteAsync(row);
                    }
                }
                // The counts from the deletes above set the return value.
                return deletedRows > 0 ? true : false;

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

                // An error also yields 0, which looks the same as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokAnaGruplari");

            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<StokAnaGruplari> GetItemAsync(Expression<Func<StokAnaGruplari, bool>> filter)
        {
            try
            {
                // Null comes back both when nothing matches and when the query throws.
                return await mydc.Table<StokAnaGruplari>().Where(filter).FirstOrDefaultAsync();

            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokAnaGruplari>> GetItemsAsync(Expression<Func<StokAnaGruplari, bool>> filter = null)
        {
            try
            {
                // A failed query gives null while a query with no matches gives an empty list, so
                // callers can tell the two apart.
                return filter == null
                    ? await mydc.Table<StokAnaGruplari>().ToListAsync()
                    : await mydc.Table<StokAnaGruplari>().Where(filter).ToListAsync();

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
                var data = await mydc.ExecuteAsync("Delete from StokAnaGruplari");
                // On an already empty table no rows are deleted, so this returns false.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokAnaGruplari item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                return data > 0 ? true : false;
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
                // Runs the caller's SQL exactly as given and converts the first column of the
                // first row to int; any error gives 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
