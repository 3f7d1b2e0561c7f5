// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), which
// runs only on Windows. It holds only the members the program calls: the connection string
// builder, a connection whose Open checks that the database file can be opened (it cannot read
// or query it), and the provider's exception.
using System.Data;
using System.Data.Common;
using System.IO;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return TryGetValue("Data Source", out object v) ? (string)v : ""; }
            set { this["Data Source"] = value; }
        }

        public string Password
        {
            get { return TryGetValue("Password", out object v) ? (string)v : ""; }
            set { this["Password"] = value; }
        }

        public bool PersistSecurityInfo
        {
            get { return TryGetValue("Persist Security Info", out object v) && Convert.ToBoolean(v); }
            set { this["Persist Security Info"] = value; }
        }
    }

    public sealed class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message)
        {
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return new SqlCeConnectionStringBuilder { ConnectionString = ConnectionString ?? "" }.DataSource; }
        }

        public override string ServerVersion
        {
            get { return ""; }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        /// <summary>
        /// Opens the database file for reading; a missing or unreadable file gives SqlCeException.
        /// </summary>
        public override void Open()
        {
            string path = DataSource;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            try
            {
                using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                }
            }
            catch (IOException ex)
            {
                throw new SqlCeException("The database file cannot be opened: " + ex.Message + " [ Data Source = " + path + " ]");
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new SqlCeException("The database file cannot be opened: " + ex.Message + " [ Data Source = " + path + " ]");
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("SQL Server Compact is not available on this system.");
        }

        protected override DbCommand CreateDbCommand()
        {
            throw new NotSupportedException("SQL Server Compact is not available on this system.");
        }
    }
}
