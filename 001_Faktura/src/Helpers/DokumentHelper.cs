/*
 * Fills HTML print templates with invoice data and renders them to PDF. GetResource builds a
 * dictionary keyed by "<!-- ... -->" marker comments, and each value is the HTML fragment that
 * replaces that marker. The private helpers each build one fragment, such as the contact lines,
 * the seller and buyer columns or the VAT summary table. GetResource first stores the document
 * kind in a static field, and the seller, buyer and summary helpers switch on that field, so they
 * depend on GetResource having set it for the same document. CreatePdf hands the finished
 * dictionary and the template HTML to a Printer, and GetAttachementName builds a unique file name
 * from the document number.
 */
using System;
using System.Collections.Generic;
using Faktura.Business.Entities;
using Faktura.Core.Workers;
using System.IO;
using OBRODOR.Printer;
using System.Windows.Forms;
using OBRODOR.Protection.Core;
using Faktura.Business;
using Generic.Tools;

namespace Faktura.Helpers
{
    /// <summary>
    /// Klasa podmienia tagi html z wygnerowanego szablonu dokoenetu na dodatkowe dane. 
    /// </summary>
    public partial class DokumentHelper
    {
        /// <summary>
        /// Kind of the document most recently passed to GetResource. It is shared by all callers
        /// and read by GetSprzedawcaDaneKolumnowo, GetNabywcaDaneKolumnowo and GetDokumentStawki
        /// instead of being passed to them.
        /// </summary>
        private static RodzajDokumentuEnum rodzajDokumentu;

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each marker can be added only once. If
        /// nothing is paid (Zaplacony == 0) and a due date exists, the payment term shows that date
        /// and the day count from the issue date, e.g. ", 14 dni" for a due date 14 days after
        /// issue. If nothing is paid and there is no due date, it is empty; otherwise it shows
        /// "Zapłacono". The total prints the full SumaBrutto, but the words use SumaBrutto minus
        /// Zaplacono, so 1000 gross with 200 paid shows 1000 in figures and 800 in words.
        /// </summary>
        public static IDictionary<string, string> GetResource(Faktura.Business.Entities.Dokument doc, DokumentAttribute att)
        {
            IDictionary<string, string> resource = new Dictionary<string, string>();
            // Must come before the seller, buyer and VAT summary calls below, because they read
            // this static field.
            rodzajDokumentu = RodzajDokumentu.GetRodzajDokumentuEnumByRodzajDokumentu(doc.Rodzaj);

            // Miejsce wystwia
            resource.Add("<!-- dokument_miejsce_wystawienia -->", doc.MiejsceWystawienia);
            // ToShortDateString uses the current culture, so the printed date format follows the
            // machine's regional settings.
            resource.Add("<!-- dokument_data_wystawienia_form -->", doc.DataWystawienia.ToShortDateString());
            // Opis rodzaju dokumętu
            resource.Add("<!-- dokument_rodzaj_naglowek -->", doc.Rodzaj.NazwaNaglowka);
            // Numer dokumentu
            resource.Add("<!-- dokument_numer -->", doc.NumerPelny);
            // Opis nadrukowany na dokumencie
            resource.Add("<!-- dokument_nadrukuj -->", att.DokumentNadrukuj);

            // logo FIRMA
            resource.Add("<!-- logo -->", string.Format("<img id=\"logo\" src=\"{0}\" alt=\"\" border=\"0\">", Faktura.Business.Context.GetSettingsFirma("logo", Context.DefaultFirma)) + "<br>");
            // Kontrahent - sprzedawca
            resource.Add("<!-- sprzedawca_nazwa -->", doc.Firma.Nazwa);
            resource.Add("<!-- sprzedawca_adres -->", doc.Firma.Adres);
            resource.Add("<!-- sprzedawca_kod_pocztowy -->", doc.Firma.Kod);
            resource.Add("<!-- sprzedawca_miejscowosc -->", doc.Firma.Miejscowosc);
            resource.Add("<!-- sprzedawca_kontakt -->", GetSprzedawcaKontakt(doc));
            // Bank name and account number of the issuing company, each after its own line break.
            resource.Add("<!-- dokument_konto_bankowe -->", "</br>" + doc.Firma.NazwaBanku + "</br>" +  doc.Firma.NumerKontaBankowego);

            //// Kontrahent - nazwa | adres | nip | regon
            resource.Add("<!-- sprzedawca_dane_kolumnowo -->", GetSprzedawcaDaneKolumnowo(doc));
            // For FakturaRolna the parties are swapped: this column holds the issuing company and
            // the seller column holds doc.Nabywca.
            resource.Add("<!-- nabywca_dane_kolumnowo -->", GetNabywcaDaneKolumnowo(doc));

            // Data sprzedaży
            resource.Add("<!-- dokument_data_sprzedazy_form -->", doc.DataSprzedazy.ToShortDateString());

            // Dane dokumentu
            resource.Add("<!-- dokument_sposob_platnosci -->", doc.SposobPlatnosci.Nazwa);

            // Termin platnosci
            if (doc.Zaplacony == 0 && doc.TerminPlatnosci.HasValue)
                resource.Add("<!-- dokument_termin_platnosci_pelny -->",
                    "Termin płatności: " + doc.TerminPlatnosci.Value.ToShortDateString() + ", " + ((doc.TerminPlatnosci.Value - doc.DataWystawienia).Days) + " dni");
            else if (doc.Zaplacony == 0)
                resource.Add("<!-- dokument_termin_platnosci_pelny -->", "");
            else
                resource.Add("<!-- dokument_termin_platnosci_pelny -->", "Zapłacono");

            // Customowy blok > 3
            resource.Add("<!-- system_custom_block_3 -->", GetSystemBlock(SystemBlock.Block_3, doc));
            // Towary
            resource.Add("<!-- dokument_towary -->", GetDokumentTowary(doc));
            // Stawki
            resource.Add("<!-- dokument_stawki -->", GetDokumentStawki(doc.TowaryDokumentu));
            /// Razem
            resource.Add("<!-- dokument_suma_brutto -->", "&nbsp;<strong>" + doc.SumaBrutto.ToString() + " " + doc.Waluta.ZnakJednosci + "</strong>");
            // Slownie
            resource.Add("<!-- dokument_suma_brutto_slownie -->",
                "&nbsp;<strong>" + KwotaSlownie.ToSlownie(doc.SumaBrutto - doc.Zaplacono) + "</strong>");
            // Customowy blok > 6
            resource.Add("<!-- system_custom_block_6 -->", GetSystemBlock(SystemBlock.Block_6, doc));
            // Opis: Odebral                    
            resource.Add("<!-- dokument_odebral -->", doc.DokumentOdebral);
            // Opis: Wystawil
            resource.Add("<!-- dokument_wystawil -->", doc.DokumentWystawil);

            return resource;
        }
        /// <summary>
        /// Joins phone, e-mail and website, skipping any that are null or empty. Phone and e-mail
        /// end with a break and the website does not, so a firm with only a phone and an e-mail
        /// gives "tel. X&lt;br /&gt;e-mail: Y&lt;br /&gt;", and a firm with none gives an empty
        /// string.
        /// </summary>
        private static string GetSprzedawcaKontakt(Dokument doc)
        {
            string kontakt = "";

            if (!string.IsNullOrEmpty(doc.Firma.Telefon))
            {
                kontakt += "tel. " + doc.Firma.Telefon + "<br />";
            }
            if (!string.IsNullOrEmpty(doc.Firma.Email))
            {
                kontakt += "e-mail: " + doc.Firma.Email + "<br />";
            }
            if (!string.IsNullOrEmpty(doc.Firma.Www))
            {
                kontakt += "www: " + doc.Firma.Www;
            }

            return kontakt;
        }

