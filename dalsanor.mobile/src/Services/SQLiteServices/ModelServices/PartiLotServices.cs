/*
 * Stores and reads PartiLot rows in the local SQLite database using the async connection of a
 * RepoSQLiteContext made in the constructor. AddItemsMikroAsync merges a batch, treating a row as
 * already stored only when three fields match together; the other writes act on single items,
 * lists or the whole table. Exceptions are caught in every method and turned into false, 0 or
 * null, so callers learn of failure only from the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class PartiLotServices : IDataStoreAsync<PartiLot>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public PartiLotServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(PartiLot item)
        {
            try
            {
                // Insert only: an item whose key is already stored makes InsertAsync throw, which
                // is reported as false.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<PartiLot> items)
        {
            try
            {
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<PartiLot> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // All three of PartiKodu, PartiLotNo and PartiStokKodu must match. For
                    // example, an incoming lot with the same PartiKodu and PartiStokKodu but a new
                    // PartiLotNo finds nothing and is inserted as a new row.
                    var content = await mydc.Table<PartiLot>().Where(i => i.PartiKodu == item.PartiKodu && i.PartiLotNo == item.PartiLotNo && i.PartiStokKodu == item.PartiStokKodu).FirstOrDefaultAsync();
                    // The stored Id is copied onto the item so UpdateAsync, which matches on
                    // primary key, rewrites that row. The row count of the update is ignored, and
                    // items run one by one without a transaction.
                    if (content != null)
                        { item.Id = content.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(PartiLot item)
        {
            try
            {
                return await mydc.DeleteAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<PartiLot, bool>> filter = null)
        {
            try
            {
                // A null filter clears the table with one statement; otherwise matches are read
                // into memory and deleted individually. True is returned in both cases, even when
                // nothing matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from PartiLot");
                }
                else
                {

                    var data = await mydc.Table<PartiLot>().Where(filter).ToListAsync();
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
                // Count(Id) leaves out rows with a NULL Id; 0 also comes back when the query
                // throws.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from PartiLot");
            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        public async Task<PartiLot> GetItemAsync(Expression<Func<PartiLot, bool>> filter)
        {
            try
            {
                // The first match, or null both when nothing matches and when the query fails.
                return await mydc.Table<PartiLot>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<PartiLot>> GetItemsAsync(Expression<Func<PartiLot, bool>> filter = null)
        {
            try
            {
                // An empty list means no match; null means the query threw.
                return filter == null ? await mydc.Table<PartiLot>().ToListAsync()
                    : await mydc.Table<PartiLot>().Where(filter).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public Task<List<PartiLot>> GetItemsSkipTakeAsync(Expression<Func<PartiLot, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // False for an already empty table, since the result follows the deleted row
                // count.
                return await mydc.ExecuteAsync($"Delete from PartiLot") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(PartiLot item)
        {
            try
            {
                // True only when a stored row shares the item's primary key.
                return await mydc.UpdateAsync(item) > 0;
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
                // Executes the given SQL and returns its first column of the first row as an int,
                // or 0 on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
