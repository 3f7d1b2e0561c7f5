namespace Faktura.Business.Entities
{
    /// <summary>
    /// Rodzaje dokumentów, według których DokumentHelper buduje wydruk.
    /// </summary>
    public enum RodzajDokumentuEnum
    {
        FakturaVat,
        FakturaBrutto,
        FakturaCardPay,
        Korekta,
        KorektaRabat,
        Pa,
        Pz,
        Wz,
        Pro,
        Pw,
        Rw,
        Pu,
        ZamowienieDoKopi,
        FakturaRolna,
        FakturaSprzedazy
    }
}
