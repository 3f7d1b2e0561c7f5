namespace Faktura.Core
{
    /// <summary>
    /// Aktualizacja danych w bazie między wersjami programu. Strukturę tabel uzupełnia
    /// NHibernateSessionManager; bazie z wersją (WersjaBazyDanych) starszą od bieżącej
    /// zostaje zapisanie nowej wersji.
    /// </summary>
    public class DatabaseUpdate
    {
        /// <summary>
        /// Wersja bazy danych, którą zakłada i obsługuje ten program.
        /// </summary>
        public const int AktualnaWersja = 1;

        public bool IsUpdateRequired(string wersja)
        {
            int numer;
            return int.TryParse(wersja, out numer) && numer < AktualnaWersja;
        }

        public string GetRequiredQuery(string wersja)
        {
            return "UPDATE Ustawienie SET Wartosc = '1' WHERE Klucz = 'WersjaBazyDanych';";
        }
    }
}
