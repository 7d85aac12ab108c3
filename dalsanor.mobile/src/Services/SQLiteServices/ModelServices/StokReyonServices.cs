/*
 * Provides synchronous, blocking insert, read, update and delete access to StokReyonTanimlari
 * through the SQLiteConnection of a RepoSQLiteContext created in the constructor. Each method
 * catches every exception and answers false or null, so a failure looks like an empty result.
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
    public class StokReyonServices : IDataStore<StokReyonTanimlari>, IBaseService
    {
        public SQLiteConnection mydc;

        RepoSQLiteContext context;
        /// <summary>
        /// Keeps the synchronous connection of its own context.
        /// </summary>
        public StokReyonServices()
        {
            context = new RepoSQLiteContext();
            mydc = context.mydc;
        }


        public bool AddItemAsync(StokReyonTanimlari item)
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

        public bool AddItemsAsync(IList<StokReyonTanimlari> items)
        {
            try
            {
                // The true argument wraps the batch in one transaction, so a failing row rolls
                // back the rows before it and the method returns false.
                return mydc.InsertAll(items, true) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteItemAsync(StokReyonTanimlari item)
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

        public bool DeleteItemsAsync(Expression<Func<StokReyonTanimlari, bool>> filter)
        {
            try
            {
                // Sends one SQL DELETE with the filter translated to SQL. Zero matches give false,
                // while the async version returns true in that case.
                return mydc.Table<StokReyonTanimlari>().Delete(filter) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        public StokReyonTanimlari GetItemAsync(Func<StokReyonTanimlari, bool> filter)
        {
            try
            {
                // Takes a Func, not an expression, so rows are read and checked in memory until
                // one matches.
                return mydc.Table<StokReyonTanimlari>().FirstOrDefault(filter);
            }
            catch (Exception)
            {
                return null;
            }

        }

        public List<StokReyonTanimlari> GetItemsAsync(Expression<Func<StokReyonTanimlari, bool>> filter = null)
        {
            try
            {
                // With no filter, returns every row. A caught error returns null, not an empty
                // list.
                return filter == null ? mydc.Table<StokReyonTanimlari>().ToList() : mydc.Table<StokReyonTanimlari>().Where(filter).ToList();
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
                return mydc.Execute("Delete from StokReyonTanimlari") > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateItemAsync(StokReyonTanimlari item)
        {
            try
            {
                // Finds the row by the item's primary key; gives false if none matches.
                return mydc.Update(item) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