        /// <summary>
        /// For the listed ordinary kinds the seller block comes from doc.Firma. For FakturaRolna it
        /// comes from doc.Nabywca under a flat-rate farmer heading. Any kind not listed gives an
        /// empty string.
        /// </summary>
        private static string GetSprzedawcaDaneKolumnowo(Dokument doc)
        {
            string kontakt = "";

            switch (rodzajDokumentu)
            {
                case RodzajDokumentuEnum.FakturaVat:
                case RodzajDokumentuEnum.FakturaBrutto:
                case RodzajDokumentuEnum.FakturaCardPay:
                case RodzajDokumentuEnum.Korekta:
                case RodzajDokumentuEnum.KorektaRabat:
                case RodzajDokumentuEnum.Pa:
                case RodzajDokumentuEnum.Pz:
                case RodzajDokumentuEnum.Wz:
                case RodzajDokumentuEnum.Pro:
                case RodzajDokumentuEnum.Pw:
                case RodzajDokumentuEnum.Rw:
                case RodzajDokumentuEnum.Pu:
                case RodzajDokumentuEnum.ZamowienieDoKopi:
                    kontakt += "<div style=\"margin-bottom: 5px;\"><strong>Sprzedawca:</strong></div>";

                    if (!string.IsNullOrEmpty(doc.Firma.Nazwa))
                    {
                        kontakt += doc.Firma.Nazwa + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Adres))
                    {
                        kontakt += doc.Firma.Adres + "<br />";
                    }
                    // Postcode and town print only together; if either one is missing, the whole
                    // line is dropped.
                    if (!string.IsNullOrEmpty(doc.Firma.Kod) && !string.IsNullOrEmpty(doc.Firma.Miejscowosc))
                    {
                        kontakt += doc.Firma.Kod + " " + doc.Firma.Miejscowosc + "<br />";
                    }

                    if (!string.IsNullOrEmpty(doc.Firma.Nip))
                    {
                        kontakt += "NIP: " + doc.Firma.Nip + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Regon))
                    {
                        kontakt += "Regon: " + doc.Firma.Regon;
                    }
                    break;
                // Same layout as above, but with the data read from doc.Nabywca.
                case RodzajDokumentuEnum.FakturaRolna:
                    kontakt += "<div style=\"margin-bottom: 5px;\"><strong>Sprzedawca - Rolnik ryczałtowy:</strong></div>";

