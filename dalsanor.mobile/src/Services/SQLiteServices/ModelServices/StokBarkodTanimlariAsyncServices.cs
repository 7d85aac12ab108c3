/*
 * Wraps the asynchronous sqlite-net connection with create, read, update and delete calls on the
 * StokBarkodTanimlari table. Each method swallows any exception and reports it only as false, 0 or
 * null. AddItemsMikroAsync merges a batch by Barkod, updating rows whose barcode is already stored
 * and inserting the others, while DeleteItemsAsync either clears the table or removes filtered
 * rows one at a time.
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
    public class StokBarkodTanimlariAsyncServices : IDataStoreAsync<StokBarkodTanimlari>, IBaseService
    {
        /// <summary>
        /// Public asynchronous connection set in the constructor and used by every method; callers
        /// can also use it directly.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        /// <summary>
        /// A new RepoSQLiteContext is created per instance and only its asynchronous connection is
        /// kept.
        /// </summary>
        public StokBarkodTanimlariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = await mydc.InsertAsync(item);
                // InsertAsync reports rows added: 1 maps to true, 0 to false.
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokBarkodTanimlari> items)
        {
            try
            {
                // Zero rows inserted, as with an empty list, gives false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<StokBarkodTanimlari> items)
        {
            try
            {
                // Each item costs one lookup plus one write, awaited in order without a
                // transaction; an exception partway leaves earlier items saved and returns false.
                foreach (var item in items)
                {
                    // Barkod is the matching key; if several stored rows share it, only the first
                    // one found is updated.
                    var data = await mydc.Table<StokBarkodTanimlari>().Where(i => i.Barkod == item.Barkod).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // The incoming object is modified in place so that UpdateAsync, which
                        // matches by primary key, writes over the stored row.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // Any batch that finishes without an exception returns true, an empty one
                // included.
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = await mydc.DeleteAsync(item);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<StokBarkodTanimlari, bool>> filter = null)
        {
            try
            {
                var deletedRows = 0;
                if (filter == null)
                {
                    // No filter means one SQL statement removing every row, and its affected-row
                    // count becomes the result.
                    deletedRows = await mydc.ExecuteAsync("Delete from StokBarkodTanimlari");
                }
                else
                {
                    // Matching rows are read first, then each is deleted by primary key and its
                    // count added: two matches give 2 and so true, none give false.
                    var matchingRows = await mydc.Table<StokBarkodTanimlari>().Where(filter).ToListAsync();
                    foreach (var row in matchingRows)
                    {
                        deletedRows += await mydc.DeleteAsync(row);
                    }
                }
                // The counts from the deletes above decide the result.
                return deletedRows > 0 ? true : false;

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

                // Errors and an empty table both return 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokBarkodTanimlari");

            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<StokBarkodTanimlari> GetItemAsync(Expression<Func<StokBarkodTanimlari, bool>> filter)
        {
            try
            {
                // The expression becomes a SQL WHERE; no match and a failed query both return
                // null.
                return await mydc.Table<StokBarkodTanimlari>().Where(filter).FirstOrDefaultAsync();

            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<StokBarkodTanimlari>> GetItemsAsync(Expression<Func<StokBarkodTanimlari, bool>> filter = null)
        {
            try
            {
                // Null on error, an empty list when nothing matches, and the whole table when no
                // filter is given.
                return filter == null
                    ? await mydc.Table<StokBarkodTanimlari>().ToListAsync()
                    : await mydc.Table<StokBarkodTanimlari>().Where(filter).ToListAsync();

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
                var data = await mydc.ExecuteAsync("Delete from StokBarkodTanimlari");
                // Deleting from an empty table affects no rows and so returns false.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                // Matches the stored row by primary key; false when no row has that key or an
                // error occurs.
                return data > 0 ? true : false;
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
                // Executes the given SQL text unchanged and returns its first column as int, or 0
                // on any error.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
