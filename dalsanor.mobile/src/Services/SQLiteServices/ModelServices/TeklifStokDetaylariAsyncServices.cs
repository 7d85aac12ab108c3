/*
 * Stores TeklifStokDetaylari lines in local SQLite, each tied to a header by TeklifOzetId, and
 * answers per-stock questions about them. Saving follows the same Id rule as the header store:
 * positive Id updates, anything else inserts. Queries select lines by header, by TekStokKodu and
 * TeklifCinsi, or additionally by an inclusive TekStokTarih range. Two scalar queries give the
 * highest TekStokEvrakSira in a series and the summed TekMiktar of a stock. DeleteIdAsync takes a
 * header id and removes all of that header's lines. Every exception is caught and turned into
 * null, false or 0.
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
    public class TeklifStokDetaylariAsyncServices : IDataStoreTeklifAsync<TeklifStokDetaylari>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public TeklifStokDetaylariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;

        }
        /// <summary>
        /// Id above 0 means update, otherwise insert; the item is returned even when the update
        /// matched no row, and null only when an exception occurred.
        /// </summary>
        public async Task<TeklifStokDetaylari> AddItemAsync(TeklifStokDetaylari item)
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
        /// One InsertAllAsync call, transactional by default; false when the batch fails or the
        /// list is empty.
        /// </summary>
        public async Task<bool> AddItemsAsync(IList<TeklifStokDetaylari> items)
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

        public async Task<bool> DeleteItemAsync(TeklifStokDetaylari item)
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
        /// Null filter: one statement empties the table. Filter: matches are loaded and deleted one
        /// by one, and their counts summed; for example, four lines give 4 and true.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<TeklifStokDetaylari, bool>> filter = null)
        {
            try
            {
                int rowCount = 0;
                if (filter == null)
                {
                    rowCount = await mydc.ExecuteAsync("Delete from TeklifStokDetaylari");
                }
                else
                {
                    var data = await mydc.Table<TeklifStokDetaylari>().Where(filter).ToListAsync();

                    foreach (var detay in data)
                    {

                        rowCount += await mydc.DeleteAsync(detay);

                    }

                }

                return rowCount > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<TeklifStokDetaylari> GetItemAsync(Expression<Func<TeklifStokDetaylari, bool>> filter)
        {
            try
            {
                return await mydc.Table<TeklifStokDetaylari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<TeklifStokDetaylari>> GetItemsAsync(Expression<Func<TeklifStokDetaylari, bool>> filter = null)
        {
            try
            {
                List<TeklifStokDetaylari> result;

                if (filter == null)
                {
                    result = await mydc.Table<TeklifStokDetaylari>().ToListAsync();
                }
                else
                {
                    result = await mydc.Table<TeklifStokDetaylari>().Where(filter).ToListAsync();
                }

                return result;
            }
            catch (Exception ex)
            {
                return null;

            }

        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakCins = 0)
        {
            try
            {
                // Highest TekStokEvrakSira for the series and kind, 0 when none exists; for
                // example, rows 3 and 7 in the series give 7. The byte EvrakCins goes into the SQL
                // text and the series is a bound parameter, with null sent as an empty string.
                var query = $"SELECT ifnull(MAX(TekStokEvrakSira),0) from TeklifStokDetaylari WHERE TekStokEvrakSeri=? and TeklifCinsi={EvrakCins}";
                return await mydc.ExecuteScalarAsync<int>(query, evrakSeri ?? "");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<List<TeklifStokDetaylari>> GetTeklifStokDetay(int teklifOzetid)
        {
            try
            {
                // All lines of one header; an empty list when the header has none, null on error.
                return await mydc.Table<TeklifStokDetaylari>().Where(i => i.TeklifOzetId == teklifOzetid).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<TeklifStokDetaylari>> GetTeklifStokDetayAsync(string stokKodu, byte EvrakCins = 0)
        {
            try
            {
                // Lines of one stock in one TeklifCinsi, across all headers.
                return await mydc.Table<TeklifStokDetaylari>().Where(i => i.TekStokKodu == stokKodu && i.TeklifCinsi == EvrakCins).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<TeklifStokDetaylari>> GetTeklifStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakCins = 0)
        {
            try
            {
                // Both date bounds are inclusive; a line timed later than sonTarih on the same day
                // falls outside.
                return await mydc.Table<TeklifStokDetaylari>().Where(i => i.TekStokKodu == stokKodu && i.TekStokTarih >= ilkTarih && i.TekStokTarih <= sonTarih && i.TeklifCinsi == EvrakCins).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<int> MaxTeklifStokDetayMiktar(string stokKodu, byte EvrakCins = 0)
        {
            try
            {
                // Adds up TekMiktar over the stock's lines of that kind: lines of 2 and 3 give 5,
                // and no lines give 0 through ifnull; the total is read as int.
                var query = $"SELECT ifnull(Sum(TekMiktar),0) from TeklifStokDetaylari WHERE TekStokKodu=? and TeklifCinsi={EvrakCins}";
                return await mydc.ExecuteScalarAsync<int>(query, stokKodu ?? "");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                int rowCount = await mydc.ExecuteAsync("Delete from TeklifStokDetaylari");

                // False for an already empty table as well as for a failure.
                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(TeklifStokDetaylari item)
        {
            try
            {
                // Matches by primary key; 0 rows updated gives false.
                int result = await mydc.UpdateAsync(item);
                return result > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The argument is a header id: all lines whose TeklifOzetId equals it are deleted in one
        /// statement, with the int written into the SQL text. A header with no lines gives false.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int teklifOzetid)
        {
            try
            {
                var query = $"Delete from TeklifStokDetaylari where TeklifOzetId={teklifOzetid}";
                int rowCount = await mydc.ExecuteAsync(query);

                return rowCount > 0;

            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }


}
