/*
 * Stores order detail lines (SiparisStokDetaylari) in the local SQLite database through the
 * sqlite-net async connection in mydc, implementing the same order-store interface as the header
 * store. Beyond plain insert, update, delete and filtered reads, it answers lookups that the
 * header store leaves unimplemented. These lookups list the lines of one header, or the lines of
 * one stock code and document type, optionally within a date range. It can also total SipMiktar
 * for a stock code and read the highest document sequence. Each method catches any exception and
 * returns null, false or 0 in its place. DeleteIdAsync removes a header's lines by SiparislerId,
 * not by the line's own Id.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class SiparisStokDetaylariAsyncServices : IDataStoreSiparisAsync<SiparisStokDetaylari>, IBaseService
    {
        /// <summary>
        /// Taken from context.mydcasync in the constructor; every method here runs on this
        /// connection.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context = null;
        public SiparisStokDetaylariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<SiparisStokDetaylari> AddItemAsync(SiparisStokDetaylari item)
        {
            try
            {
                // An Id above 0 means update, otherwise insert; the same item comes back whether
                // or not UpdateAsync changed a row, and null only when an exception was caught.
                if (item.Id > 0)
                    await mydc.UpdateAsync(item);
                else
                    await mydc.InsertAsync(item);
                return item;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> AddItemsAsync(IList<SiparisStokDetaylari> items)
        {
            try
            {
                // False both for an empty list and for a failed insert.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(SiparisStokDetaylari item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<SiparisStokDetaylari, bool>> filter = null)
        {
            try
            {
                // A null filter clears the table in one statement. A filter reads the matches and
                // deletes them one by one, so an exception partway leaves some lines gone and
                // returns false.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from SiparisStokDetaylari");
                else
                {
                    var data = await mydc.Table<SiparisStokDetaylari>().Where(filter).ToListAsync();
                    foreach (var detay in data)
                    {
                        await mydc.DeleteAsync(detay);
                    }
                }
                // True even when no line matched.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<SiparisStokDetaylari> GetItemAsync(Expression<Func<SiparisStokDetaylari, bool>> filter)
        {
            try
            {
                return await mydc.Table<SiparisStokDetaylari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SiparisStokDetaylari>> GetItemsAsync(Expression<Func<SiparisStokDetaylari, bool>> filter = null)
        {
            try
            {
                // No filter returns every line; null as a result signals an exception, while no
                // matches give an empty list.
                if (filter == null)
                    return await mydc.Table<SiparisStokDetaylari>().ToListAsync();
                else
                    return await mydc.Table<SiparisStokDetaylari>().Where(filter).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0)
        {
            try
            {
                // Highest SipStokEvrakSira for the series, type and kind, or 0 when none exist.
                // The type is filtered on SipStokEvrakTipi, as in the other lookups here.
                var fsql = "SELECT ifnull(MAX(SipStokEvrakSira),0) from SiparisStokDetaylari WHERE SipStokEvrakSeri=? and SipStokEvrakTipi=? and SipStokSiparisCinsi=?";
                // A null series is sent as an empty string; any exception returns 0, the same
                // value as no matching lines.
                return await mydc.ExecuteScalarAsync<int>(fsql, evrakSeri ?? "", EvrakTip, EvrakCins);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Siparis stok Detaylar Async Methodu
        /// </summary>
        /// <param name="siparisId">siparisId</param>
        /// <returns>List<SiparisStokDetaylari></returns>
        public async Task<List<SiparisStokDetaylari>> GetSiparisStokDetay(int siparisId)
        {
            try
            {
                // Every line whose SiparislerId equals the given header Id; an Id with no lines
                // gives an empty list, an exception gives null.
                return await mydc.Table<SiparisStokDetaylari>().Where(i => i.SiparislerId == siparisId).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SiparisStokDetaylari>> GetSiparisStokDetayAsync(string stokKodu, byte EvrakTip = 0)
        {
            try
            {
                // Both the stock code and the document type must match; leaving EvrakTip out
                // limits the result to type 0, not to all types.
                return await mydc.Table<SiparisStokDetaylari>().Where(i => i.SipStokKodu == stokKodu && i.SipStokEvrakTipi == EvrakTip).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SiparisStokDetaylari>> GetSiparisStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0)
        {
            try
            {
                // Both dates are inclusive bounds on SipStokTarih, compared with their time of
                // day. A sonTarih at midnight therefore leaves out lines stamped later that same
                // day.
                return await mydc.Table<SiparisStokDetaylari>().Where(i => i.SipStokKodu == stokKodu && i.SipStokTarih >= ilkTarih && i.SipStokTarih <= sonTarih && i.SipStokEvrakTipi == EvrakTip).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<int> MaxSiparisStokDetayMiktar(string stokKodu, byte EvrakTip = 0)
        {
            try
            {
                // The query adds up SipMiktar rather than taking a maximum. Example: lines of 2, 5
                // and 3 for one stock code and type give 10; with no lines, ifnull gives 0.
                var fsql = "SELECT ifnull(Sum(SipMiktar),0) from SiparisStokDetaylari WHERE SipStokKodu=? and SipStokEvrakTipi=?";
                // A null stock code is sent as an empty string; the total is read back as int, and
                // an exception also gives 0.
                return await mydc.ExecuteScalarAsync<int>(fsql, stokKodu ?? "", EvrakTip);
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
                // Counts the deleted rows, so an already empty table reports false.
                return await mydc.ExecuteAsync("Delete from SiparisStokDetaylari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(SiparisStokDetaylari item)
        {
            try
            {
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteIdAsync(int Siparisid)
        {
            try
            {
                // Matches SiparislerId, so one call clears every line of a header. A header with
                // three lines loses all three and gets true; a header with none gets false.
                return await mydc.ExecuteAsync($"Delete from SiparisStokDetaylari where SiparislerId={Siparisid}") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
