/*
 * Stores tray movements (TepsiHareketleri) in the local SQLite database through the async
 * connection taken from the context that the constructor builds. Every method goes through that
 * one connection field, and the class keeps no other state. AddItemAsync chooses between update
 * and insert by Id, while AddItemsAsync and AddItemsMikroAsync always insert. The delete methods
 * report differently: DeleteItemsAsync returns true whenever no exception occurs, but
 * TruncateTableAsync returns true only when rows were removed.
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
    /// Keeps the tray movements entered on the phone. Exceptions become false, 0 or null results.
    /// </summary>
    public class TepsiHareketleriAsyncServices : IDataStoreAsync<TepsiHareketleri>, IBaseService
    {
        /// <summary>
        /// This field is public and writable, and each method reads it at call time, so replacing
        /// it redirects all later calls.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public TepsiHareketleriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        /// <summary>
        /// An Id above 0 updates the stored row; otherwise a new row is inserted.
        /// </summary>
        public async Task<bool> AddItemAsync(TepsiHareketleri item)
        {
            try
            {
                // An Id that is not in the table updates 0 rows and returns false; it does not
                // fall back to an insert.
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

        public async Task<bool> AddItemsAsync(IList<TepsiHareketleri> items)
        {
            try
            {
                // Id is not checked here, so items that carry an Id are still inserted rather than
                // updated. An empty list inserts 0 rows and returns false.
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
        public Task<bool> AddItemsMikroAsync(IList<TepsiHareketleri> items)
        {
            // The result is AddItemsAsync's, including false for an empty list.
            return AddItemsAsync(items);
        }

        public async Task<bool> DeleteItemAsync(TepsiHareketleri item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<TepsiHareketleri, bool>> filter = null)
        {
            try
            {
                // The row counts from both deletes are discarded, which is why any run without an
                // exception reports true.
                if (filter == null)
                    await mydc.DeleteAllAsync<TepsiHareketleri>();
                else
                    await mydc.Table<TepsiHareketleri>().DeleteAsync(filter);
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
                // A failure returns 0, so an error looks the same as an empty table.
                return await mydc.Table<TepsiHareketleri>().CountAsync();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<TepsiHareketleri> GetItemAsync(Expression<Func<TepsiHareketleri, bool>> filter)
        {
            try
            {
                // No match also returns null, so a missing row and an error look alike.
                return await mydc.Table<TepsiHareketleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<TepsiHareketleri>> GetItemsAsync(Expression<Func<TepsiHareketleri, bool>> filter = null)
        {
            try
            {
                // An empty table gives an empty list; null comes only from an exception.
                return filter == null ? await mydc.Table<TepsiHareketleri>().ToListAsync()
                    : await mydc.Table<TepsiHareketleri>().Where(filter).ToListAsync();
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
                // This runs the same delete as DeleteItemsAsync with no filter, but it returns
                // false when the table was already empty.
                return await mydc.DeleteAllAsync<TepsiHareketleri>() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(TepsiHareketleri item)
        {
            try
            {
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
                // No parameters are bound, so any values must already be in the query text. An
                // error returns 0, the same as a real result of 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
