using System;
using System.Collections.Generic;

namespace Generic.DataAccess.Business
{
    /// <summary>
    /// Context used to share all data store between pages.
    /// </summary>
    public class Context
    {
        #region private fields

        /// <summary>
        /// Databse collection
        /// </summary>
        List<Database> collection = new List<Database>();
        private Database defaultDatabase = null;
        /// <summary>
        /// Created on first access and shared by the whole application domain.
        /// </summary>
        private static Context instance = null;
        private static readonly object instanceLock = new object();

        #endregion

        #region public properties

        /// <summary>
        /// Gets the default database, or the first database on databse collection if none is set.
        /// </summary>
        public Database DefaultDatabase
        {
            get
            {
                // With no default and an empty collection, this throws
                // ArgumentOutOfRangeException. A default is never checked against the collection.
                if (defaultDatabase == null)
                    return collection[0];

                return defaultDatabase;
            }
        }

        /// <summary>
        /// Gets the current context
        /// </summary>
        public static Context Instance
        {
            get
            {
                // Two first accesses at once still create one context.
                lock (instanceLock)
                {
                    if (instance == null)
                        instance = new Context();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns the database with specified name.
        /// </summary>
        public Database this[string name]
        {
            get
            {
                // The name match ignores case, and the first match wins when names repeat. A
                // missing name throws.
                foreach (Database db in collection)
                {
                    if (string.Compare(db.Name, name, true) == 0)
                        return db;
                }

                throw new Exception(string.Format("Nie znaleziono bazy danych o nazwie: {0}", name));
            }
        }

        #endregion

        #region public methods

        public void SetDefaultDatabase(string databaseKey)
        {
        }

        public void SetDefaultDatabase(Database database)
        {
            defaultDatabase = database;
        }

        /// <summary>
        /// Duplicates are not rejected.
        /// </summary>
        public void AddDatabase(Database database)
        {
            collection.Add(database);
        }

        public void RemoveDatabase(Database database)
        {
            // Removing the default database does not reset defaultDatabase.
            collection.Remove(database);
        }

        /// <summary>
        /// defaultDatabase is left as it is.
        /// </summary>
        public void Clear()
        {
            collection.Clear();
        }

        public bool Contains(Database database)
        {
            return collection.Contains(database);
        }

        #endregion

        #region private constructors

        private Context()
        {
        }

        #endregion
    }
}
