/*
 * Tests the update check against a local HTTP server and against a port where nothing listens. The
 * server reads the latest version and installer name from latest_version.txt in a temporary
 * folder. It answers NO_UPDATES for that version and a serialized update record with a download
 * link for older ones.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Faktura.Core.Web;
using OBRODOR.Updates;
using Xunit;

namespace Tests
{
    public class UpdatesTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port. The listener is then
        /// stopped, so the number can be reused.
        /// </summary>
        internal static int WolnyPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void StandInAnswersNoUpdatesForTheLatestVersionAndTheUpdateForAnOlderOne()
        {
            string dane = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dane);
            // The first line holds the latest version, and the second the file name that the
            // download link points to.
            File.WriteAllText(Path.Combine(dane, "latest_version.txt"), "1.2.0.0\nFaktura365Update.exe\n");
            int port = WolnyPort();
            var serwer = new WebServer.Serwer(port, dane);
            serwer.Start();
            try
            {
                var service = new UpdateService(String.Format("http://127.0.0.1:{0}/update", port));
                Assert.Equal("NO_UPDATES", service.UpdateCheck("", "1.2.0.0", "2"));

                var odpowiedz = (update)Generic.DataAccess.App.Serializer.DeserializeStringToObject(service.UpdateCheck("", "1.1.5.0", "2"), typeof(update));
                Assert.Equal("1.2.0.0", odpowiedz.latest_version);
                Assert.Equal("1.1.5.0", odpowiedz.curren_version);
                Assert.Equal(String.Format("http://127.0.0.1:{0}/download/Faktura365Update.exe", port), odpowiedz.update_url);
            }
            finally
            {
                serwer.Stop();
                Directory.Delete(dane, true);
            }
        }

        [Fact]
        public void CheckUpdateServiceReportsEmptyWhenTheServiceIsUnreachable()
        {
            // Nothing listens on the freed port, so the check fails and should report an empty
            // string.
            var check = new CheckUpdateService(new UpdateService(String.Format("http://127.0.0.1:{0}/update", WolnyPort())));
            string wynik = null;
            var koniec = new ManualResetEvent(false);
            check.CheckUpdateCompleted += r => { wynik = r; koniec.Set(); };

            check.UpdateCheckAsync("", "1.0.0.0", "2", false);

            // The result arrives asynchronously, and the 30-second wait keeps the test from
            // hanging if it never does.
            Assert.True(koniec.WaitOne(30000));
            Assert.Equal("", wynik);
        }
    }
}
