/*
 * Manages CariHesapAdresleri rows in the local SQLite store through a sqlite-net async connection,
 * under the IDataStoreAsync contract. Addresses are identified by AdresId. AddItemAsync updates
 * when AdresId is set and inserts otherwise, while AddItemsMikroAsync merges incoming addresses by
 * the pair of account code and address number. All methods catch every exception and report it as
 * false, 0 or null, and the bulk delete, count and truncate run raw SQL on the table.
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
    public class CariHesapAdresAsyncServices : IDataStoreAsync<CariHesapAdresleri>, IBaseService
    {
        /// <summary>
        /// Public async connection read from the context made in the constructor.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public CariHesapAdresAsyncServices()
        {
            // Every service object builds a separate RepoSQLiteContext and takes its connection
            // from it.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(CariHesapAdresleri item)
        {
            try
            {
                int res = 0;
                // A positive AdresId marks an address that is already stored, so it is updated.
                // Zero or less means a new address to insert. Either way the result is true only
                // if sqlite-net reports an affected row, so updating an AdresId that no longer
                // exists returns false.
                if (item.AdresId > 0)
                {
                    res = await mydc.UpdateAsync(item);
                }
                else
                {
                    res = await mydc.InsertAsync(item);
                }
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<CariHesapAdresleri> items)
        {
            try
            {
                var res = await mydc.InsertAllAsync(items);
                // An empty list inserts nothing and returns false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<CariHesapAdresleri> items)
        {
            try
            {
                // No transaction is used. If one address throws, the addresses already written
                // stay saved and the method returns false.
                foreach (var item in items)
                {
                    // An address matches only when both AdresCariKodu and AdresNo are equal. The
                    // same account code with a different AdresNo counts as a separate address.
                    var result = await mydc.Table<CariHesapAdresleri>().Where(i => i.AdresCariKodu == (item.AdresCariKodu) && i.AdresNo == (item.AdresNo)).FirstOrDefaultAsync();
                    if (result != null)
                    {
                       // Taking the stored AdresId lets UpdateAsync replace that row. For example,
                       // account "C1" with address number 2, stored as AdresId 9, is updated as
                       // row 9, while "C1" with number 3 is inserted as a new row.
                       item.AdresId = result.AdresId;
                       await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // True after all items are processed, including an empty list.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(CariHesapAdresleri item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<CariHesapAdresleri, bool>> filter = null)
        {
            try
            {
                // A null filter clears all addresses with one statement. Otherwise the matches are
                // loaded and deleted individually.
                if (filter == null)
                {
                   await  mydc.ExecuteAsync("Delete from CariHesapAdresleri");
                }
                else
                {
                    var data =await mydc.Table<CariHesapAdresleri>().Where(filter).ToListAsync();
                    foreach (var itm in data)
                    {
                       await mydc.DeleteAsync(itm);
                    }
                }
                // Returned even when the filter matched nothing.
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
                // COUNT over a column skips rows where CariHesapId is NULL, so only addresses with
                // that value set are counted. Errors return 0.
                return await mydc.ExecuteScalarAsync<int>(String.Format("Select Count(CariHesapId) from CariHesapAdresleri"));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<CariHesapAdresleri> GetItemAsync(Expression<Func<CariHesapAdresleri, bool>> filter)
        {
            try
            {
               // First matching address, or null if there is none or the query fails.
               return await mydc.Table<CariHesapAdresleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<CariHesapAdresleri>> GetItemsAsync(Expression<Func<CariHesapAdresleri, bool>> filter = null)
        {
            try
            {
                List<CariHesapAdresleri> results;
                if (filter == null)
                {
                    results = await mydc.Table<CariHesapAdresleri>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<CariHesapAdresleri>().Where(filter).ToListAsync();
                }
                // Empty list when nothing matches. null only from the catch.
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public Task<List<CariHesapAdresleri>> GetItemsSkipTakeAsync(Expression<Func<CariHesapAdresleri, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var res = await mydc.ExecuteAsync(string.Format("Delete from CariHesapAdresleri"));
                // Reports false when the table already had no rows, because the deleted count is
                // 0.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(CariHesapAdresleri item)
        {
            try
            {
                var res = await mydc.UpdateAsync(item);
                // False if no stored address has the item's key, as well as on error.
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
                // Runs the caller-built scalar query unchanged and maps any exception to 0.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
