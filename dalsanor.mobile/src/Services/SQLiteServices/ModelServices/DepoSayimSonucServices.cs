/*
 * Offers the same operations on DepoSayimSonuclari rows as the asynchronous service, but blocking,
 * on the synchronous sqlite-net connection taken from a new RepoSQLiteContext. Despite the Async
 * suffixes, each method runs its statement directly and returns the result. Each method also
 * catches its exceptions and turns them into false or null. AddItemAsync inserts when SayimId is
 * zero and otherwise goes through UpdateItemAsync.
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
    public class DepoSayimSonucServices : IDataStore<DepoSayimSonuclari>, IBaseService
    {
        public SQLiteConnection mydc;
        private RepoSQLiteContext context;

        public DepoSayimSonucServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(DepoSayimSonuclari item)
        {
            try
            {
                // A nonzero SayimId means an update by primary key; if no stored row matches, the
                // result is false and no row is inserted.
                if (item.SayimId == 0)
                {
                    return mydc.Insert(item) > 0;
                }
                else
                    return UpdateItemAsync(item);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<DepoSayimSonuclari> items)
        {
            try
            {
                // The true argument runs all inserts in one transaction, so a failure on any row
                // rolls back the whole list and the method returns false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(DepoSayimSonuclari item)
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

        public bool DeleteItemsAsync(System.Linq.Expressions.Expression<Func<DepoSayimSonuclari, bool>> filter)
        {
            try
            {
                // The filter expression is translated into one SQL delete statement, and zero
                // matching rows gives false.
                return mydc.Table<DepoSayimSonuclari>().Delete(filter) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DepoSayimSonuclari GetItemAsync(Func<DepoSayimSonuclari, bool> filter)
        {
            try
            {
                // The filter is a compiled delegate, not an expression, so it is tested in memory
                // against rows read from the table until the first match.
                return mydc.Table<DepoSayimSonuclari>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<DepoSayimSonuclari> GetItemsAsync(System.Linq.Expressions.Expression<Func<DepoSayimSonuclari, bool>> filter = null)
        {
            try
            {
                if (filter == null)
                {
                    return mydc.Table<DepoSayimSonuclari>().ToList();
                }
                else
                {
                    return mydc.Table<DepoSayimSonuclari>().Where(filter).ToList();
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
                // Returns false when the table was already empty, since no rows are deleted.
                return mydc.Execute("Delete from " + "DepoSayimSonuclari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(DepoSayimSonuclari item)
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
