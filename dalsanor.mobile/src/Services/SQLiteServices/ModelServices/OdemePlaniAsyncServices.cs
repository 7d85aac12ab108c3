/*
 * Stores and reads OdemePlani rows in the local SQLite database over the async connection of a
 * RepoSQLiteContext created in the constructor. Unlike the batch insert, AddItemAsync is an upsert
 * keyed on Id: positive ids are updated and the rest inserted. AddItemsMikroAsync merges a batch
 * by OdemePlaniNo. Every method turns exceptions into false, 0 or null, so failure shows only in
 * the return value.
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
    public class OdemePlaniAsyncServices : IDataStoreAsync<OdemePlani>, IBaseService
    {
        /// <summary>
        /// This is the only connection the methods use, and it is public, so outside code can share
        /// it.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public OdemePlaniAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(OdemePlani item)
        {
            try
            {
                int rows = 0;
               
                    // Example: an item with Id 0 is inserted; one with Id 5 updates row 5. If no
                    // row 5 exists, the update changes 0 rows and the method returns false,
                    // without inserting.
                    if (item.Id > 0)
                        rows =  await mydc.UpdateAsync(item);
                    else
                        rows = await mydc.InsertAsync(item);
                

                return rows > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<OdemePlani> items)
        {

            try
            {
                // Inserts the whole list with no existence check, so items whose keys are already
                // stored make the call throw and return false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }

        }

        public async Task<bool> AddItemsMikroAsync(IList<OdemePlani> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // Matches stored rows by OdemePlaniNo alone. The batch runs item by item
                    // without a transaction, so a failure keeps the earlier writes and returns
                    // false.
                    var content = await mydc.Table<OdemePlani>().Where(i => i.OdemePlaniNo == item.OdemePlaniNo).FirstOrDefaultAsync();
                    // The stored Id is copied onto the incoming item so the update rewrites the
                    // existing row rather than a row with whatever Id the item carried.
                    if (content != null)
                        { item.Id = content.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(OdemePlani item)
        {
            try
            {
                return await mydc.DeleteAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<OdemePlani, bool>> filter = null)
        {
            try
            {
                // Either path returns true whether or not any row matched; filtered deletes load
                // the matches first and remove them one by one.
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from OdemePlani");
                }
                else
                {
                    var data = await mydc.Table<OdemePlani>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        await mydc.DeleteAsync(item);
                    }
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
                // Count(Id) skips rows whose Id is NULL. An exception also yields 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from OdemePlani");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        public async Task<OdemePlani> GetItemAsync(Expression<Func<OdemePlani, bool>> filter)
        {
            try
            {
                // Null covers both "no match" and "query failed".
                return await mydc.Table<OdemePlani>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<OdemePlani>> GetItemsAsync(Expression<Func<OdemePlani, bool>> filter = null)
        {
            try
            {
                return filter == null ? await mydc.Table<OdemePlani>().ToListAsync()
                    : await mydc.Table<OdemePlani>().Where(filter).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public Task<List<OdemePlani>> GetItemsSkipTakeAsync(Expression<Func<OdemePlani, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Returns false when the table was already empty, since no rows were affected.
                return await mydc.ExecuteAsync($"Delete from OdemePlani") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(OdemePlani item)
        {
            try
            {
                // True only when a stored row had the item's primary key.
                return await mydc.UpdateAsync(item) > 0;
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
                // The caller's SQL runs unchanged; the first column of the first row is read as an
                // int, and 0 is returned on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
