using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Generic.DataAccess.Business
{
    /// <summary>
    /// Represents all common properties and methods of sql database providers
    /// </summary>
    public abstract class SqlDatabase : Database
    {

        #region private fields

        /// <summary>
        /// Indicates if we are using system credential on connect to database
        /// </summary>
        private bool trusted = false;
        /// <summary>
        /// The user used to connect to the database
        /// </summary>
        private string user = "";
        /// <summary>
        /// The password used to connect to the database
        /// </summary>
        private string password = "";
        /// <summary>
        /// The server or instance on server where is placed our database
        /// </summary>
        private string server = "";
        /// <summary>
        /// The database name
        /// </summary>
        private string databaseName = "";

        #endregion

        #region protected fields

        /// <summary>
        /// If provider define a "neutral database" (master, msdb etc) then this value must be set
        /// </summary>
        protected internal abstract string NeutralDatabaseName { get; }
        /// <summary>
        /// Used to store the database server version
        /// </summary>
        internal string serverVersion = "";

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the value indicating if we are using system credential on connect to database
        /// </summary>
        public bool Trusted
        {
            get
            {
                return trusted;
            }
            set
            {
                // Switching to trusted clears the stored credentials. Setting it back to false
                // does not bring them back.
                trusted = value;
                if (trusted)
                {
                    user = "";
                    password = "";
                }
            }
        }

        /// <summary>
        /// Gets or sets the user used to connect to the database
        /// </summary>
        public string User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Gets or sets the password used to connect to the database
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        /// <summary>
        /// Gets or sets the server or instance on server where is placed our database
        /// </summary>
        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        /// <summary>
        /// Gets or sets the database name
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                // The check ignores case, so "master" is rejected when NeutralDatabaseName is
                // "Master"; a rejected name is not kept. A null value fails here on ToLower.
                if (value.ToLower() == NeutralDatabaseName.ToLower())
                    throw new Exception(string.Format("Nazwa bazy danych musi być różna on nazwy bazy systemowej {0}", NeutralDatabaseName));
                databaseName = value;
            }
        }

        /// <summary>
        /// Gets the database server version
        /// </summary>
        public override string ServerVersion
        {
            get { return serverVersion; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// The purpose of this handler is to remove special characters from object names, replacing
        /// them with underscore "_".
        /// Sometimes we insert names as xml tag names, so we must be sure that no illegal chars
        /// compare to xml tag names will be used.
        /// Special chars are:
        /// / : * % ? " < > |
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected virtual string FormatName(string s)
        {
            // Every character that is not a letter or digit becomes "_", so the length stays the
            // same. For example, "9 a:b" becomes "9_a_b". Null input throws.
            for (int i = 0; i < s.Length; i++)
            {
                if (!Char.IsLetterOrDigit(s, i))
                {
                    s = s.Substring(0, i) + '_' + s.Substring(i + 1);
                }
            }
            // XML names cannot start with a digit, so "9_a_b" becomes "e9_a_b". Empty input is
            // returned as is.
            if (s != "" && Char.IsDigit(s, 0))
                s = "e" + s;
            return s;
        }

        #endregion

        #region constructors

        public SqlDatabase() 
         : base()
        {
        }

        public SqlDatabase(string name, string server, string databaseName, 
            string user, string password, bool trusted)
            :base()
        {
            // Init writes the backing fields directly. That skips the DatabaseName system-name
            // check and leaves user and password set even when trusted is true.
            Init(server, databaseName, user, password, trusted);
        }

        private void Init(string server, string databaseName, string user, string password, 
            bool trusted)
        {
            this.server = server;
            this.databaseName = databaseName;
            this.user = user;
            this.password = password;
            this.trusted = trusted;
        }

        #endregion

        #region protected static and abstract methods

        /// <summary>
        /// Builds the connection string used to connect to the database
        /// </summary>
        protected internal abstract string ComputeConnectionString();

        /// <summary>
        /// Creates the connection to the database
        /// </summary>
        public abstract System.Data.IDbConnection CreateConnection();

        /// <summary>
        /// Gets the server version of the given connection
        /// </summary>
        protected internal abstract string GetServerVersion(System.Data.IDbConnection connection);

        /// <summary>
        /// Requires a connection created by CreateConnection. It opens only a closed connection,
        /// but re-reads the server version on every call.
        /// </summary>
        protected virtual void OpenConnection()
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            serverVersion = GetServerVersion(connection);
        }

        #endregion


        #region public methods - override

        public override void CloseConnection()
        {
            if (connection != null)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// In Reader mode the connection stays open until the returned reader is closed.
        /// </summary>
        public override object ExecuteCommand(ExecuteMode mode, string command)
        {
            object result = null;
            try
            {
                Execute(mode, command, ref result);
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// The connection is opened for this call and closed afterwards, whether the command
        /// succeeds or fails. Returns the rows affected.
        /// </summary>
        public override int ExecuteNonQuery(string query)
        {
            int result = 0;
            OpenConnection();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = query;
                try
                {
                    result = command.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    CloseConnection();
                }
            }

            return result;
        }

        public override int ExecuteNonQueryTransaction(System.Collections.IList queryList)
        {
            int result = 0;
            string query = "";
            // Statements are joined with no separator, so each must end with its own terminator:
            // "A;" and "B;" give "A;B;". An empty list gives an empty command text.
            foreach (string str in queryList)
            {
                query += str;
            }
            OpenConnection();
            // The whole batch runs in one transaction, so either every statement commits or all
            // are rolled back.
            using(IDbTransaction transaction = connection.BeginTransaction())
            {
                using (IDbCommand command = transaction.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = query;
                    command.Transaction = transaction;
                    try
                    {
                        result = command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw ex;
                    }
                    finally
                    {
                        // The connection closes after the commit or rollback and before the
                        // transaction is disposed.
                        CloseConnection();
                    }
                }
                return result;
            }
        }

        public override int ExecuteNonQueryTransaction(string query)
        {
            System.Collections.IList qList = new System.Collections.ArrayList();
            qList.Add(query);
            return ExecuteNonQueryTransaction(qList);
        }

        #endregion

        #region protected methods - override

        protected override IDbCommand CreateCommand(ExecuteMode mode)
        {
            if (connection == null)
                CreateConnection();
            IDbCommand command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandTimeout = 3600;
            return command;
        }

        protected override void Execute(ExecuteMode mode, string command, ref object result)
        {
            using (IDbCommand pCommand = connection.CreateCommand())
            {
                pCommand.CommandType = CommandType.Text;
                pCommand.CommandText = command;
                // 3600 seconds, one hour, so long statements such as BACKUP and RESTORE are not
                // cut off.
                pCommand.CommandTimeout = 3600;
                try
                {
                    if (connection.State == ConnectionState.Closed)
                        OpenConnection();
                    if (mode == ExecuteMode.Scalar)
                        result = pCommand.ExecuteScalar();
                    else if (mode == ExecuteMode.Reader)
                        result = pCommand.ExecuteReader(CommandBehavior.CloseConnection);
                    else if (mode == ExecuteMode.NonQuery)
                        result = pCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    // A reader that failed to open cannot close the connection, so it is closed here.
                    if (mode == ExecuteMode.Reader)
                        CloseConnection();
                    throw (e);
                }
                finally
                {
                    // Closing here would invalidate an open reader, so Reader mode leaves the
                    // connection open. None and NeutralDB run no command, return null and still
                    // close the connection.
                    if (mode != ExecuteMode.Reader)
                    {
                        CloseConnection();
                    }
                }
            }
        }

        #endregion
    }
}
