/*
 * Synchronous counterpart of StokKategoriAsyncServices for the StokKategoriTanimlari table. It
 * uses the blocking SQLiteConnection from RepoSQLiteContext, so each call runs on the calling
 * thread even though the method names end in Async. Results follow the row counts sqlite-net
 * returns, and failures come back as false or null.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StokKategoriServices : IDataStore<StokKategoriTanimlari>, IBaseService
    {
        public SQLite.SQLiteConnection mydc;
        RepoSQLiteContext context;
        public StokKategoriServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }

        public bool AddItemAsync(StokKategoriTanimlari item)
        {
            try
            {
                return mydc.Insert(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<StokKategoriTanimlari> items)
        {
            try
            {
                return mydc.InsertAll(items) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokKategoriTanimlari item)
        {
            try
            {
                return mydc.Delete(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// TableQuery.Delete runs one DELETE with the filter as its WHERE clause and returns the
        /// count. Unlike the async DeleteItemsAsync, it reports false when no row matched, and the
        /// filter has no null default.
        /// </summary>
        public bool DeleteItemsAsync(Expression<Func<StokKategoriTanimlari, bool>> filter)
        {
            try
            {
                return mydc.Table<StokKategoriTanimlari>().Delete(filter) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The filter is a Func, not an Expression, so it cannot be turned into SQL. FirstOrDefault
        /// enumerates the table's rows and tests them in memory until the first match.
        /// </summary>
        public StokKategoriTanimlari GetItemAsync(Func<StokKategoriTanimlari, bool> filter)
        {
            try
            {
                return mydc.Table<StokKategoriTanimlari>().FirstOrDefault(filter);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public List<StokKategoriTanimlari> GetItemsAsync(Expression<Func<StokKategoriTanimlari, bool>> filter = null)
        {
            try
            {
                // A null filter returns the whole table. An exception returns null rather than an
                // empty list.
                return filter == null ? mydc.Table<StokKategoriTanimlari>().ToList() : mydc.Table<StokKategoriTanimlari>().Where(filter).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public bool TruncateTableAsync()
        {
            try
            {
                // False when the table was already empty, because Execute returns the deleted row
                // count.
                return mydc.Execute("Delete from StokKategoriTanimlari") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokKategoriTanimlari item)
        {
            try
            {
                // Update matches by primary key. False means no row had that key or an exception
                // was caught.
                return mydc.Update(item) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
