using System;
using System.Configuration;
using OBRODOR.Protection;
using OBRODOR.Protection.Core;
using OBRODOR.Updates;

namespace Faktura.Core.Web
{
    /// <summary>
    /// Dostęp do usług sieciowych programu (sprawdzanie aktualizacji).
    /// </summary>
    public class WebServiceHelper
    {
        private static readonly WebServiceHelper instance = new WebServiceHelper();

        public static WebServiceHelper Instance
        {
            get { return instance; }
        }

        public CheckUpdateService CheckUpdateService { get; private set; }

        private WebServiceHelper()
        {
            CheckUpdateService = new CheckUpdateService(new UpdateService(ConfigurationManager.AppSettings["UpdateServiceUrl"]));
        }

        /// <summary>
        /// Sprawdza asynchronicznie, czy jest nowsza wersja; wynik przychodzi przez CheckUpdateService.CheckUpdateCompleted.
        /// Kluczem jest numer seryjny zapisanej rejestracji (pusty w wersji demonstracyjnej).
        /// </summary>
        public void CheckUpdate(Version version, string productId, bool showErrorMessage)
        {
            Register register = Licencja.Wczytaj();
            string key = register != null && register.SerialCode != null ? register.SerialCode : "";

            CheckUpdateService.UpdateCheckAsync(key, version.ToString(), productId, showErrorMessage);
        }
    }
}
