/*
 * Connects to Microsoft SQL Server through SqlClient, on top of the SqlDatabase base that keeps
 * the server, database name, credentials and the shared connection. CreateConnection must be
 * called before CheckConnection or any command, because it builds the connection string from the
 * current properties and stores the connection the base class uses. Backup and Restore send T-SQL
 * over that connection. Restore first reads the backup's file list and the live database's files,
 * then runs RESTORE from a separate connection to master. GetDataSources lists SQL Server
 * instances found by SqlDataSourceEnumerator.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.IO;

namespace Generic.DataAccess.Business
{
    /// <summary>
    /// Microsoft Sql Server provider
    /// </summary>
    public class MsSqlDatabase: SqlDatabase
    {
        #region private fields

        /// <summary>
        /// The connection string used to connect to the database
        /// </summary>
        private string connectionstring = string.Empty;
        /// <summary>
        /// Default timeout
        /// </summary>
        private int timeout = 15;

        #endregion

        #region public properties
        [XmlIgnoreAttribute]
        /// <summary>
        /// Gets or sets the connection string used to connect to the database
        /// </summary>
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
        /// Gets or sets the default server timeout
        /// </summary>
        public int Timeout
        {
            // Written as CONNECTION TIMEOUT into the connection string, so a change only takes
            // effect on the next CreateConnection.
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        /// <summary>
        /// Gets the provider driver
        /// </summary>
        public override string Driver
        {
            get
            {
                return "Microsoft SQL Server";
            }
        }

        #endregion

        #region public methods override

        public override void Backup(string fileName)
        {
            // Brackets in the name are doubled for the identifier and quotes in the path for the
            // string literal. WITH INIT overwrites any backup sets already in the file, and the
            // path is resolved by the server.
            string backupCmd = string.Format("BACKUP DATABASE [{0}] TO DISK='{1}' with INIT", DatabaseName.Replace("]", "]]"), fileName.Replace("'", "''"));
            ExecuteCommand(ExecuteMode.NonQuery, backupCmd);
        }

        public override void Restore(string fileName)
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            // Keys are logical file names from the backup and are matched without case against the
            // live database's names below.
            Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string destinationPath = string.Empty;
            string sqlFileStructure = "SELECT t1.name, t1.physical_name as filename FROM [{0}].[sys].[database_files] AS t1";

            // The reader is opened with CommandBehavior.CloseConnection, so disposing it also
            // closes the shared connection. If a logical name appears twice in the backup, Add
            // throws.
            IDataReader dataReader = (SqlDataReader)ExecuteCommand(ExecuteMode.Reader, string.Format("RESTORE FILELISTONLY FROM DISK = '{0}'", fileName.Replace("'", "''")));
            while (dataReader.Read())
            {
                string logicalName = dataReader.GetString(dataReader.GetOrdinal("LogicalName")).Trim();
                string physicalName = dataReader.GetString(dataReader.GetOrdinal("PhysicalName")).Trim();
                files.Add(logicalName, physicalName);
            }
            dataReader.Dispose();

            // The target database must already exist, because its current files give the folder
            // for moved files. The directory of the first row is the one taken.
            IDataReader reader = (SqlDataReader)ExecuteCommand(ExecuteMode.Reader, string.Format(sqlFileStructure, DatabaseName.Replace("]", "]]")));
            while (reader.Read())
            {
                string filename = reader.GetString(reader.GetOrdinal("filename")).Trim();
                string logicalName = reader.GetString(reader.GetOrdinal("name")).Trim();
                if (string.IsNullOrEmpty(destinationPath))
                    destinationPath = Path.GetDirectoryName(filename);

                string value = string.Empty;
                files.TryGetValue(logicalName.ToLower(), out value);
                // A file that the backup would put back at the path it already has needs no MOVE
                // clause, so it is dropped.
                if (!string.IsNullOrEmpty(value) && string.Compare(value, filename, true) == 0)
                    files.Remove(logicalName.ToLower());
            }
            reader.Dispose();

            string moveFiles = string.Empty;
            int count = 0;
            // Each remaining file is renamed after DatabaseName in the destination folder. A .ldf
            // gets _LOG and raises the counter, and while the counter is above zero it prefixes
            // each name after it. For example, with Sales and D:\db, a .mdf seen before any log
            // becomes D:\db\Sales.mdf and the first .ldf becomes D:\db\Sales1_LOG.ldf.
            foreach (KeyValuePair<string, string> file in files)
            {
                string extension = Path.GetExtension(file.Value);
                if (extension.ToLower() == ".ldf")
                {
                    extension = "_LOG" + extension;
                    count++;
                }
                if (count > 0)
                    extension = count + extension;
                extension = Path.Combine(destinationPath, this.DatabaseName + extension);

                moveFiles += string.Format(", MOVE '{0}' TO '{1}' ", file.Key.Replace("'", "''"), extension.Replace("'", "''"));
            }
            System.Data.SqlClient.SqlConnection.ClearAllPools();

            using (var cmd = new System.Data.SqlClient.SqlCommand())
            {

                // The restore runs from a connection to master, since the database being replaced
                // cannot be the one in use. This constructor sets the name through Init, so the
                // DatabaseName check that rejects master does not apply.
                MsSqlDatabase database = new MsSqlDatabase("Master", Server, "master", User, Password, Trusted);
                database.CreateConnection();
                // WITH REPLACE lets the restore overwrite the existing database, and the MOVE
                // clauses are appended after it.
                string sql = string.Format("RESTORE DATABASE [{0}] FROM DISK = '{1}' WITH REPLACE{2}", DatabaseName.Replace("]", "]]"), fileName.Replace("'", "''"), moveFiles);
                database.ExecuteNonQuery(sql);
            }
        }

        #endregion

        #region protected fields - override

        protected internal override string NeutralDatabaseName
        {
            get { return "Master"; }
        }

        #endregion

        #region constructors

        public MsSqlDatabase()
            :base()
        {
        }

        public MsSqlDatabase(string name, string server, string databaseName,
            string user, string password, bool trusted)
            : base(name, server, databaseName, user, password, trusted)
        {
            connectionstring = ComputeConnectionString();
        }
        #endregion

        #region public methods overrided
        /// <summary>
        /// Nawiązuje połączenia bazy danych
        /// </summary>
        /// <returns>Zwraca obiekt połączenia z bazą danych Sql Server</returns>
        public override System.Data.IDbConnection CreateConnection()
        {
            // The string is recomputed from the current properties on every call, so any value
            // assigned to ConnectionString is replaced here.
            connectionstring = ComputeConnectionString();
            connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            return connection;
        }
        /// <summary>
        /// Check the connection to database
        /// </summary>
        /// <param name="throwException">Specifiy if we want to throw an exception on exception</param>
        /// <returns></returns>
        public override bool CheckConnection(bool throwException)
        {
            try
            {
                // Returns false until CreateConnection has stored a connection. Only a
                // SqlException is turned into false; other errors propagate.
                if (connection == null)
                    return false;
                connection.Open();
                bool result = connection.State == System.Data.ConnectionState.Open;
                connection.Close();
                return result;
            }
            catch(SqlException ex)
            {
                if (throwException)
                    throw ex;
                else
                    return false;
            }
        }
        #endregion

        #region protected methods override
        /// <summary>
        /// Example with Trusted true, Timeout 15, Server srv and DatabaseName Sales:
        /// TRUSTED_CONNECTION=TRUE;Database=Sales;SERVER=srv;CONNECTION TIMEOUT=15;, followed by
        /// the application name and the machine name as workstation id. In the format, {2} is
        /// Server and {3} is DatabaseName.
        /// </summary>
        protected internal override string ComputeConnectionString()
        {
            string credential = string.Empty;
            if (Trusted)
                credential = "TRUSTED_CONNECTION=TRUE;";
            else
                credential = string.Format("USER ID={0};PASSWORD={1};", User, Password);

            credential += string.Format("Database={3};SERVER={2};CONNECTION TIMEOUT={0};APPLICATION NAME=tortavo;WORKSTATION ID={1}", Timeout, System.Environment.MachineName, Server, DatabaseName);
            return credential;
        }

        protected internal override string GetServerVersion(System.Data.IDbConnection connection)
        {
            return ((SqlConnection)connection).ServerVersion;
        }

        /// <summary>
        /// Enumerate sql server instances installed on the machine
        /// </summary>
        /// <returns>Sql instances</returns>
        static public ArrayList GetDataSources()
        {
            ArrayList sources = new ArrayList();
            SqlDataSourceEnumerator dataSourceEnumerator = SqlDataSourceEnumerator.Instance;
            using (DataTable table = dataSourceEnumerator.GetDataSources())
            {
                foreach (DataRow dr in table.Rows)
                {
                    // Entries with an empty InstanceName are skipped, so only names in
                    // server\instance form are returned.
                    if (!string.IsNullOrEmpty(dr["InstanceName"].ToString()))
                        sources.Add(dr["ServerName"].ToString() + "\\" + dr["InstanceName"].ToString());
                }
            }
            return sources;
        }

        #endregion
    }
}
