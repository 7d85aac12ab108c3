/*
 * Gives async access to the UretimMalzemePlanlama table of the local SQLite database. The
 * constructor takes the async connection from a new RepoSQLiteContext, and each method uses it
 * directly. Every method catches any exception and returns false, 0 or null instead.
 * AddItemsMikroAsync merges an incoming list by UrtMlzPlnGuid, so repeated loads of the same plan
 * lines update stored rows instead of duplicating them. AddItemsAsync and AddItemAsync insert
 * without that check.
 */
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using dalsanor.architecture.Services;
using System.Linq;


namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class UretimMalzemePlanAsyncServices : IDataStoreAsync<UretimMalzemePlanlama>, IBaseService
    {
        /// <summary>
        /// Public, so other code can run queries on the same connection this service uses.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public UretimMalzemePlanAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(UretimMalzemePlanlama item)
        {
            try
            {
                // True when one row went in; a constraint violation throws and is returned as
                // false.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<UretimMalzemePlanlama> items)
        {
            try
            {
                // The inserted row count decides the result, so an empty list returns false even
                // though nothing went wrong.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Upserts by UrtMlzPlnGuid: each item is looked up by its guid, and an existing row is
        /// updated while a missing one is inserted. For 20 items this issues 20 selects and 20
        /// writes, run one after another.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<UretimMalzemePlanlama> items)
        {
            try
            {
                foreach (var item in items)
                {
                    var data = await mydc.Table<UretimMalzemePlanlama>().Where(i => i.UrtMlzPlnGuid == item.UrtMlzPlnGuid).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // UpdateAsync matches on the object's primary key, so the stored
                        // UrtMlzPlnId is copied onto the incoming item before the update; the
                        // caller's object is changed as well.
                        item.UrtMlzPlnId = data.UrtMlzPlnId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // True for an empty list too. If an item throws, the loop stops and returns false,
                // but the items before it are already saved.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(UretimMalzemePlanlama item)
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

        /// <summary>
        /// A null filter clears the whole table in one statement. A filter loads the matching plan
        /// lines and deletes them one at a time. Both paths return true even if nothing was
        /// deleted.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<UretimMalzemePlanlama, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from UretimMalzemePlanlama");
                }
                else
                {
                    var data = await mydc.Table<UretimMalzemePlanlama>().Where(filter).ToListAsync();
                    foreach (var planSatiri in data)
                    {
                        await mydc.DeleteAsync(planSatiri);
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
                // Gives 0 also when the query fails.
                return await mydc.ExecuteScalarAsync<int>($"Select Count(*) from UretimMalzemePlanlama");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<UretimMalzemePlanlama> GetItemAsync(Expression<Func<UretimMalzemePlanlama, bool>> filter)
        {
            try
            {
                // Null for both "no match" and "query failed".
                return await mydc.Table<UretimMalzemePlanlama>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<UretimMalzemePlanlama>> GetItemsAsync(Expression<Func<UretimMalzemePlanlama, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<UretimMalzemePlanlama>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<UretimMalzemePlanlama>().Where(filter).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                // Null on failure, while a filter with no matches gives an empty list, so callers
                // must handle both results.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // False on an already empty table, because the delete affected zero rows.
                return await mydc.ExecuteAsync($"Delete from UretimMalzemePlanlama") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(UretimMalzemePlanlama item)
        {
            try
            {
                // False when no stored row has the item's primary key.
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
                // Runs the caller's SQL unchanged and reads the first column of the first row as
                // an int; any error becomes 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
