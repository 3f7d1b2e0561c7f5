/*
 * Opens NHibernate sessions against the database chosen in DatabaseSettings: MS SQL, SQL Server
 * Compact, or MySQL for any other type. GetFactory builds the connection string and configuration
 * from the settings, updates the schema, inserts starting rows and caches the factory under a key
 * made of the database type and connection string. Both a working factory and a failed attempt are
 * cached under that key. GetCurrentSession and InTransaction share one static session opened from
 * that factory. DatabaseSettingsChanged drops the session and factory, so the next call
 * reconnects. Stored passwords are decrypted with Encryption before they go into the connection
 * string.
 */
using System;
using System.Data.SqlClient;
using Faktura.Core.Settings;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Tool.hbm2ddl;
using OBRODOR.Components.Cryptography;
using System.Security.Cryptography;

namespace Faktura.Business
{
    /// <summary>
    /// Dostęp do bazy danych wybranej w DatabaseSettings: jedna fabryka sesji i jedna długo żyjąca
    /// sesja programu (otwierana ponownie, gdy ktoś ją zamknie). Przy pierwszym połączeniu z bazą
    /// tworzy brakujące tabele i zakłada pierwsze wiersze.
    /// </summary>
    public static class NHibernateSessionManager
    {
        /// <summary>
        /// Serializes building and dropping of the factory in GetFactory and
        /// DatabaseSettingsChanged.
        /// </summary>
        private static readonly object sync = new object();
        private static ISessionFactory factory;
        private static ISession session;
        // Parametry, z którymi zbudowano fabrykę lub z którymi się to nie udało (factory == null).
        private static string connectionKey;

        /// <summary>
        /// Czy baza wybrana w ustawieniach jest dostępna (połączenie i schemat gotowe).
        /// </summary>
        public static bool IsConnectionValid()
        {
            // Makes the first connection attempt if none has been made yet; after a failed attempt
            // this keeps returning false until the database settings change.
            return GetFactory() != null;
        }

        /// <summary>
        /// Sesja programu; po zamknięciu (np. przez using) otwierana jest nowa.
        /// </summary>
        public static ISession GetCurrentSession()
        {
            // The session is reopened when it was never opened, was reset by
            // DatabaseSettingsChanged, or was closed by a caller.
            if (session == null || !session.IsOpen)
            {
                ISessionFactory sessionFactory = GetFactory();
                if (sessionFactory == null)
                    throw new InvalidOperationException("Brak połączenia z bazą danych. Sprawdź konfigurację bazy danych.");
                session = sessionFactory.OpenSession();
            }
            return session;
        }

