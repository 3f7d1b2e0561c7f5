namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Program / Ogólne": wersja bazy danych (tylko do odczytu, zmienia ją aktualizacja bazy).
    /// </summary>
    public class ProgramOgolne : BaseUstawienia
    {
        public ProgramOgolne() : base("Program")
        {
            DodajPole("WersjaBazyDanych", "Wersja bazy danych:", true);
        }
    }
}
