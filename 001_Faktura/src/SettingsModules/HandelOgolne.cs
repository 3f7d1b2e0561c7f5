namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Handel / Ogólne": teksty wstawiane do nowych dokumentów.
    /// </summary>
    public class HandelOgolne : BaseUstawienia
    {
        public HandelOgolne() : base("Nowe dokumenty")
        {
            DodajPole("MiejsceWystawienia", "Miejsce wystawienia:", false);
            DodajPole("TekstFaktureWystawil", "Fakturę wystawił:", false);
            DodajPole("TekstFaktureOdebral", "Fakturę odebrał:", false);
        }
    }
}
