/*
 * Builds a PDF by replacing each Resource key found in HtmlTemplate with its value, writing the
 * resulting HTML to a file, and running the converter at PrintEnginePath on that file. CreatePdf
 * stores the paths it receives, so Refresh reruns the same conversion and OpenPdf starts the last
 * PdfPath. With AllowFooter set, a fixed argument set adds a footer HTML from the user's
 * application data folder and the chosen page size. Otherwise only the free-form Attributes string
 * comes before the two paths. Each conversion blocks until the converter process exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;


namespace OBRODOR.Printer
{
    public class Printer : IPrinter
    {
        public IDictionary<string, string> Resource { get; set; }
        public string HtmlTemplate { get; set; }
        public string HtmlResult { get; set; }
        public string PdfPath { get; set; }
        public string HtmlPath { get; set; }
        public string PrintEnginePath { get; set; }
        public PdfPageSize PageSize { get; set; } = PdfPageSize.A4;
        public bool AllowFooter { get; set; } = true;
        public string Attributes { get; set; }

        public Printer(string wkhtmltopdfPath)
        {
            this.PrintEnginePath = wkhtmltopdfPath;
        }

        public Printer(string wkhtmltopdfPath, string htmlTemplate)
            : this(wkhtmltopdfPath)
        {
            this.HtmlTemplate = htmlTemplate;
        }

        public void CreatePdf(string pdfPath, string htmlPath)
        {
            this.PdfPath = pdfPath;
            this.HtmlPath = htmlPath;
            // Each replacement works on the already changed string, so text produced by one value
            // can be matched by a key handled later.
            var htmlResult = this.HtmlTemplate;

            if (Resource != null)
            {
                foreach (var key in Resource.Keys)
                {
                    var value = Resource[key];
                    htmlResult = htmlResult.Replace(key, value);
                }
            }
            this.HtmlResult = htmlResult;

            // The HTML file is created or overwritten before the converter starts, because the
            // converter reads its input from htmlPath.
            using (TextWriter tw = new StreamWriter(htmlPath))
            {
                tw.WriteLine(this.HtmlResult);
            }

            var process = new Process();
            if (AllowFooter)
            {
            process.StartInfo.FileName = PrintEnginePath;
                string footerTemplatePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TortaVo\\Faktura 365\\default_footer.html");

                // PageSize is passed by its enum name, except C5, which the converter knows as
                // C5E.
                process.StartInfo.Arguments =
                    string.Format("--disable-smart-shrinking --page-size {3} --footer-html {2} --margin-bottom 10 --margin-left 0 --margin-right 0 --margin-top 10 \"{0}\" \"{1}\"", htmlPath, this.PdfPath, "\"" + footerTemplatePath + "\"", this.PageSize == PdfPageSize.C5 ? "C5E" : this.PageSize.ToString());
            }
            else
            {
                process.StartInfo.FileName = this.PrintEnginePath;
                // Attributes is inserted unquoted ahead of the quoted input and output paths; a
                // null Attributes leaves just a leading space.
                process.StartInfo.Arguments = string.Format("{2} \"{0}\" \"{1}\"", htmlPath, this.PdfPath, Attributes);
            }

            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();
            // The caller is blocked here until the converter finishes writing the PDF or exits.
            process.WaitForExit();
            process.Close();
        }

        public void CreatePdf(string pdfPath, string htmlTemplate, string htmlPath)
        {
            this.HtmlTemplate = htmlTemplate;
            CreatePdf(pdfPath, htmlPath);
        }

        public void Refresh()
        {
            // HtmlPath and PdfPath are reused from the last CreatePdf call.
            this.CreatePdf(this.PdfPath, this.HtmlPath);
        }

        public void OpenPdf()
        {
            Process.Start(this.PdfPath);
        }
    }

    public enum PdfPageSize
    {
        A4,
        C5
    }
}
