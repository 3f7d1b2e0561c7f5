// Stand-in for the vendor's web servers (update check, update download) and for the bank's table of
// average exchange rates (table A). Run: mono WebServer.exe <port> [data folder]; binds to 127.0.0.1 only.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebServer
{
    public class Serwer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string dane;
        private readonly int port;

        public Serwer(int port, string dane)
        {
            this.port = port;
            this.dane = dane;
            listener.Prefixes.Add(String.Format("http://127.0.0.1:{0}/", port));
        }

        public static void Main(string[] args)
        {
            // The downloaded update (this file, served as Faktura365Update.exe) is started by the program
            // with /silent /dir="...": in place of an installer it only says (on stderr, which the program leaves
            // to the terminal) what it was asked to do.
            if (args.Length > 0 && args[0].StartsWith("/"))
            {
                Console.Error.WriteLine("Instalator aktualizacji (stand-in): " + String.Join(" ", args));
                return;
            }

            int port = args.Length > 0 ? Int32.Parse(args[0]) : 8365;
            string dane = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            new Serwer(port, dane).Start();
            Console.WriteLine("Serwer (stand-in) na http://127.0.0.1:{0}/, dane: {1}", port, dane);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Obsluz(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Obsluz(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string sciezka = context.Request.Url.AbsolutePath.TrimEnd('/');
                if (sciezka == "/update")
                    Wyslij(response, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(Aktualizacja(context.Request.QueryString["version"])));
                else if (sciezka == "/kursy.xml")
                    Wyslij(response, "text/xml", File.ReadAllBytes(Path.Combine(dane, "kursy.xml")));
                else if (sciezka.StartsWith("/download/") && File.Exists(Path.Combine(dane, Path.GetFileName(sciezka))))
                    Wyslij(response, "application/octet-stream", File.ReadAllBytes(Path.Combine(dane, Path.GetFileName(sciezka))));
                else
                    response.StatusCode = 404;
            }
            catch (Exception ex)
            {
                response.StatusCode = ex is FormatException || ex is ArgumentException ? 400 : 500;
            }
            response.Close();
        }

        /// <summary>
        /// "NO_UPDATES" when the version sent is not older than the latest one in data/latest_version.txt,
        /// otherwise the update XML pointing at the update file.
        /// </summary>
        private string Aktualizacja(string wersja)
        {
            string[] linie = File.ReadAllLines(Path.Combine(dane, "latest_version.txt"));
            Version najnowsza = new Version(linie[0].Trim());
            if (new Version(wersja) >= najnowsza)
                return "NO_UPDATES";

            string plik = linie.Length > 1 ? linie[1].Trim() : "Faktura365Update.exe";
            return String.Format("<update><latest_version>{0}</latest_version><curren_version>{1}</curren_version>" +
                "<update_url>http://127.0.0.1:{2}/download/{3}</update_url></update>", najnowsza, wersja, port, plik);
        }

        private static void Wyslij(HttpListenerResponse response, string typ, byte[] tresc)
        {
            response.ContentType = typ;
            response.ContentLength64 = tresc.Length;
            try
            {
                response.OutputStream.Write(tresc, 0, tresc.Length);
            }
            catch (Exception ex) when (ex is IOException || ex is HttpListenerException)
            {
                // The client went away mid-answer (a cancelled download): only this request ends.
                response.Abort();
            }
        }
    }
}
