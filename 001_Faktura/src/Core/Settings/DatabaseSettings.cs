using System.IO;
using System.Xml.Serialization;

namespace Faktura.Core.Settings
{
    /// <summary>
    /// Rodzaj bazy danych, z której korzysta program.
    /// </summary>
    public enum DatabaseType
    {
        MySQL,
        MSSQL,
        MSSQLCompact
    }

    /// <summary>
    /// Parametry baz danych i wybór bazy w użyciu; zapisywane jako XML w folderze danych programu
    /// (AppDataPath.Folder). Hasła są przechowywane zaszyfrowane (Encryption).
    /// </summary>
    public class DatabaseSettings
    {
        private const string FileName = "DatabaseSettings.xml";
        private static readonly object sync = new object();
        private static DatabaseSettings instance;

        public static DatabaseSettings Instance
        {
            get
            {
                lock (sync)
                {
                    if (instance == null)
                        instance = Load();
                    return instance;
                }
            }
        }

        public DatabaseType DatabaseType { get; set; }
        public MySQLConfiguration MySQLConfiguration { get; set; }
        public MSSQLConfiguration MSSQLConfiguration { get; set; }
        public MSSQLCompactConfiguration MSSQLCompactConfiguration { get; set; }

        /// <summary>
        /// Czyta zapisane ustawienia; gdy pliku nie ma, zwraca puste (nic nie skonfigurowano).
        /// </summary>
        public static DatabaseSettings Load()
        {
            string path = Path.Combine(AppDataPath.Folder, FileName);
            if (!File.Exists(path))
                return new DatabaseSettings();
            using (FileStream stream = File.OpenRead(path))
                return (DatabaseSettings)new XmlSerializer(typeof(DatabaseSettings)).Deserialize(stream);
        }

        /// <summary>
        /// Zapisuje ustawienia; następne połączenie z bazą korzysta już z nich.
        /// </summary>
        public void Save()
        {
            using (FileStream stream = File.Create(Path.Combine(AppDataPath.Folder, FileName)))
                new XmlSerializer(typeof(DatabaseSettings)).Serialize(stream, this);
            Faktura.Business.NHibernateSessionManager.DatabaseSettingsChanged();
        }
    }

    public class MySQLConfiguration
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class MSSQLConfiguration
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public bool TrustedConnection { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class MSSQLCompactConfiguration
    {
        public string Datasource { get; set; }
        public string Password { get; set; }
        public bool PersistSecurityInfo { get; set; }
    }
}
