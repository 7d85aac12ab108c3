/*
 * Stores and reads Projeler rows in the local SQLite database over the async connection of a
 * RepoSQLiteContext created per instance. Its key field is ProjeId rather than Id, and
 * AddItemsMikroAsync merges batches by ProjeKodu, copying ProjeId onto matched items before
 * updating. Every method catches exceptions and returns false, 0 or null instead, so a caller must
 * check each result.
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
    public class ProjelerAsyncServices : IDataStoreAsync<Projeler>, IBaseService
    {
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public ProjelerAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(Projeler item)
        {
            try
            {

                // Inserts without checking for an existing ProjeKodu; an existing key makes the
                // call throw, and the result is false.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Projeler> items)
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

        public async Task<bool> AddItemsMikroAsync(IList<Projeler> items)
        {
            try
            {

                foreach (var item in items)
                {
                    // Matches stored rows by ProjeKodu only. Items are processed in order with no
                    // transaction, so if two items share a code the later one overwrites the
                    // earlier, and a failure partway leaves earlier writes in place.
                    var content = await mydc.Table<Projeler>().Where(i => i.ProjeKodu == item.ProjeKodu).FirstOrDefaultAsync();
                    if (content != null)
                        { item.ProjeId = content.ProjeId; await mydc.UpdateAsync(item); }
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

        public async Task<bool> DeleteItemAsync(Projeler item)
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

        public async Task<bool> DeleteItemsAsync(Expression<Func<Projeler, bool>> filter = null)
        {
            try
            {
                // Filtered deletion loads the matching rows and deletes them one at a time; both
                // paths report true regardless of how many rows went.
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from Projeler");
                }
                else
                {
                    var data = await mydc.Table<Projeler>().Where(filter).ToListAsync();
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
                // Count(*) includes every row; a failed query also yields 0.
                return await mydc.ExecuteScalarAsync<int>("Select Count(*) from Projeler");
            }
            catch (Exception ex)
            {

                return 0;
            }            
        }

        public async Task<Projeler> GetItemAsync(Expression<Func<Projeler, bool>> filter)
        {
            try
            {
                return await mydc.Table<Projeler>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public async Task<List<Projeler>> GetItemsAsync(Expression<Func<Projeler, bool>> filter = null)
        {
            try
            {
                // An empty list means nothing matched, while null signals that the query threw.
                return filter == null ? await mydc.Table<Projeler>().ToListAsync() 
                    : await mydc.Table<Projeler>().Where(filter).ToListAsync();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public Task<List<Projeler>> GetItemsSkipTakeAsync(Expression<Func<Projeler, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Succeeds only if at least one row was removed, so an empty table returns false.
                return await mydc.ExecuteAsync($"Delete from Projeler") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(Projeler item)
        {
            try
            {
                // True only when a stored row carried the item's primary key.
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
                // The caller's SQL runs as given; its first column of the first row is read as an
                // int, with 0 on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {

                return 0;
            }
        }
    }
}
