/*
 * Stores IhracatDosyalari records in the local SQLite database through the sqlite-net async
 * connection supplied by a RepoSQLiteContext. Single inserts, bulk inserts, updates and truncation
 * derive their boolean result from affected-row counts. The upsert and the filtered or unfiltered
 * bulk delete return true as long as no exception escapes. Every failure is swallowed and mapped
 * to false, 0 or null, so the return value is the only error signal. Incoming records are
 * reconciled with stored ones by IhracatKodu.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class IhracatDosyalariServices : IDataStoreAsync<IhracatDosyalari>, IBaseService
    {
        /// <summary>
        /// Public connection shared by all methods of this instance, set once in the constructor.
        /// </summary>
        public SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public IhracatDosyalariServices()
        {
            // A fresh context is built per service instance, and its mydcasync connection becomes
            // the one every method here uses.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(IhracatDosyalari item)
        {
            try
            {
                // InsertAsync returns the number of rows added; any exception, such as a
                // constraint violation, is turned into false.
                var data = await mydc.InsertAsync(item);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsAsync(IList<IhracatDosyalari> items)
        {
            try
            {
                // An empty list inserts nothing and returns 0, which this method reports as
                // failure.
                var data = await mydc.InsertAllAsync(items);
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> AddItemsMikroAsync(IList<IhracatDosyalari> items)
        {
            try
            {
                foreach (var item in items)
                {
                    // Each lookup sees the writes made for earlier items in the same list, so a
                    // repeated IhracatKodu ends up as one stored row carrying the values of the
                    // last occurrence.
                    var itemUpdate = await mydc.Table<IhracatDosyalari>().Where(i => i.IhracatKodu == item.IhracatKodu).FirstOrDefaultAsync();
                    // The stored row's Id is written onto the incoming item so that UpdateAsync,
                    // which matches on the primary key, replaces that row rather than adding a
                    // second one.
                    if (itemUpdate != null)
                        { item.Id = itemUpdate.Id; await mydc.UpdateAsync(item); }
                    else
                        await mydc.InsertAsync(item);
                }
                // No transaction wraps the loop here, so an exception part way through leaves the
                // earlier items saved while the method still returns false.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemAsync(IhracatDosyalari item)
        {
            try
            {
                var result = await mydc.DeleteAsync(item);
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemsAsync(Expression<Func<IhracatDosyalari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from IhracatDosyalari");
                }
                else
                {
                    // Matching rows are fetched into memory and then deleted one statement at a
                    // time. If one delete throws, the rows already removed stay removed and false
                    // is returned.
                    var data = await mydc.Table<IhracatDosyalari>().Where(filter).ToListAsync();
                    foreach (var item in data)
                    {
                        await mydc.DeleteAsync(item);
                    }
                }
                return true;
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
                // COUNT(Id) counts only rows whose Id is not NULL. An exception gives 0, the same
                // as an empty table.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from IhracatDosyalari");
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<IhracatDosyalari> GetItemAsync(Expression<Func<IhracatDosyalari, bool>> filter)
        {
            try
            {
                // Returns the first match in whatever order SQLite yields, or null both when
                // nothing matches and when the query fails.
                return await mydc.Table<IhracatDosyalari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<IhracatDosyalari>> GetItemsAsync(Expression<Func<IhracatDosyalari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return await mydc.Table<IhracatDosyalari>().ToListAsync();
                }
                else
                {
                    return await mydc.Table<IhracatDosyalari>().Where(filter).ToListAsync();
                }
            }
            catch (Exception)
            {
                // An exception yields null, whereas an empty match yields an empty list.
                return null;
            }
        }
        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var result = await mydc.ExecuteAsync("Delete from IhracatDosyalari");
                // The result is the affected-row count, so truncating an already empty table
                // reports false.
                return result > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(IhracatDosyalari item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                // No row with the item's primary key means 0 rows updated and a false result.
                return data > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<int> GetMax(string query)
        {
            try
            {
                // Executes arbitrary caller-supplied SQL and returns its first scalar as an int,
                // or 0 if anything throws.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (System.Exception)
            {
                return 0;
            }
        }
    }
}
