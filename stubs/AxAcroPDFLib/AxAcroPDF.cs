// Stand-in for Adobe Reader's ActiveX control AxAcroPDFLib.AxAcroPDF, which can't be had here: it holds only
// the members frmPdf2Viewer uses. The PDF's pages are rendered to PNG by Debian's pdftoppm (poppler-utils) and
// shown one under another in a scrollable panel; printWithDialog prints those page images.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        private readonly Panel widok = new Panel { AutoScroll = true, BackColor = Color.Gray };
        private readonly List<Image> strony = new List<Image>();
        private bool pokazPaski = true;

        public AxAcroPDF()
        {
            Controls.Add(widok);
        }

        /// <summary>
        /// The ActiveX state from the form's resources; kept, nothing reads it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// The path of the loaded PDF.
        /// </summary>
        public string src { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Renders every page of the PDF into memory (so the file may be deleted afterwards) and shows them.
        /// </summary>
        public bool LoadFile(string fileName)
        {
            // The callers build Windows paths; pdftoppm gets them with "/" as separator.
            string pdf = Path.DirectorySeparatorChar == '/' ? fileName.Replace('\\', '/') : fileName;
            string katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(katalog);
            try
            {
                var start = new ProcessStartInfo("pdftoppm", string.Format("-png -r 96 \"{0}\" \"{1}\"", pdf, Path.Combine(katalog, "strona"))) { UseShellExecute = false, CreateNoWindow = true };
                using (Process proces = Process.Start(start))
                {
                    proces.WaitForExit();
                    if (proces.ExitCode != 0) return false;
                }
                // pdftoppm pads the page numbers to one width, so the names sort in page order.
                string[] pliki = Directory.GetFiles(katalog, "*.png");
                Array.Sort(pliki, StringComparer.Ordinal);
                Wyczysc();
                foreach (string plik in pliki)
                {
                    using (Image obraz = Image.FromFile(plik))
                        strony.Add(new Bitmap(obraz));
                }
            }
            finally
            {
                Directory.Delete(katalog, true);
            }

            int y = 10;
            foreach (Image strona in strony)
            {
                PictureBox obraz = new PictureBox { Image = strona, Size = strona.Size, Location = new Point(10, y) };
                // A click on a page gives this control the focus, which the mouse wheel scrolls.
                obraz.MouseDown += (s, e) => Focus();
                widok.Controls.Add(obraz);
                y += strona.Height + 10;
            }
            src = fileName;
            return true;
        }

        /// <summary>
        /// Hidden scrollbars are pushed out of sight; the mouse wheel still scrolls.
        /// </summary>
        public void setShowScrollbars(bool On)
        {
            pokazPaski = On;
            PerformLayout();
        }

        /// <summary>
        /// Opens the print dialog and prints the loaded pages, one image per sheet.
        /// </summary>
        public void printWithDialog()
        {
            using (PrintDocument dokument = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = dokument, AllowSomePages = false })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK || strony.Count == 0) return;
                int numer = 0;
                dokument.DocumentName = Path.GetFileName(src);
                dokument.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawImage(strony[numer], e.PageBounds);
                    e.HasMorePages = ++numer < strony.Count;
                };
                dokument.Print();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            widok.AutoScrollPosition = new Point(-widok.AutoScrollPosition.X, -widok.AutoScrollPosition.Y - e.Delta);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            widok.SetBounds(0, 0, Width + (pokazPaski ? 0 : SystemInformation.VerticalScrollBarWidth), Height + (pokazPaski ? 0 : SystemInformation.HorizontalScrollBarHeight));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Wyczysc();
            base.Dispose(disposing);
        }

        private void Wyczysc()
        {
            while (widok.Controls.Count > 0) widok.Controls[0].Dispose();
            foreach (Image strona in strony) strona.Dispose();
            strony.Clear();
        }
    }
}
