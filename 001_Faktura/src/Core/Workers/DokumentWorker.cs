using System.Collections.Generic;
using Faktura.Business.Entities;

namespace Faktura.Core.Workers
{
    public class NettoVatBrutto
    {
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto { get; set; }
    }

    public static class DokumentWorker
    {
        /// <summary>
        /// Sumy dokumentu liczone jak podsumowanie stawek na wydruku: każda pozycja to cena po
        /// rabacie razy ilość, zaokrąglona do groszy; VAT to różnica brutto i netto.
        /// </summary>
        public static NettoVatBrutto GetNettoVatBrutto(IList<TowarDokumentu> towary)
        {
            NettoVatBrutto suma = new NettoVatBrutto();
            foreach (TowarDokumentu towar in towary)
            {
                suma.Netto += Generic.Tools.Math.Round(TowarWorker.WyliczCeneRabat(towar.CenaNetto, towar.Rabat ?? 0) * towar.Ilosc, 2);
                suma.Brutto += Generic.Tools.Math.Round(TowarWorker.WyliczCeneRabat(towar.CenaBrutto, towar.Rabat ?? 0) * towar.Ilosc, 2);
            }
            suma.Vat = suma.Brutto - suma.Netto;
            return suma;
        }
    }
}
