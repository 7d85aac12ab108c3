/*
 * Keeps the BarkodEtiketTanimlari table in the local SQLite store through a sqlite-net async
 * connection, implementing IDataStoreAsync. Each operation runs its own statements and swallows
 * any exception, returning false, 0 or null so that callers see failure only through the result.
 * AddItemsMikroAsync takes incoming label definitions and merges them by EtiketNo, and the
 * remaining methods insert, update, delete, count or query rows directly.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class BarkodEtiketTanimlariAsyncServices : IDataStoreAsync<BarkodEtiketTanimlari>, IBaseService
    {
        /// <summary>
        /// A public connection taken from this instance's own RepoSQLiteContext, shared with any
        /// caller that reads the field.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public BarkodEtiketTanimlariAsyncServices()
        {
            // A new context is created for every service object, and the connection is read from
            // it straight away.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(BarkodEtiketTanimlari item)
        {
            try
            {
                var res = await mydc.InsertAsync(item);
                // Positive only when sqlite-net reports an inserted row.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<BarkodEtiketTanimlari> items)
        {
            try
            {
                var res = await mydc.InsertAllAsync(items);
                // InsertAllAsync returns the total number of inserted rows, so an empty list
                // yields false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<BarkodEtiketTanimlari> items)
        {
            try
            {
                // No transaction wraps the loop. If a later item fails, earlier labels remain
                // saved but the method still returns false.
                foreach (var item in items)
                {
                    var result = await mydc.Table<BarkodEtiketTanimlari>().Where(i => i.EtiketNo == (item.EtiketNo)).FirstOrDefaultAsync();
                    if (result != null)
                    {
                        // The stored row's Id is moved onto the incoming definition so that
                        // UpdateAsync, which matches by primary key, replaces that row. For
                        // example, EtiketNo 12 stored as Id 3 is updated in place, while EtiketNo
                        // 40 with no match is inserted.
                        item.Id = result.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // Reached after all items, and immediately for an empty list.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(BarkodEtiketTanimlari item)
        {
            try
            {
                var res = await mydc.DeleteAsync(item);
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemsAsync(Expression<Func<BarkodEtiketTanimlari, bool>> filter = null)
        {
            try
            {
                // A null filter wipes the table with one SQL statement. Otherwise the matching
                // rows are fetched and removed individually.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from BarkodEtiketTanimlari");
                }
                else
                {
                    var data = await mydc.Table<BarkodEtiketTanimlari>().Where(filter).ToListAsync();
                    foreach (var itm in data)
                    {
                        await mydc.DeleteAsync(itm);
                    }
                }
                // Returns true whether or not any rows matched.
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
                // On error this returns 0, the same value as an empty table.
                return await mydc.ExecuteScalarAsync<int>(String.Format("Select Count(*) from BarkodEtiketTanimlari"));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<BarkodEtiketTanimlari> GetItemAsync(Expression<Func<BarkodEtiketTanimlari, bool>> filter)
        {
            try
            {
                // Gives the first matching row, or null if nothing matches or the query throws.
                return await mydc.Table<BarkodEtiketTanimlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<BarkodEtiketTanimlari>> GetItemsAsync(Expression<Func<BarkodEtiketTanimlari, bool>> filter = null)
        {
            try
            {
                List<BarkodEtiketTanimlari> results;
                if (filter == null)
                {
                    results = await mydc.Table<BarkodEtiketTanimlari>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<BarkodEtiketTanimlari>().Where(filter).ToListAsync();
                }
                // May be an empty list. Only an exception produces null.
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public Task<List<BarkodEtiketTanimlari>> GetItemsSkipTakeAsync(Expression<Func<BarkodEtiketTanimlari, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Because the deleted row count is tested, emptying a table with no rows returns
                // false.
                var res = await mydc.ExecuteAsync(string.Format("Delete from BarkodEtiketTanimlari"));
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(BarkodEtiketTanimlari item)
        {
            try
            {
                var res = await mydc.UpdateAsync(item);
                // False if the item's key matches no stored row, or on error.
                return res > 0;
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
                // Executes the caller's SQL text as given and returns its single integer result,
                // or 0 on any failure.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
