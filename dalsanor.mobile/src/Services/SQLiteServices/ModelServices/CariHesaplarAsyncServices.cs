/*
 * Reads and writes CariHesaplar rows in the local SQLite database through sqlite-net's
 * asynchronous connection, which each instance takes from its own new RepoSQLiteContext. Every
 * method catches any exception and turns it into a plain result: false for writes, null for reads
 * and 0 for counts. A caller therefore cannot tell a failure from an empty answer. Single adds
 * choose insert or update from CariHesapId, while AddItemsMikroAsync chooses by looking up the
 * account code.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public partial class CariHesaplarAsyncServices : IDataStoreAsync<CariHesaplar>, IBaseService
    {
        /// <summary>
        /// Public, so code outside the class can also reach this connection; every method below
        /// goes through it.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;
        public CariHesaplarAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(CariHesaplar item)
        {
            try
            {
                int rows = 0;
                // An id above zero is treated as a stored row and updated by primary key, while 0
                // or a negative id inserts. Example: CariHesapId 7 with no row 7 in the table
                // makes UpdateAsync report 0 rows, so the method returns false instead of
                // inserting.
                if (item.CariHesapId > 0)
                {
                    rows = await mydc.UpdateAsync(item);
                }
                else
                {
                    rows = await mydc.InsertAsync(item);
                }

                return rows > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<CariHesaplar> items)
        {
            try
            {
                // sqlite-net runs InsertAllAsync in one transaction by default, so a failing row
                // rolls back the batch and gives false. An empty list also gives false, because 0
                // rows were inserted.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<CariHesaplar> items)
        {
            try
            {

                // Items are matched on CariHesapKodu, not on their own id. If one code appears
                // twice in the list, the first item is inserted, and the second finds that row and
                // overwrites it, leaving one row with the last item's values.
                foreach (var item in items)
                {
                    var data = await mydc.Table<CariHesaplar>().Where(i => i.CariHesapKodu == item.CariHesapKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // UpdateAsync finds its row by primary key, so the stored id must be
                        // copied onto the incoming item or the update would hit no row.
                        item.CariHesapId = data.CariHesapId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }

                // Reached for an empty list too. If an exception stops the loop partway, the
                // method returns false, but the items already written stay, since the loop has no
                // transaction.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(CariHesaplar item)
        {
            try
            {
                var data = await mydc.DeleteAsync(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<CariHesaplar, bool>> filter = null)
        {
            try
            {
                // A null filter wipes the whole table in one SQL statement. A filter instead loads
                // the matches and deletes them one at a time. Either way the result is true, even
                // when nothing matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from CariHesaplar");
                }
                else
                {
                    var data = await mydc.Table<CariHesaplar>().Where(filter).ToListAsync();
                    foreach (var cariHesap in data)
                    {
                        await mydc.DeleteAsync(cariHesap);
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
                // Counts rows with a non-null CariHesapId; a failed query also yields 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(CariHesapId) from CariHesaplar");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<CariHesaplar> GetItemAsync(Expression<Func<CariHesaplar, bool>> filter)
        {
            try
            {
                return await mydc.Table<CariHesaplar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<CariHesaplar>> GetItemsAsync(Expression<Func<CariHesaplar, bool>> filter = null)
        {
            try
            {
                List<CariHesaplar> data;
                if (filter == null)
                {
                    data = await mydc.Table<CariHesaplar>().ToListAsync();

                }
                else
                {
                    data = await mydc.Table<CariHesaplar>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {
                // Null here signals a failure, while a query that matches nothing returns an empty
                // list.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Only rows whose IsNewCari is 0 are removed, so rows with any other value
                // survive. The result is false when nothing was deleted, as on an empty table.
                var data = await mydc.ExecuteAsync("Delete from CariHesaplar where IsNewCari=0");
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(CariHesaplar item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                return data > 0 ? true : false;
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
                // Runs the caller's SQL text unchanged and returns the first column of the first
                // row as an int, or 0 if the query throws.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
