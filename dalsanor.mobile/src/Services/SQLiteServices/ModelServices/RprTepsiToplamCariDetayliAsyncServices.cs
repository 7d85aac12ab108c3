/*
 * Stores and reads RprTepsiToplamCariDetayli rows in the local SQLite database through the async
 * connection of a RepoSQLiteContext created in the constructor. AddItemAsync acts as an upsert on
 * Id, updating rows with a positive Id and inserting the others. The remaining methods give bulk
 * insert, filtered or full deletion, counts and queries. Every database call is wrapped so that
 * exceptions become false, 0 or null results.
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
    public class RprTepsiToplamCariDetayliAsyncServices : IDataStoreAsync<RprTepsiToplamCariDetayli>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public RprTepsiToplamCariDetayliAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(RprTepsiToplamCariDetayli item)
        {
            try
            {
                // Example: Id 0 inserts a new row; Id 12 rewrites row 12. If row 12 is absent, the
                // update affects no rows and the method returns false without inserting.
                if (item.Id > 0)
                    return await mydc.UpdateAsync(item) > 0;
                else
                    return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<RprTepsiToplamCariDetayli> items)
        {

            try
            {
                // Plain bulk insert: an empty list returns false, and an already-stored key makes
                // the call throw, which is also reported as false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }

        }

        public async Task<bool> AddItemsMikroAsync(IList<RprTepsiToplamCariDetayli> items)
        {
            return false;
        }

        public async Task<bool> DeleteItemAsync(RprTepsiToplamCariDetayli item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<RprTepsiToplamCariDetayli, bool>> filter = null)
        {
            try
            {
                // Without a filter, one statement clears the table. With one, matches are loaded
                // and deleted one by one. True is returned either way, even when no row matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from RprTepsiToplamCariDetayli");
                }
                else
                {
                    var data = await mydc.Table<RprTepsiToplamCariDetayli>().Where(filter).ToListAsync();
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
                // Counts every row; 0 is also returned when the query throws.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from RprTepsiToplamCariDetayli");
            }
            catch (Exception ex)
            {

                return 0;
            }            
        }

        public async Task<RprTepsiToplamCariDetayli> GetItemAsync(Expression<Func<RprTepsiToplamCariDetayli, bool>> filter)
        {
            try
            {
                // Null means either no match or a failed query.
                return await mydc.Table<RprTepsiToplamCariDetayli>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<RprTepsiToplamCariDetayli>> GetItemsAsync(Expression<Func<RprTepsiToplamCariDetayli, bool>> filter = null)
        {
            try
            {
                // A null filter returns the whole table. An empty list means no rows matched,
                // while null means an exception occurred.
                return filter == null ? await mydc.Table<RprTepsiToplamCariDetayli>().ToListAsync() 
                    : await mydc.Table<RprTepsiToplamCariDetayli>().Where(filter).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public Task<List<RprTepsiToplamCariDetayli>> GetItemsSkipTakeAsync(Expression<Func<RprTepsiToplamCariDetayli, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // The result follows the deleted row count, so an empty table gives false.
                return await mydc.ExecuteAsync($"Delete from RprTepsiToplamCariDetayli") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(RprTepsiToplamCariDetayli item)
        {
            try
            {
                // True only if a stored row had the item's primary key.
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
                // Runs the caller's SQL and reads its first column of the first row as an int; any
                // exception returns 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
