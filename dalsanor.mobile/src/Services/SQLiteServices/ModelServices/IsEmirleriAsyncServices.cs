/*
 * Persists IsEmirleri rows to the local SQLite store using the sqlite-net async connection taken
 * from a new RepoSQLiteContext. Unlike the other record types, its rows are keyed by IsEmriId. The
 * upsert method finds existing rows by IsEmriKodu and copies that key across before updating. All
 * methods catch every exception and return false, 0 or null instead. Row counts from sqlite-net
 * decide the boolean result for single writes and truncation, while the upsert and bulk delete
 * return true unless something threw.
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
    public class IsEmirleriAsyncServices : IDataStoreAsync<IsEmirleri>, IBaseService
    {
        /// <summary>
        /// The connection used by every method, public and set in the constructor.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public IsEmirleriAsyncServices()
        {
            // The connection comes from this instance's own context object, read once at
            // construction.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(IsEmirleri item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsAsync(IList<IsEmirleri> items)
        {
            try
            {
                // Returns true only when at least one row was inserted, so an empty list counts as
                // a failure.
                var data = await mydc.InsertAllAsync(items);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<IsEmirleri> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // The lookup is made per item against the current table, including rows
                    // inserted earlier in this loop, so two items with the same IsEmriKodu leave
                    // one row holding the later item's values.
                    var itemUpdate = await mydc.Table<IsEmirleri>().Where(i => i.IsEmriKodu == item.IsEmriKodu).FirstOrDefaultAsync();
                    // IsEmriId of the stored row replaces the item's own IsEmriId, so UpdateAsync,
                    // which matches by primary key, overwrites the existing row and all of its
                    // columns.
                    if (itemUpdate != null)
                        { item.IsEmriId = itemUpdate.IsEmriId; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // Items are written by separate statements outside any transaction, so a failure
                // midway keeps the earlier writes and returns false.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemAsync(IsEmirleri item)
        {
            try
            {
                var result = await mydc.DeleteAsync(item);
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemsAsync(Expression<Func<IsEmirleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // Removes every row at once; success does not depend on how many rows existed.
                    await mydc.ExecuteAsync("Delete from IsEmirleri");
                }
                else
                {
                    // Loads the rows the filter selects, then deletes each by primary key. An
                    // untranslatable filter or a failed delete ends in false, with earlier
                    // deletions kept.
                    var data = await mydc.Table<IsEmirleri>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        await mydc.DeleteAsync(item);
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
                // A failed count is reported as 0, the same as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from IsEmirleri");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<IsEmirleri> GetItemAsync(Expression<Func<IsEmirleri, bool>> filter)
        {
            try
            {
                // Null covers both no match and a failed query.
                return await mydc.Table<IsEmirleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<IsEmirleri>> GetItemsAsync(Expression<Func<IsEmirleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<IsEmirleri>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<IsEmirleri>().Where(filter).ToListAsync();
                }
            }
            catch (Exception)
            {
                // On failure the caller gets null, not an empty list.
                return null;
            }
        }
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var result = await mydc.ExecuteAsync("Delete from IsEmirleri");
                // An empty table gives 0 affected rows, and so false, although nothing went wrong.
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(IsEmirleri item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                // UpdateAsync uses the item's primary key; if no stored row has it, 0 rows change
                // and false is returned.
                return data > 0;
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
                // Runs the given SQL unchanged and converts its first result column to int;
                // exceptions become 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
