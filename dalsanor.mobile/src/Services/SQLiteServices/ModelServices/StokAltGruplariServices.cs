/*
 * Gives synchronous access to the StokAltGruplari table through the blocking SQLiteConnection
 * taken from the context. Each method blocks its caller until SQLite finishes, despite the Async
 * suffix on the names. Exceptions are caught and turned into false or null.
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

namespace dalsanor.mobile.Services.SQLiteServices.ModelServices
{
    public class StokAltGruplariServices : IDataStore<StokAltGruplari>, IBaseService
    {
        /// <summary>
        /// Taken from context.mydc, the blocking connection, rather than the async one used by
        /// StokAltGruplariAsyncServices.
        /// </summary>
        public SQLiteConnection mydc;
        RepoSQLiteContext context = null;
        public StokAltGruplariServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }

        public bool AddItemAsync(StokAltGruplari item)
        {
            try
            {
                // True when Insert reports a row added; no check for an existing AltGrupKodu.
                return mydc.Insert(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<StokAltGruplari> items)
        {
            try
            {
                // The second argument runs all inserts in one transaction, so a failing row leaves
                // none of the list stored; an empty list gives false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokAltGruplari item)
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

        public bool DeleteItemsAsync(Expression<Func<StokAltGruplari, bool>> filter)
        {
            try
            {
                // Deletes all matches in one statement and returns false when nothing matched,
                // while the async store returns true in that case.
                return mydc.Table<StokAltGruplari>().Delete(filter) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public StokAltGruplari GetItemAsync(Func<StokAltGruplari, bool> filter)
        {
            try
            {
                // The filter is a Func, not an Expression, so it cannot become SQL. Rows are read
                // from the table and tested in memory until the first match.
                return mydc.Table<StokAltGruplari>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<StokAltGruplari> GetItemsAsync(Expression<Func<StokAltGruplari, bool>> filter = null)
        {
            try
            {
                // A null filter returns every row; null as a result means the query threw.
                if (filter == null)
                    return mydc.Table<StokAltGruplari>().ToList();
                else
                    return mydc.Table<StokAltGruplari>().Where(filter).ToList();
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
                // Based on the deleted row count, so an empty table reports false.
                return mydc.Execute("Delete from StokAltGruplari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokAltGruplari item)
        {
            try
            {
                return mydc.Update(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
