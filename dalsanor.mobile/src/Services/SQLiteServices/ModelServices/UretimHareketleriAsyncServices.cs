/*
 * Gives async access to the UretimHareketleri table of the local SQLite database through the same
 * contract as the other model services. The constructor binds the service to the async connection
 * of a new RepoSQLiteContext. Every method catches any exception and returns false, 0 or null
 * instead of throwing. Unlike the download-merging services, AddItemAsync itself decides between
 * update and insert by UretimId, and AddItemsMikroAsync inserts the list without matching it
 * against stored rows.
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
    public class UretimHareketleriAsyncServices : IDataStoreAsync<UretimHareketleri>, IBaseService
    {
        /// <summary>
        /// Public, so other code can run queries on the same connection as this service.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public UretimHareketleriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        /// <summary>
        /// Chooses the write by UretimId. An item with UretimId 5 is updated in place, while one
        /// with 0 or a negative value is inserted. An update whose id is not stored affects 0 rows
        /// and returns false rather than falling back to an insert.
        /// </summary>
        public async Task<bool> AddItemAsync(UretimHareketleri item)
        {
            try
            {
                int sonuc = 0;
                if (item.UretimId > 0)
                {
                    sonuc = await mydc.UpdateAsync(item);
                }
                else
                {
                    sonuc = await mydc.InsertAsync(item);
                }
                return sonuc > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<UretimHareketleri> items)
        {
            try
            {
                // Every item is inserted without checking for existing rows. An empty list gives a
                // count of 0 and therefore false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(UretimHareketleri item)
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
        /// A null filter clears the table with one statement. Otherwise the matching rows are
        /// fetched and each one is deleted by its primary key. The result is true even when no row
        /// matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<UretimHareketleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from UretimHareketleri");
                }
                else
                {
                    var data = await mydc.Table<UretimHareketleri>().Where(filter).ToListAsync();
                    foreach (var uretim in data)
                    {
                        await mydc.DeleteAsync(uretim);
                    }
                }

                // Reached for every run without an exception, so true says nothing about how many
                // rows were removed.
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
                // Also 0 when the query throws, so 0 alone does not mean the table is empty.
                return await mydc.ExecuteScalarAsync<int>($"Select Count(*) from UretimHareketleri");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<UretimHareketleri> GetItemAsync(Expression<Func<UretimHareketleri, bool>> filter)
        {
            try
            {
                // Returns the first match, or null; a thrown exception also gives null.
                return await mydc.Table<UretimHareketleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<UretimHareketleri>> GetItemsAsync(Expression<Func<UretimHareketleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<UretimHareketleri>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<UretimHareketleri>().Where(filter).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                // Null only on failure; a filter that matches nothing yields an empty list.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // False when the table was already empty, because zero rows were affected, not
                // because anything failed.
                return await mydc.ExecuteAsync($"Delete from UretimHareketleri") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(UretimHareketleri item)
        {
            try
            {
                // False when no row carries the item's primary key, since UpdateAsync then affects
                // 0 rows.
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
                // The caller's SQL text runs as given. The first column of the first row is read
                // as an int, and any error becomes 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// These documents are written on the phone, not downloaded, so this is a plain insert.
        /// </summary>
        public Task<bool> AddItemsMikroAsync(IList<UretimHareketleri> items)
        {
            // Inherits the AddItemsAsync rule that an empty list returns false.
            return AddItemsAsync(items);
        }
    }
}
