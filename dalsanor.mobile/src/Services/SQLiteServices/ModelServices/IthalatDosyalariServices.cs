/*
 * Gives async access to the IthalatDosyalari SQLite table through a sqlite-net connection taken
 * from a newly created RepoSQLiteContext. Reads take LINQ filters that sqlite-net turns into SQL,
 * while clearing and counting the whole table use raw SQL on the table name. AddItemsMikroAsync
 * merges incoming records keyed on IthalatKodu: it updates existing rows under their stored Id and
 * inserts the rest. Errors never escape, since each method falls back to false, 0 or null.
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
    public class IthalatDosyalariServices : IDataStoreAsync<IthalatDosyalari>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;

        public IthalatDosyalariServices()
        {
            context = new RepoSQLiteContext();
            // Every method uses mydc, so it is assigned here before any of them can run.
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(IthalatDosyalari item)
        {
            try
            {
                int rows = await mydc.InsertAsync(item);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<IthalatDosyalari> items)
        {
            try
            {
                int rows = await mydc.InsertAllAsync(items);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<IthalatDosyalari> items)
        {
            try
            {
                foreach (IthalatDosyalari item in items)
                {
                    // Looks for a stored row with the same IthalatKodu. When there are duplicates,
                    // only the first match's Id is reused and the other rows stay untouched.
                    IthalatDosyalari data = await mydc.Table<IthalatDosyalari>().Where(i => i.IthalatKodu == item.IthalatKodu).FirstOrDefaultAsync();

                    if (data != null)
                    {
                        // UpdateAsync locates the row by primary key, so the stored Id is copied
                        // onto the incoming object first; the caller's item is modified in place.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // The loop is not wrapped in a transaction. If item 5 of 10 throws, items 1 to 4
                // stay written and false is returned. An empty list returns true.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(IthalatDosyalari item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<IthalatDosyalari, bool>> filter = null)
        {
            try
            {
                // A null filter empties the table in one statement; otherwise the matches are
                // loaded and removed one by one.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from IthalatDosyalari");
                else
                {
                    var data = await mydc.Table<IthalatDosyalari>().Where(filter).ToListAsync();
                    foreach (IthalatDosyalari ithalatDosyasi in data)
                        await mydc.DeleteAsync(ithalatDosyasi);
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
                // Count(Id) counts only rows whose Id is not null. On error the result is 0, which
                // looks the same as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from IthalatDosyalari");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<IthalatDosyalari> GetItemAsync(Expression<Func<IthalatDosyalari, bool>> filter)
        {
            try
            {
                // Null means either that no row matched or that the query threw.
                return await mydc.Table<IthalatDosyalari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<IthalatDosyalari>> GetItemsAsync(Expression<Func<IthalatDosyalari, bool>> filter = null)
        {
            try
            {
                List<IthalatDosyalari> results;
                // A successful read of an empty table gives an empty list, while null comes only
                // from the catch.
                if (filter == null)
                    results = await mydc.Table<IthalatDosyalari>().ToListAsync();
                else
                    results = await mydc.Table<IthalatDosyalari>().Where(filter).ToListAsync();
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
                int rows = await mydc.ExecuteAsync("Delete from IthalatDosyalari");
                // The result is true only if at least one row was deleted, so an empty table
                // reports false.
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(IthalatDosyalari item)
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