        /// <summary>
        /// Wykonuje operacje w transakcji na sesji programu; przy błędzie wycofuje ją i przekazuje wyjątek dalej.
        /// Wywołane wewnątrz innego InTransaction działa w transakcji zewnętrznej.
        /// </summary>
        public static void InTransaction(Action<ISession> work)
        {
            // Getting the session first means a missing database throws InvalidOperationException
            // before work runs.
            ISession current = GetCurrentSession();
            ITransaction active = current.GetCurrentTransaction();
            // An active transaction belongs to an outer InTransaction, so work joins it and the
            // outer call commits or rolls back; an exception thrown here reaches the outer catch.
            if (active != null && active.IsActive)
            {
                work(current);
                return;
            }
            using (ITransaction transaction = current.BeginTransaction())
            {
                try
                {
                    work(current);
                    transaction.Commit();
                }
                catch
                {
                    // Rollback runs only while the transaction is still active; the exception is
                    // rethrown in every case, so the caller sees it.
                    if (transaction.IsActive)
                        transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Wywoływane po zapisaniu DatabaseSettings: gdy zmieniła się baza, następne użycie łączy się z nową.
        /// </summary>
        internal static void DatabaseSettingsChanged()
        {
            lock (sync)
            {
                // A null key means no connection has been attempted since start or the last reset,
                // so there is nothing to drop; an unchanged key keeps the current factory, even a
                // cached failure.
                if (connectionKey == null || connectionKey == GetConnectionKey(DatabaseSettings.Instance))
                    return;
                if (session != null)
                    session.Dispose();
                if (factory != null)
                    factory.Dispose();
                // Clearing connectionKey is what makes the next GetFactory call rebuild from the
                // new settings.
                session = null;
                factory = null;
                connectionKey = null;
            }
        }

        private static ISessionFactory GetFactory()
        {
            lock (sync)
            {
                // connectionKey is set before the attempt, so a non-null key with a null factory
                // means the last attempt failed, and it is not retried.
                if (connectionKey != null)
                    return factory;

                DatabaseSettings settings = DatabaseSettings.Instance;
                // Example: MSSQL with an empty Server gives the key "MSSQL|", CreateConfiguration
                // returns null, and null stays cached for that key.
                connectionKey = GetConnectionKey(settings);
                Configuration configuration = CreateConfiguration(settings);
                if (configuration == null)
                    return null;
                try
                {
                    // SchemaUpdate(false, true) runs the changes against the database without
                    // printing the script, so missing tables exist before the factory and the
                    // starting data need them.
                    new SchemaUpdate(configuration).Execute(false, true);
                    ISessionFactory sessionFactory = configuration.BuildSessionFactory();
                    // Starting rows are inserted through a short session of their own, disposed at
                    // once and separate from the program session.
                    using (ISession s = sessionFactory.OpenSession())
                        DaneStartowe.Wstaw(s);
                    // factory is set only after the schema update, the factory build and the
                    // starting data all succeed; any exception leaves it null.
                    factory = sessionFactory;
                }
                catch (Exception ex)
                {
                    // Connection errors are only traced; callers see the failure as a null
                    // factory.
                    System.Diagnostics.Trace.WriteLine("Brak połączenia z bazą danych: " + ex);
                }
                return factory;
            }
        }

        private static string GetConnectionKey(DatabaseSettings settings)
        {
            // The key changes when the type or any part of the connection string changes,
            // including the decrypted password; DatabaseSettingsChanged compares this key.
            return settings.DatabaseType + "|" + GetConnectionString(settings);
        }

        /// <summary>
        /// Konfiguracja NHibernate (dialekt, sterownik, połączenie, mapowania) dla bazy w użyciu; null, gdy jej nie skonfigurowano.
        /// </summary>
        private static Configuration CreateConfiguration(DatabaseSettings settings)
        {
            string connectionString = GetConnectionString(settings);
            if (connectionString == null)
                return null;

            Configuration configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                // Any DatabaseType other than MSSQL and MSSQLCompact is treated as MySQL, here and
                // in GetConnectionString.
                switch (settings.DatabaseType)
                {
                    case DatabaseType.MSSQL:
                        db.Dialect<MsSql2008Dialect>();
                        db.Driver<SqlClientDriver>();
                        break;
                    case DatabaseType.MSSQLCompact:
                        db.Dialect<MsSqlCe40Dialect>();
                        db.Driver<SqlServerCeDriver>();
                        break;
                    default:
                        db.Dialect<MySQL5Dialect>();
                        db.Driver<MySqlDataDriver>();
                        break;
                }
                db.ConnectionString = connectionString;
                // NHibernate neither reads the database's reserved words nor quotes mapped names
                // automatically.
                db.KeywordsAutoImport = Hbm2DDLKeyWords.None;
            });
            // Mappings come from Mapowania; only entities added explicitly to that mapper are
            // mapped.
            configuration.AddMapping(Mapowania.CreateMapper().CompileMappingForAllExplicitlyAddedEntities());
            return configuration;
        }

        private static string GetConnectionString(DatabaseSettings settings)
        {
            switch (settings.DatabaseType)
            {
                case DatabaseType.MSSQL:
                    MSSQLConfiguration mssql = settings.MSSQLConfiguration;
                    // Without a server the database counts as not configured, and the null makes
                    // CreateConfiguration return null.
                    if (mssql == null || string.IsNullOrEmpty(mssql.Server))
                        return null;
                    SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder();
                    sql.DataSource = mssql.Server;
                    sql.InitialCatalog = mssql.Database ?? "";
                    sql.IntegratedSecurity = mssql.TrustedConnection;
                    // With Windows authentication no user or password goes into the connection
                    // string.
                    if (!mssql.TrustedConnection)
                    {
                        sql.UserID = mssql.Username ?? "";
                        sql.Password = Decrypt(mssql.Password);
                    }
                    return sql.ToString();
                case DatabaseType.MSSQLCompact:
                    MSSQLCompactConfiguration compact = settings.MSSQLCompactConfiguration;
                    if (compact == null || string.IsNullOrEmpty(compact.Datasource))
                        return null;
                    return new System.Data.SqlServerCe.SqlCeConnectionStringBuilder
                    {
                        DataSource = compact.Datasource,
                        Password = Decrypt(compact.Password),
                        PersistSecurityInfo = compact.PersistSecurityInfo
                    }.ToString();
                default:
                    MySQLConfiguration mysql = settings.MySQLConfiguration;
                    if (mysql == null || string.IsNullOrEmpty(mysql.Server))
                        return null;
                    MySqlConnectionStringBuilder my = new MySqlConnectionStringBuilder();
                    my.Server = mysql.Server;
                    my.Database = mysql.Database ?? "";
                    my.UserID = mysql.Username ?? "";
                    my.Password = Decrypt(mysql.Password);
                    // The connection uses utf8mb4, MySQL's full UTF-8 character set.
                    my.CharacterSet = "utf8mb4";
                    return my.ToString();
            }
        }

        private static string Decrypt(string password)
        {
            // A null or empty stored password gives an empty password without decryption; any
            // other value is Base64 TripleDES text from Encryption, decrypted with a key derived
            // from the fixed string below.
            if (string.IsNullOrEmpty(password))
                return "";
            return Encryption.Decrypt(password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true);
        }
    }
}
