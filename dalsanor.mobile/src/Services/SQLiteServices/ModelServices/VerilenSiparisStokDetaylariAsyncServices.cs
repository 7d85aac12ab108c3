/*
 * Stores and reads order stock-detail rows (VerilenSiparisStokDetaylari) in the local SQLite
 * database through an async connection taken from a RepoSQLiteContext created in the constructor.
 * Each method wraps one sqlite-net call, or a short loop of them, and catches every exception. A
 * failure comes back as null, false or 0 instead of being thrown. For the bool and int methods, a
 * failure therefore looks the same as a call that changed or found nothing. Lookups use LINQ
 * expressions that sqlite-net turns into SQL, while the aggregate queries use raw SQL with the
 * text code bound as a parameter.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class VerilenSiparisStokDetaylariAsyncServices : IDataStoreSiparisAsync<VerilenSiparisStokDetaylari>, IBaseService
    {
        /// <summary>
        /// Every method here uses this connection; because the field is public, code holding the
        /// instance can also run its own queries on it.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public VerilenSiparisStokDetaylariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        /// <summary>
        /// Saves one row: an Id above 0 is treated as an existing row and updated, and an Id of 0
        /// or below is inserted. It returns the same item instance, or null if the write threw.
        /// </summary>
        public async Task<VerilenSiparisStokDetaylari> AddItemAsync(VerilenSiparisStokDetaylari item)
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

        public async Task<bool> AddItemsAsync(IList<VerilenSiparisStokDetaylari> items)
        {
            try
            {
                // sqlite-net returns the number of rows inserted, so an empty list gives 0 and
                // therefore false even though nothing failed.
                return await mydc.InsertAllAsync(items) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(VerilenSiparisStokDetaylari item)
        {
            try
            {
                // sqlite-net deletes by the item's primary key, so the result is false both when
                // no row has that key and on error.
                return await mydc.DeleteAsync(item) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Without a filter, one statement removes every row; with a filter, the matching rows are
        /// read first and then deleted one by one. Returns true even when nothing matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<VerilenSiparisStokDetaylari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from VerilenSiparisStokDetaylari");
                }
                else
                {
                    List<VerilenSiparisStokDetaylari> data = await mydc.Table<VerilenSiparisStokDetaylari>().Where(filter).ToListAsync();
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

        public async Task<VerilenSiparisStokDetaylari> GetItemAsync(Expression<Func<VerilenSiparisStokDetaylari, bool>> filter)
        {
            try
            {
                // Returns the first matching row, or null when none matches; it is also null on
                // error.
                return await mydc.Table<VerilenSiparisStokDetaylari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// No match gives an empty list but an error gives null, so callers can tell the two apart
        /// here.
        /// </summary>
        public async Task<List<VerilenSiparisStokDetaylari>> GetItemsAsync(Expression<Func<VerilenSiparisStokDetaylari, bool>> filter = null)
        {
            try
            {
                List<VerilenSiparisStokDetaylari> data;
                if (filter == null)
                {
                    data = await mydc.Table<VerilenSiparisStokDetaylari>().ToListAsync();
                }
                else
                {
                    data = await mydc.Table<VerilenSiparisStokDetaylari>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Finds the highest SipStokEvrakSira for one series, document type and kind, and ifnull
        /// turns "no rows" into 0. A null series is bound as an empty string. Example: stored
        /// values 1, 2 and 5 under series "A", type 1, kind 0 give 5 for ("A", 1, 0), while a
        /// series with no rows gives 0.
        /// </summary>
        public async Task<int> GetMaxEvrak(string evrakSeri = "", byte EvrakTip = 0, byte EvrakCins = 0)
        {
            try
            {
                string query = $"SELECT ifnull(MAX(SipStokEvrakSira),0) from VerilenSiparisStokDetaylari WHERE SipStokEvrakSeri=? and SipStokEvrakTipi={EvrakTip} and SipStokSiparisCinsi={EvrakCins}";
                return await mydc.ExecuteScalarAsync<int>(query, evrakSeri ?? "");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        /// <summary>
        /// Returns all detail lines of one order, matched by SiparislerId.
        /// </summary>
        public async Task<List<VerilenSiparisStokDetaylari>> GetSiparisStokDetay(int siparisId)
        {
            try
            {
                return await mydc.Table<VerilenSiparisStokDetaylari>().Where(i => i.SiparislerId == siparisId).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Returns the detail lines of one stock code, limited to a single document type that
        /// defaults to 0.
        /// </summary>
        public async Task<List<VerilenSiparisStokDetaylari>> GetSiparisStokDetayAsync(string stokKodu, byte EvrakTip = 0)
        {
            try
            {
                return await mydc.Table<VerilenSiparisStokDetaylari>().Where(i => i.SipStokKodu == stokKodu && i.SipStokEvrakTipi == EvrakTip).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Both date bounds are inclusive, so rows dated exactly ilkTarih or sonTarih are returned.
        /// </summary>
        public async Task<List<VerilenSiparisStokDetaylari>> GetSiparisStokDetay(string stokKodu, DateTime ilkTarih, DateTime sonTarih, byte EvrakTip = 0)
        {
            try
            {
                return await mydc.Table<VerilenSiparisStokDetaylari>().Where(i => i.SipStokKodu == stokKodu && i.SipStokTarih >= ilkTarih
                && i.SipStokTarih <= sonTarih && i.SipStokEvrakTipi == EvrakTip).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Returns the total, not the maximum, of SipMiktar over rows with this stock code and
        /// document type, read as an int. ifnull makes it 0 when nothing matches, and a null code
        /// is bound as an empty string.
        /// </summary>
        public async Task<int> MaxSiparisStokDetayMiktar(string stokKodu, byte EvrakTip = 0)
        {
            try
            {
                string query = $"SELECT ifnull(Sum(SipMiktar),0) from VerilenSiparisStokDetaylari WHERE SipStokKodu=? and SipStokEvrakTipi={EvrakTip}";
                return await mydc.ExecuteScalarAsync<int>(query, stokKodu ?? "");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        /// <summary>
        /// ExecuteAsync reports the number of rows deleted, so clearing an already empty table
        /// returns false.
        /// </summary>
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                return await mydc.ExecuteAsync("Delete from VerilenSiparisStokDetaylari") > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(VerilenSiparisStokDetaylari item)
        {
            try
            {
                // Returns true only when a row with the item's key was actually updated.
                return await mydc.UpdateAsync(item) > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        /// <summary>
        /// Removes every detail line of one order; it returns false when the order had no lines as
        /// well as on error.
        /// </summary>
        public async Task<bool> DeleteIdAsync(int Siparisid)
        {
            try
            {
                return await mydc.ExecuteAsync($"Delete from VerilenSiparisStokDetaylari where SiparislerId={Siparisid}") > 0 ? true : false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
    }
}
