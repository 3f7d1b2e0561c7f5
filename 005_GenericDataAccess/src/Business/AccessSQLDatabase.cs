using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace Generic.DataAccess.Business
{
    /// <summary>
    /// Jet/OLE DB provider for Access files. DatabaseName holds the file path used as Data Source.
    /// </summary>
    public class AccessSqlDatabase : SqlDatabase
    {
        /// <summary>
        /// The connection string used to connect to the database
        /// </summary>
        private string connectionstring = string.Empty;
        /// <summary>
        /// Gets or sets the connection string used to connect to the database
        /// </summary>
        [XmlIgnoreAttribute]
        public string ConnectionString
        {
            get
            {
                return connectionstring;
            }
            set
            {
                connectionstring = value;
            }
        }

        /// <summary>
        /// Gets the provider driver
        /// </summary>
        public override string Driver
        {
            get
            {
                return "Microsoft.Jet.OLEDB.4.0";
            }
        }

        protected internal override string NeutralDatabaseName
        {
            // A Jet file has no system database. This name only blocks a DatabaseName equal to it.
            get { return "Default Database"; }
        }

        #region constructors

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create this type.
        /// </summary>
        public AccessSqlDatabase() 
            : base()
        {
        }

        /// <summary>
        /// datasource is stored as DatabaseName. "localNetwork" and "administrator" do not appear
        /// in the Jet connection string.
        /// </summary>
        public AccessSqlDatabase(string name, string datasource, string password) 
            : base(name, "localNetwork", datasource, "administrator", password, false)
        {
            connectionstring = ComputeConnectionString();
        }
        #endregion

        #region public methods overrided
        /// <summary>
        /// Nawiązuje połączenia bazy danych
        /// </summary>
        /// <returns>Zwraca obiekt połączenia z bazą danych Access</returns>
        public override System.Data.IDbConnection CreateConnection()
        {
            connectionstring = ComputeConnectionString();
            connection = new OleDbConnection(connectionstring);
            return connection;
        }

        /// <summary>
        /// Check the connection to database
        /// </summary>
        /// <param name="throwException">Specifiy if we want to throw an exception on exception</param>
        /// <returns></returns>
        public override bool CheckConnection(bool throwException)
        {
            // Returns false when CreateConnection has not run. Only OleDbException is caught.
            try
            {
                if (connection == null)
                    return false;

                connection.Open();
                bool result = connection.State == System.Data.ConnectionState.Open;
                connection.Close();
                return result;
            }
            catch (OleDbException ex)
            {
                if (throwException)
                    throw ex;
                else
                    return false;
            }
        }

        /// <summary>
        /// The Jet database is one file: the backup is a copy of it.
        /// </summary>
        public override void Backup(string fileName)
        {
            CloseConnection();
            System.IO.File.Copy(DatabaseName, fileName, true);
        }

        public override void Restore(string fileName)
        {
            CloseConnection();
            System.IO.File.Copy(fileName, DatabaseName, true);
        }

        #endregion

        #region protected methods override

        protected internal override string ComputeConnectionString()
        {
            // Only the file path and password are used. The Jet 4.0 provider requires a 32-bit
            // process.
            // The builder quotes a path or password that holds ";" or quotes.
            var builder = new System.Data.Common.DbConnectionStringBuilder();
            builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
            builder["Data Source"] = DatabaseName;
            builder["Jet OLEDB:Database Password"] = Password;
            return builder.ConnectionString;
        }

        protected internal override string GetServerVersion(System.Data.IDbConnection connection)
        {
            return ((OleDbConnection)connection).ServerVersion;
        }

        #endregion
    }
}
