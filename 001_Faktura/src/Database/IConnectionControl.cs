using System;
using System.Data.Common;

namespace Faktura.Database
{
    /// <summary>
    /// Kontrolka parametrów połączenia z bazą danych, z testem połączenia.
    /// </summary>
    public interface IConnectionControl
    {
        event EventHandler ConnectionTestClick;
        event EventHandler ConnectionDetailsClick;

        /// <summary>
        /// Nowe, nieotwarte połączenie z bieżących parametrów; zwalnia je wywołujący.
        /// </summary>
        DbConnection Connection { get; }

        string Database { get; set; }
        string Password { get; set; }
        string DatabaseState { get; set; }

        void TestConnection();
    }
}
