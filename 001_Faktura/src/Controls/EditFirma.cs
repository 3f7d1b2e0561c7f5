using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Generic.Tools;
using Faktura.Business;
using DevExpress.XtraEditors;
using Faktura.Business.Entities;

namespace Faktura.Controls
{
    public partial class EditFirma : BaseEdit
    {
        private string logoPath = "";

        public event EventHandler LogoClick;

        public string Nazwa { get { return txtNazwa.Text; } set { txtNazwa.Text = value; } }
        public string Adres { get { return txtAdres.Text; } set { txtAdres.Text = value; } }
        public string KodPocztowy { get { return txtKodPocztowy.Text; } set { txtKodPocztowy.Text = value; } }
        public string Miejscowosc { get { return txtMiejscowosc.Text; } set { txtMiejscowosc.Text = value; } }
        public string NIP { get { return txtNip.Text; } set { txtNip.Text = value; } }
        public string Regon { get { return txtRegon.Text; } set { txtRegon.Text = value; } }
        public string Telefon { get { return txtTelefon.Text; } set { txtTelefon.Text = value; } }
        public string Faks { get { return txtFaks.Text; } set { txtFaks.Text = value; } }
        public string StronaInternetowa { get { return txtStronaInternetowa.Text; } set { txtStronaInternetowa.Text = value; } }
        public string AdresEmail { get { return txtAdresEmail.Text; } set { txtAdresEmail.Text = value; } }
        public string NazwaBanku { get { return txtNazwaBanku.Text; } set { txtNazwaBanku.Text = value; } }
        public string NumerKonta { get { return txtNumerKonta.Text; } set { txtNumerKonta.Text = value; } }
        public string Opis { get { return txtOpis.Text; } set { txtOpis.Text = value; } }
        public string LogoPath 
        { 
            get { return logoPath; }
            set 
            {
                logoPath = value;
                // The path is stored even when no file exists there. The picture changes only for
                // an existing file, so an empty path keeps the previous logo on screen. A copy is
                // shown, so the file is not kept open, and the previous logo is released.
                if(File.Exists(logoPath))
                {
                    using (Image obraz = System.Drawing.Image.FromFile(logoPath))
                    {
                        if (pictureEdit1.Image != null) pictureEdit1.Image.Dispose();
                        pictureEdit1.Image = new Bitmap(obraz);
                    }
                }
            }
        }

        public EditFirma()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // The property names must match those of Firma, for example "Nip", not the
                // control's NIP property.
                Validator.Bind(txtNazwa, typeof(Firma), "Nazwa");
                Validator.Bind(txtAdres, typeof(Firma), "Adres");
                Validator.Bind(txtMiejscowosc, typeof(Firma), "Miejscowosc");
                Validator.Bind(txtNip, typeof(Firma), "Nip");
                Validator.Bind(txtRegon, typeof(Firma), "Regon");
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A LogoClick subscriber replaces the built-in file dialog, and LogoPath is then not
            // set here.
            if (LogoClick != null)
                LogoClick(sender, e);
            else
                LogoPath = GetLogoPath();
        }

        /// <summary>
        /// Ewentualna obsluga logo firmy.
        /// </summary>
        private string GetLogoPath()
        {
            // Keeps the current logo when the dialog is cancelled.
            string path = logoPath;
            
            // AppDataPath.Folder creates the folder before the scaled copy is saved there.
            string selPath = System.IO.Path.Combine(Faktura.Core.Settings.AppDataPath.Folder, "{0}");
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Wybierz logo...";
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Fills {0} with the chosen file name only, so "C:\x\logo.png" becomes
                    // ...\Faktura 365\logo.png.
                    selPath = string.Format(selPath, System.IO.Path.GetFileName(dialog.FileName));
                    path = selPath;
                    Image scaled;
                    using (Image image = Image.FromFile(dialog.FileName))
                    {
                        // The scaled copy is what gets saved, and the returned path points to that
                        // copy, not to the original file.
                        scaled = ImageScale.ScaleImage(image, 250, 200);
                    }
                    // The source is closed first, so the stored copy itself may be chosen again.
                    using (scaled)
                        scaled.Save(selPath);
                }
            }
            return path;
        }
    }
}
