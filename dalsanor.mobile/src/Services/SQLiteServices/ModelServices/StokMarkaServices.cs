/*
 * Provides synchronous insert, read, update and delete access to the StokMarkalar table through
 * the SQLiteConnection of its own RepoSQLiteContext. The methods block despite their Async names.
 * Each one catches every exception and returns false or null instead.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SQLite;
using System.Linq;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StokMarkaServices : IDataStore<StokMarkalar>, IBaseService
    {
        public SQLiteConnection mydc;

        RepoSQLiteContext context;
        /// <summary>
        /// Takes the synchronous connection from a fresh context; the async services use that
        /// context's mydcasync instead.
        /// </summary>
        public StokMarkaServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }


        public bool AddItemAsync(StokMarkalar item)
        {
            try
            {
                return mydc.Insert(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<StokMarkalar> items)
        {
            try
            {
                // The true argument runs the whole batch in one transaction. If any row fails, the
                // rows before it are rolled back and the method returns false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokMarkalar item)
        {
            try
            {
                return mydc.Delete(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemsAsync(Expression<Func<StokMarkalar, bool>> filter)
        {
            try
            {
                // Sends one DELETE with the filter translated to SQL. Zero matching rows give
                // false, unlike the async version, which returns true.
                return mydc.Table<StokMarkalar>().Delete(filter) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        public StokMarkalar GetItemAsync(Func<StokMarkalar, bool> filter)
        {
            try
            {
                // The filter is a compiled Func rather than an expression, so rows are read and
                // tested in memory until the first match, not filtered in SQL.
                return mydc.Table<StokMarkalar>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }

        }

        public List<StokMarkalar> GetItemsAsync(Expression<Func<StokMarkalar, bool>> filter = null)
        {
            try
            {
                // A null filter returns the whole table; a caught error returns null instead of an
                // empty list.
                return filter == null ? mydc.Table<StokMarkalar>().ToList() : mydc.Table<StokMarkalar>().Where(filter).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool TruncateTableAsync()
        {
            try
            {
                // Gives false when the table was already empty.
                return mydc.Execute("Delete from StokMarkalar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokMarkalar item)
        {
            try
            {
                // Finds the row by the item's primary key; gives false when no row has that key.
                return mydc.Update(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
