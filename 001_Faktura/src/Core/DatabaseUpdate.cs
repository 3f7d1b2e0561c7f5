using System.Collections.Generic;

namespace Faktura.Core
{
    /// <summary>
    /// Aktualizacja danych w bazie między wersjami programu. Strukturę tabel uzupełnia
    /// NHibernateSessionManager; tutaj są skrypty dla baz z wersją (WersjaBazyDanych) starszą
    /// od bieżącej. Każdy skrypt kończy się zapisaniem nowej wersji.
    /// </summary>
    public class DatabaseUpdate
    {
        /// <summary>
        /// Wersja bazy danych, którą zakłada i obsługuje ten program.
        /// </summary>
        public const int AktualnaWersja = 1;

        // Skrypt przejścia z wersji (klucz) do następnej.
        private static readonly IDictionary<int, string> skrypty = new Dictionary<int, string>();

        public bool IsUpdateRequired(string wersja)
        {
            int numer;
            return int.TryParse(wersja, out numer) && numer < AktualnaWersja;
        }

        public string GetRequiredQuery(string wersja)
        {
            string query = "";
            for (int numer = int.Parse(wersja); numer < AktualnaWersja; numer++)
            {
                string skrypt;
                if (skrypty.TryGetValue(numer, out skrypt))
                    query += skrypt;
            }
            return query + "UPDATE Ustawienie SET Wartosc = '" + AktualnaWersja + "' WHERE Klucz = 'WersjaBazyDanych';";
        }
    }
}
