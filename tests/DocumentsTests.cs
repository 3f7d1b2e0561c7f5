/*
 * Checks the invoice arithmetic, numbering and list filtering, from static helpers up to whole
 * dialogs. The first class needs no database: it computes line totals and net/gross conversions,
 * builds full numbers from templates, spells amounts in words, and feeds a document filter whose
 * filter string drives a grid bound to an in-memory list. The two later classes join the
 * TestDatabase collection and call TestDatabase.Use in their constructors, so their tests run one
 * at a time against the shared database. One class seeds documents and asks for the next number;
 * the other walks the new-document windows end to end and reads back what they saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Business.Helpers;
using Faktura.Core.Workers;
using Faktura.Dialogs;
using Faktura.Filters;
using Faktura.Helpers;
using Faktura.Modules;
using Xunit;

namespace Tests
{
    public class DocumentsTests
    {
        [Fact]
        public void TotalsOfLinesWithVatAndDiscount()
        {
            // The second line has no discount: 3 × 10,00 is 30,00 net, and at 8 % its gross price
            // is 10,80, so 32,40 gross.
            var towary = new List<TowarDokumentu>
            {
                // 10 % off 100,00 / 123,00, two pieces: 180,00 net, 221,40 gross.
                new TowarDokumentu { Ilosc = 2, CenaNetto = 100m, CenaBrutto = 123m, Rabat = 10 },
                new TowarDokumentu { Ilosc = 3, CenaNetto = 10m, CenaBrutto = TowarWorker.WyliczCeneBrutto(10m, 8) }
            };
            // Sums add the lines: 180,00 + 30,00 = 210,00 net and 221,40 + 32,40 = 253,80 gross,
            // and the VAT equals their difference, 43,80.
            NettoVatBrutto suma = DokumentWorker.GetNettoVatBrutto(towary);
            Assert.Equal(210.00m, suma.Netto);
            Assert.Equal(253.80m, suma.Brutto);
            Assert.Equal(43.80m, suma.Vat);
            // Gross is net times (1 + rate/100): 90 × 1,23 = 110,70, and the reverse division
            // gives back 90,00 exactly.
            Assert.Equal(110.70m, TowarWorker.WyliczCeneBrutto(90m, 23));
            Assert.Equal(90.00m, TowarWorker.WyliczCeneNetto(110.70m, 23));
            // The discount comes back in percent of the first price: (80 − 70) / 80 = 12,5 %.
            Assert.Equal(12.5m, TowarWorker.WyliczRabat(80m, 70m));
        }

        [Fact]
        public void GrossPriceAndLineTotalsFollowAChangedVatRate()
        {
            var vat23 = new StawkaVat { Nazwa = "23%", Wartosc = 23 };
            var vat8 = new StawkaVat { Nazwa = "8%", Wartosc = 8 };
            var linia = new TowarDokumentu();
            decimal brutto = 0;
            // The dialog edits the line in place, so after accept the test reads the derived gross
            // from linia itself.
            using (var frm = new frmEditTowarDokumentu(linia, null))
            {
                // Both lists are set before the window is shown, so the rate lookup offers just
                // these two rates and no units.
                frm.StawkiVat = new List<StawkaVat> { vat23, vat8 };
                frm.JednostkiMiary = new List<JednostkaMiary>();
                Ui.OnForm(frm.Text, f =>
                {
                    Ui.Find<TextEdit>(f, "txtNazwa").Text = "Usługa";
                    Ui.Find<CheckEdit>(f, "ceZapisz").Checked = false;
                    Ui.Find<SpinEdit>(f, "seIlosc").Value = 2;
                    // Without a rate, e.g. an empty rate list, a typed price derives nothing.
                    Ui.Find<LookUpEdit>(f, "lueStawkaVat").EditValue = null;
                    // A price typed while no rate is chosen; choosing 8 % afterwards must still
                    // derive the gross from the last net, 99,99.
                    Ui.Find<SpinEdit>(f, "seCenaNetto").Value = 5m;
                    Ui.Find<SpinEdit>(f, "seCenaNetto").Value = 99.99m;
                    Ui.Find<LookUpEdit>(f, "lueStawkaVat").EditValue = vat8;
                    // 99,99 × 1,08 = 107,9892, rounded to 107,99.
                    brutto = Ui.Find<SpinEdit>(f, "seCenaBrutto").Value;
                    Ui.Click(f, "buttonAccept");
                });
                frm.ShowDialog();
            }
            Assert.Equal(107.99m, brutto);
            Assert.Equal(107.99m, linia.CenaBrutto);
            NettoVatBrutto suma = DokumentWorker.GetNettoVatBrutto(new List<TowarDokumentu> { linia });
            // Two pieces: net 2 × 99,99 = 199,98, gross 2 × 107,99 = 215,98, and VAT is the
            // difference, 16,00.
            Assert.Equal(new[] { 199.98m, 16.00m, 215.98m }, new[] { suma.Netto, suma.Vat, suma.Brutto });
        }

        [Fact]
        public void FullNumberFromTemplate()
        {
            // Parts marked [--] drop out together with their separators, so five slots give three
            // parts; [rok] prints the four-digit year.
            Assert.Equal("FV/12/2026", SzablonNumeracjiDokumentuHelper.GetNumerPelny("[symbol]/[numer dokumentu]/[rok]/[--]/[--]", "FV", "12", new DateTime(2026, 3, 5)));
            // GetSzablon joins the five chosen parts into one template; the day and month print
            // with two digits, 05 and 03, and the empty second slot leaves no double separator.
            string szablon = SzablonNumeracjiDokumentuHelper.GetSzablon("[numer dokumentu]", "[--]", "[dzień]", "[miesiąc]", "[symbol]");
            Assert.Equal("7/05/03/FK", SzablonNumeracjiDokumentuHelper.GetNumerPelny(szablon, "FK", "7", new DateTime(2026, 3, 5)));

            // The five parts go back to the editor's combos unchanged.
            string a, b, c, d, e;
            SzablonNumeracjiDokumentuHelper.Items(out a, out b, out c, out d, out e, szablon);
            Assert.Equal(new[] { "[numer dokumentu]", "[--]", "[dzień]", "[miesiąc]", "[symbol]" }, new[] { a, b, c, d, e });
        }

        /// <summary>
        /// The rows cover tens of thousands, hundreds of thousands and millions with their plural
        /// forms, a fraction alone, and a negative amount.
        /// </summary>
        [Theory]
        [InlineData("10000", "dziesięć tysięcy zł. zero gr.")]
        [InlineData("110000", "sto dziesięć tysięcy zł. zero gr.")]
        [InlineData("101000", "sto jeden tysięcy zł. zero gr.")]
        [InlineData("1000000", "jeden milion zł. zero gr.")]
        [InlineData("2000000.50", "dwa miliony zł. pięćdziesiąt gr.")]
        [InlineData("1234.56", "jeden tysiąc dwieście trzydzieści cztery zł. pięćdziesiąt sześć gr.")]
        [InlineData("0.05", "zero zł. pięć gr.")]
        [InlineData("-150.25", "minus sto pięćdziesiąt zł. dwadzieścia pięć gr.")]
        public void AmountInWords(string kwota, string slownie)
        {
            // Parsing with the invariant culture makes the dot in the data a decimal point
            // whatever the current culture is.
            string wynik = KwotaSlownie.ToSlownie(decimal.Parse(kwota, System.Globalization.CultureInfo.InvariantCulture));
            // Runs of whitespace collapse to single spaces, so the test checks the words and not
            // the spacing ToSlownie puts between them.
            Assert.Equal(slownie, Regex.Replace(wynik, @"\s+", " "));
        }

        [Fact]
        public void FilterStringOnAListOfDocuments()
        {
            var vat = new RodzajDokumentu { Nazwa = "Faktura VAT" };
            var pro = new RodzajDokumentu { Nazwa = "Faktura pro forma" };
            var fv = new SzablonNumeracjiDokumentu { Nazwa = "Faktury", Symbol = "FV" };
            var pf = new SzablonNumeracjiDokumentu { Nazwa = "Pro forma", Symbol = "PF" };
            DateTime dzis = DateTime.Today;
            var lista = new List<Dokument>
            {
                // Issued today at 14:30: the default range (today to today) must keep it.
                new Dokument { Numer = 1, Rodzaj = vat, SzablonNumeracji = fv, SumaBrutto = 100m, DataWystawienia = dzis.AddHours(14.5), DataSprzedazy = dzis },
                new Dokument { Numer = 2, Rodzaj = vat, SzablonNumeracji = fv, SumaBrutto = 2500.50m, DataWystawienia = dzis.AddDays(-3), DataSprzedazy = dzis.AddDays(-3) },
                new Dokument { Numer = 3, Rodzaj = pro, SzablonNumeracji = pf, SumaBrutto = 40m, DataWystawienia = dzis.AddDays(1), DataSprzedazy = dzis.AddDays(1) }
            };
            using (var filter = new DokumentyFilter())
            using (var grid = new GridControl())
            {
                var view = new GridView();
                grid.MainView = view;
                grid.DataSource = lista;
                // Each string the filter raises becomes the view's active filter, so RowCount
                // shows which documents that string keeps.
                filter.FilterChanged += (f, parent) => view.ActiveFilterString = f;
                // These lists fill the filter's combos; judging by the results below, each combo
                // has one entry before these items, since index 1 picks fv and index 2 picks pro.
                filter.Rodzaje = new List<RodzajDokumentu> { vat, pro };
                filter.Szablony = new List<SzablonNumeracjiDokumentu> { fv, pf };
                // No condition is on yet, so all three documents show.
                Assert.Equal(3, view.RowCount);

                // Bound to CheckStateChanged, which mono raises for CheckState (as for a click), not for Checked.
                filter.SetFilter("ceDataWystawienia", "CheckState", System.Windows.Forms.CheckState.Checked);
                // The date range starts as today to today: only document 1, today at 14:30, stays;
                // document 2 is three days old and document 3 is dated tomorrow.
                Assert.Equal(1, view.RowCount);
                Assert.Same(lista[0], view.GetRow(0));
                // An emptied end date leaves no day in range, and the filter still applies.
                filter.SetFilter("deDataWystawieniaDo", "EditValue", null);
                Assert.Equal(0, view.RowCount);
                // The date and amount blocks each switch their check box off again, so the next
                // block starts from all rows.
                filter.SetFilter("ceDataWystawienia", "CheckState", System.Windows.Forms.CheckState.Unchecked);

                filter.SetFilter("ceKwota", "Checked", true);
                filter.SetFilter("txtKwotaOd", "Value", 50m);
                filter.SetFilter("txtKwotaDo", "Value", 2500.50m);
                // Amounts 50 to 2500,50 keep 100 and 2500,50, so the upper bound is inclusive; 40
                // falls out.
                Assert.Equal(2, view.RowCount);
                filter.SetFilter("ceKwota", "Checked", false);

                filter.SetFilter("ceNumery", "Checked", true);
                filter.SetFilter("seNumerOd", "Value", 2m);
                filter.SetFilter("seNumerDo", "Value", 3m);
                // Numbers 2 to 3 leave documents 2 and 3; the fv template then leaves document 2.
                filter.SetFilter("cbSzablony", "SelectedIndex", 1);
                Assert.Same(lista[1], view.GetRow(0));
                Assert.Equal(1, view.RowCount);

                // The number range is still on; template index 0 stops restricting by template,
                // and kind index 2, pro, leaves document 3 alone.
                filter.SetFilter("cbSzablony", "SelectedIndex", 0);
                filter.SetFilter("cbRodzaje", "SelectedIndex", 2);
                Assert.Same(lista[2], view.GetRow(0));
                Assert.Equal(1, view.RowCount);
            }
        }
    }

    /// <summary>
    /// Saves its own company and templates in one transaction, then checks the next number per
    /// template and period.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class DocumentsNumberingTests
    {
        public DocumentsNumberingTests()
        {
            // Runs before each test, because xUnit creates a new instance of the class for every
            // test.
            TestDatabase.Use();
        }

        [Fact]
        public void NextNumberByYearAndByMonth()
        {
            Firma firma = new Firma { Nazwa = "Numeracja" };
            // The yearly template uses the same layout as FullNumberFromTemplate; the monthly one
            // sets NumeracjaComiesieczna to 1.
            var roczna = new SzablonNumeracjiDokumentu { Nazwa = "Roczna", Symbol = "R", Szablon = "[symbol]/[numer dokumentu]/[rok]/[--]/[--]" };
            var miesieczna = new SzablonNumeracjiDokumentu { Nazwa = "Miesięczna", Symbol = "M", NumeracjaComiesieczna = 1 };
            NHibernateSessionManager.InTransaction(s =>
            {
                s.Save(firma);
                s.Save(roczna);
                s.Save(miesieczna);
                s.Save(new Dokument { Firma = firma, SzablonNumeracji = roczna, Numer = 1, DataWystawienia = new DateTime(2026, 1, 10) });
                s.Save(new Dokument { Firma = firma, SzablonNumeracji = roczna, Numer = 2, DataWystawienia = new DateTime(2026, 3, 5, 10, 50, 0) });
                // Number 7 belongs to the previous year, so it must not raise the 2026 sequence.
                s.Save(new Dokument { Firma = firma, SzablonNumeracji = roczna, Numer = 7, DataWystawienia = new DateTime(2025, 12, 31) });
                // Issued at 23:00 on the last day of March, so the whole last day has to count
                // toward that month.
                s.Save(new Dokument { Firma = firma, SzablonNumeracji = miesieczna, Numer = 4, DataWystawienia = new DateTime(2026, 3, 31, 23, 0, 0) });
            });
            // GetNextNumber takes no company argument, so the default is set after the data is
            // saved and before the calls.
            firma.SetDefault();
            RodzajDokumentu rodzaj = RodzajDokumentu.GetRodzajDokumentuByEnum(RodzajDokumentuEnum.FakturaVat);

            // 2026 holds numbers 1 and 2, so the next is 3 whatever the month.
            Assert.Equal(3, DokumentHelper.GetNextNumber(rodzaj, roczna, new DateTime(2026, 6, 1)));
            // Noon on 31 December 2025 still sees number 7 issued at midnight that day: 8.
            Assert.Equal(8, DokumentHelper.GetNextNumber(rodzaj, roczna, new DateTime(2025, 12, 31, 12, 0, 0)));
            Assert.Equal(1, DokumentHelper.GetNextNumber(rodzaj, roczna, new DateTime(2027, 1, 1)));
            // Monthly numbering: March 2026 holds 4, so the answer is 5 even for the 1st; April
            // starts again at 1.
            Assert.Equal(5, DokumentHelper.GetNextNumber(rodzaj, miesieczna, new DateTime(2026, 3, 1)));
            Assert.Equal(1, DokumentHelper.GetNextNumber(rodzaj, miesieczna, new DateTime(2026, 4, 1)));
            // With no kind and no template, numbering starts at 1.
            Assert.Equal(1, DokumentHelper.GetNextNumber(null, null, DateTime.Today));
        }
    }

    [Collection(TestDatabase.Name)]
    public class DocumentsUiTests
    {
        public DocumentsUiTests()
        {
            TestDatabase.Use();
        }

        [Fact]
        public void NewInvoiceForACustomerWithTwoLinesIsNumberedAndSaved()
        {
            var session = NHibernateSessionManager.GetCurrentSession();
            // Takes the 23 % rate already in the test database; First throws if there is none.
            StawkaVat vat = session.CreateCriteria<StawkaVat>().List<StawkaVat>().First(s => s.Wartosc == 23);
            Firma firma = new Firma { Nazwa = "Faktury", Adres = "Długa 1", Miejscowosc = "Łódź", Nip = "1234567890" };
            // The company, one customer and the catalogue product Szafa at 100,00 / 123,00 are
            // saved before the module opens.
            NHibernateSessionManager.InTransaction(s =>
            {
                s.Save(firma);
                s.Save(new Kontrahent { Nazwa = "Klient", Adres = "Polna 2", Miejscowosc = "Kraków", Nip = "1111111111", Firma = firma });
                s.Save(new Towar { Nazwa = "Szafa", CenaNetto = 100m, CenaBrutto = 123m, StawkaVat = vat, Firma = firma, GrupaTowarow = GrupaTowaru.Default });
            });
            firma.SetDefault();
            // ButtonClick("AddDokument") on this module comes only after the callbacks for its
            // windows are set up below.
            Dokumenty modul = new Dokumenty();
            DialogResult bezNabywcy = DialogResult.OK;
            decimal numerKoncowej = 0, nettoKoncowej = 0;

            Ui.OnForm("Nowy dokument", frm =>
            {
                // A buyer without a name keeps the dialog open.
                Ui.Click(frm, "buttonAccept");
                // Accepting with no buyer must leave a result other than OK; it is checked once
                // the module returns.
                bezNabywcy = frm.DialogResult;

                Ui.OnForm("Wybierz nabywcę", f => Ui.Click(f, "buttonAccept"));
                // Buttons act only on the shown tab, as for a user.
                Ui.Find<TabControl>(frm, "tabControl").SelectedIndex = 2;
                Ui.Click(frm, "btnWybierzNabywce");
                Ui.Find<TabControl>(frm, "tabControl").SelectedIndex = 1;
                Ui.OnForm("Dodaj towar / usługę", f =>
                {
                    Ui.OnForm("Wybierz towar / usługę", t => Ui.Click(t, "buttonAccept"));
                    Ui.Click(f, "btnTowar");
                    // The discount 0,10 is a fraction: the totals below show the line at 90,00
                    // net, which is 10 % off 100,00.
                    Ui.Find<SpinEdit>(f, "seRabat").Value = 0.10m;
                    Ui.Click(f, "buttonAccept");
                });
                Ui.Click(frm, "btnAddTowar");
                Ui.OnForm("Dodaj towar / usługę", f =>
                {
                    Ui.Find<TextEdit>(f, "txtNazwa").Text = "Montaż";
                    Ui.Find<LookUpEdit>(f, "lueStawkaVat").EditValue = vat;
                    // Second line: Montaż at 50,00 net and 23 %.
                    Ui.Find<SpinEdit>(f, "seCenaNetto").Value = 50m;
                    Ui.Find<CheckEdit>(f, "ceZapisz").Checked = false;
                    Ui.Click(f, "buttonAccept");
                });
                Ui.Click(frm, "btnAddTowar");
                // Accept now saves the document with both lines.
                Ui.Click(frm, "buttonAccept");
            });
            modul.ButtonClick("AddDokument");

            Assert.NotEqual(DialogResult.OK, bezNabywcy);
            // Filtered by this test's company, since other tests in the collection save documents
            // to the same database.
            Dokument dokument = session.CreateCriteria<Dokument>().List<Dokument>().Single(d => d.Firma == firma);
            Assert.Equal(1, dokument.Numer);
            // The full number joins FV, the number and the issue year.
            Assert.Equal("FV/1/" + dokument.DataWystawienia.Year, dokument.NumerPelny);
            Assert.Equal("Klient", dokument.Nabywca.Nazwa);
            Assert.Equal(2, dokument.TowaryDokumentu.Count);
            // Net 90,00 + 50,00 = 140,00; 23 % of that is 32,20, so 172,20 gross.
            Assert.Equal(140.00m, dokument.SumaNetto);
            Assert.Equal(32.20m, dokument.SumaVat);
            Assert.Equal(172.20m, dokument.SumaBrutto);

            // A final invoice settles the first one as an advance: its lines come back negated.
            Ui.OnForm("Nowy dokument", frm =>
            {
                LookUpEdit rodzaj = Ui.Find<LookUpEdit>(frm, "lueDokument");
                // Switching the kind to the final invoice opens the advance-invoice choice, which
                // is accepted as offered.
                Ui.OnForm("Wybierz faktury zaliczkowe, które chcesz rozliczyć na fakturze końcowe", f => Ui.Click(f, "buttonAccept"));
                rodzaj.EditValue = ((IList<RodzajDokumentu>)rodzaj.Properties.DataSource).Single(r => r.Nazwa == "Faktura końcowa");
                numerKoncowej = Ui.Find<SpinEdit>(frm, "seNumer").Value;
                // The first invoice's lines come back negated: −140,00 net.
                nettoKoncowej = Ui.Find<OBRODOR.Dev.UI.Controls.NumericTextEdit>(frm, "txtNetto").Value;
                // Cancel keeps the final invoice out of the database; only the proposed number and
                // net are kept for the assertions.
                Ui.Click(frm, "buttonCancel");
            });
            modul.ButtonClick("AddDokument");
            // Number 2 follows the saved invoice 1.
            Assert.Equal(2, numerKoncowej);
            Assert.Equal(-140.00m, nettoKoncowej);
        }

        [Fact]
        public void NewNumberingTemplateIsAddedAndChosen()
        {
            string wybrany = null;
            Ui.OnForm("Nowy dokument", frm =>
            {
                // The windows nest: the document window opens the template list, and the list
                // opens the new-template window.
                Ui.OnForm("Wybór szablonu numeracji", lista =>
                {
                    Ui.OnForm("Nowy szablon numeracji", f =>
                    {
                        var edit = Ui.Find<Faktura.Controls.EditSzablonNumeracjiDokumentu>(f, "editSzablon");
                        edit.Nazwa = "Miesięczne";
                        edit.Symbol = "FM";
                        edit.Comiesieczna = true;
                        // The last slot is left empty with [--], and no separators are typed
                        // between the parts.
                        edit.Szablon = "[symbol][numer dokumentu][miesiąc][rok][--]";
                        Ui.Click(f, "buttonAccept");
                    });
                    Ui.Click(lista, "btnDodajSzablon");
                    Ui.Click(lista, "buttonAccept");
                });
                Ui.Click(frm, "btnSzablonNumeracji");
                // The lookup shows the name and the symbol, which shows the new template is now
                // chosen in the document window.
                wybrany = Ui.Find<LookUpEdit>(frm, "lueSzablony").Text;
                // The document is cancelled, yet the template stays saved, as the query below
                // shows.
                Ui.Click(frm, "buttonCancel");
            });
            new Dokumenty().ButtonClick("AddDokument");

            Assert.Equal("Miesięczne (FM)", wybrany);
            SzablonNumeracjiDokumentu szablon = NHibernateSessionManager.GetCurrentSession().QueryOver<SzablonNumeracjiDokumentu>()
                .Where(x => x.Symbol == "FM").SingleOrDefault();
            // The ticked Comiesieczna box is stored as 1.
            Assert.Equal(1, szablon.NumeracjaComiesieczna);
            // The saved template prints slashes between its parts and a two-digit month,
            // FM/3/05/2026, though no slashes were typed.
            Assert.Equal("FM/3/05/2026", SzablonNumeracjiDokumentuHelper.GetNumerPelny(szablon.Szablon, szablon.Symbol, "3", new DateTime(2026, 5, 1)));
        }
    }
}
