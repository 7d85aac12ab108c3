/*
 * Manages stock category definitions (StokKategoriTanimlari) in local SQLite through the async
 * sqlite-net connection of a new RepoSQLiteContext. Besides plain insert, delete and query
 * methods, it offers a bulk upsert keyed on KategoriKodu. It also offers a row count and a runner
 * for scalar SQL supplied by the caller. Failures are caught and returned as false, null or 0.
 */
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
    public class StokKategoriAsyncServices : IDataStoreAsync<StokKategoriTanimlari>, IBaseService
    {

        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StokKategoriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        /// <summary>
        /// A plain insert with no lookup by KategoriKodu. AddItemsMikroAsync is the variant that
        /// updates categories already stored.
        /// </summary>
        public async Task<bool> AddItemAsync(StokKategoriTanimlari item)
        {
            try
            {
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokKategoriTanimlari> items)
        {
            try
            {
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Upserts item by item, keyed on KategoriKodu. Each code is looked up and then updated or
        /// inserted before the next item is read. For input codes K1, K2, K1 with only K2 stored,
        /// the first K1 is inserted and K2 is updated. The second K1 then finds the row just
        /// inserted and overwrites it, so the last duplicate wins.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<StokKategoriTanimlari> items)
        {
            try
            {
                foreach (var item in items)
                {
                    var existing = await mydc.Table<StokKategoriTanimlari>().Where(i => i.KategoriKodu == item.KategoriKodu).FirstOrDefaultAsync();
                    if (existing != null)
                    {
                        // The stored row's KategoriId is copied onto the incoming item, so the
                        // update is written against that row and not against the item's own id.
                        item.KategoriId = existing.KategoriId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }

                // An empty list also returns true. An exception part-way returns false and leaves
                // the items already processed written.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokKategoriTanimlari item)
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
        /// Returns true even when the filter matched nothing. Filtered rows are deleted one
        /// statement at a time.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokKategoriTanimlari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {

                    await mydc.ExecuteAsync("Delete from StokKategoriTanimlari");
                }
                else
                {
                    var data = await mydc.Table<StokKategoriTanimlari>().Where(filter).ToListAsync();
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
                // A caught exception returns 0, which looks the same as an empty table.
                return await mydc.ExecuteScalarAsync<int>($"Select Count(*) from StokKategoriTanimlari");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        public async Task<StokKategoriTanimlari> GetItemAsync(Expression<Func<StokKategoriTanimlari, bool>> filter)
        {
            try
            {
                return await mydc.Table<StokKategoriTanimlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<StokKategoriTanimlari>> GetItemsAsync(Expression<Func<StokKategoriTanimlari, bool>> filter = null)
        {
            try
            {
                List<StokKategoriTanimlari> results;
                if (filter == null)
                {
                    results = await mydc.Table<StokKategoriTanimlari>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<StokKategoriTanimlari>().Where(filter).ToListAsync();
                }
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
                // False when the table was already empty, since the deleted row count is 0.
                return await mydc.ExecuteAsync("Delete from StokKategoriTanimlari") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokKategoriTanimlari item)
        {
            try
            {
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs whatever scalar SQL the caller passes and reads the first value as an int. On an
        /// exception it returns 0, so a real result of 0 and a failure look alike.
        /// </summary>
        public async Task<int> GetMax(string query)
        {
            try
            {
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
