// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), which
// runs only on Windows. It holds only the members the program calls: the connection string
// builder, a connection whose Open fails with the provider's exception (the engine does not run
// here), and that exception.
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
            get { return ConnectionState.Closed; }
        }

        /// <summary>
        /// A missing file gives SqlCeException as the engine words it; an existing file gives SqlCeException too,
        /// since the engine does not run here.
        /// </summary>
        public override void Open()
        {
            string path = DataSource;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            throw new SqlCeException("SQL Server Compact is not available on this system. [ Data Source = " + path + " ]");
        }

        public override void Close()
        {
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
