/*
 * Blocking counterpart of the Depolar table service, using the synchronous sqlite-net connection
 * from a new RepoSQLiteContext. Each method runs one statement and turns any exception into false
 * or null. Unlike the asynchronous service, it returns lists unsorted and has no merge by DepoNo.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.Models;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class DepolarServices : IDataStore<Depolar>, IBaseService
    {
        public SQLiteConnection mydc;
        private RepoSQLiteContext context;

        public DepolarServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(Depolar item)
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

        public bool AddItemsAsync(IList<Depolar> items)
        {
            try
            {
                // With the transaction flag set, one failing row rolls back every insert from this
                // call, and the result is false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(Depolar item)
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

        public bool DeleteItemsAsync(System.Linq.Expressions.Expression<Func<Depolar, bool>> filter)
        {
            try
            {
                // The expression becomes a single SQL delete statement; when nothing matches, the
                // result is false.
                return mydc.Table<Depolar>().Delete(filter) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Depolar GetItemAsync(Func<Depolar, bool> filter)
        {
            try
            {
                // A Func cannot be turned into SQL, so rows are read and the predicate is tested
                // in memory, stopping at the first match.
                return mydc.Table<Depolar>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<Depolar> GetItemsAsync(System.Linq.Expressions.Expression<Func<Depolar, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    // Rows come back in the order SQLite returns them; only DepolarAsyncServices
                    // sorts by DepoNo.
                    return mydc.Table<Depolar>().ToList();
                }
                else
                {
                    return mydc.Table<Depolar>().Where(filter).ToList();
                }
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
                // Returns false when the table held no rows.
                return mydc.Execute("Delete from " + "Depolar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(Depolar item)
        {
            try
            {
                // Matches by primary key; an item whose key has no stored row changes nothing and
                // gives false.
                return mydc.Update(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
