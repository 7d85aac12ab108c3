/*
 * Stores and reads Stoklar rows like a plain repository and, on the read paths, prices each stock
 * for one customer context. For each stock, the sales price list table is searched in four passes
 * from strictest to loosest, and each pass takes the newest matching row by SfiyatListTarih. The
 * fields of a found row are copied onto the stock. The customer's discount definition is attached
 * only when that row carries the same discount code. Every method catches all exceptions and
 * returns false, 0 or null instead.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using dalsanor.mobile.Models.Context;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Linq;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StoklarCustomAsyncServices : IDataStoreStokCustomAsync<Stoklar>
    {
        /// <summary>
        /// Taken from the context in the constructor; every method except AddItemsMikroAsync uses
        /// this field.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public StoklarCustomAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(Stoklar item)
        {
            try
            {
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Stoklar> items)
        {
            try
            {
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<Stoklar> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // Merges by StokKodu. A stored row's StokId is copied into the incoming item
                    // before the update, and an unknown code is inserted as a new row.
                    var existing = await context.mydcasync.Table<Stoklar>().Where(i => i.StokKodu == item.StokKodu).FirstOrDefaultAsync();
                    if (existing != null)
                    {
                        item.StokId = existing.StokId;
                        await context.mydcasync.UpdateAsync(item);
                        continue;
                    }
                    else
                    {
                        await context.mydcasync.InsertAsync(item);
                    }
                }
                // True whatever the row counts are. An exception stops the loop and returns false,
                // and the items already processed stay written.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Stoklar item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<Stoklar, bool>> filter = null)
        {
            try
            {
                var count = 0;
                // With no filter, one SQL statement empties the table. With a filter, the matches
                // are loaded and deleted one at a time, and their counts are summed.
                if (filter == null)
                {
                    count = await mydc.ExecuteAsync("Delete from Stoklar");
                }
                else
                {
                    var data = await mydc.Table<Stoklar>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        count += await mydc.DeleteAsync(item);
                    }
                }
               
                // False when nothing was deleted as well as on error.
                return count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<int> GetCountData()
        {
            try
            {
                // Errors give 0, indistinguishable from an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(StokId) from Stoklar");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Prices the first stock matching filter for the given discount code, payment plan, price
        /// list number and depot, and returns that stock with any matched list fields copied in.
        /// </summary>
        public async Task<Stoklar> GetItemAsync(Expression<Func<Stoklar, bool>> filter, string cariIskontoKodu, int cariOdemePlani, int cariSatisFiyati, int depoNo)
        {
            try
            {
                // When no stock matches, stk is null, so building the price query from
                // stk.StokKodu throws and the catch returns null.
                var stk = await mydc.Table<Stoklar>().Where(filter).FirstOrDefaultAsync();
                // Pass one requires the stock code, list number, payment plan, discount code and
                // depot all to match.
                var sts = await mydc.Table<StokSatisFiyatListeleri>()
                    .Where(i=>i.SfiyatListStokKodu == stk.StokKodu 
                    && i.SfiyatListNo == cariSatisFiyati
                    && i.SfiyatOdemePlaniNo == cariOdemePlani
                    && i.SfiyatIskontoKod == cariIskontoKodu
                    && i.SfiyatDepoSiraNo == depoNo).OrderByDescending(i=>i.SfiyatListTarih).FirstOrDefaultAsync();

                // Pass two drops the depot. Example: if a row exists only for depot 2 and depoNo
                // is 1, pass one misses and this pass finds it.
                if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                        .Where(i => i.SfiyatListStokKodu == stk.StokKodu 
                        && i.SfiyatListNo == cariSatisFiyati
                        && i.SfiyatOdemePlaniNo == cariOdemePlani
                        && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                // Pass three also drops the payment plan but still requires the discount code.
                if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                       .Where(i => i.SfiyatListStokKodu == stk.StokKodu 
                       && i.SfiyatListNo == cariSatisFiyati 
                       && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                // The last pass needs only the stock code and the list number, so the row found
                // here may carry a different discount code.
                if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                      .Where(i => i.SfiyatListStokKodu == stk.StokKodu 
                      && i.SfiyatListNo == cariSatisFiyati).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                // A row with SfiyatListId of 0 or less counts as not found, and the stock keeps
                // its price fields as loaded.
                if (sts != null && sts.SfiyatListId > 0)
                {
                    stk.SfiyatListId = sts.SfiyatListId;
                    stk.SfiyatListGuid = sts.SfiyatListGuid;
                    stk.SfiyatListNo = sts.SfiyatListNo;
                    stk.SfiyatListTarih = sts.SfiyatListTarih;
                    stk.SfiyatListStokKodu = sts.SfiyatListStokKodu;
                    stk.SfiyatListFiyat = sts.SfiyatListFiyat;
                    stk.SfiyatListDoviz = sts.SfiyatListDoviz;
                    stk.SfiyatIskontoKod = sts.SfiyatIskontoKod;
                    stk.SfiyatOdemePlaniNo = sts.SfiyatOdemePlaniNo;
                    stk.SfiyatBirimPntr = sts.SfiyatBirimPntr;
                    stk.SfiyatDepoSiraNo = sts.SfiyatDepoSiraNo;
                    // A matched row with no price leaves the card's own sales price.
                    stk.StokSatisFiyati = sts.SfiyatListFiyat ?? stk.StokSatisFiyati;
                }

                // The definition is attached only when the chosen row's code equals the
                // customer's. That always holds after passes one to three but may not after pass
                // four. With an empty code, no discount lookup runs.
                if (!string.IsNullOrEmpty(cariIskontoKodu) && sts != null && sts.SfiyatListId > 0 && sts.SfiyatIskontoKod == cariIskontoKodu)
                {
                    var iskontoTanimi = await mydc.Table<StokCariIskontoTanimlari>().Where(i => i.IskontoCariKodu == cariIskontoKodu).FirstOrDefaultAsync();
                    if (iskontoTanimi != null && iskontoTanimi.IskontoId>0)
                    {
                        stk.StokCariIskontoTanimi = iskontoTanimi;
                    }

                }
                return stk;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Applies the same four-pass pricing as GetItemAsync to every stock matching filter, or to
        /// all stocks when filter is null. The defaults are an empty discount code, payment plan 0,
        /// list 1 and depot 1.
        /// </summary>
        public async Task<List<Stoklar>> GetItemsAsync(Expression<Func<Stoklar, bool>> filter = null, string cariIskontoKodu = "", int cariOdemePlani = 0, int cariSatisFiyati = 1, int depoNo = 1)
        {
            try
            {
                List<Stoklar> stoklar;
                if (filter == null)
                {
                     stoklar = await mydc.Table<Stoklar>().ToListAsync();
                }
                else
                {
                    stoklar = await mydc.Table<Stoklar>().Where(filter).ToListAsync();
                }
                // Looked up once for the whole list. It stays a fresh instance when the code is
                // empty, and becomes null when no definition has that code; the check below guards
                // both cases.
                var sci = new StokCariIskontoTanimlari();
                if (!string.IsNullOrEmpty(cariIskontoKodu))
                {
                    sci = await mydc.Table<StokCariIskontoTanimlari>().Where(i => i.IskontoCariKodu == cariIskontoKodu).FirstOrDefaultAsync();
                }
             

                // Each stock costs one to four price queries, depending on which pass finds a row.
                foreach (var item in stoklar)
                {
                    var sts = await mydc.Table<StokSatisFiyatListeleri>()
                    .Where(i => i.SfiyatListStokKodu == item.StokKodu
                    && i.SfiyatListNo == cariSatisFiyati
                    && i.SfiyatOdemePlaniNo == cariOdemePlani
                    && i.SfiyatIskontoKod == cariIskontoKodu
                    && i.SfiyatDepoSiraNo == depoNo).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();
                    // Pass two drops the depot, pass three also drops the payment plan, and the
                    // last pass keeps only the stock code and the list number.
                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                            .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                            && i.SfiyatListNo == cariSatisFiyati 
                            && i.SfiyatOdemePlaniNo == cariOdemePlani 
                            && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                           .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                           && i.SfiyatListNo == cariSatisFiyati 
                           && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                          .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                          && i.SfiyatListNo == cariSatisFiyati).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    // A missing row, or one with a non-positive id, leaves the item's own price
                    // fields untouched.
                    if (sts !=null && sts.SfiyatListId>0)
                    {
                        item.SfiyatListId = sts.SfiyatListId;
                        item.SfiyatListGuid = sts.SfiyatListGuid;
                        item.SfiyatListNo = sts.SfiyatListNo;
                        item.SfiyatListTarih = sts.SfiyatListTarih;
                        item.SfiyatListStokKodu = sts.SfiyatListStokKodu;
                        item.SfiyatListFiyat = sts.SfiyatListFiyat;
                        item.SfiyatListDoviz = sts.SfiyatListDoviz;
                        item.SfiyatIskontoKod = sts.SfiyatIskontoKod;
                        item.SfiyatOdemePlaniNo = sts.SfiyatOdemePlaniNo;
                        item.SfiyatBirimPntr = sts.SfiyatBirimPntr;
                        item.SfiyatDepoSiraNo = sts.SfiyatDepoSiraNo;
                        // A matched row with no price leaves the card's own sales price, and
                        // the rest of the list is still returned.
                        item.StokSatisFiyati = sts.SfiyatListFiyat ?? item.StokSatisFiyati;
                    }

                    // Every qualifying item receives the same sci object rather than a separate
                    // copy.
                    if (!string.IsNullOrEmpty(cariIskontoKodu) 
                        && sts != null && sts.SfiyatListId > 0 
                        && sts.SfiyatIskontoKod == cariIskontoKodu && sci !=null && sci.IskontoId>0)
                    {
                        item.StokCariIskontoTanimi = sci;
                    }

                }




                return stoklar;
            }
            catch (Exception)
            {
                // An exception on any item discards the whole list, so the caller gets null, not a
                // partial result.
                return null;
            }
        }

        /// <summary>
        /// Same pricing as GetItemsAsync, on one page of skip and take items.
        /// </summary>
        public async Task<List<Stoklar>> GetItemsSkipTakeAsync(Expression<Func<Stoklar, bool>> filter = null, int skip = 0, int take = 200, string cariIskontoKodu = "", int cariOdemePlani = 0, int cariSatisFiyati = 1, int depoNo = 1)
        {
            try
            {
                List<Stoklar> stoklar;
                if (filter == null)
                {
                    // No ordering comes before Skip and Take, so pages follow SQLite's row order.
                    // Only the rows of this page are then priced.
                    stoklar = await mydc.Table<Stoklar>().Skip(skip).Take(take).ToListAsync();
                }
                else
                {
                    stoklar = await mydc.Table<Stoklar>().Where(filter).Skip(skip).Take(take).ToListAsync();
                }
                // Loaded once and shared by all items on the page; it is null when the code has no
                // definition.
                var sci = new StokCariIskontoTanimlari();
                if (!string.IsNullOrEmpty(cariIskontoKodu))
                {
                    sci = await mydc.Table<StokCariIskontoTanimlari>().Where(i => i.IskontoCariKodu == cariIskontoKodu).FirstOrDefaultAsync();
                }
                foreach (var item in stoklar)
                {

                    // The same four-pass search as GetItemsAsync, from all five criteria down to
                    // the stock code and the list number.
                    var sts = await mydc.Table<StokSatisFiyatListeleri>()
                    .Where(i => i.SfiyatListStokKodu == item.StokKodu
                    && i.SfiyatListNo == cariSatisFiyati
                    && i.SfiyatOdemePlaniNo == cariOdemePlani
                    && i.SfiyatIskontoKod == cariIskontoKodu
                    && i.SfiyatDepoSiraNo == depoNo).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();
                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                            .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                            && i.SfiyatListNo == cariSatisFiyati 
                            && i.SfiyatOdemePlaniNo == cariOdemePlani 
                            && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                           .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                           && i.SfiyatListNo == cariSatisFiyati && i.SfiyatIskontoKod == cariIskontoKodu).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    if (sts == null) sts = await mydc.Table<StokSatisFiyatListeleri>()
                          .Where(i => i.SfiyatListStokKodu == item.StokKodu 
                          && i.SfiyatListNo == cariSatisFiyati).OrderByDescending(i => i.SfiyatListTarih).FirstOrDefaultAsync();

                    if (sts != null && sts.SfiyatListId > 0)
                    {
                        item.SfiyatListId = sts.SfiyatListId;
                        item.SfiyatListGuid = sts.SfiyatListGuid;
                        item.SfiyatListNo = sts.SfiyatListNo;
                        item.SfiyatListTarih = sts.SfiyatListTarih;
                        item.SfiyatListStokKodu = sts.SfiyatListStokKodu;
                        item.SfiyatListFiyat = sts.SfiyatListFiyat;
                        item.SfiyatListDoviz = sts.SfiyatListDoviz;
                        item.SfiyatIskontoKod = sts.SfiyatIskontoKod;
                        item.SfiyatOdemePlaniNo = sts.SfiyatOdemePlaniNo;
                        item.SfiyatBirimPntr = sts.SfiyatBirimPntr;
                        item.SfiyatDepoSiraNo = sts.SfiyatDepoSiraNo;
                        // A null SfiyatListFiyat leaves the card's own sales price.
                        item.StokSatisFiyati = sts.SfiyatListFiyat ?? item.StokSatisFiyati;
                    }
                    // Skipped when the last pass matched a row with another discount code, or when
                    // the customer has no usable definition.
                    if (!string.IsNullOrEmpty(cariIskontoKodu) 
                        && sts != null && sts.SfiyatListId > 0 
                        && sts.SfiyatIskontoKod == cariIskontoKodu && sci!=null && sci.IskontoId>0)
                    {
                        item.StokCariIskontoTanimi = sci;
                    }
                }

                return stoklar;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Clears the whole table; an empty table gives false.
                return await mydc.ExecuteAsync("Delete from Stoklar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Stoklar item)
        {
            try
            {
                // True only when UpdateAsync reports at least one changed row.
                return await mydc.UpdateAsync(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
