using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Faktura.Helpers;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Properties;


namespace Faktura.Dialogs
{
    /// <summary>
    /// Formatka do podglądu PDF-a i wydruku pdf-ka poprzez AdobeReader (kontrolka ActiveX).
    /// </summary>
    public partial class frmPdf2Viewer : XtraForm
    {
        /// <summary>
        /// Dokument do wydrukowania.
        /// </summary>
        public object PrintDokument { get; set; }

        /// <summary>
        /// Ścieżka do PDF-a.
        /// </summary>
        public string PdfPath 
        {
            // Returns the reader's own source path, not the last value assigned.
            get { return axAcroPDF1.src; }
            set 
            {
                // A path to a missing file is ignored, and the reader keeps whatever it showed
                // before.
                if (System.IO.File.Exists(value))
                {
                    axAcroPDF1.LoadFile(value);
                    axAcroPDF1.setShowScrollbars(false);
                }
            }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public frmPdf2Viewer()
        {
            InitializeComponent();

            //Przyciski szablonów wydruku.
            foreach (SzablonWydruku szablon in NHibernateSessionManager.GetCurrentSession().CreateCriteria<SzablonWydruku>().List<SzablonWydruku>())
            {
                BarButtonItem btnSzablon = new BarButtonItem { Caption = szablon.Nazwa, ButtonStyle = BarButtonStyle.Check, GroupIndex = 2, Tag = szablon };
                btnSzablon.ItemClick += new ItemClickEventHandler(this.SzablonClick);
                this.ribbonControl1.Items.Add(btnSzablon);
                this.rpgSzablony.ItemLinks.Add(btnSzablon);
            }
            this.btnOryginal.Down = true;
        }

        /// <summary>
        /// Na otwarcie pokazuje dokument z pierwszym szablonem.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.rpgSzablony.ItemLinks.Count > 0)
            {
                SzablonWydruku szablon = (SzablonWydruku)this.rpgSzablony.ItemLinks[0].Item.Tag;
                this.SelectSzablon(szablon);
                this.RefreshView(szablon);
            }
        }

        /// <summary>
        /// Odświeża widok podglądu z zadanym szablonem wydruku.
        /// </summary>
        /// <param name="szablon">Szablon wydruku.</param>
        public void RefreshView(SzablonWydruku szablon)
        {
            // Fixed names under the user's roaming application data folder: every refresh rewrites
            // the same faktura.pdf and faktura.html rather than making new files.
            string folderTemp = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"TortaVo\Faktura 365\Temp");
            string pdfPath = System.IO.Path.Combine(folderTemp, "faktura.pdf");
            string htmlPath = System.IO.Path.Combine(folderTemp, "faktura.html");

            //Tworzy PDF'a.
            DokumentHelper.CreatePdf((Dokument)this.PrintDokument, szablon, this.GetDokumentAttribute(), pdfPath);
            
            //Podgląd PDF-a.
            this.PdfPath = pdfPath;

            //Usuwa pliki tymczasowe.
            System.IO.File.Delete(htmlPath);
            // Both temporary files are deleted as soon as the reader has been pointed at the PDF,
            // so each refresh starts from a fresh file. File.Delete does not throw when a file is
            // absent.
            System.IO.File.Delete(pdfPath);
        }

        /// <summary>
        /// Zdarzenie kliknięcia na przycisk Szablon.
        /// </summary>
        /// <param name="sender">Obiekt wysyłający zdarzenie.</param>
        /// <param name="e">Obiekt zawierający dane zdarzenia.</param>
        private void SzablonClick(object sender, ItemClickEventArgs e)
        {
            //Odciska wszystkie przyciski.
            foreach(BarButtonItemLink item in this.rpgSzablony.ItemLinks) 
            {
                // The clicked link is skipped so it keeps its new pressed state while the other
                // template buttons are released, acting as a single choice.
                if (item != e.Link)
                {
                    BarButtonItem btnItem = item.Item as BarButtonItem;
                    btnItem.Down = false;
                } 
            }

            SzablonWydruku szablon = e.Link.Item.Tag as SzablonWydruku;
            RefreshView(szablon);
        }

        /// <summary>
        /// Zwraca pobrany z formularza aktywny szablon wydruku.
        /// </summary>
        /// <returns></returns>
        private SzablonWydruku GetSzablon()
        {
            SzablonWydruku result = null;

            //Pobiera wcisnięty szablon.
            foreach (BarButtonItemLink link in this.rpgSzablony.ItemLinks)
            {
                // The first pressed template in ribbon order wins.
                if (link.Item.Down)
                {
                    result = (SzablonWydruku)link.Item.Tag;
                    
                    break;
                }
            }

            // Null when no template button is pressed.
            return result;
        }

        /// <summary>
        /// Zaznacza w formatce podany szablon.
        /// </summary>
        /// <param name="szablon">Szablon do zaznaczania.</param>
        private void SelectSzablon(SzablonWydruku szablon)
        {
            foreach (BarButtonItemLink link in this.rpgSzablony.ItemLinks)
            {
                SzablonWydruku sz = (SzablonWydruku)link.Item.Tag;
                // Templates are matched by name, not by reference; the first link with an equal
                // name is pressed.
                if (sz.Nazwa == szablon.Nazwa)
                {
                    link.Item.Down = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Zwraca parametr określający format wydruku dokumentu.
        /// </summary>
        /// <returns>Parametr uzupełniający dla dokumentu w generatorze wydruków.</returns>
        private DokumentAttribute GetDokumentAttribute()
        {
            DokumentAttribute attribute = new DokumentAttribute();

            // Order sets the precedence: original, then copy, then original/copy. With AllowAllUp
            // all three may be up, and DokumentNadrukuj is then left unset.
            if (this.btnOryginal.Down) attribute.DokumentNadrukuj = this.btnOryginal.Caption;
            else if (this.btnKopia.Down) attribute.DokumentNadrukuj = this.btnKopia.Caption;
            else if (this.btnOryginalKopia.Down) attribute.DokumentNadrukuj = this.btnOryginalKopia.Caption;

            return attribute;
        }

        /// <summary>
        /// Obsługuje zdarzenie kliknięcia na przycisk oryginał/kopia.
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void btnNadruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            SzablonWydruku szablon = this.GetSzablon();
            // With no template pressed the marking change has no effect until a template is
            // chosen.
            if (szablon != null) this.RefreshView(szablon);
        }

        /// <summary>
        /// Obsługuje zdarzenie kliknięcia na przycisk Drukuj.
        /// </summary>
        /// <param name="sender">Obiekt generujący zdarzenie.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the document currently loaded in the reader through the reader's own print
            // dialog.
            axAcroPDF1.printWithDialog();
        }

        /// <summary>
        /// Obsługuje zdarzenie kliknięcia na przycisk zamknij.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Obsługuje zdarzenie kliknięcia na przycisk Wyślij PDF pocztą elektroniczną.
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void btnSendEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Obsługuje zdarzenie kliknięcia na przycisk Zapisz jako PDF.
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void btnSavePdf_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

    }
}