                    if (!string.IsNullOrEmpty(doc.Nabywca.Nazwa))
                    {
                        kontakt += doc.Nabywca.Nazwa + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Adres))
                    {
                        kontakt += doc.Nabywca.Adres + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Kod) && !string.IsNullOrEmpty(doc.Nabywca.Miejscowosc))
                    {
                        kontakt += doc.Nabywca.Kod + " " + doc.Nabywca.Miejscowosc + "<br />";
                    }

                    if (!string.IsNullOrEmpty(doc.Nabywca.Nip))
                    {
                        kontakt += "NIP: " + doc.Nabywca.Nip + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Regon))
                    {
                        kontakt += "Regon: " + doc.Nabywca.Regon;
                    }
                    break;
            }

            return kontakt;
        }

        /// <summary>
        /// Mirrors the seller column: doc.Nabywca for ordinary kinds and doc.Firma for
        /// FakturaRolna. Pu is in the seller list but gets no buyer block, and kinds in neither
        /// list also give an empty string.
        /// </summary>
        private static string GetNabywcaDaneKolumnowo(Dokument doc)
        {
            string kontakt = "";

            switch (rodzajDokumentu)
            {
                case RodzajDokumentuEnum.FakturaVat:
                case RodzajDokumentuEnum.FakturaBrutto:
                case RodzajDokumentuEnum.FakturaCardPay:
                case RodzajDokumentuEnum.Korekta:
                case RodzajDokumentuEnum.KorektaRabat:
                case RodzajDokumentuEnum.Pa:
                case RodzajDokumentuEnum.Pz:
                case RodzajDokumentuEnum.Wz:
                case RodzajDokumentuEnum.Pro:
                case RodzajDokumentuEnum.Pw:
                case RodzajDokumentuEnum.Rw:
                case RodzajDokumentuEnum.ZamowienieDoKopi:
                    kontakt += "<div style=\"margin-bottom: 5px;\"><strong>Nabywca:</strong></div>";

                    if (!string.IsNullOrEmpty(doc.Nabywca.Nazwa))
                    {
                        kontakt += doc.Nabywca.Nazwa + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Adres))
                    {
                        kontakt += doc.Nabywca.Adres + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Kod) && !string.IsNullOrEmpty(doc.Nabywca.Miejscowosc))
                    {
                        kontakt += doc.Nabywca.Kod + " " + doc.Nabywca.Miejscowosc + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Nip))
                    {
                        kontakt += "NIP: " + doc.Nabywca.Nip + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Nabywca.Regon))
                    {
                        kontakt += "Regon: " + doc.Nabywca.Regon;
                    }
                    break;
                case RodzajDokumentuEnum.Pu:
                    kontakt = string.Empty;
                    break;
                case RodzajDokumentuEnum.FakturaRolna:
                    kontakt += "<div style=\"margin-bottom: 5px;\"><strong>Nabywca:</strong></div>";

                    if (!string.IsNullOrEmpty(doc.Firma.Nazwa))
                    {
                        kontakt += doc.Firma.Nazwa + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Adres))
                    {
                        kontakt += doc.Firma.Adres + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Kod) && !string.IsNullOrEmpty(doc.Firma.Miejscowosc))
                    {
                        kontakt += doc.Firma.Kod + " " + doc.Firma.Miejscowosc + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Nip))
                    {
                        kontakt += "NIP: " + doc.Firma.Nip + "<br />";
                    }
                    if (!string.IsNullOrEmpty(doc.Firma.Regon))
                    {
                        kontakt += "Regon: " + doc.Firma.Regon;
                    }

                    break;
            }

            return kontakt;
        }

        /// <summary>
        /// Returns true at the first item with a positive discount. A null Rabat compares as not
        /// greater than zero, so items without a discount never match, and an empty list gives
        /// false.
        /// </summary>
        private static bool IsRabat(Dokument doc)
        {
            foreach (var item in doc.TowaryDokumentu)
            {
                if (item.Rabat > 0 && item.Rabat != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as one item's Pkwiu is different from the empty string; an empty
        /// list gives false.
        /// </summary>
        private static bool IsPkwiu(Dokument doc)
        {
            foreach (var item in doc.TowaryDokumentu)
            {
                if (item.Pkwiu != "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the VAT summary table: a header row, then one row per VAT rate name, then a
        /// totals row. Three dictionaries with the same keys hold the net, VAT and gross sums for
        /// each rate, and the rate rows follow the order in which the dictionary enumerates its
        /// keys. The switch at the end decides from rodzajDokumentu whether the table is returned.
        /// </summary>
        private static string GetDokumentStawki(IList<TowarDokumentu> towaryDokumentu)
        {
            string stawkiHtml = "";

            stawkiHtml = stawkiHtml + "<br><br>";

            stawkiHtml = stawkiHtml + "<table align=\"right\">";
            stawkiHtml = stawkiHtml + "<tbody>";
            stawkiHtml = stawkiHtml + "<tr><td colspan=\"4\" class=\"font_lightGray\">Podsumowanie:</td></tr>";
            stawkiHtml = stawkiHtml + "<tr>";
                stawkiHtml = stawkiHtml + "<th class=\"border\">";
                stawkiHtml = stawkiHtml + "VAT";
                stawkiHtml = stawkiHtml + "</th>";
                stawkiHtml = stawkiHtml + "<th class=\"border\">";
                stawkiHtml = stawkiHtml + "&nbsp;Wartość netto&nbsp;";
                stawkiHtml = stawkiHtml + "</th>";
                stawkiHtml = stawkiHtml + "<th class=\"border\">";
                stawkiHtml = stawkiHtml + "&nbsp;Wartość VAT&nbsp;";
                stawkiHtml = stawkiHtml + "</th>";
                stawkiHtml = stawkiHtml + "<th class=\"border\">";
                stawkiHtml = stawkiHtml + "&nbsp;Wartość brutto&nbsp;";
                stawkiHtml = stawkiHtml + "</th>";
            stawkiHtml = stawkiHtml + "</tr>";

            IDictionary<string, decimal> stawki = new Dictionary<string, decimal>(); 
            IDictionary<string, decimal> stawkiKwotyVat = new Dictionary<string, decimal>(); 
            IDictionary<string, decimal> stawkiKwotyBrutto = new Dictionary<string, decimal>();

            foreach (TowarDokumentu item in towaryDokumentu)
            {
                // Each line's value is the discounted unit price times quantity, rounded to two
                // places before it is added, and a null discount counts as 0. VAT is gross minus
                // net for the line, not a separate calculation from the rate.
                decimal cenaNetto = Generic.Tools.Math.Round(TowarWorker.WyliczCeneRabat(item.CenaNetto, item.Rabat ?? 0) * item.Ilosc, 2);
                decimal cenaBrutto = Generic.Tools.Math.Round(TowarWorker.WyliczCeneRabat(item.CenaBrutto, item.Rabat ?? 0) * item.Ilosc, 2);
                // Rates are grouped by display name, so two rate objects with the same Nazwa share
                // one row.
                string keyStawka = item.StawkaVat.Nazwa;

                // The first item of a rate seeds all three dictionaries and later items add to
                // them. Example: two items at one rate, with net/gross 100.00/123.00 and
                // 50.00/61.50, give a single row of 150.00, 34.50 and 184.50.
                if (stawki.ContainsKey(keyStawka))
                {
                    stawki[keyStawka] = stawki[keyStawka] + cenaNetto;
                    stawkiKwotyBrutto[keyStawka] = stawkiKwotyBrutto[keyStawka] + cenaBrutto;
                    stawkiKwotyVat[keyStawka] = stawkiKwotyVat[keyStawka] + (cenaBrutto - cenaNetto);

                }
                else
                {
                    stawki.Add(keyStawka, cenaNetto);
                    stawkiKwotyBrutto.Add(keyStawka, cenaBrutto);
                    stawkiKwotyVat.Add(keyStawka, cenaBrutto - cenaNetto);
                }
            }

            // The final totals are the sum of the per-rate sums, not a fresh total over the items.
            decimal sumaNetto = 0;
            decimal sumaVat = 0;
            decimal sumaBrutto = 0;
            foreach (string stawka in stawki.Keys)
            {
                 decimal cenaNetto = stawki[stawka];
                 decimal cenaVat = stawkiKwotyVat[stawka];
                 decimal cenaBrutto = stawkiKwotyBrutto[stawka];

                 //suma koncowa
                 sumaNetto += cenaNetto;
                 sumaVat += cenaVat;
                 sumaBrutto += cenaBrutto;


                stawkiHtml = stawkiHtml + "<tr>";
                // Values use decimal's default formatting, which keeps the scale (150.00 stays
                // 150.00) and takes its decimal separator from the current culture.
                stawkiHtml = stawkiHtml + string.Format("<td class=\"border align_center\">{0}</td>", stawka);
                stawkiHtml = stawkiHtml + string.Format("<td class=\"border align_center\">{0}</td>", cenaNetto);
                stawkiHtml = stawkiHtml + string.Format("<td class=\"border align_center\">{0}</td>", cenaVat);
                stawkiHtml = stawkiHtml + string.Format("<td class=\"border align_center\">{0}</td>", cenaBrutto);
                stawkiHtml = stawkiHtml + "</tr>";
            }

            stawkiHtml = stawkiHtml + "<tr>";
            stawkiHtml = stawkiHtml + "<th class=\"border bg_light_gray align_center bold\">";
            stawkiHtml = stawkiHtml + "&nbsp;Razem:&nbsp;";
            stawkiHtml = stawkiHtml + "</th>";
            stawkiHtml = stawkiHtml + "<th class=\"border bg_light_gray align_center bold\">";
            stawkiHtml = stawkiHtml + sumaNetto;
            stawkiHtml = stawkiHtml + "</th>";
            stawkiHtml = stawkiHtml + "<th class=\"border bg_light_gray align_center bold\">";
            stawkiHtml = stawkiHtml + sumaVat;
            stawkiHtml = stawkiHtml + "</th>";
            stawkiHtml = stawkiHtml + "<th class=\"border bg_light_gray align_center bold\">";
            stawkiHtml = stawkiHtml + sumaBrutto;
            stawkiHtml = stawkiHtml + "</th>";
            stawkiHtml = stawkiHtml + "</tr>";
            
            stawkiHtml = stawkiHtml + "</tbody>";
            stawkiHtml = stawkiHtml + "</table>";

            // Pa, Pz, Wz, Pw, Rw, Pro and ZamowienieDoKopi throw the built table away and return
            // an empty string. The invoice, correction and FakturaRolna kinds keep it, and so does
            // any kind not listed, such as Pu.
            switch (rodzajDokumentu)
            {
                case RodzajDokumentuEnum.Pa:
                case RodzajDokumentuEnum.Pz:
                case RodzajDokumentuEnum.Wz:
                case RodzajDokumentuEnum.Pw:
                case RodzajDokumentuEnum.Rw:
                case RodzajDokumentuEnum.Pro:
                case RodzajDokumentuEnum.ZamowienieDoKopi:
                    stawkiHtml = string.Empty;
                    break;
                case RodzajDokumentuEnum.FakturaVat:
                    break;
                case RodzajDokumentuEnum.FakturaBrutto:
                    break;
                case RodzajDokumentuEnum.FakturaCardPay:
                    break;
                case RodzajDokumentuEnum.Korekta:
                    break;
                case RodzajDokumentuEnum.KorektaRabat:
                    break;
                case RodzajDokumentuEnum.FakturaRolna:
                    break;
            }

            return stawkiHtml;
        }

        /// <summary>
        /// Returns a new list containing only items with a gross price of zero or more, in their
        /// original order; the input list is not changed.
        /// </summary>
        private static IList<TowarDokumentu> GetTowaryDokumentuFakturaKoncowa(IList<TowarDokumentu> towary)
        {
            IList<TowarDokumentu> towaryDokumentu = new List<TowarDokumentu>();
            foreach (TowarDokumentu item in towary)
            {
                if (item.CenaBrutto >= 0)
                {
                    towaryDokumentu.Add(item);
                }

            }
            return towaryDokumentu;
        }

        /// <summary>
        /// Generuje plik pdf na dkysku, na podstawie wskazanego szablonu
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="szablon"></param>
        /// <param name="att"></param>
        public static void CreatePdf(Dokument doc, SzablonWydruku szablon, DokumentAttribute att, string pdfPath)
        {
            // Working folder under the roaming application data path. The faktura.html path in
            // this folder is passed to Printer.CreatePdf together with the target pdfPath.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TortaVo\\Faktura 365\\Temp");
            // The converter and the footer file are looked up in the wkhtmltopdf subfolder of the
            // application's startup folder.
            string path = Application.StartupPath;

            string htmlPath = Path.Combine(dir, "faktura.html");
            Printer print = new Printer(Path.Combine(path, @"wkhtmltopdf\wkhtmltopdf.exe"), szablon.Html);
            // CreateDirectory does not fail if the folder already exists, and it runs before
            // anything is written into the folder.
            Directory.CreateDirectory(dir);
            // The footer ships beside the converter; the Printer reads it from the application data folder.
            File.Copy(Path.Combine(path, @"wkhtmltopdf\default_footer.html"), Path.Combine(Faktura.Core.Settings.AppDataPath.Folder, "default_footer.html"), true);

            // Resource must be set before CreatePdf renders the template. The GetResource call
            // also overwrites the shared document kind.
            print.Resource = DokumentHelper.GetResource(doc, att);
            print.CreatePdf(pdfPath, htmlPath);
        }

        /// <summary>
        /// Slashes become dashes and a new GUID without its dashes is appended, so "FV/12/A" gives
        /// "FAKTURA-FV-12-A-" followed by 32 hex digits. Each call gives a different name, and no
        /// extension is added.
        /// </summary>
        public static string GetAttachementName(string numerPelny)
        {
            string fileName = "FAKTURA-";
            fileName += numerPelny.Replace("/", "-");
            fileName += "-";
            fileName += Guid.NewGuid().ToString().Replace("-", "");
            return fileName;
        }
    }

    /// <summary>
    /// Extra print options for a document. GetResource writes DokumentNadrukuj into the
    /// "dokument_nadrukuj" marker.
    /// </summary>
    public class DokumentAttribute
    {
        public string DokumentNadrukuj { get; set; }
    }
}
