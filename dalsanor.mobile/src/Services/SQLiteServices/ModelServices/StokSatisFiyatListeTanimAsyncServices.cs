/*
 * Reads and writes StokSatisFiyatListeTanimlari rows in the local SQLite database through one
 * async connection taken from a RepoSQLiteContext when the object is built. Every method catches
 * all exceptions and returns a neutral value (false, 0 or null), so a failed query looks the same
 * as an empty or unmatched one. Most writes report true only when at least one row changed.
 * AddItemsMikroAsync instead upserts by SfiyatGuid item by item and reports true whenever nothing
 * threw. Reads take LINQ filters that sqlite-net translates to SQL, while GetMax runs
 * caller-supplied SQL.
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
    public class StokSatisFiyatListeTanimAsyncServices : IDataStoreAsync<StokSatisFiyatListeTanimlari>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        /// <summary>
        /// Each instance creates its own RepoSQLiteContext and reads its async connection once
        /// here.
        /// </summary>
        public StokSatisFiyatListeTanimAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;

        }
        public async Task<bool> AddItemAsync(StokSatisFiyatListeTanimlari item)
        {
            try
            {
                int rowCount = await mydc.InsertAsync(item);

                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// One InsertAllAsync call, which sqlite-net wraps in a transaction by default, so one
        /// failing row rolls back the batch and yields false; an empty list also yields false.
        /// </summary>
        public async Task<bool> AddItemsAsync(IList<StokSatisFiyatListeTanimlari> items)
        {
            try
            {
                int rowCount = await mydc.InsertAllAsync(items);


                return rowCount > 0;

            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Upsert by SfiyatGuid with no enclosing transaction: if item 3 of 5 throws, items 1 and 2
        /// stay written and the result is false. An empty list returns true, and true is also
        /// returned when an update changed no row.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<StokSatisFiyatListeTanimlari> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // Null when no stored row has this guid; with duplicates, only the first one
                    // found supplies the id.
                    var data = await mydc.Table<StokSatisFiyatListeTanimlari>().Where(i => i.SfiyatGuid==item.SfiyatGuid).FirstOrDefaultAsync();

                    if (data!=null)
                    {
                        // The item takes the stored row's SfiyatNoId, so UpdateAsync works with
                        // the local id rather than the one the item arrived with.
                        item.SfiyatNoId = data.SfiyatNoId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {

                        await mydc.InsertAsync(item);

                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokSatisFiyatListeTanimlari item)
        {

            try
            {
                int rowCount = await mydc.DeleteAsync(item);

                return rowCount > 0;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Null filter: one DELETE clears the table. Otherwise matching rows are loaded and deleted
        /// one at a time, adding each count; three matches give 3 and true, none gives false.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokSatisFiyatListeTanimlari, bool>> filter = null)
        {
            try
            {
                int rowCount = 0;
                if (filter == null)
                {
                    rowCount = await mydc.ExecuteAsync("Delete from StokSatisFiyatListeTanimlari");
                }
                else
                {
                    var data = await mydc.Table<StokSatisFiyatListeTanimlari>().Where(filter).ToListAsync();

                    foreach (var tanim in data)
                    {

                        rowCount += await mydc.DeleteAsync(tanim);

                    }

                }

                return rowCount > 0;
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
                // 0 both for an empty table and for a failed query.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokSatisFiyatListeTanimlari");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<StokSatisFiyatListeTanimlari> GetItemAsync(Expression<Func<StokSatisFiyatListeTanimlari, bool>> filter)
        {
            try
            {
                return await mydc.Table<StokSatisFiyatListeTanimlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// A null filter returns every row; errors return null, not an empty list.
        /// </summary>
        public async Task<List<StokSatisFiyatListeTanimlari>> GetItemsAsync(Expression<Func<StokSatisFiyatListeTanimlari, bool>> filter = null)
        {
            try
            {
                List<StokSatisFiyatListeTanimlari> result;

                if (filter == null)
                {
                    result = await mydc.Table<StokSatisFiyatListeTanimlari>().ToListAsync();
                }
                else
                {
                    result = await mydc.Table<StokSatisFiyatListeTanimlari>().Where(filter).ToListAsync();
                }

                return result;
            }
            catch (Exception ex)
            {
                return null;

            }

        }

        /// <summary>
        /// Skip 200, take 200 returns rows 201–400 of the result; with no ordering applied, page
        /// contents follow whatever order SQLite returns.
        /// </summary>
        public async Task<List<StokSatisFiyatListeTanimlari>> GetItemsSkipTakeAsync(Expression<Func<StokSatisFiyatListeTanimlari, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                List<StokSatisFiyatListeTanimlari> result;

                if (filter == null)
                {
                    result = await mydc.Table<StokSatisFiyatListeTanimlari>().Skip(skip).Take(take).ToListAsync();
                }
                else
                {
                    result = await mydc.Table<StokSatisFiyatListeTanimlari>().Where(filter).Skip(skip).Take(take).ToListAsync();
                }

                return result;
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
                // An already empty table deletes 0 rows, so the method returns false, as it does
                // on failure.
                int rowCount = await mydc.ExecuteAsync("Delete from StokSatisFiyatListeTanimlari");

                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokSatisFiyatListeTanimlari item)
        {
            try
            {
                int result = await mydc.UpdateAsync(item);
                return result > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Executes the query text as given and reads the first column of the first row as int; any
        /// error gives 0.
        /// </summary>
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
