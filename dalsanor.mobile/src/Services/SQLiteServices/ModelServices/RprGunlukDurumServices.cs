/*
 * Reads and writes RprGunlukDurum rows on a synchronous sqlite-net connection, so although the
 * method names end in Async, every call blocks the calling thread. Exceptions are turned into
 * false or null results.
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
    public class RprGunlukDurumServices : IDataStore<RprGunlukDurum>, IBaseService
    {
        /// <summary>
        /// Synchronous connection taken from the context's mydc, not its async one.
        /// </summary>
        public SQLiteConnection mydc;
        RepoSQLiteContext context;
        public RprGunlukDurumServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(RprGunlukDurum item)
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

        public bool AddItemsAsync(IList<RprGunlukDurum> items)
        {
            try
            {
                // The second argument runs all the inserts in one transaction, so one failing row
                // rolls the whole batch back and the method returns false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(RprGunlukDurum item)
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

        public bool DeleteItemsAsync(Expression<Func<RprGunlukDurum, bool>> filter = null)
        {
            throw new NotImplementedException();
        }

        public RprGunlukDurum GetItemAsync(Func<RprGunlukDurum, bool> filter)
        {
            try
            {
                // The filter is a delegate, not an expression tree, so it cannot be turned into
                // SQL. Rows are read and tested in memory until one matches, and null comes back
                // when none do.
                return mydc.Table<RprGunlukDurum>().FirstOrDefault(filter);
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public RprGunlukDurum GetItemAsync(string kod)
        {
            throw new NotImplementedException();
        }

        public List<RprGunlukDurum> GetItemsAsync(Expression<Func<RprGunlukDurum, bool>> filter = null)
        {
            try
            {
                // Here the filter is an expression, so sqlite-net translates it into a SQL WHERE
                // clause.
                return filter == null ? mydc.Table<RprGunlukDurum>().ToList()
                    : mydc.Table<RprGunlukDurum>().Where(filter).ToList();
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public List<RprGunlukDurum> GetItemsSkipTakeAsync(Expression<Func<RprGunlukDurum, bool>> filter = null, int skip = 0, int take = 200)
        {
            throw new NotImplementedException();
        }

        public bool TruncateTableAsync()
        {
            try
            {
                // False when the table was already empty, since no rows were affected.
                return mydc.Execute($"Delete from RprGunlukDurum") > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(RprGunlukDurum item)
        {
            throw new NotImplementedException();
        }
    }
}
