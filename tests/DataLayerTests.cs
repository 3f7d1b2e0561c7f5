/*
 * Sets up the test database and settings folder, provides a minimal shell for modules, and tests
 * the data layer against a real MySQL server. TestDatabase.Use runs its setup once per run: it
 * redirects the settings folder, takes a server lock, recreates an empty database and saves
 * encrypted connection settings. The program's own session manager then works against that empty
 * database, and the first test checks the schema and the starting rows the program is expected to
 * create there. The remaining tests save entities or settings, clear the session and read them
 * back. They also exercise the settings page and the connection-test controls, and restore any
 * setting they change.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Settings;
using Faktura.Database;
using Faktura.SettingsModules;
using MySql.Data.MySqlClient;
using NHibernate;
using OBRODOR.Components.Cryptography;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Points the program at the test database faktura_test (MariaDB from .ci/mariadb), emptied once per
    /// test run, and keeps the program's settings files in a temporary folder instead of the user's
    /// (under mono the application data folder follows XDG_CONFIG_HOME). Test classes that use the
    /// database call Use() and join the collection Name, so they do not share the session at once.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>
        /// This is the xUnit collection name; test classes in one collection run one after another,
        /// never in parallel.
        /// </summary>
        public const string Name = "Baza danych";
        public const string ConnectionString = "Server=127.0.0.1;Database=faktura_test;User Id=faktura;Password=faktura";
        private static bool ready;
        /// <summary>
        /// The connection is kept in a static field so it stays open for the whole run. MySQL
        /// releases a GET_LOCK lock when the session holding it ends.
        /// </summary>
        private static MySqlConnection blokada;

        public static void Use()
        {
            if (ready)
                return;
            // The folder gets a fresh GUID each run, so settings from earlier runs or from the
            // user's own folder are never read. It is set before DatabaseSettings is saved below,
            // so the file lands there.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "faktura-tests-" + Guid.NewGuid().ToString("N")));
            // A test run holds the server lock "faktura_test" until it ends, so runs started at once wait for each other.
            blokada = new MySqlConnection(ConnectionString);
            blokada.Open();
            // This waits up to 900 seconds for another run holding the same lock to finish.
            new MySqlCommand("SELECT GET_LOCK('faktura_test', 900)", blokada).ExecuteScalar();
            // The database is recreated so every run starts empty, which the schema test below
            // relies on.
            new MySqlCommand("DROP DATABASE faktura_test; CREATE DATABASE faktura_test CHARACTER SET utf8mb4", blokada).ExecuteNonQuery();
            DatabaseSettings.Instance.DatabaseType = DatabaseType.MySQL;
            DatabaseSettings.Instance.MySQLConfiguration = new MySQLConfiguration
            {
                Server = "127.0.0.1",
                Database = "faktura_test",
                Username = "faktura",
                Password = Encrypt("faktura")
            };
            DatabaseSettings.Instance.Save();
            // The flag is set only after every step succeeds, so if one throws, the next Use
            // starts over from the beginning.
            ready = true;
        }

        public static string Encrypt(string text)
        {
            // The key, ECB mode, PKCS7 padding and flag here must match the Decrypt call in the
            // password test, or that test cannot read the password back.
            return Encryption.Encrypt(text, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true);
        }
    }

    /// <summary>
    /// The shell of a module shown without ShellView: a real RibbonManager and nothing else.
    /// </summary>
    internal class TestShell : Faktura.Core.IShellView
    {
        /// <summary>
        /// Each TestShell builds its own RibbonControl, so modules shown with different shells do
        /// not share ribbon state.
        /// </summary>
        public Faktura.Core.IRibbonManager RibbonManager { get; } = new Faktura.Core.RibbonManager(new DevExpress.XtraBars.Ribbon.RibbonControl());
        public void ShowStartWindow() { }
        public void SetText(string text) { }
    }

    [Collection(TestDatabase.Name)]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDatabase.Use();
        }

        private static ISession Session
        {
            get { return NHibernateSessionManager.GetCurrentSession(); }
        }

        [Fact]
        public void EmptyDatabaseGetsSchemaAndFirstRows()
        {
            Assert.True(NHibernateSessionManager.IsConnectionValid());
            // On a fresh database the program is expected to store version "1" together with a
            // default place of issue.
            Assert.Equal("1", Context.GetSettings("WersjaBazyDanych"));
            Assert.NotNull(Context.GetSettings("MiejsceWystawienia"));

            var rodzaje = Session.CreateCriteria<RodzajDokumentu>().List<RodzajDokumentu>().Select(r => r.Nazwa).ToList();
            // Subset passes when all five names appear among the document kinds, even if further
            // kinds exist.
            Assert.Subset(rodzaje.ToHashSet(), new[] { "Faktura VAT", "Faktura korekta", "Faktura RR", "Paragon", "Faktura końcowa" }.ToHashSet());
            Assert.Equal("Faktura VAT", RodzajDokumentu.GetRodzajDokumentuByEnum(RodzajDokumentuEnum.FakturaSprzedazy).Nazwa);
            // This is a round trip from the enum to the entity and back, so both lookup directions
            // must agree.
            Assert.Equal(RodzajDokumentuEnum.Pa, RodzajDokumentu.GetRodzajDokumentuEnumByRodzajDokumentu(RodzajDokumentu.GetRodzajDokumentuByEnum(RodzajDokumentuEnum.Pa)));

            Assert.Contains(Session.CreateCriteria<StawkaVat>().List<StawkaVat>(), s => s.Nazwa == "23 %" && s.Wartosc == 23);
            Assert.Contains(Session.CreateCriteria<Waluta>().List<Waluta>(), w => w.Kod == "PLN" && w.ZnakJednosci == "zł");
            Assert.NotEmpty(Session.CreateCriteria<JednostkaMiary>().List<JednostkaMiary>());
            Assert.NotEmpty(Session.CreateCriteria<SposobPlatnosci>().List<SposobPlatnosci>());
            Assert.NotEmpty(Session.QueryOver<SzablonNumeracjiDokumentu>().List());
            Assert.NotNull(GrupaTowaru.Default);
            // Single expects exactly one seeded print template, and its HTML must contain a
            // comment marker.
            Assert.Contains("<!--", Session.CreateCriteria<SzablonWydruku>().List<SzablonWydruku>().Single().Html);
        }

        [Fact]
        public void EntitiesOfEachRelationKindAreSavedAndReadBack()
        {
            Firma firma = NowaFirma("Relacje");
            firma.FirmyKonfiguracje.Add(new KonfiguracjaFirmy { Firma = firma, Klucz = "logo", Wartosc = "logo.png" });
            GrupaKontrahenta grupa = new GrupaKontrahenta { Nazwa = "Hurtownie" };
            Kontrahent kontrahent = new Kontrahent { Nazwa = "Ząbek", Adres = "Polna 2", Miejscowosc = "Kraków", Grupa = grupa, Firma = firma };
            // The document and its lines are new objects linked to the unsaved company and saved
            // in the one transaction below.
            Dokument dokument = new Dokument { Firma = firma, Numer = 7, NumerPelny = "FV/7/2026", SumaBrutto = 123m };
            dokument.Rodzaj = RodzajDokumentu.GetRodzajDokumentuByEnum(RodzajDokumentuEnum.FakturaVat);
            dokument.Nabywca = new KontrahentDokumentu { Nazwa = "Ząbek", Firma = firma };
            dokument.TowaryDokumentu.Add(new TowarDokumentu { Dokument = dokument, Nazwa = "Usługa", Ilosc = 2m, CenaNetto = 50m, Rabat = 12.5m });
            dokument.TowaryDokumentu.Add(new TowarDokumentu { Dokument = dokument, Nazwa = "Dojazd", Ilosc = 1m, CenaNetto = 23m });

            NHibernateSessionManager.InTransaction(s =>
            {
                s.SaveOrUpdate(firma);
                s.SaveOrUpdate(grupa);
                s.SaveOrUpdate(kontrahent);
                s.SaveOrUpdate(dokument);
            });
            // After Clear, Get loads fresh objects from the database instead of returning the
            // instances just saved.
            Session.Clear();

            Firma firmaZBazy = Session.Get<Firma>(firma.Id);
            Assert.Equal("logo.png", firmaZBazy.FirmyKonfiguracje.Single().Wartosc);
            Kontrahent kontrahentZBazy = Session.Get<Kontrahent>(kontrahent.Id);
            Assert.Equal("Hurtownie", kontrahentZBazy.Grupa.Nazwa);
            Assert.Equal(firmaZBazy, kontrahentZBazy.Firma);
            Dokument dokumentZBazy = Session.Get<Dokument>(dokument.Id);
            Assert.Equal("Faktura VAT", dokumentZBazy.Rodzaj.Nazwa);
            Assert.Equal("Ząbek", dokumentZBazy.Nabywca.Nazwa);
            // Reading 12.5 back confirms the discount keeps its fraction through the database
            // column.
            Assert.Equal(12.5m, dokumentZBazy.TowaryDokumentu.Single(t => t.Nazwa == "Usługa").Rabat);

            // A line removed from the document is deleted with it (all-delete-orphan).
            dokumentZBazy.TowaryDokumentu.Remove(dokumentZBazy.TowaryDokumentu.Single(t => t.Nazwa == "Dojazd"));
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(dokumentZBazy));
            Session.Clear();
            // Exactly one line must remain, so the removed "Dojazd" row was deleted rather than
            // only detached from the document.
            Assert.Equal(1, Session.CreateCriteria<TowarDokumentu>().List<TowarDokumentu>().Count(t => t.Dokument.Id == dokument.Id));
        }

        [Fact]
        public void SettingsAreKeptByKeyAndByCompany()
        {
            Context.SetSettings("MiejsceWystawienia", "Łódź");
            Assert.Equal("Łódź", Context.GetSettings("MiejsceWystawienia"));
            // An unknown key gives null, not an exception.
            Assert.Null(Context.GetSettings("NieMaTakiegoKlucza"));

            Firma pierwsza = NowaFirma("Pierwsza");
            Firma druga = NowaFirma("Druga");
            NHibernateSessionManager.InTransaction(s => { s.SaveOrUpdate(pierwsza); s.SaveOrUpdate(druga); });
            Context.SetSettingsFirma("logo", "/tmp/pierwsza.png", pierwsza);
            // A second value for the same key and company replaces the first, so the read below
            // gives pierwsza2.
            Context.SetSettingsFirma("logo", "/tmp/pierwsza2.png", pierwsza);
            druga.SetDefault();
            Session.Clear();

            Assert.Equal("/tmp/pierwsza2.png", Context.GetSettingsFirma("logo", Session.Get<Firma>(pierwsza.Id)));
            // Settings belong to one company: the second company has no logo even though the first
            // one has.
            Assert.Null(Context.GetSettingsFirma("logo", Session.Get<Firma>(druga.Id)));
            Assert.Equal("Druga", Context.DefaultFirma.Nazwa);
            // Same holds because both calls go through the current session, which keeps one
            // instance per Id.
            Assert.Same(Context.DefaultFirma, Session.Get<Firma>(druga.Id));
        }

        [Fact]
        public void MySqlPageKeepsThePasswordEncrypted()
        {
            BazaDanychMySql strona = new BazaDanychMySql();
            strona.LoadSettings();
            // Loading and then saving the page writes the settings file again from the page's
            // fields.
            strona.SaveSettings();

            // The file is read from AppDataPath.Folder, which is under the temporary folder set in
            // Use.
            string zapisane = File.ReadAllText(Path.Combine(AppDataPath.Folder, "DatabaseSettings.xml"));
            DatabaseSettings wczytane = DatabaseSettings.Load();
            Assert.Equal("faktura_test", wczytane.MySQLConfiguration.Database);
            // The plain password must not appear in the file, yet decrypting the stored value must
            // give it back.
            Assert.DoesNotContain("<Password>faktura</Password>", zapisane);
            Assert.Equal("faktura", Encryption.Decrypt(wczytane.MySQLConfiguration.Password,
                Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true));
            Assert.True(NHibernateSessionManager.IsConnectionValid());
        }

        [Fact]
        public void ConnectionTestOpensARealConnection()
        {
            MySqlConnectionControl mySql = new MySqlConnectionControl { Server = "127.0.0.1", Database = "faktura_test", Username = "faktura", Password = "faktura" };
            mySql.TestConnection();
            Assert.Equal("Połączenie z bazą danych jest poprawne", mySql.DatabaseState);
            // A failed test after a good one no longer shows the connection as correct.
            mySql.Password = "zle-haslo";
            // The failed test shows a modal message with this caption; closing it lets
            // TestConnection return.
            Ui.OnForm("Problem w nawiązaniu połączenia z bazą danych", f => f.Close());
            mySql.TestConnection();
            Assert.Equal("Błędny", mySql.DatabaseState);

            MsSqlConnectionControl msSql = new MsSqlConnectionControl { Server = "127.0.0.1,1", Database = "faktura", Username = "sa", Password = "x" };
            msSql.TestConnection();
            Assert.Equal("Błędny", msSql.DatabaseState);
        }

        [Fact]
        public void WrongPasswordMakesTheConnectionInvalidUntilCorrected()
        {
            MySQLConfiguration konfiguracja = DatabaseSettings.Instance.MySQLConfiguration;
            try
            {
                // The wrong password is saved to the settings file, which the session manager is
                // expected to use on the next validity check.
                konfiguracja.Password = TestDatabase.Encrypt("zle-haslo");
                DatabaseSettings.Instance.Save();
                Assert.False(NHibernateSessionManager.IsConnectionValid());
                // With the connection failing, reading a setting gives null instead of throwing.
                Assert.Null(Context.GetSettings("WersjaBazyDanych"));
            }
            finally
            {
                // The finally block restores the password even if an assert fails, so later tests
                // in the shared database can still connect.
                konfiguracja.Password = TestDatabase.Encrypt("faktura");
                DatabaseSettings.Instance.Save();
            }
            // Once the password is corrected the connection must be valid again, so no failed
            // state sticks.
            Assert.True(NHibernateSessionManager.IsConnectionValid());
        }

        private static Firma NowaFirma(string nazwa)
        {
            // This returns an unsaved company; callers save it themselves, in their own
            // transaction.
            return new Firma { Nazwa = nazwa, Adres = "Długa 1", Miejscowosc = "Łódź", Nip = "1234567890" };
        }
    }
}
