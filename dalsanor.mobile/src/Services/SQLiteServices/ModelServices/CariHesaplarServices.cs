/*
 * Gives blocking access to the CariHesaplar table through sqlite-net's synchronous connection,
 * taken from a new RepoSQLiteContext per instance. Each call therefore holds the calling thread
 * until SQLite answers. Every method catches all exceptions and reports them as false or null.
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
    public partial class CariHesaplarServices : IDataStore<CariHesaplar>, IBaseService
    {
        public SQLite.SQLiteConnection mydc;
        private RepoSQLiteContext context;
        public CariHesaplarServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(CariHesaplar item)
        {
            try
            {
                // Always inserts, whatever value the item's id holds; there is no update path
                // here.
                var data = mydc.Insert(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<CariHesaplar> items)
        {
            try
            {
                // The true argument runs the whole batch in one transaction, so one failing row
                // leaves none of the list inserted and the method returns false.
                var data = mydc.InsertAll(items, true);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(CariHesaplar item)
        {
            try
            {
                var data = mydc.Delete(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteItemsAsync(Expression<Func<CariHesaplar, bool>> filter)
        {
            try
            {
                // Deletes all matching rows with one SQL statement. When no row matches, 0 rows
                // are deleted and the method returns false.
                var data = mydc.Table<CariHesaplar>().Delete(filter);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public CariHesaplar GetItemAsync(Func<CariHesaplar, bool> filter)
        {
            try
            {
                // The filter is a Func rather than an Expression, so it is never turned into SQL.
                // Rows are read from the table and tested in memory until the first match.
                return mydc.Table<CariHesaplar>().FirstOrDefault(filter);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public List<CariHesaplar> GetItemsAsync(Expression<Func<CariHesaplar, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return mydc.Table<CariHesaplar>().ToList();
                }
                else
                {
                    return mydc.Table<CariHesaplar>().Where(filter).ToList();
                }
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
                // Removes every row with no IsNewCari condition. An empty table gives 0 rows and
                // false.
                var data = mydc.Execute("Delete from CariHesaplar");
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(CariHesaplar item)
        {
            try
            {
                var data = mydc.Update(item);
                return data > 0 ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


    }
}
