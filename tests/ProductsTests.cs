/*
 * Checks products, VAT rates, currencies and trading settings through the program's modules,
 * dialogs and settings pages, all against the shared test database. Saved rereads an entity after
 * clearing the session, so assertions see what reached the database rather than objects still held
 * in memory. Module opens the products module in a TestShell and focuses a product in its grid;
 * ButtonClick on it then opens the add, edit or delete windows. The last test serves an
 * exchange-rate table from a local web server to the rates view and passes the result to the
 * currency calculator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Controls;
using Faktura.Dialogs;
using Faktura.SettingsModules;
using Generic.Tools;
using Xunit;

namespace Tests
{
    [Collection(TestDatabase.Name)]
    public class ProductsTests
    {
        public ProductsTests()
        {
            TestDatabase.Use();
        }

        /// <summary>
        /// Clear detaches all loaded entities, so the query reloads rows from the database;
        /// SingleOrDefault gives null after a delete and throws if two products share the name.
        /// </summary>
        private static Towar Saved(string nazwa)
        {
            NHibernateSessionManager.GetCurrentSession().Clear();
            return NHibernateSessionManager.GetCurrentSession().CreateCriteria<Towar>().List<Towar>().SingleOrDefault(x => x.Nazwa == nazwa);
        }

        /// <summary>
        /// The Towary module as the shell shows it, with the product focused when there is one.
        /// </summary>
        private static Faktura.Modules.Towary Module(Towar towar)
        {
            var module = new Faktura.Modules.Towary { ShellView = new TestShell() };
            module.ShowModule(true);
            // Focusing the product in gridControl1 lets the edit and delete buttons act on it.
            if (towar != null)
                Faktura.Core.Forms.GridHelper.GridViewFocusObject((GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(module, "gridControl1").MainView, towar);
            return module;
        }

        [Fact]
        public void ProductIsAddedEditedAndDeletedFromTheProductsModule()
        {
            // The test expects the new product to belong to the default company, so it saves one
            // if no default is set yet.
            if (Context.DefaultFirma == null)
                SaveFirma().SetDefault();
            Ui.OnForm("Nowy towar", form =>
            {
                EditTowar edit = Ui.Find<EditTowar>(form, "towarControl");
                edit.Nazwa = "Monitor";
                edit.CenaNetto = 100;
                // "123,00 zł" in the Polish culture
                Assert.Equal(123m.ToString("c2"), Ui.Find<DevExpress.XtraEditors.SpinEdit>(form, "seCenaBrutto").Text);
                Ui.Click(form, "buttonAccept");
            });
            Module(null).ButtonClick("AddTowar");
            // The gross is derived from 100,00 net at the dialog's preselected rate: 123,00.
            Assert.Equal(123m, Saved("Monitor").CenaBrutto);
            Assert.Equal(Context.DefaultFirma, Saved("Monitor").Firma);

            Ui.OnForm("Monitor - zmiana", form =>
            {
                // The window title carries the product name; a gross of 246 at 23 % gives a net of
                // 200.
                Ui.Find<EditTowar>(form, "towarControl").CenaBrutto = 246;
                Ui.Click(form, "buttonAccept");
            });
            Module(Saved("Monitor")).ButtonClick("EditTowar");
            Assert.Equal(200m, Saved("Monitor").CenaNetto);

            // The confirmation is answered by the button whose text contains Yes.
            Ui.OnForm("Usuń towar", form => form.Controls.OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick());
            var module = Module(Saved("Monitor"));
            module.ButtonClick("DeleteTowar");
            Assert.Null(Saved("Monitor"));
        }

        private static IList<T> Lista<T>(Control control, string name)
        {
            // The lookup's data source is the list it offers; the cast expects an IList<T>.
            return (IList<T>)Ui.Find<LookUpEdit>(control, name).Properties.DataSource;
        }

        [Fact]
        public void GrossFollowsNetAndNetFollowsGrossAtTheRateOfTheSavedProduct()
        {
            Towar towar = new Towar { Firma = Context.DefaultFirma };
            using (frmEditTowar frm = new frmEditTowar(towar))
            {
                EditTowar edit = Ui.Find<EditTowar>(frm, "towarControl");
                edit.Nazwa = "Usługa";
                // Without a rate, e.g. an empty rate list, a typed price stays and derives nothing.
                edit.StawkaVat = null;
                edit.CenaNetto = 5;
                // The gross stays 0 because nothing was derived.
                Assert.Equal(0m, edit.CenaBrutto);
                edit.StawkaVat = Lista<StawkaVat>(frm, "lueStawki").Single(x => x.Nazwa == "23 %");
                edit.CenaNetto = 100;
                // 100 × 1,23 = 123,00.
                Assert.Equal(123.00m, edit.CenaBrutto);
                edit.CenaBrutto = 246;
                Assert.Equal(200.00m, edit.CenaNetto);
                // 10 / 1,23 = 8,1300…, rounded to 8,13; the typed gross stays 10,00.
                edit.CenaBrutto = 10;
                Assert.Equal(8.13m, edit.CenaNetto);
                Assert.Equal(10.00m, edit.CenaBrutto);
                // The form is shown before the accept click.
                frm.Show();
                Ui.Click(frm, "buttonAccept");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Accept copies the edited values into towar: a net of 8,13 and the 23 % rate.
            Assert.Equal(8.13m, towar.CenaNetto);
            Assert.Equal(23, towar.StawkaVat.Wartosc);
        }

        [Fact]
        public void ProductNeedsAName()
        {
            Towar towar = new Towar();
            using (frmEditTowar frm = new frmEditTowar(towar))
            {
                frm.Show();
                Ui.Click(frm, "buttonAccept");
                // With no name the dialog stays open, and towar is left unchanged.
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Null(towar.Nazwa);
            }
        }

        [Fact]
        public void RateAddedInTheSettingsIsOfferedInTheProductDialogAndAUsedRateStays()
        {
            using (StawkiVat page = new StawkiVat())
            {
                // LoadSettings fills the page before it is shown; the rate 7 is then added with
                // the page's own button.
                page.LoadSettings();
                page.Show();
                Ui.Find<EditStawkaVat>(page, "EditStawkaVat").Stawka = 7;
                Ui.Click(page, "btnDodaj");
            }
            // The page names the rate by its value, a space and %.
            StawkaVat stawka = NHibernateSessionManager.GetCurrentSession().CreateCriteria<StawkaVat>().List<StawkaVat>()
                .Single(x => x.Nazwa == "7 %");
            Assert.Equal(7, stawka.Wartosc);
            // A new product dialog already offers the new rate.
            using (frmEditTowar frm = new frmEditTowar(new Towar()))
                Assert.Contains(stawka, Lista<StawkaVat>(frm, "lueStawki"));

            Firma firma = SaveFirma();
            // A saved product that uses the rate makes the rate count as in use.
            NHibernateSessionManager.InTransaction(s => s.Save(new Towar { Nazwa = "T", StawkaVat = stawka, Firma = firma }));
            using (StawkiVat page = new StawkiVat())
            {
                page.LoadSettings();
                page.Show();
                GridView view = (GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(page, "gridControl").MainView;
                // Focuses the rate's row through its index in the data source.
                view.FocusedRowHandle = view.GetRowHandle(((IList<StawkaVat>)view.GridControl.DataSource).IndexOf(stawka));
                bool ostrzezenie = false;
                // Deleting a rate in use brings up a window titled Faktura 365; the callback notes
                // that it appeared and closes it.
                Ui.OnForm("Faktura 365", form => { ostrzezenie = true; form.Close(); });
                Ui.Click(page, "btnUsun");
                Assert.True(ostrzezenie);
            }
            // The rate in use is still in the database.
            Assert.NotNull(NHibernateSessionManager.GetCurrentSession().Get<StawkaVat>(stawka.Id));
        }

        [Fact]
        public void CurrencyDeletedInTheGridIsDeletedWhenTheSettingsAreSaved()
        {
            Waluta waluta = new Waluta { Kod = "CHF", ZnakJednosci = "CHF", ZnakDziesietnych = "rp" };
            NHibernateSessionManager.InTransaction(s => s.Save(waluta));
            using (Waluty page = new Waluty())
            {
                GridView view = (GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(page, "gridControl").MainView;
                // The row is removed from the grid, and SaveSettings then runs while the page is
                // still alive.
                view.DeleteRow(view.GetRowHandle(((IList<Waluta>)view.GridControl.DataSource).IndexOf(waluta)));
                page.SaveSettings();
            }
            // Clear makes Get read from the database instead of returning the cached instance.
            NHibernateSessionManager.GetCurrentSession().Clear();
            Assert.Null(NHibernateSessionManager.GetCurrentSession().Get<Waluta>(waluta.Id));
            // The PLN row must remain.
            Assert.NotNull(NHibernateSessionManager.GetCurrentSession().CreateCriteria<Waluta>().List<Waluta>().SingleOrDefault(x => x.Kod == "PLN"));
        }

        private static Firma SaveFirma()
        {
            Firma firma = new Firma { Nazwa = "Towary", Adres = "ul. Krótka 2", Miejscowosc = "Gdańsk", Nip = "1111111111" };
            NHibernateSessionManager.InTransaction(s => s.Save(firma));
            return firma;
        }

        [Fact]
        public void HandelPageSavesAndReloadsTheTextsOfNewDocuments()
        {
            using (HandelOgolne page = new HandelOgolne())
            {
                page.LoadSettings();
                Ui.Find<TextEdit>(page, "MiejsceWystawienia").Text = "Toruń";
                page.SaveSettings();
            }
            // SaveSettings stores the text under the key MiejsceWystawienia.
            Assert.Equal("Toruń", Context.GetSettings("MiejsceWystawienia"));
            using (HandelOgolne page = new HandelOgolne())
            {
                // A new page reads the text back in LoadSettings.
                page.LoadSettings();
                Assert.Equal("Toruń", Ui.Find<TextEdit>(page, "MiejsceWystawienia").Text);
            }
        }

        [Fact]
        public void ServedRatesTableFillsTheCalculatorWhichConverts()
        {
            // A unique temp folder holds the table that the web server serves as kursy.xml.
            string dane = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dane);
            File.WriteAllText(Path.Combine(dane, "kursy.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><ExchangeRatesTable>" +
                "<Table>A</Table><No>240/A/NBP/2026</No><EffectiveDate>2026-12-11</EffectiveDate><Rates>" +
                "<Rate><Currency>euro</Currency><Code>EUR</Code><Mid>4.2187</Mid></Rate>" +
                "<Rate><Currency>forint (Węgry)</Currency><Code>HUF</Code><Mid>0.011021</Mid></Rate></Rates></ExchangeRatesTable>");
            // The port from UpdatesTests.WolnyPort is used both by the server and in the download
            // URL.
            int port = UpdatesTests.WolnyPort();
            var serwer = new WebServer.Serwer(port, dane);
            serwer.Start();
            // The current context is kept so the finally block can restore it for later tests on
            // this thread.
            var context = SynchronizationContext.Current;
            try
            {
                KursyWalut kursy = new KursyWalut();
                // Other test classes drive windows on other threads at once, so the download completes on the thread pool.
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                GridView view = null;
                var koniec = new ManualResetEvent(false);
                // The event's sender is the rates grid view; the handler keeps it and releases the
                // wait.
                kursy.KursyWalutChanged += (s, e) => { view = (GridView)s; koniec.Set(); };
                kursy.PobierzKursy(String.Format("http://127.0.0.1:{0}/kursy.xml", port));
                // Waits at most 30 s; a timeout fails the test.
                Assert.True(koniec.WaitOne(30000));

                var lista = (IList<KursWaluty>)view.GridControl.DataSource;
                // The table title is built from the Table, No and EffectiveDate elements of the
                // XML.
                Assert.Equal("Tabela A kursów średnich nr 240/A/NBP/2026 z dnia 2026-12-11", kursy.GetTableName());
                Assert.Equal(new[] { "EUR", "HUF" }, lista.Select(x => x.Kod));
                Assert.Equal(0.011021m, lista[1].KursSredni);

                KalkulatorWalut kalkulator = new KalkulatorWalut();
                kalkulator.KursyWalut = lista;
                Ui.Find<TextEdit>(kalkulator, "txtKwota").Text = "100";
                // The calculator converts at the first rate, EUR: 100 × 4,2187 = 421,87.
                Assert.Equal(421.87m, decimal.Parse(Ui.Find<TextEdit>(kalkulator, "txtWynik").Text));
            }
            finally
            {
                // Runs even when an assertion fails: the context is restored, the server is
                // stopped and the folder is removed.
                SynchronizationContext.SetSynchronizationContext(context);
                serwer.Stop();
                Directory.Delete(dane, true);
            }
        }
    }
}
