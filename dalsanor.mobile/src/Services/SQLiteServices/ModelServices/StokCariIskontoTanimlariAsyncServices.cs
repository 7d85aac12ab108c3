/*
 * Wraps the asynchronous sqlite-net connection with create, read, update and delete calls on the
 * StokCariIskontoTanimlari table, plus paging with Skip and Take. Each method swallows exceptions
 * and returns false, 0 or null. Write methods succeed only when sqlite-net reports affected rows,
 * and AddItemsMikroAsync merges incoming rows by IskontoCariKodu, carrying the stored IskontoId
 * over before updating.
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
    public class StokCariIskontoTanimlariAsyncServices : IDataStoreAsync<StokCariIskontoTanimlari>, IBaseService
    {
        /// <summary>
        /// Public asynchronous connection assigned in the constructor; every method uses it and
        /// callers may use it as well.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        /// <summary>
        /// Each instance creates its own RepoSQLiteContext and keeps only the asynchronous
        /// connection from it.
        /// </summary>
        public StokCariIskontoTanimlariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(StokCariIskontoTanimlari item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                // InsertAsync gives the number of rows added, mapped here to true for one or more.
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokCariIskontoTanimlari> items)
        {
            try
            {
                // An empty list inserts nothing and returns false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokCariIskontoTanimlari item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<StokCariIskontoTanimlari, bool>> filter = null)
        {
            try
            {
                var deletedRows = 0;
                if (filter == null)
                {
                    // No filter: one SQL statement deletes all rows and its affected count decides
                    // the result.
                    deletedRows = await mydc.ExecuteAsync("Delete from StokCariIskontoTanimlari");
                }
                else
                {
                    // With a filter, matching rows are loaded and deleted one at a time by primary
                    // key, adding up counts: four matches give 4 and true, none give false.
                    var matchingRows = await mydc.Table<StokCariIskontoTanimlari>().Where(filter).ToListAsync();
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

                // COUNT(StokId) counts only rows whose StokId is not NULL, so rows with a NULL
                // StokId are left out; an error returns 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(StokId) from StokCariIskontoTanimlari");

            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<StokCariIskontoTanimlari> GetItemAsync(Expression<Func<StokCariIskontoTanimlari, bool>> filter)
        {
            try
            {
                // Null results both from no match and from a failed query.
                return await mydc.Table<StokCariIskontoTanimlari>().Where(filter).FirstOrDefaultAsync();

            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokCariIskontoTanimlari>> GetItemsAsync(Expression<Func<StokCariIskontoTanimlari, bool>> filter = null)
        {
            try
            {
                // A failed query gives null, while no match gives an empty list.
                return filter == null
                    ? await mydc.Table<StokCariIskontoTanimlari>().ToListAsync()
                    : await mydc.Table<StokCariIskontoTanimlari>().Where(filter).ToListAsync();

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Pages through the rows: skip and take become SQL OFFSET and LIMIT, so skip 400 with the
        /// default take of 200 returns rows 401 to 600 of the filtered query.
        /// </summary>
        public async Task<List<StokCariIskontoTanimlari>> GetItemsSkipTakeAsync(Expression<Func<StokCariIskontoTanimlari, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                List<StokCariIskontoTanimlari> results;

                // No ordering is applied, so pages follow whatever row order SQLite returns; the
                // filter, when given, is applied before skipping.
                if (filter == null)
                    results = await mydc.Table<StokCariIskontoTanimlari>().Skip(skip).Take(take).ToListAsync();
                else
                    results = await mydc.Table<StokCariIskontoTanimlari>().Where(filter).Skip(skip).Take(take).ToListAsync();

                // A page past the end comes back as an empty list, and an error as null.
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
                var data = await mydc.ExecuteAsync("Delete from StokCariIskontoTanimlari");
                // An already empty table deletes zero rows, which returns false.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokCariIskontoTanimlari item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                // The stored row is matched by the item's primary key; no match or an error gives
                // false.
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
                // The caller's SQL runs unchanged, and its first column of the first row is
                // converted to int; 0 on any error.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Merges rows from the ERP by IskontoCariKodu: a stored row takes the incoming values, a new one is
        /// inserted.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<StokCariIskontoTanimlari> items)
        {
            try
            {
                // Items are looked up and written one by one in order with no transaction, so an
                // exception midway keeps the earlier writes and returns false.
                foreach (var item in items)
                {
                    // Only the first stored row with the same IskontoCariKodu is used as the
                    // match.
                    var data = await mydc.Table<StokCariIskontoTanimlari>().Where(i => i.IskontoCariKodu == item.IskontoCariKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // UpdateAsync locates rows by primary key, so the incoming item is changed
                        // in place to carry the stored IskontoId before the update.
                        item.IskontoId = data.IskontoId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // True whenever no exception occurred, including for an empty list, regardless of
                // the row counts returned.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
