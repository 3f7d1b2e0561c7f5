namespace Faktura.Core.Workers
{
    /// <summary>
    /// Kwota VAT według stawki w procentach, zaokrąglona do groszy.
    /// </summary>
    public class StawkaVatWorker
    {
        private readonly int stawka;

        public StawkaVatWorker(int stawka)
        {
            this.stawka = stawka;
        }

        /// <summary>
        /// VAT doliczany do netto, np. 90,00 przy 23 % daje 20,70.
        /// </summary>
        public decimal VatOdNetto(decimal netto)
        {
            return Generic.Tools.Math.Round(netto * stawka / 100, 2);
        }

        /// <summary>
        /// VAT zawarty w brutto, np. 110,70 przy 23 % daje 20,70.
        /// </summary>
        public decimal VatOdBrutto(decimal brutto)
        {
            return Generic.Tools.Math.Round(brutto * stawka / (100 + stawka), 2);
        }
    }
}
