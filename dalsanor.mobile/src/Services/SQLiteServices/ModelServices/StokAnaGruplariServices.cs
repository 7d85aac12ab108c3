/*
 * Gives blocking, synchronous create, read, update and delete calls on the StokAnaGruplari table
 * through the non-async sqlite-net connection; the methods return plain values, not tasks, despite
 * their names. Each one catches every exception and returns false or null instead, and write
 * methods return true only when at least one row was affected.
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
    public class StokAnaGruplariServices : IDataStore<StokAnaGruplari>, IBaseService
    {
        /// <summary>
        /// Blocking connection taken from the context that each instance creates for itself in the
        /// constructor.
        /// </summary>
        public SQLiteConnection mydc;
        RepoSQLiteContext context;
        public StokAnaGruplariServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }
        public bool AddItemAsync(StokAnaGruplari item)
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

        public bool AddItemsAsync(IList<StokAnaGruplari> items)
        {
            try
            {
                // InsertAll returns the number of rows inserted, so an empty list gives false.
                var data = mydc.InsertAll(items);
                return data > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokAnaGruplari item)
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

        public bool DeleteItemsAsync(Expression<Func<StokAnaGruplari, bool>> filter)
        {
            try
            {
                // TableQuery.Delete translates the expression into a single SQL DELETE, so
                // matching rows are removed without being loaded; no match gives false.
                var data = mydc.Table<StokAnaGruplari>().Delete(filter);
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Takes a plain delegate, not an expression, so the condition cannot be turned into SQL.
        /// </summary>
        public StokAnaGruplari GetItemAsync(Func<StokAnaGruplari, bool> filter)
        {
            try
            {

                // Resolves to Enumerable.FirstOrDefault: rows are read from the table and tested
                // in memory until one matches, so a late match or no match reads the whole table.
                return mydc.Table<StokAnaGruplari>().FirstOrDefault(filter);

            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<StokAnaGruplari> GetItemsAsync(Expression<Func<StokAnaGruplari, bool>> filter = null)
        {
            try
            {
                // A null filter returns every row; an error gives null, whereas no match gives an
                // empty list.
                return filter == null
                    ? mydc.Table<StokAnaGruplari>().ToList()
                    : mydc.Table<StokAnaGruplari>().Where(filter).ToList();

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
                var data = mydc.Execute("Delete from StokAnaGruplari");
                // Returns false when the table was already empty, since zero rows are deleted.
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokAnaGruplari item)
        {
            try
            {
                // The row is located by the item's primary key; if none has it, 0 rows change and
                // false is returned.
                var data = mydc.Update(item);
                return data > 0 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
