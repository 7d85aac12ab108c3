/*
 * Provides blocking create, read, update and delete calls on the StokBarkodTanimlari table through
 * the synchronous sqlite-net connection, returning plain values despite the Async suffixes. Every
 * method turns exceptions into false or null. Besides lookups by delegate or expression, an extra
 * overload fetches a row by its exact Barkod using a parameterised SQL query.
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
    public class StokBarkodTanimlariServices : IDataStore<StokBarkodTanimlari>, IBaseService
    {
        /// <summary>
        /// Synchronous connection taken from the context that each instance creates for itself.
        /// </summary>
        public SQLiteConnection mydc;
        RepoSQLiteContext context;
        public StokBarkodTanimlariServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = mydc.Insert(item);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddItemsAsync(IList<StokBarkodTanimlari> items)
        {
            try
            {
                // InsertAll's return is the inserted row count; an empty list gives 0 and false.
                var data = mydc.InsertAll(items);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = mydc.Delete(item);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemsAsync(Expression<Func<StokBarkodTanimlari, bool>> filter)
        {
            try
            {
                // Deletes matching rows with one SQL DELETE built from the expression, without
                // loading them; zero deleted gives false.
                var data = mydc.Table<StokBarkodTanimlari>().Delete(filter);
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// A plain delegate cannot be turned into SQL, so this overload filters in memory.
        /// </summary>
        public StokBarkodTanimlari GetItemAsync(Func<StokBarkodTanimlari, bool> filter)
        {
            try
            {

                // Enumerable.FirstOrDefault reads table rows one after another and stops at the
                // first match; with no match every row is read.
                return mydc.Table<StokBarkodTanimlari>().FirstOrDefault(filter);

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The ? placeholder binds kod as a parameter rather than joining it into the SQL text;
        /// with a null kod the comparison Barkod = NULL matches nothing in SQL, so null is
        /// returned.
        /// </summary>
        public StokBarkodTanimlari GetItemAsync(string kod)
        {
            try
            {
                // Query maps each row to a StokBarkodTanimlari and the first match is returned.
                // Any exception yields null.
                return mydc.Query<StokBarkodTanimlari>("select * from StokBarkodTanimlari where Barkod=?", kod).FirstOrDefault();

            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<StokBarkodTanimlari> GetItemsAsync(Expression<Func<StokBarkodTanimlari, bool>> filter = null)
        {
            try
            {
                // Without a filter the full table is returned; failure gives null, no matches an
                // empty list.
                return filter == null
                    ? mydc.Table<StokBarkodTanimlari>().ToList()
                    : mydc.Table<StokBarkodTanimlari>().Where(filter).ToList();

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
                var data = mydc.Execute("Delete from StokBarkodTanimlari");
                // An empty table yields zero deleted rows and therefore false.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokBarkodTanimlari item)
        {
            try
            {
                var data = mydc.Update(item);
                // Looks up the row by the item's primary key; no such row or an error gives false.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
