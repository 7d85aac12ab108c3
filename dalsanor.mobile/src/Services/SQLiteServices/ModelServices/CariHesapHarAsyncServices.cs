/*
 * Stores and reads CariHesapHareketlerOzet summary records through a sqlite-net async connection
 * for the IDataStoreTahsilatTediyeAsync contract. AddItemAsync inserts or updates depending on the
 * item's Id and returns the same object, giving callers the saved instance, or null if anything
 * threw. GetMaxEvrak finds the highest document sequence for a series and type. The remaining
 * methods delete, list and clear rows, and each catches its own exceptions and reports them as
 * null, false or 0.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class CariHesapHarAsyncServices : IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet>, IBaseService
    {
        /// <summary>
        /// Connection shared with any caller through this public field, taken from the context
        /// created per instance.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public CariHesapHarAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<CariHesapHareketlerOzet> AddItemAsync(CariHesapHareketlerOzet item)
        {
            try
            {
                // Id above zero means a stored record to update. Otherwise the record is new and
                // is inserted. The affected row count is ignored, so a non-null return does not
                // prove a row changed.
                if (item.Id>0)
                {
                 await mydc.UpdateAsync(item);
                }
                else
                {
                    await mydc.InsertAsync(item);;
                }
                return item;
            }
            catch (Exception)
            {
                // Any exception becomes null, which is the only failure signal callers get.
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<CariHesapHareketlerOzet> items)
        {
            try
            {
                var res = await mydc.InsertAllAsync(items);
                // Positive only when rows were inserted. An empty list gives false.
                return res > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Task<bool> DeleteEvrakDetayId(int id)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> DeleteItemAsync(CariHesapHareketlerOzet item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<CariHesapHareketlerOzet,bool>> filter=null)
        {
            try
            {
                // Without a filter every summary row is removed with one statement. With one, the
                // matching rows are read first and deleted one by one.
                if (filter==null)
                {
                    await mydc.ExecuteAsync("Delete from CariHesapHareketlerOzet");
                }
                else
                {
                   var data=await mydc.Table<CariHesapHareketlerOzet>().Where(filter).ToListAsync();
                    foreach (var itm in data)
                    {
                        await mydc.DeleteAsync(itm);
                    }
                }
                // True even when nothing matched.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<CariHesapHareketlerOzet> GetItemAsync(Expression<Func<CariHesapHareketlerOzet, bool>> filter)
        {
            try
            {
                // Returns null when no record matches or the query fails.
                return await mydc.Table<CariHesapHareketlerOzet>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<CariHesapHareketlerOzet>> GetItemsAsync(Expression<Func<CariHesapHareketlerOzet, bool>> filter = null)
        {
            try
            {
                List<CariHesapHareketlerOzet> results;
                if (filter == null)
                {
                    results = await mydc.Table<CariHesapHareketlerOzet>().ToListAsync();
                }
                else
                {
                    results =await  mydc.Table<CariHesapHareketlerOzet>().Where(filter).ToListAsync();
                }
                // Empty list for no matches. null comes only from the catch.
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri="",byte EvrakTip=0)
        {
            try
            {
                // Series and type are bound as parameters, and a null series becomes an empty
                // string. With no matching rows MAX is NULL, which ifnull turns into 0. For
                // example, sequence numbers 4 and 9 under series "T", type 2 give 9.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(CariHarEvrakSiraNo),0) from CariHesapHareketlerOzet WHERE CariHarEvrakSeri=? and CariHarEvrakTipi=?", evrakSeri ?? "", EvrakTip);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var res = await mydc.ExecuteAsync(string.Format("Delete from CariHesapHareketlerOzet"));
                // An already empty table deletes no rows and so returns false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(CariHesapHareketlerOzet item)
        {
            try
            {
              var  res =await mydc.UpdateAsync(item);
                // False when no stored record matched the item's key, or on error.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
