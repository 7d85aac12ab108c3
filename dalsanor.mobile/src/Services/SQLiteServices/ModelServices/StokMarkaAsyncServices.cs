/*
 * Provides async insert, read, update and delete access to the StokMarkalar table through the
 * SQLiteAsyncConnection of a RepoSQLiteContext created in the constructor. Each method wraps one
 * sqlite-net call, or a short loop of them, in try/catch and turns any exception into false, 0 or
 * null. Because of that, callers cannot tell a failure from an empty result. AddItemsMikroAsync
 * inserts or updates rows keyed on MarkaKodu; the other write methods work on the row's primary
 * key.
 */
using SQLite;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StokMarkaAsyncServices : IDataStoreAsync<StokMarkalar>, IBaseService
    {
        public SQLiteAsyncConnection mydc;

        RepoSQLiteContext context;
        /// <summary>
        /// Each instance creates its own RepoSQLiteContext and keeps that context's async
        /// connection, so the methods can be called right after construction.
        /// </summary>
        public StokMarkaAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }


        public async Task<bool> AddItemAsync(StokMarkalar item)
        {
            try
            {
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokMarkalar> items)
        {
            try
            {
                // True when at least one row was inserted; an empty list inserts nothing and gives
                // false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<StokMarkalar> items)
        {
            try
            {
                // Items are written one at a time with no enclosing transaction. If one throws
                // midway, the earlier items stay written and the method returns false. An empty
                // list returns true.
                foreach (var item in items)
                {
                    // Matches on MarkaKodu. If the input holds the same code twice, the second
                    // pass finds the row the first one inserted and updates it, so the last item
                    // wins.
                    var existing = await mydc.Table<StokMarkalar>().Where(i => i.MarkaKodu == item.MarkaKodu).FirstOrDefaultAsync();

                    if (existing != null)
                    {
                        // Copies the stored MarkaId onto the incoming item before UpdateAsync,
                        // which finds the row to overwrite by the item's primary key.
                        item.MarkaId = existing.MarkaId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokMarkalar item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokMarkalar, bool>> filter = null)
        {
            try
            {
                // With no filter, one SQL statement removes every row. With a filter, the matching
                // rows are loaded and deleted one by one. Either way the result is true unless
                // something throws, even when nothing matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from StokMarkalar");
                }
                else
                {
                    var data = await mydc.Table<StokMarkalar>().Where(filter).ToListAsync();
                    foreach (var marka in data)
                    {
                        await mydc.DeleteAsync(marka);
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
                // An exception gives 0, the same value as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokMarkalar");
            }
            catch (Exception)
            {
                return 0;
            }
        }
       

        public async Task<StokMarkalar> GetItemAsync(Expression<Func<StokMarkalar, bool>> filter)
        {
            try
            {
                // Null means either no match or a caught error.
                return await mydc.Table<StokMarkalar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

       

        public async Task<List<StokMarkalar>> GetItemsAsync(Expression<Func<StokMarkalar, bool>> filter = null)
        {
            try
            {
                // No match gives an empty list and an error gives null, so callers must check for
                // null before iterating.
                return filter == null ? await mydc.Table<StokMarkalar>().ToListAsync() : await mydc.Table<StokMarkalar>().Where(filter).ToListAsync();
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
                // True only if rows were removed, so clearing an already empty table gives false.
                return await mydc.ExecuteAsync("Delete from StokMarkalar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokMarkalar item)
        {
            try
            {
                // Finds the row by the item's primary key; gives false when no row has that key.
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
                // Runs the caller's SQL as written and returns the first column of the first row
                // as an int; a failure gives 0, which looks the same as a real 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
