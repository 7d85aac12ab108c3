/*
 * Saves and reads CariHesapHareketlerDetay rows through a sqlite-net async connection for the
 * IDataStoreTahsilatTediyeAsync contract. AddItemAsync chooses insert or update from the item's Id
 * and hands back the same object, so callers keep working with the saved instance. Detail rows are
 * tied to a summary record through CariHesapHareketlerOzetId, which DeleteEvrakDetayId uses to
 * remove them in one statement. GetMaxEvrak reads the highest sequence number for a document
 * series and type. Exceptions are caught in every method and reported as null, false or 0.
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
    public class CariHarDetayDetayAsyncServices : IDataStoreTahsilatTediyeAsync<CariHesapHareketlerDetay>, IBaseService
    {
        /// <summary>
        /// Public connection obtained from the context that the constructor creates for this
        /// instance.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public CariHarDetayDetayAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<CariHesapHareketlerDetay> AddItemAsync(CariHesapHareketlerDetay item)
        {
            try
            {
                // An Id above zero is treated as a stored row and updated, while zero or less
                // means a new row to insert. The affected row count is not checked, so an update
                // that matches nothing still returns the item.
                if (item.Id > 0)
                {
                    await mydc.UpdateAsync(item);
                }
                else
                {
                    await mydc.InsertAsync(item); ;
                }
                return item;
            }
            catch (Exception)
            {
                // null signals failure. A non-null result only means no exception occurred.
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<CariHesapHareketlerDetay> items)
        {
            try
            {
                var res = await mydc.InsertAllAsync(items);
                // True when at least one row was inserted, and false for an empty list.
                return res > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteEvrakDetayId(int id)
        {
            try
            {
                // Removes every detail row of one summary record in a single statement. Because id
                // is an int, the formatted SQL can contain only a number. True only if at least
                // one row was removed.
                var res = await mydc.ExecuteAsync(string.Format("Delete from CariHesapHareketlerDetay where CariHesapHareketlerOzetId={0}", id));
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(CariHesapHareketlerDetay item)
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
        public async Task<bool> DeleteItemsAsync(Expression<Func<CariHesapHareketlerDetay, bool>> filter = null)
        {
            try
            {
                // Without a filter the whole table is cleared. With a filter, the matching rows
                // are read and then deleted one at a time.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from CariHesapHareketlerDetay");
                }
                else
                {
                    var data = await mydc.Table<CariHesapHareketlerDetay>().Where(filter).ToListAsync();
                    foreach (var itm in data)
                    {
                        await mydc.DeleteAsync(itm);
                    }
                }
                // True even if no rows matched.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<CariHesapHareketlerDetay> GetItemAsync(Expression<Func<CariHesapHareketlerDetay, bool>> filter)
        {
            try
            {
                // null when nothing matches or the query throws.
                return await mydc.Table<CariHesapHareketlerDetay>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<CariHesapHareketlerDetay>> GetItemsAsync(Expression<Func<CariHesapHareketlerDetay, bool>> filter = null)
        {
            try
            {
                List<CariHesapHareketlerDetay> results;
                if (filter == null)
                {
                    results = await mydc.Table<CariHesapHareketlerDetay>().ToListAsync();
                }
                else
                {
                    results = await mydc.Table<CariHesapHareketlerDetay>().Where(filter).ToListAsync();
                }
                // An empty list when no rows match, and null only on error.
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0)
        {
            try
            {
                // Values are bound through the ? placeholders, and a null series is sent as an
                // empty string. ifnull turns the MAX over no rows into 0. For example, series "A"
                // and type 1 with sequences 3 and 7 stored give 7, and with nothing stored they
                // give 0.
                return await mydc.ExecuteScalarAsync<int>("SELECT ifnull(MAX(CariHarDetayEvrakSira),0) from CariHesapHareketlerDetay WHERE CariHarDetayEvrakSeri=? and CariHarDetayEvrakTipi=?", evrakSeri ?? "", EvrakTip);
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
                var res = await mydc.ExecuteAsync(string.Format("Delete from CariHesapHareketlerDetay"));
                // The deleted row count decides the result, so an already empty table gives false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(CariHesapHareketlerDetay item)
        {
            try
            {
                var res = await mydc.UpdateAsync(item);
                // False when no row with the item's key exists, or on error.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
