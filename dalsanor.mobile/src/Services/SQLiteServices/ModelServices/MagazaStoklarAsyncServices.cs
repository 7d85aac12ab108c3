/*
 * Handles SQLite storage of MagazaStoklar stock rows: plain inserts, updates and deletes, a
 * code-keyed upsert, a paged read and a derived brand list. Every call goes through the sqlite-net
 * async connection created in the constructor, and every method turns exceptions into false, 0 or
 * null. AddItemsMikroAsync merges rows by StokKodu, reusing the stored Id. GetItemsSkipTakeAsync
 * reads the table in pages, and GetStokGruplariBase turns the distinct brand code and name pairs
 * into StokGruplariBase entries labelled "Marka".
 */
#region Using Directives

using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using dalsanor.architecture.Services;
using SQLite;
using System.Threading.Tasks;
using dalsanor.mobile.Models.Mobil.Base;
using Xamarin.Essentials;

#endregion

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class MagazaStoklarAsyncServices : IDataStoreStokMagazaAsync<MagazaStoklar>, IBaseService
    {
        /// <summary>
        /// Shared by every method here; it is public, so callers can query through it directly.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;

        public MagazaStoklarAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(MagazaStoklar item)
        {
            try
            {
                int rows = await mydc.InsertAsync(item);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<MagazaStoklar> items)
        {
            try
            {
                // An empty list inserts nothing and therefore returns false.
                int rows = await mydc.InsertAllAsync(items);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<MagazaStoklar> items)
        {
            try
            {
                foreach (MagazaStoklar item in items)
                {
                    // Looks up a stored stock row by StokKodu; when codes repeat, only the first
                    // match's Id is reused.
                    MagazaStoklar data = await mydc.Table<MagazaStoklar>().Where(i => i.StokKodu == item.StokKodu).FirstOrDefaultAsync();

                    if (data != null)
                    {
                        // UpdateAsync finds the row by primary key, so the stored Id must be on
                        // the item; the caller's object is changed in place.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                        await mydc.InsertAsync(item);
                }
                // No transaction wraps the loop, so an exception partway through leaves earlier
                // rows written and returns false. An empty list returns true.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(MagazaStoklar item)
        {
            try
            {
                int rows = await mydc.DeleteAsync(item);
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<MagazaStoklar, bool>> filter = null)
        {
            try
            {
                // No filter clears every row with one statement; a filter loads the matching rows
                // and deletes them one by one.
                if (filter == null)
                    await mydc.ExecuteAsync("Delete from MagazaStoklar");
                else
                {
                    List<MagazaStoklar> data = await mydc.Table<MagazaStoklar>().Where(filter).ToListAsync();
                    foreach (MagazaStoklar stok in data)
                    {
                        await mydc.DeleteAsync(stok);
                    }
                    
                }
                // Returned even when no row matched.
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
                // Counts rows with a non-null Id; errors also give 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from MagazaStoklar");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<MagazaStoklar> GetItemAsync(Expression<Func<MagazaStoklar, bool>> filter)
        {
            try
            {
                return await mydc.Table<MagazaStoklar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<MagazaStoklar>> GetItemsAsync(Expression<Func<MagazaStoklar, bool>> filter = null)
        {
            try
            {
                List<MagazaStoklar> results;
                if (filter == null)
                    results = await mydc.Table<MagazaStoklar>().ToListAsync();
                else
                    results = await mydc.Table<MagazaStoklar>().Where(filter).ToListAsync();
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<MagazaStoklar>> GetItemsSkipTakeAsync(Expression<Func<MagazaStoklar, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                List<MagazaStoklar> results;
                // Paging happens in SQL: with skip 400 and take 200, rows 401 to 600 are returned.
                // No ordering is applied, so pages follow the order in which SQLite returns rows.
                if (filter == null)
                    results = await mydc.Table<MagazaStoklar>().Skip(skip).Take(take).ToListAsync();
                else
                    results = await mydc.Table<MagazaStoklar>().Where(filter).Skip(skip).Take(take).ToListAsync();
                return results;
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
                int rows = await mydc.ExecuteAsync("Delete from MagazaStoklar");
                // Reports false when the table was already empty, because 0 rows were deleted.
                return rows > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(MagazaStoklar item)
        {
            try
            {
                int rows = await mydc.UpdateAsync(item);
                return rows > 0;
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
                // Runs the given SQL as is and reads its first column as an int, with 0 on any
                // error.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task <List<StokGruplariBase>> GetStokGruplariBase()
        {
            try
            {
                // DISTINCT applies to the code and name pair, so one brand name stored under two
                // codes produces two entries.
                string query = "SELECT DISTINCT StokMarkaKodu, StokMarkaIsmi FROM MagazaStoklar ORDER BY StokMarkaIsmi";

                // Only the two selected columns are filled on these MagazaStoklar objects; all
                // other properties keep their defaults.
                List<MagazaStoklar> StokMarkalari = await mydc.QueryAsync<MagazaStoklar>(query);

                List<StokGruplariBase> list = new List<StokGruplariBase>();

                // The rows are sorted by name again in memory, so the list stays alphabetical by
                // StokMarkaIsmi.
                foreach (var marka in StokMarkalari.OrderBy(i => i.StokMarkaIsmi))
                {
                    StokGruplariBase grup = new StokGruplariBase();
                    // Each entry is labelled "Marka" as its group type, and the brand code and
                    // name become its key and display name.
                    grup.GrupName = "Marka";
                    grup.GrupKodu = marka.StokMarkaKodu;
                    grup.GrupAdi = marka.StokMarkaIsmi;
                    list.Add(grup);
                }

                return list.ToList();
            }
            catch (Exception ex)
            {
                // Null stands for a failed query, while a table with no rows gives an empty list.
                return null;
            }
        }
    }
}
