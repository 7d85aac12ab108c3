/*
 * Stores the label print orders in the phone's SQLite database through the sqlite-net async
 * connection taken from a RepoSQLiteContext that each instance creates. Callers pass the order
 * objects and LINQ filters, which sqlite-net turns into SQL. The methods share only that
 * connection and can be called in any order once the instance is built. GetMaxEvrak reads the
 * highest sequence number stored for a document series.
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
    /// <summary>
    /// Keeps the label print orders entered on the phone. Exceptions become false, 0 or null results.
    /// </summary>
    public class StokEtiketBasimOzetAsyncServices : IDataStoreStokEtiketAsync<StokEtiketBasimOzet>, IBaseService
    {
        /// <summary>
        /// Every method goes through this public connection, which the constructor sets from the
        /// context.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StokEtiketBasimOzetAsyncServices()
        {
            // Each instance builds its own context, and mydc must be assigned here before any
            // method uses it.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        /// <summary>
        /// An Id above 0 updates the stored row; otherwise a new row is inserted.
        /// </summary>
        public async Task<bool> AddItemAsync(StokEtiketBasimOzet item)
        {
            try
            {
                // UpdateAsync matches on the primary key. If an Id above 0 has no stored row, it
                // changes 0 rows and returns false, and no insert happens.
                if (item.Id > 0)
                    return await mydc.UpdateAsync(item) > 0;
                else
                    return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokEtiketBasimOzet> items)
        {
            try
            {
                // An empty list inserts 0 rows, so this returns false even though nothing failed.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// These documents are written on the phone, not downloaded, so this is a plain insert.
        /// </summary>
        public Task<bool> AddItemsMikroAsync(IList<StokEtiketBasimOzet> items)
        {
            return AddItemsAsync(items);
        }

        public async Task<bool> DeleteItemAsync(StokEtiketBasimOzet item)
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

        /// <summary>
        /// A null filter clears the whole table; true even when nothing matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokEtiketBasimOzet, bool>> filter = null)
        {
            try
            {
                // A filter that sqlite-net cannot translate to SQL throws here, and the method
                // returns false.
                if (filter == null)
                    await mydc.DeleteAllAsync<StokEtiketBasimOzet>();
                else
                    await mydc.Table<StokEtiketBasimOzet>().DeleteAsync(filter);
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
                // Since errors return 0, a failed count looks the same as an empty table.
                return await mydc.Table<StokEtiketBasimOzet>().CountAsync();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<StokEtiketBasimOzet> GetItemAsync(Expression<Func<StokEtiketBasimOzet, bool>> filter)
        {
            try
            {
                // No match and a query error both come back as null.
                return await mydc.Table<StokEtiketBasimOzet>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokEtiketBasimOzet>> GetItemsAsync(Expression<Func<StokEtiketBasimOzet, bool>> filter = null)
        {
            try
            {
                // Errors return null, but a filter that matches nothing returns an empty list, so
                // callers must check for both.
                return filter == null ? await mydc.Table<StokEtiketBasimOzet>().ToListAsync()
                    : await mydc.Table<StokEtiketBasimOzet>().Where(filter).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokEtiketBasimOzet>> GetItemsSkipTakeAsync(Expression<Func<StokEtiketBasimOzet, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                // There is no OrderBy, so pages follow SQLite's row order. For example, skip 200
                // and take 200 give rows 201 to 400 of that order.
                var query = filter == null ? mydc.Table<StokEtiketBasimOzet>() : mydc.Table<StokEtiketBasimOzet>().Where(filter);
                return await query.Skip(skip).Take(take).ToListAsync();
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
                // Unlike DeleteItemsAsync, this compares the deleted count with 0, so clearing an
                // already empty table returns false.
                return await mydc.DeleteAllAsync<StokEtiketBasimOzet>() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokEtiketBasimOzet item)
        {
            try
            {
                // A row with no stored primary key changes nothing and gives false.
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the caller's SQL and reads the first column as an int; 0 on error.
        /// </summary>
        public async Task<int> GetMax(string query)
        {
            try
            {
                // The query runs exactly as written, with no parameters bound.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Highest document number of a series, 0 when the series has none yet.
        /// </summary>
        public async Task<int> GetMaxEvrak(string evrakSeri = "")
        {
            try
            {
                // ifnull turns the NULL that MAX gives over no rows into 0. For example, rows of
                // series A numbered 1, 2 and 5 give 5, and a series with no rows gives 0. A null
                // series is bound as an empty string.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(StkEtiketEvrakSira),0) from StokEtiketBasimOzet WHERE StkEtiketEvrakSeri=?", evrakSeri ?? "");
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
