/*
 * Keeps the SorumlulukMerkezleri table of the local SQLite database through the sqlite-net async
 * connection in mydc. AddItemAsync and AddItemsAsync always insert. AddItemsMikroAsync merges
 * incoming rows by SrmMerkezKodu, updating a stored row with the same code or inserting a new one.
 * GetCountData and GetMax return single values from scalar queries. Each method catches any
 * exception and reports false, null or 0 instead.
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
    public class SrmMerkezAsyncServices : IDataStoreAsync<SorumlulukMerkezleri>, IBaseService
    {
        /// <summary>
        /// Assigned once in the constructor from context.mydcasync and used by every method.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context = null;
        public SrmMerkezAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(SorumlulukMerkezleri item)
        {
            try
            {
                // Always inserts, with no Id check, unlike the order stores; true when a row was
                // added.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<SorumlulukMerkezleri> items)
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

        public async Task<bool> AddItemsMikroAsync(IList<SorumlulukMerkezleri> items)
        {
            try
            {
                // Each item costs one lookup by SrmMerkezKodu plus one write, with no transaction
                // around the loop. An exception on one item keeps the items already written and
                // returns false. If the list holds the same code twice, the second copy finds the
                // row the first inserted and overwrites it, so the last copy wins.
                foreach (var item in items)
                {
                    var kayit = await mydc.Table<SorumlulukMerkezleri>().Where(i => i.SrmMerkezKodu == item.SrmMerkezKodu).FirstOrDefaultAsync();
                    // Copying the stored Id onto the incoming item makes UpdateAsync overwrite
                    // that row instead of adding a second row with the same code.
                    if (kayit != null)
                        { item.Id = kayit.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // An empty list also returns true.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(SorumlulukMerkezleri item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<SorumlulukMerkezleri, bool>> filter = null)
        {
            try
            {
                // A null filter empties the table in one statement; a filter reads the matches and
                // deletes them one by one.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from SorumlulukMerkezleri");
                else
                {
                    var data = await mydc.Table<SorumlulukMerkezleri>().Where(filter).ToListAsync();
                    foreach (var srmMerkezi in data)
                    {
                        await mydc.DeleteAsync(srmMerkezi);
                    }
                }
                // True even when nothing matched, while TruncateTableAsync returns false for an
                // empty table.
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
                // An exception also returns 0, so 0 does not prove the table is empty.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from SorumlulukMerkezleri");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<SorumlulukMerkezleri> GetItemAsync(Expression<Func<SorumlulukMerkezleri, bool>> filter)
        {
            try
            {
                return await mydc.Table<SorumlulukMerkezleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SorumlulukMerkezleri>> GetItemsAsync(Expression<Func<SorumlulukMerkezleri, bool>> filter = null)
        {
            try
            {
                // No filter returns all rows; null as a result means the query threw.
                if (filter == null)
                    return await mydc.Table<SorumlulukMerkezleri>().ToListAsync();
                else
                    return await mydc.Table<SorumlulukMerkezleri>().Where(filter).ToListAsync();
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
                // The deleted row count decides the result, so an empty table gives false.
                return await mydc.ExecuteAsync("Delete from SorumlulukMerkezleri") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(SorumlulukMerkezleri item)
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
                // Runs whatever SQL the caller passes, not limited to this table, and reads the
                // first column of the first row as int; an error returns 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
