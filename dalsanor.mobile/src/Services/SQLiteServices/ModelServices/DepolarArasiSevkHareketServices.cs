/*
 * Keeps DepolarArasiStokSevkHareket rows in the local SQLite database using sqlite-net's
 * asynchronous connection from a new RepoSQLiteContext. AddItemAsync routes by Id, sending zero to
 * insert and any other value through UpdateItemAsync. AddItemsMikroAsync simply forwards to the
 * batch insert. Each method swallows exceptions and returns false, null or 0.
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
    public partial class DepolarArasiSevkHareketServices : IDataStoreAsync<DepolarArasiStokSevkHareket>, IBaseService
    {
        public SQLite.SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;
        public DepolarArasiSevkHareketServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(DepolarArasiStokSevkHareket item)
        {
            try
            {
                // Only an Id of exactly 0 inserts; any other value, negatives included, is treated
                // as a stored row. Example: Id 12 with no row 12 updates nothing and returns
                // false.
                if (item.Id == 0)
                {
                    var sonuc = await mydc.InsertAsync(item);
                    return sonuc > 0 ? true : false;
                }
                else
                {
                    // UpdateItemAsync catches its own exceptions, so a failed update comes back as
                    // false without reaching the catch below.
                    return await UpdateItemAsync(item);
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<DepolarArasiStokSevkHareket> items)
        {
            try
            {
                // sqlite-net runs this in one transaction by default, so a bad row rolls back the
                // batch. An empty list returns false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(DepolarArasiStokSevkHareket item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<DepolarArasiStokSevkHareket, bool>> filter = null)
        {
            try
            {
                // A null filter issues one DELETE for the whole table. Otherwise the matches are
                // loaded, then removed one at a time. True is returned even if nothing was
                // deleted.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from DepolarArasiStokSevkHareket");
                }
                else
                {
                    var data = await mydc.Table<DepolarArasiStokSevkHareket>().Where(filter).ToListAsync();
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
                // Count(*) counts every row, including rows with null columns.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from DepolarArasiStokSevkHareket");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<DepolarArasiStokSevkHareket> GetItemAsync(Expression<Func<DepolarArasiStokSevkHareket, bool>> filter)
        {
            try
            {
                return await mydc.Table<DepolarArasiStokSevkHareket>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<DepolarArasiStokSevkHareket>> GetItemsAsync(Expression<Func<DepolarArasiStokSevkHareket, bool>> filter = null)
        {
            try
            {
                List<DepolarArasiStokSevkHareket> data;
                if (filter == null)
                {
                    data = await mydc.Table<DepolarArasiStokSevkHareket>().ToListAsync();

                }
                else
                {
                    data = await mydc.Table<DepolarArasiStokSevkHareket>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {
                // Null reports a failed query; a query with no match gives an empty list.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Clears the whole table; the result is false when it held no rows.
                var data = await mydc.ExecuteAsync("Delete from DepolarArasiStokSevkHareket");
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(DepolarArasiStokSevkHareket item)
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
                // Runs the given SQL unchanged and returns the first column of the first row as
                // int; errors yield 0.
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
        public Task<bool> AddItemsMikroAsync(IList<DepolarArasiStokSevkHareket> items)
        {
            // Incoming rows are never matched against stored ones here, and an empty list returns
            // false.
            return AddItemsAsync(items);
        }
    }
}
