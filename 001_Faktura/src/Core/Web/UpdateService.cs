using System;
using System.Net;
using System.Text;
using OBRODOR.Updates;

namespace Faktura.Core.Web
{
    /// <summary>
    /// Pyta usługę aktualizacji (adres z ustawień programu) i zwraca jej odpowiedź:
    /// "NO_UPDATES" albo XML klasy update. Błąd połączenia zgłaszany jest wyjątkiem.
    /// </summary>
    public class UpdateService : IUpdateService
    {
        private readonly string url;

        public UpdateService(string url)
        {
            this.url = url;
        }

        public string UpdateCheck(string key, string version, string productId)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.QueryString.Add("key", key);
                client.QueryString.Add("version", version);
                client.QueryString.Add("productId", productId);
                return client.DownloadString(url);
            }
        }
    }
}
