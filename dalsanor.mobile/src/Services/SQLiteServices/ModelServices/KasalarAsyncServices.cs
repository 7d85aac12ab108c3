/*
 * Provides async storage for Kasalar records in SQLite through a sqlite-net connection obtained
 * when the service is created. Single and bulk inserts, updates and deletes report success as true
 * when at least one row was affected, and all exceptions are swallowed into false, 0 or null.
 * AddItemsMikroAsync matches incoming records on KasaKodu, updating stored rows under their
 * existing Id and inserting new ones.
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
    public class KasalarAsyncServices : IDataStoreAsync<Kasalar>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;

        public KasalarAsyncServices()
        {
            context = new RepoSQLiteContext();
            // Each service instance builds its own RepoSQLiteContext and keeps its async
            // connection for all calls.
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(Kasalar item)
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

        public async Task<bool> AddItemsAsync(IList<Kasalar> items)
        {
            try
            {
                // With an empty list, 0 rows are inserted and false is returned even though
                // nothing failed.
                int rows = await mydc.InsertAllAsync(items);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<Kasalar> items)
        {
            try
            {
                foreach (Kasalar item in items)
                {
                    // The existing row is searched for by KasaKodu, and only the first match's Id
                    // is used.
                    Kasalar data = await mydc.Table<Kasalar>().Where(i => i.KasaKodu == item.KasaKodu).FirstOrDefaultAsync();

                    if (data != null)
                    {
                        // The stored Id goes onto the incoming item because UpdateAsync targets
                        // rows by primary key; without it the update would not find the stored
                        // row.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // Items are saved one at a time without a transaction, so a failure midway keeps
                // the earlier writes and returns false.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Kasalar item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<Kasalar, bool>> filter = null)
        {
            try
            {
                // A null filter clears the table with raw SQL; a filter loads the matches and
                // deletes each by key.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from Kasalar");
                else
                {
                    var data = await mydc.Table<Kasalar>().Where(filter).ToListAsync();
                    foreach (Kasalar kasa in data)
                        await mydc.DeleteAsync(kasa);
                }
                // Zero matches still return true.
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
                // Count(*) counts every row; a failed query also gives 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from Kasalar");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<Kasalar> GetItemAsync(Expression<Func<Kasalar, bool>> filter)
        {
            try
            {
                return await mydc.Table<Kasalar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<Kasalar>> GetItemsAsync(Expression<Func<Kasalar, bool>> filter = null)
        {
            try
            {
                List<Kasalar> results;
                if (filter == null)
                    results = await mydc.Table<Kasalar>().ToListAsync();
                else
                    results = await mydc.Table<Kasalar>().Where(filter).ToListAsync();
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
                // For example, 2 deleted rows return true and an already empty table returns
                // false.
                int rows = await mydc.ExecuteAsync("Delete from Kasalar");
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Kasalar item)
        {
            try
            {
                // When no stored row has the item's key, UpdateAsync affects 0 rows and the result
                // is false.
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
                // Runs the caller's SQL text unchanged and reads the first column of the first row
                // as an int; any error gives 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

    }
}
