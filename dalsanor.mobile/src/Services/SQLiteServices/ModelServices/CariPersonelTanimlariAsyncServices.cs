/*
 * Stores CariPersonelTanimlari rows in the local SQLite database over sqlite-net's asynchronous
 * connection, taken from a new RepoSQLiteContext. Plain adds always insert, while
 * AddItemsMikroAsync merges incoming rows into stored ones by CariPersonelKodu. Exceptions never
 * leave a method: writes report false, reads null and counts 0.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public partial class CariPersonelTanimlariAsyncServices : IDataStoreAsync<CariPersonelTanimlari>, IBaseService
    {
        public SQLite.SQLiteAsyncConnection mydc;
        private RepoSQLiteContext context;
        public CariPersonelTanimlariAsyncServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydcasync;
        }

        public async Task<bool> AddItemAsync(CariPersonelTanimlari item)
        {
            try
            {
                // No id check is made, so an already stored item is sent as a new insert, not an
                // update; UpdateItemAsync handles changes.
                var data = await mydc.InsertAsync(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsAsync(IList<CariPersonelTanimlari> items)
        {
            try
            {
                // sqlite-net runs the batch in one transaction by default. An empty list inserts
                // nothing and returns false.
                var data = await mydc.InsertAllAsync(items);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> AddItemsMikroAsync(IList<CariPersonelTanimlari> items)
        {
            try
            {

                // Items are paired with stored rows by CariPersonelKodu. Example: with stored row
                // Id 4 and code K1, an incoming item with code K1 and Id 0 takes Id 4 and
                // overwrites that row. An incoming code K2 with no match becomes a new row.
                foreach (var item in items)
                {
                    var data = await mydc.Table<CariPersonelTanimlari>().Where(i => i.CariPersonelKodu == item.CariPersonelKodu).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        // Without this copied Id, UpdateAsync, which locates rows by primary key,
                        // would find no row to change.
                        item.Id = data.Id;
                        await mydc.UpdateAsync(item);
                    }
                    else
                    {
                        await mydc.InsertAsync(item);
                    }
                }

                // Also returned for an empty list. A failure mid-loop gives false, but rows
                // written before it remain.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemAsync(CariPersonelTanimlari item)
        {
            try
            {
                var data = await mydc.DeleteAsync(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeleteItemsAsync(Expression<Func<CariPersonelTanimlari, bool>> filter = null)
        {
            try
            {
                // With no filter, everything goes in one statement; with a filter, each match is
                // fetched and deleted singly. The result stays true even when no row matched.
                if (filter == null)
                {
                    await mydc.ExecuteAsync("Delete from CariPersonelTanimlari");
                }
                else
                {
                    var data = await mydc.Table<CariPersonelTanimlari>().Where(filter).ToListAsync();
                    foreach (var cariPersonel in data)
                    {
                        await mydc.DeleteAsync(cariPersonel);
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
                // Counts non-null Id values; 0 also stands for a failed query.
                return await mydc.ExecuteScalarAsync<int>("Select Count(Id) from CariPersonelTanimlari");
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<CariPersonelTanimlari> GetItemAsync(Expression<Func<CariPersonelTanimlari, bool>> filter)
        {
            try
            {
                return await mydc.Table<CariPersonelTanimlari>().Where(filter).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<CariPersonelTanimlari>> GetItemsAsync(Expression<Func<CariPersonelTanimlari, bool>> filter = null)
        {
            try
            {
                List<CariPersonelTanimlari> data;
                if (filter == null)
                {
                    data = await mydc.Table<CariPersonelTanimlari>().ToListAsync();

                }
                else
                {
                    data = await mydc.Table<CariPersonelTanimlari>().Where(filter).ToListAsync();
                }
                return data;
            }
            catch (Exception ex)
            {
                // Null means the query threw; no matches give an empty list instead.
                return null;
            }
        }

        public async Task<bool> TruncateTableAsync()
        {
            try
            {
                // Clears every row regardless of content, and returns false when the table was
                // already empty.
                var data = await mydc.ExecuteAsync("Delete from CariPersonelTanimlari");
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> UpdateItemAsync(CariPersonelTanimlari item)
        {
            try
            {
                var data = await mydc.UpdateAsync(item);
                return data > 0 ? true : false;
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
                // Executes caller-supplied SQL as written and converts the first column of the
                // first row to int, giving 0 on any exception.
                return await mydc.ExecuteScalarAsync<int>(query);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
