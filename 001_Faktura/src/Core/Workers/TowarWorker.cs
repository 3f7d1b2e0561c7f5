namespace Faktura.Core.Workers
{
    /// <summary>
    /// Ceny pozycji: rabat i VAT w pełnych procentach, wyniki zaokrąglone do groszy.
    /// </summary>
    public static class TowarWorker
    {
        /// <summary>
        /// Cena po rabacie, np. 100,00 z rabatem 10 daje 90,00.
        /// </summary>
        public static decimal WyliczCeneRabat(decimal cena, decimal rabat)
        {
            return Generic.Tools.Math.Round(cena * (100 - rabat) / 100, 2);
        }

        /// <summary>
        /// Cena brutto z netto, np. 90,00 przy 23 % daje 110,70.
        /// </summary>
        public static decimal WyliczCeneBrutto(decimal cenaNetto, int vat)
        {
            return cenaNetto + new StawkaVatWorker(vat).VatOdNetto(cenaNetto);
        }

        public static decimal WyliczCeneNetto(decimal cenaBrutto, int vat)
        {
            return cenaBrutto - new StawkaVatWorker(vat).VatOdBrutto(cenaBrutto);
        }

        /// <summary>
        /// Rabat w procentach, który z ceny netto daje cenę po rabacie; 0 dla ceny zerowej.
        /// </summary>
        public static decimal WyliczRabat(decimal cenaNetto, decimal cenaNettoPoRabacie)
        {
            if (cenaNetto == 0)
                return 0;
            return Generic.Tools.Math.Round((cenaNetto - cenaNettoPoRabacie) * 100 / cenaNetto, 2);
        }
    }
}
