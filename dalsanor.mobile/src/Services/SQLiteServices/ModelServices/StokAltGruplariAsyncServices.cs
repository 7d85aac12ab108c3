/*
 * Keeps the StokAltGruplari table of the local SQLite database through the sqlite-net async
 * connection in mydc. The class mirrors the responsibility-centre store. It has insert-only adds,
 * a merge that matches on AltGrupKodu, filtered reads and deletes, a row count, and a scalar query
 * that runs caller-supplied SQL. Each method catches any exception and returns false, null or 0. A
 * failure therefore looks like an empty table or an unmatched filter.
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
    public class StokAltGruplariAsyncServices : IDataStoreAsync<StokAltGruplari>, IBaseService
    {
        /// <summary>
        /// Assigned once in the constructor from context.mydcasync; every method here runs through
        /// it.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context = null;
        public StokAltGruplariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(StokAltGruplari item)
        {
            try
            {
                // Inserts unconditionally; storing a sub-group whose code already exists is left
                // to AddItemsMikroAsync.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokAltGruplari> items)
        {
            try
            {
                // True when at least one row was added; an empty list gives false, as a failure
                // does.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokAltGruplari item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<StokAltGruplari, bool>> filter = null)
        {
            try
            {
                // A null filter clears the table in one statement; a filter reads the matches and
                // deletes them one by one, so an exception partway leaves some rows removed.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from StokAltGruplari");
                else
                {
                    var data = await mydc.Table<StokAltGruplari>().Where(filter).ToListAsync();
                    foreach (var altGrup in data)
                    {
                        await mydc.DeleteAsync(altGrup);
                    }
                }
                // Returns true even when no row matched.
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
                // An exception also gives 0, so 0 may mean a failed query rather than an empty
                // table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokAltGruplari");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<StokAltGruplari> GetItemAsync(Expression<Func<StokAltGruplari, bool>> filter)
        {
            try
            {
                return await mydc.Table<StokAltGruplari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokAltGruplari>> GetItemsAsync(Expression<Func<StokAltGruplari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                    return await mydc.Table<StokAltGruplari>().ToListAsync();
                else
                    return await mydc.Table<StokAltGruplari>().Where(filter).ToListAsync();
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
                // Driven by the deleted row count, so an empty table gives false.
                return await mydc.ExecuteAsync("Delete from StokAltGruplari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokAltGruplari item)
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
                // Executes the caller's SQL as given and returns the first column of the first row
                // as int, or 0 on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Merges rows from the ERP by AltGrupKodu: a stored row takes the incoming values, a new one is
        /// inserted.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<StokAltGruplari> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // One lookup plus one write per item, with no transaction around the loop. An
                    // exception on one item keeps the earlier writes and returns false, and an
                    // empty list returns true.
                    var data = await mydc.Table<StokAltGruplari>().Where(i => i.AltGrupKodu == item.AltGrupKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // Reusing the stored Id makes UpdateAsync target that row. If the list
                        // repeats a code, the later copy finds the row the earlier one inserted
                        // and overwrites it, so the last copy wins.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
