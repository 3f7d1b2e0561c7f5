/*
 * Declares the contract for filling an HTML template with key/value resources, converting the
 * result to a PDF at a given path, regenerating it, and opening it.
 */
using System.Collections.Generic;


namespace OBRODOR.Printer
{
    public interface IPrinter
    {
        IDictionary<string, string> Resource { get; set; }
        string HtmlTemplate { get; set; }
        string HtmlResult { get; set; }
        string PdfPath { get; set; }
        string PrintEnginePath { get; set; }
        void CreatePdf(string pdfPath, string htmlPath);
        void CreatePdf(string pdfPath, string htmlTemplate, string htmlPath);
        void Refresh();
        void OpenPdf();
    }
}
