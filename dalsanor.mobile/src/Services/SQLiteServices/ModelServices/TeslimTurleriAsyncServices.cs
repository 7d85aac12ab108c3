/*
 * Gives async create, read, update and delete calls over the TeslimTurleri table of the local
 * SQLite database. The constructor takes the async connection from a new RepoSQLiteContext, and
 * every method then runs on that one connection. Each method catches any exception and turns it
 * into a neutral result: false for the bool methods, 0 for counts and scalars, and null for reads.
 * AddItemsMikroAsync merges an incoming list into the table by TeslimTuruKodu, while AddItemsAsync
 * inserts every row as given.
 */
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using dalsanor.architecture.Services;
using System.Linq;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class TeslimTurleriAsyncServices : IDataStoreAsync<TeslimTurleri>, IBaseService
    {
        /// <summary>
        /// Public, so other code can run its own queries on the same connection this service uses.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public TeslimTurleriAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(TeslimTurleri item)
        {
            try
            {
                // sqlite-net returns the number of rows inserted, so true means the row went in; a
                // constraint violation throws and ends up as false.
                return await mydc.InsertAsync(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<TeslimTurleri> items)
        {
            try
            {
                // InsertAllAsync returns the inserted row count, so an empty list gives 0 and
                // therefore false even though nothing failed.
                return await mydc.InsertAllAsync(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Upserts by TeslimTuruKodu: for each item it looks up a stored row with the same code,
        /// updates that row if one exists and inserts otherwise. That is one select plus one write
        /// per item, so a list of 50 items runs 100 statements.
        /// </summary>
        public async Task<bool> AddItemsMikroAsync(IList<TeslimTurleri> items)
        {
            try
            {
                foreach (var item in items)
                {
                    var data = await mydc.Table<TeslimTurleri>().Where(i => i.TeslimTuruKodu == item.TeslimTuruKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // UpdateAsync finds the row by the primary key value on the object, so the
                        // stored row's id is copied onto the incoming item first; this also
                        // changes the caller's object.
                        item.TeslimTuruId = data.TeslimTuruId;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // True even for an empty list, and whatever row counts the writes returned. An
                // exception part way stops the loop and returns false, with the earlier items
                // already written.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(TeslimTurleri item)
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

        /// <summary>
        /// With no filter, the whole table is cleared in one statement. With a filter, the matching
        /// rows are loaded and deleted one at a time. Returns true even when nothing matched.
        /// </summary>
        public async Task<bool> DeleteItemsAsync(Expression<Func<TeslimTurleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync($"Delete from TeslimTurleri");
                }
                else
                {
                    var data = await mydc.Table<TeslimTurleri>().Where(filter).ToListAsync();
                    foreach (var teslimTuru in data)
                    {
                        await mydc.DeleteAsync(teslimTuru);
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
                // A failed query also yields 0, so 0 does not prove the table is empty.
                return await mydc.ExecuteScalarAsync<int>($"Select Count(*) from TeslimTurleri");
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<TeslimTurleri> GetItemAsync(Expression<Func<TeslimTurleri, bool>> filter)
        {
            try
            {
                // Null both when no row matches and when the query throws, so callers cannot tell
                // the two cases apart.
                return await mydc.Table<TeslimTurleri>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<TeslimTurleri>> GetItemsAsync(Expression<Func<TeslimTurleri, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<TeslimTurleri>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<TeslimTurleri>().Where(filter).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                // On failure this returns null, not an empty list. A filter that matches nothing
                // returns an empty list, so callers must check for null separately.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Runs the same statement as DeleteItemsAsync without a filter, but reports the
                // affected row count: an already empty table gives false.
                return await mydc.ExecuteAsync($"Delete from TeslimTurleri") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(TeslimTurleri item)
        {
            try
            {
                // False when no stored row has the item's primary key, because UpdateAsync then
                // affects 0 rows.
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
                // Runs whatever SQL the caller passes and reads the first column of the first row
                // as an int. A failing query gives 0, the same as a real zero result.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
