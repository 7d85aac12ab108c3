/*
 * Keeps DepolarArasiStokSevkOzet rows in the local SQLite database through sqlite-net's
 * asynchronous connection, taken from a new RepoSQLiteContext. A single add inserts when Id is 0
 * and otherwise hands off to UpdateItemAsync. The bulk add used by AddItemsMikroAsync is a plain
 * batch insert. Exceptions are caught in every method and become false, null or 0.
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
    public partial class DepolarArasiSevkOzetServices : IDataStoreAsync<DepolarArasiStokSevkOzet>, IBaseService
    {
        public SQLite.SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;
        public DepolarArasiSevkOzetServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(DepolarArasiStokSevkOzet item)
        {
            try
            {
                // Zero is the only Id that means a new row; any other value goes to an update.
                // Example: Id 3 updates row 3 if it exists, and otherwise 0 rows change and the
                // result is false.
                if (item.Id == 0)
                {
                    var sonuc = await mydc.InsertAsync(item);
                    return sonuc > 0 ? true : false;
                }
                else
                {
                    // Errors inside UpdateItemAsync are already turned into false there, so they
                    // do not reach this method's catch.
                    return await UpdateItemAsync(item);
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<DepolarArasiStokSevkOzet> items)
        {
            try
            {
                // In sqlite-net this batch runs in a single transaction by default. A list with no
                // items yields 0 rows and false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(DepolarArasiStokSevkOzet item)
        {
            try
            {
                var sonuc = await mydc.DeleteAsync(item);
                return sonuc > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<DepolarArasiStokSevkOzet, bool>> filter = null)
        {
            try
            {
                // Without a filter, one SQL statement empties the table. With a filter, matching
                // rows are read and deleted one by one. The method reports true whether or not
                // anything matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from DepolarArasiStokSevkOzet");
                }
                else
                {
                    var data = await mydc.Table<DepolarArasiStokSevkOzet>().Where(filter).ToListAsync();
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
                // Count(*) includes every row, nulls or not; a failure also returns 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from DepolarArasiStokSevkOzet");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<DepolarArasiStokSevkOzet> GetItemAsync(Expression<Func<DepolarArasiStokSevkOzet, bool>> filter)
        {
            try
            {
                return await mydc.Table<DepolarArasiStokSevkOzet>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<DepolarArasiStokSevkOzet>> GetItemsAsync(Expression<Func<DepolarArasiStokSevkOzet, bool>> filter = null)
        {
            try
            {
                List<DepolarArasiStokSevkOzet> data;
                if (filter == null)
                {
                    data = await mydc.Table<DepolarArasiStokSevkOzet>().ToListAsync();

                }
                else
                {
                    data = await mydc.Table<DepolarArasiStokSevkOzet>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {
                // Returns null only when the query throws; an empty match gives an empty list.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Deletes all rows without condition and reports false if the table was already
                // empty.
                var data = await mydc.ExecuteAsync("Delete from DepolarArasiStokSevkOzet");
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(DepolarArasiStokSevkOzet item)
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
                // Executes the caller's SQL as given and converts the first column of the first
                // row to int; any exception gives 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// These documents are written on the phone, not downloaded, so this is a plain insert.
        /// </summary>
        public Task<bool> AddItemsMikroAsync(IList<DepolarArasiStokSevkOzet> items)
        {
            // Existing rows are not looked up first, so nothing is merged, and an empty list gives
            // false.
            return AddItemsAsync(items);
        }
    }
}
