/*
 * Reads and writes Bankalar rows through one sqlite-net async connection, behind the
 * IDataStoreAsync contract. Every method catches all exceptions and reports failure as false, 0 or
 * null instead of throwing, so callers must check results. AddItemsMikroAsync merges incoming
 * banks by BankaKodu, updating matches and inserting the rest. The other writers insert, update or
 * delete rows as given, and the bulk delete and count use raw SQL on the Bankalar table.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class BankalarAsyncServices : IDataStoreAsync<Bankalar>, IBaseService
    {
        /// <summary>
        /// The connection comes from the context built in the constructor. It is public, so other
        /// code can run queries on the same connection.
        /// </summary>
        public SQLite.SQLiteAsyncConnection mydc;
        RepoSQLiteContext context;
        public BankalarAsyncServices()
        {
            // Each service instance creates its own RepoSQLiteContext, keeps it in a field and
            // takes its async connection from it.
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }
        public async Task<bool> AddItemAsync(Bankalar item)
        {
            try
            {
                var res = await mydc.InsertAsync(item);
                // sqlite-net returns the number of rows inserted, so a positive count means the
                // row was written.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<Bankalar> items)
        {
            try
            {
                var res = await mydc.InsertAllAsync(items);
                // True when at least one row of the list was inserted. An empty list inserts
                // nothing and gives false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<Bankalar> items)
        {
            try
            {
                // Items are merged one at a time with no transaction. If one throws, the items
                // already handled stay written and the method returns false.
                foreach (var item in items)
                {
                    var result = await mydc.Table<Bankalar>().Where(i => i.BankaKodu == (item.BankaKodu)).FirstOrDefaultAsync();
                    if (result != null)
                    {
                      // Copying the stored Id lets UpdateAsync, which finds rows by primary key,
                      // overwrite the stored bank. For example, an incoming BankaKodu already
                      // stored with Id 5 is written over row 5, while an unknown code is inserted
                      // as a new row.
                      item.Id = result.Id;
                      await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }
                // True once every item is processed, and also for an empty list.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(Bankalar item)
        {
            try
            {
                var res = await mydc.DeleteAsync(item);
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<bool> DeleteItemsAsync(Expression<Func<Bankalar, bool>> filter = null)
        {
            try
            {
                // With no filter, one statement clears the table. With a filter, the matching rows
                // are loaded first and then deleted one by one.
                if (filter == null)
                {
                   await mydc.ExecuteAsync("Delete from Bankalar");
                }
                else
                {
                    var data =   await mydc.Table<Bankalar>().Where(filter).ToListAsync();
                    foreach (var itm in data)
                    {
                      await  mydc.DeleteAsync(itm);
                    }
                }
                // True even when the filter matched no rows.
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
                // A failed query yields 0, the same value as an empty table.
                return await mydc.ExecuteScalarAsync<int>(String.Format("Select Count(*) from Bankalar"));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<Bankalar> GetItemAsync(Expression<Func<Bankalar, bool>> filter)
        {
            try
            {
                // null both when no row matches and when the query fails.
                return await mydc.Table<Bankalar>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<Bankalar>> GetItemsAsync(Expression<Func<Bankalar, bool>> filter = null)
        {
            try
            {
                List<Bankalar> results;
                if (filter == null)
                {
                    results = await  mydc.Table<Bankalar>().ToListAsync();
                }
                else
                {
                    results =await mydc.Table<Bankalar>().Where(filter).ToListAsync();
                }
                // An empty table gives an empty list, so a null result comes only from the catch
                // below.
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public Task<List<Bankalar>> GetItemsSkipTakeAsync(Expression<Func<Bankalar, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public async Task<int> GetMax(string query)
        {
            try
            {
                // Runs whatever scalar SQL the caller supplies. Any error is reported as 0, which
                // cannot be told apart from a real 0 result.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                var res = await mydc.ExecuteAsync(string.Format("Delete from Bankalar"));
                // ExecuteAsync returns the deleted row count, so clearing a table that is already
                // empty reports false.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<bool> UpdateItemAsync(Bankalar item)
        {
            try
            {
                var res = await mydc.UpdateAsync(item);
                // False when no stored row matched the item's key, as well as on error.
                return res > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
