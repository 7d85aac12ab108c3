/*
 * Provides async insert, read, update and delete access to the StokReyonTanimlari table through
 * the SQLiteAsyncConnection of a RepoSQLiteContext created per instance. Every method catches all
 * exceptions and returns false, 0 or null, so callers cannot tell a failure from an empty result.
 * AddItemsMikroAsync inserts or updates rows keyed on ReyonKodu; the other write methods work on
 * the primary key.
 */
using SQLite;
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
    public class StokReyonAsyncServices: IDataStoreAsync<StokReyonTanimlari>, IBaseService
    {
        public SQLiteAsyncConnection mydc;

        RepoSQLiteContext context;
        /// <summary>
        /// Creates its own context and keeps only its async connection.
        /// </summary>
        public StokReyonAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }


        public async Task<bool> AddItemAsync(StokReyonTanimlari item)
        {
            try
            {
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<StokReyonTanimlari> items)
        {
            try
            {
                // An empty list inserts nothing and gives false.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<StokReyonTanimlari> items)
        {
            try
            {
                // Items are written one at a time with no transaction. An item that throws leaves
                // the earlier ones saved and makes the method return false. An empty list returns
                // true.
                foreach (var item in items)
                {
                    // Matches on ReyonKodu. If a code repeats in the input, the later item updates
                    // the row the earlier one inserted.
                    var existing = await mydc.Table<StokReyonTanimlari>().Where(i => i.ReyonKodu == item.ReyonKodu).FirstOrDefaultAsync();

                    if (existing != null)
                    {
                        // Copies the stored ReyonId onto the incoming item so UpdateAsync, which
                        // matches by primary key, overwrites the existing row.
                        item.ReyonId = existing.ReyonId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(StokReyonTanimlari item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<StokReyonTanimlari, bool>> filter = null)
        {
            try
            {
                // A null filter clears the table with raw SQL. Otherwise the matching rows are
                // loaded and deleted one by one. Both paths return true when nothing matched, too.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from StokReyonTanimlari");
                }
                else
                {
                    var data = await mydc.Table<StokReyonTanimlari>().Where(filter).ToListAsync();
                    foreach (var reyon in data)
                    {
                        await mydc.DeleteAsync(reyon);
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
                // A failure gives 0, the same as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from StokReyonTanimlari");
            }
            catch (Exception)
            {
                return 0;
            }
        }


        public async Task<StokReyonTanimlari> GetItemAsync(Expression<Func<StokReyonTanimlari, bool>> filter)
        {
            try
            {
                // Null covers both no match and a caught error.
                return await mydc.Table<StokReyonTanimlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
       

        public async Task<List<StokReyonTanimlari>> GetItemsAsync(Expression<Func<StokReyonTanimlari, bool>> filter = null)
        {
            try
            {
                // An error gives null and no match gives an empty list, so callers need a null
                // check.
                return filter == null ? await mydc.Table<StokReyonTanimlari>().ToListAsync() : await mydc.Table<StokReyonTanimlari>().Where(filter).ToListAsync();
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
                // True only if rows were removed; an empty table gives false.
                return await mydc.ExecuteAsync("Delete from StokReyonTanimlari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(StokReyonTanimlari item)
        {
            try
            {
                // Gives false when no row has the item's primary key.
                return await mydc.UpdateAsync(item) > 0;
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
                // Runs caller-supplied SQL and converts the first column of the first row to int.
                // Any exception gives 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
