/*
 * Provides synchronous, blocking insert, read, update and delete access to the Stoklar table
 * through the SQLiteConnection of a RepoSQLiteContext created per instance. Besides the usual
 * methods, it looks up a row by StokKodu with parameterised SQL and reads filtered rows one page
 * at a time. Every method catches all exceptions and returns false or null, so a failure looks the
 * same as an empty result.
 */
using SQLite;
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
    public class StoklarServices : IDataStore<Stoklar>, IBaseService
    {
        public SQLiteConnection mydc;

        RepoSQLiteContext context;
        public StoklarServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }


        public bool AddItemAsync(Stoklar item)
        {
            try
            {
                return mydc.Insert(item)>0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<Stoklar> items)
        {
            try
            {
                // The true argument runs the insert in one transaction; if any row fails, the rows
                // before it roll back and the result is false.
                return mydc.InsertAll(items,true) > 0 ;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(Stoklar item)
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

        public bool DeleteItemsAsync(Expression<Func<Stoklar, bool>> filter)
        {
            try
            {
                // Deletes with one SQL statement; zero matching rows give false.
                return mydc.Table<Stoklar>().Delete(filter)> 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Stoklar GetItemAsync(Func<Stoklar, bool> filter)
        {
            try
            {
                // The Func filter runs in memory, so rows are read and tested one by one until the
                // first match.
                return mydc.Table<Stoklar>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// An overload that looks a row up by StokKodu instead of by predicate.
        /// </summary>
        public Stoklar GetItemAsync(string kod)
        {
            try
            {
                // Query maps each row to a Stoklar; the first match is returned, or null when
                // there is none.
                return mydc.Query<Stoklar>("select * from Stoklar where StokKodu=?", kod).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }

        }

        public List<Stoklar> GetItemsAsync(Expression<Func<Stoklar, bool>> filter = null)
        {
            try
            {
                // An error gives null, while no match gives an empty list.
                return filter == null ? mydc.Table<Stoklar>().ToList() : mydc.Table<Stoklar>().Where(filter).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public List<Stoklar> GetItemsSkipTakeAsync(Expression<Func<Stoklar, bool>> filter = null, int skip = 0, int take = 200)
        {
            try
            {
                // The filter is applied first, then Skip and Take page through the result. For
                // example, skip 400 with take 200 returns the 401st to 600th matching rows. No
                // OrderBy is applied, so which rows land on a page depends on the order SQLite
                // returns them in.
                return filter == null ? mydc.Table<Stoklar>().Skip(skip).Take(take).ToList() : mydc.Table<Stoklar>().Where(filter).Skip(skip).Take(take).ToList();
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
                // An already empty table gives false.
                return mydc.Execute("Delete from Stoklar") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(Stoklar item)
        {
            try
            {
                // Finds the row by the item's primary key; gives false when none matches.
                return mydc.Update(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
