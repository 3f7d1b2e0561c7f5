/*
 * Checks PDF output at two levels. The Printer class fills an HTML template's placeholders and
 * converts the result with wkhtmltopdf. DokumentHelper.GetResource builds the placeholder values
 * for an invoice. The PDF text is read back with the external pdftotext tool, so both tools must
 * be present when these tests run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Faktura.Business.Entities;
using Faktura.Helpers;
using OBRODOR.Printer;
using Xunit;

namespace Tests
{
    // GetResource reads the company logo setting through the program's database session.
    [Collection(TestDatabase.Name)]
    public class PrintingTests
    {
        public PrintingTests()
        {
            TestDatabase.Use();
        }

        /// <summary>
        /// Passing "-" as the output makes pdftotext write the text to standard output; the path is
        /// quoted in case it holds spaces, and ReadToEnd returns once the tool closes its output.
        /// </summary>
        private static string PdfText(string pdf)
        {
            var start = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(start))
                return p.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void PrinterCreatePdfTurnsATemplateWithPlaceholdersIntoAPdf()
        {
            // A random folder under the temp directory keeps this run's HTML and PDF apart from
            // other runs.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string pdf = Path.Combine(dir, "faktura.pdf");
            var printer = new Printer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wkhtmltopdf", "wkhtmltopdf.exe"),
                "<html><head><meta charset=\"utf-8\"></head><body><p>Nabywca: <!-- nabywca --></p></body></html>");
            // Each key is replaced by its value in the template; the key here is the HTML comment
            // in the body.
            printer.Resource = new Dictionary<string, string> { { "<!-- nabywca -->", "Zażółć Sp. z o.o." } };

            // The filled HTML is kept at the second path, so the test can check it as well as the
            // PDF.
            printer.CreatePdf(pdf, Path.Combine(dir, "faktura.html"));

            Assert.Contains("Nabywca: Zażółć Sp. z o.o.", File.ReadAllText(Path.Combine(dir, "faktura.html")));
            // Checks the same text, Polish letters included, in the converted PDF.
            Assert.Contains("Nabywca: Zażółć Sp. z o.o.", PdfText(pdf));

            // The C5 size reaches the converter under a name it accepts; Refresh reuses both paths.
            File.Delete(pdf);
            printer.PageSize = PdfPageSize.C5;
            printer.Refresh();
            Assert.Contains("Nabywca: Zażółć Sp. z o.o.", PdfText(pdf));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DokumentHelperFillsTheTemplateWithTheInvoicesPartiesLinesVatTableAndTotals()
        {
            // Two lines at different rates give two rows in the VAT table; SumaBrutto is set by
            // hand to match them.
            var doc = new Dokument
            {
                Rodzaj = new RodzajDokumentu { Nazwa = "Faktura VAT", NazwaNaglowka = "Faktura VAT" },
                NumerPelny = "FV 1/2026",
                MiejsceWystawienia = "Kraków",
                Firma = new Firma { Nazwa = "Sprzedawca Sp. z o.o.", Adres = "ul. Długa 1", Kod = "30-001", Miejscowosc = "Kraków", Nip = "1111111111" },
                Nabywca = new KontrahentDokumentu { Nazwa = "Nabywca SA", Adres = "ul. Krótka 2", Kod = "00-001", Miejscowosc = "Warszawa", Nip = "2222222222" },
                SposobPlatnosci = new SposobPlatnosci { Nazwa = "Przelew" },
                Waluta = new Waluta { ZnakJednosci = "zł" },
                SumaBrutto = 585m,
            };
            doc.TowaryDokumentu.Add(new TowarDokumentu { Nazwa = "Usługa A", Pkwiu = "", Ilosc = 3, CenaNetto = 100m, CenaBrutto = 123m, StawkaVat = new StawkaVat { Nazwa = "23%", Wartosc = 23 } });
            doc.TowaryDokumentu.Add(new TowarDokumentu { Nazwa = "Towar B", Pkwiu = "", Ilosc = 1, CenaNetto = 200m, CenaBrutto = 216m, StawkaVat = new StawkaVat { Nazwa = "8%", Wartosc = 8 } });

            // Unpaid and without a payment term: no term is printed.
            IDictionary<string, string> resource = DokumentHelper.GetResource(doc, new DokumentAttribute { DokumentNadrukuj = "Oryginał" });

            string template;
            // The invoice template is embedded in DokumentHelper's assembly under this resource
            // name.
            using (var reader = new StreamReader(typeof(DokumentHelper).Assembly.GetManifestResourceStream("Faktura.Business.Data.SzablonFaktury.html")))
                template = reader.ReadToEnd();
            // Every key that GetResource returns must appear in the template; a value with no
            // matching key would never be printed.
            Assert.All(resource.Keys, key => Assert.Contains(key, template));
            Assert.Equal("", resource["<!-- dokument_termin_platnosci_pelny -->"]);
            // The logo markup ends with a borderless image and a line break.
            Assert.EndsWith("border=\"0\"><br>", resource["<!-- logo -->"]);
            string html = string.Concat(resource.Values);
            Assert.Contains("Sprzedawca Sp. z o.o.<br />ul. Długa 1<br />30-001 Kraków<br />NIP: 1111111111", html);
            Assert.Contains("Nabywca SA<br />ul. Krótka 2<br />00-001 Warszawa<br />NIP: 2222222222", html);
            Assert.Contains("<td class=\"border\">Usługa A</td>", html);
            Assert.Contains("<td class=\"border\">Towar B</td>", html);
            string td = "</td><td class=\"border align_center\">", th = "</th><th class=\"border bg_light_gray align_center bold\">";
            // Rows per rate: 3 × 100 = 300 net, 23 % gives 69, 369 gross; 200 at 8 % gives 16 and
            // 216.
            Assert.Contains(">23%" + td + "300" + td + "69" + td + "369</td>", html);
            Assert.Contains(">8%" + td + "200" + td + "16" + td + "216</td>", html);
            // The total row adds the rate rows: 500 net, 85 VAT, 585 gross, which matches
            // SumaBrutto.
            Assert.Contains("&nbsp;Razem:&nbsp;" + th + "500" + th + "85" + th + "585</th>", html);
            Assert.Contains("<strong>585 zł</strong>", html);
            // SumaBrutto is also spelled out in words, in the same form that AmountInWords checks.
            Assert.Contains("pięćset osiemdziesiąt pięć zł. zero gr.", html);
        }
    }
}
