/*
 * Keeps the local SQLite table of StokSatisFiyatListeleri rows in step with incoming data and
 * serves filtered, paged reads from it. All methods go through the one async connection the
 * constructor takes from a new RepoSQLiteContext. Failures never propagate: each method catches
 * every exception and answers false, 0 or null instead, which reads the same as nothing found or
 * nothing changed. Bulk loading is either a plain InsertAllAsync or the guid-matched upsert in
 * AddItemsMikroAsync, which can leave part of a list applied if it stops midway.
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
    public class StokSatisFiyatListeleriAsyncServices : IDataStoreAsync<StokSatisFiyatListeleri>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        /// <summary>
        /// The connection comes from a fresh RepoSQLiteContext per instance and is held in the
        /// public mydc field.
        /// </summary>
        public StokSatisFiyatListeleriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;

        }
        public async Task<bool> AddItemAsync(StokSatisFiyatListeleri item)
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
        /// Bulk insert in a single InsertAllAsync call, transactional by default in sqlite-net: any
        /// failing row undoes the whole batch. Zero items inserted gives false.
        /// </summary>
        public async Task<bool> AddItemsAsync(IList<StokSatisFiyatListeleri> items)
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
        /// Items are matched by SfiyatListGuid. Each item costs one lookup query, so large lists make
        /// many round trips.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<StokSatisFiyatListeleri> items)
        {
            // No transaction spans the loop, so an exception partway keeps the items already
            // written and returns false.
            try
            {
                foreach (var item in items)
                {
                    // A price row is one stock's price in one list: matched by its guid.
                    var data = await mydc.Table<StokSatisFiyatListeleri>().Where(i => i.SfiyatListGuid == item.SfiyatListGuid).FirstOrDefaultAsync();

                    // If several stored rows share the guid, FirstOrDefaultAsync picks one and
                    // only it supplies the id.
                    if (data != null)
                    {
                        // Copying SfiyatListId from the stored row lets UpdateAsync use the local
                        // id instead of the one carried by the incoming item.
                        item.SfiyatListId = data.SfiyatListId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {

                        // Unmatched guid: inserted with the values it arrived with.
                        await mydc.InsertAsync(item);

                    }

                }

                // True even for an empty list or for updates that changed nothing; only an
                // exception gives false.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokSatisFiyatListeleri item)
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
        /// With a filter, rows are fetched first and removed one by one, so the returned flag
        /// reflects the summed DeleteAsync counts; for example, 0 matches give false.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokSatisFiyatListeleri, bool>> filter = null)
        {
            try
            {
                int rowCount = 0;
                if (filter == null)
                {
                    rowCount = await mydc.ExecuteAsync("Delete from StokSatisFiyatListeleri");
                }
                else
                {
                    var data = await mydc.Table<StokSatisFiyatListeleri>().Where(filter).ToListAsync();

                    foreach (var fiyat in data)
                    {

                        rowCount += await mydc.DeleteAsync(fiyat);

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
                // Counts all rows; 0 is also the answer on failure.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokSatisFiyatListeleri");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<StokSatisFiyatListeleri> GetItemAsync(Expression<Func<StokSatisFiyatListeleri, bool>> filter)
        {
            try
            {
                // Null means either no match or a thrown error.
                return await mydc.Table<StokSatisFiyatListeleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<StokSatisFiyatListeleri>> GetItemsAsync(Expression<Func<StokSatisFiyatListeleri, bool>> filter = null)
        {
            try
            {
                List<StokSatisFiyatListeleri> result;

                if (filter == null)
                {
                    result = await mydc.Table<StokSatisFiyatListeleri>().ToListAsync();
                }
                else
                {
                    // Errors give null rather than an empty list.
                    result = await mydc.Table<StokSatisFiyatListeleri>().Where(filter).ToListAsync();
                }

                return result;
            }
            catch (Exception ex)
            {
                return null;

            }

        }

        /// <summary>
        /// Paging: skip 0, take 200 is the first page, skip 200 the second; no OrderBy is applied,
        /// so the order comes from SQLite.
        /// </summary>
        public async Task<List<StokSatisFiyatListeleri>> GetItemsSkipTakeAsync(Expression<Func<StokSatisFiyatListeleri, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                List<StokSatisFiyatListeleri> result;

                if (filter == null)
                {
                    result = await mydc.Table<StokSatisFiyatListeleri>().Skip(skip).Take(take).ToListAsync();
                }
                else
                {
                    result = await mydc.Table<StokSatisFiyatListeleri>().Where(filter).Skip(skip).Take(take).ToListAsync();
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
                // Deletes all rows; false when the table was already empty or the statement
                // failed.
                int rowCount = await mydc.ExecuteAsync("Delete from StokSatisFiyatListeleri");

                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokSatisFiyatListeleri item)
        {
            try
            {
                // 0 rows updated, for example for an item whose key has no stored row, gives
                // false.
                int result = await mydc.UpdateAsync(item);
                return result > 0;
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
                // Runs raw SQL from the caller and converts the first value to int; 0 on any
                // error.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
