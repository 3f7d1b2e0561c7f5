using System;
using System.Collections.Generic;
using System.Text;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Workers;
using NHibernate.Criterion;

namespace Faktura.Helpers
{
    /// <summary>
    /// Bloki szablonu wydruku wypełniane przez program ("system_custom_block_N").
    /// </summary>
    public enum SystemBlock
    {
        Block_3,
        Block_6
    }

    public partial class DokumentHelper
    {
        /// <summary>
        /// Następny numer w ciągu szablonu numeracji bieżącej firmy: największy numer z roku daty
        /// wystawienia (z miesiąca, gdy szablon ma numerację comiesięczną) plus jeden. Bez szablonu
        /// lub dla szablonu jeszcze niezapisanego zwraca 1.
        /// </summary>
        public static int GetNextNumber(RodzajDokumentu rodzaj, SzablonNumeracjiDokumentu szablon, DateTime dataWystawienia)
        {
            if (szablon == null || szablon.Id == 0)
                return 1;

            DateTime od = szablon.NumeracjaComiesieczna == 1
                ? new DateTime(dataWystawienia.Year, dataWystawienia.Month, 1)
                : new DateTime(dataWystawienia.Year, 1, 1);
            DateTime @do = szablon.NumeracjaComiesieczna == 1 ? od.AddMonths(1) : od.AddYears(1);

            var kryteria = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Dokument>()
                .Add(Restrictions.Eq("SzablonNumeracji", szablon))
                .Add(Restrictions.Ge("DataWystawienia", od))
                .Add(Restrictions.Lt("DataWystawienia", @do));
            if (Context.DefaultFirma != null)
                kryteria.Add(Restrictions.Eq("Firma", Context.DefaultFirma));

            int? numer = kryteria.SetProjection(Projections.Max("Numer")).UniqueResult<int?>();
            return (numer ?? 0) + 1;
        }

        /// <summary>
        /// Bloki własne nie mają w programie treści, więc w ich miejscu zostaje pusty tekst.
        /// </summary>
        public static string GetSystemBlock(SystemBlock block, Dokument doc)
        {
            return string.Empty;
        }

        /// <summary>
        /// Tabela pozycji dokumentu. Kolumny PKWiU i rabatu są tylko wtedy, gdy któraś pozycja je
        /// ma; faktura końcowa nie pokazuje odliczanych zaliczek (pozycji o ujemnej cenie), które
        /// zostają w podsumowaniu stawek.
        /// </summary>
        public static string GetDokumentTowary(Dokument doc)
        {
            IList<TowarDokumentu> towary = doc.Rodzaj != null && doc.Rodzaj.Nazwa == "Faktura końcowa"
                ? GetTowaryDokumentuFakturaKoncowa(doc.TowaryDokumentu)
                : doc.TowaryDokumentu;
            bool pkwiu = IsPkwiu(doc);
            bool rabat = IsRabat(doc);

            StringBuilder html = new StringBuilder();
            html.Append("<table width=\"100%\"><tbody><tr>");
            html.Append("<th class=\"border bg_light_gray\">Lp.</th><th class=\"border bg_light_gray\">Nazwa</th>");
            if (pkwiu)
                html.Append("<th class=\"border bg_light_gray\">PKWiU</th>");
            html.Append("<th class=\"border bg_light_gray\">Ilość</th><th class=\"border bg_light_gray\">J.m.</th>");
            html.Append("<th class=\"border bg_light_gray\">Cena netto</th>");
            if (rabat)
                html.Append("<th class=\"border bg_light_gray\">Rabat</th><th class=\"border bg_light_gray\">Cena po rabacie</th>");
            html.Append("<th class=\"border bg_light_gray\">VAT</th><th class=\"border bg_light_gray\">Wartość netto</th>");
            html.Append("<th class=\"border bg_light_gray\">Wartość brutto</th></tr>");

            int lp = 1;
            foreach (TowarDokumentu towar in towary)
            {
                decimal cenaRabat = TowarWorker.WyliczCeneRabat(towar.CenaNetto, towar.Rabat ?? 0);
                decimal netto = Generic.Tools.Math.Round(cenaRabat * towar.Ilosc, 2);
                decimal brutto = Generic.Tools.Math.Round(TowarWorker.WyliczCeneRabat(towar.CenaBrutto, towar.Rabat ?? 0) * towar.Ilosc, 2);

                html.Append("<tr>");
                html.AppendFormat("<td class=\"border align_center\">{0}</td><td class=\"border\">{1}</td>", lp++, towar.Nazwa);
                if (pkwiu)
                    html.AppendFormat("<td class=\"border align_center\">{0}</td>", towar.Pkwiu);
                html.AppendFormat("<td class=\"border align_center\">{0:0.##}</td><td class=\"border align_center\">{1}</td>",
                    towar.Ilosc, towar.JednostkaMiary != null ? towar.JednostkaMiary.Nazwa : "");
                html.AppendFormat("<td class=\"border align_center\">{0:n2}</td>", towar.CenaNetto);
                if (rabat)
                    html.AppendFormat("<td class=\"border align_center\">{0:0.##} %</td><td class=\"border align_center\">{1:n2}</td>", towar.Rabat ?? 0, cenaRabat);
                html.AppendFormat("<td class=\"border align_center\">{0}</td><td class=\"border align_center\">{1:n2}</td><td class=\"border align_center\">{2:n2}</td>",
                    towar.StawkaVat != null ? towar.StawkaVat.Nazwa : "", netto, brutto);
                html.Append("</tr>");
            }
            html.Append("</tbody></table>");
            return html.ToString();
        }
    }
}
