/*
 * Stores TeklifOzet header rows in local SQLite and hands out their document numbers. AddItemAsync
 * saves by Id and hands the object back, and GetMaxEvrak gives the highest TeklifEvrakSira used in
 * a series and kind. Header deletes, by filter or by Id, remove only TeklifOzet rows; the matching
 * TeklifStokDetaylari lines are removed through that table's own store, so clearing both takes a
 * call on each. Every exception is caught and returned as null, false or 0.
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
    public class TeklifOzetServices : IDataStoreTeklifAsync<TeklifOzet>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public TeklifOzetServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;

        }
        /// <summary>
        /// Save by Id: a positive Id is updated, anything else inserted. The same object comes back
        /// whatever UpdateAsync reports, so an Id with no stored row still returns the item; null
        /// means an exception.
        /// </summary>
        public async Task<TeklifOzet> AddItemAsync(TeklifOzet item)
        {
            try
            {
                if (item.Id > 0)
                {
                    await mydc.UpdateAsync(item);

                }
                else
                {
                    await mydc.InsertAsync(item);
                }
                return item;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Single InsertAllAsync call; an empty list gives false.
        /// </summary>
        public async Task<bool> AddItemsAsync(IList<TeklifOzet> items)
        {
            try
            {
                int rowCount = await mydc.InsertAllAsync(items);

                return rowCount > 0;

            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(TeklifOzet item)
        {

            try
            {
                int rowCount = await mydc.DeleteAsync(item);

                return rowCount > 0;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// A null filter empties the header table in one statement; a filter loads the matches and
        /// deletes them one by one, summing the counts.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<TeklifOzet, bool>> filter = null)
        {
            try
            {
                int rowCount = 0;
                if (filter == null)
                {
                    rowCount = await mydc.ExecuteAsync("Delete from TeklifOzet");
                }
                else
                {
                    var data = await mydc.Table<TeklifOzet>().Where(filter).ToListAsync();

                    foreach (var teklif in data)
                    {

                        rowCount += await mydc.DeleteAsync(teklif);

                    }

                }

                return rowCount > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<TeklifOzet> GetItemAsync(Expression<Func<TeklifOzet, bool>> filter)
        {
            try
            {
                // Null for no match as well as for an error.
                return await mydc.Table<TeklifOzet>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<TeklifOzet>> GetItemsAsync(Expression<Func<TeklifOzet, bool>> filter = null)
        {
            try
            {
                List<TeklifOzet> result;

                if (filter == null)
                {
                    result = await mydc.Table<TeklifOzet>().ToListAsync();
                }
                else
                {
                    result = await mydc.Table<TeklifOzet>().Where(filter).ToListAsync();
                }

                return result;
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
                // Returns false when the table had no rows, the same as on failure.
                int rowCount = await mydc.ExecuteAsync("Delete from TeklifOzet");

                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(TeklifOzet item)
        {
            try
            {
                // False when no row with the item's key was updated or the call threw.
                int result = await mydc.UpdateAsync(item);
                return result > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakCins = 0)
        {
            try
            {
                // Highest TeklifEvrakSira for the series and kind; ifnull makes a series with no
                // rows give 0. Example: series rows numbered 1, 2 and 5 give 5. EvrakCins, a byte,
                // is written into the SQL text, while evrakSeri is bound as a parameter.
                var query = $"SELECT ifnull(MAX(TeklifEvrakSira),0) from TeklifOzet WHERE TeklifEvrakSeri=? and TeklifCinsi={EvrakCins}";
                // A null series is sent as an empty string rather than NULL, since
                // TeklifEvrakSeri=NULL would match no row.
                return await mydc.ExecuteScalarAsync<int>(query, evrakSeri ?? "");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes the TeklifOzet row with this Id; false when there was none.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int teklifOzetid)
        {
            try
            {
                // Id is bound as a parameter, and ExecuteAsync's affected-row count becomes the
                // result.
                return await mydc.ExecuteAsync("Delete from TeklifOzet where Id=?", teklifOzetid) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The detail queries below belong to the detail store; a header store holds no lines.
        public Task<List<TeklifOzet>> GetTeklifStokDetay(int teklifOzetid) => throw new NotSupportedException();
        public Task<List<TeklifOzet>> GetTeklifStokDetayAsync(string stokKodu, byte EvrakCins = 0) => throw new NotSupportedException();
        public Task<List<TeklifOzet>> GetTeklifStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakCins = 0) => throw new NotSupportedException();
        public Task<int> MaxTeklifStokDetayMiktar(string stokKodu, byte EvrakCins = 0) => throw new NotSupportedException();
    }
}
