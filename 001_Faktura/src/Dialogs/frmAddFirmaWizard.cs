using System.Windows.Forms;
using DevExpress.XtraEditors;
using Faktura.Business.Entities;
using Faktura.Controls;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Kreator nowej firmy (pierwsze uruchomienie): wypełnia przekazaną Firma, zapisuje ją wywołujący.
    /// </summary>
    public class frmAddFirmaWizard : frmBaseEdit
    {
        private LabelControl lblOpis;
        private EditFirma firmaControl;
        private Firma firma;
        private bool isRequired;

        public frmAddFirmaWizard()
        {
            InitializeComponent();
            InitValidationProvider();
        }

        /// <summary>
        /// Firma uzupełniana danymi z kreatora po OK.
        /// </summary>
        public Firma Firma
        {
            set
            {
                firma = value;
                firmaControl.Nazwa = firma.Nazwa;
                firmaControl.Adres = firma.Adres;
                firmaControl.KodPocztowy = firma.Kod;
                firmaControl.Miejscowosc = firma.Miejscowosc;
                firmaControl.NIP = firma.Nip;
                firmaControl.Regon = firma.Regon;
                firmaControl.Telefon = firma.Telefon;
                firmaControl.Faks = firma.Faks;
                firmaControl.AdresEmail = firma.Email;
                firmaControl.StronaInternetowa = firma.Www;
                firmaControl.NazwaBanku = firma.NazwaBanku;
                firmaControl.NumerKonta = firma.NumerKontaBankowego;
                firmaControl.Opis = firma.Opis;
            }
        }

        /// <summary>
        /// Program nie działa bez firmy: Anuluj zamyka program.
        /// </summary>
        public bool IsRequired
        {
            set
            {
                isRequired = value;
                buttonCancel.Text = isRequired ? "Zamknij" : "Anuluj";
                lblOpis.Text = "Wprowadź dane swojej firmy. Będą drukowane na wystawianych dokumentach."
                    + (isRequired ? "\nProgram nie może pracować bez firmy: Zamknij kończy pracę programu." : "");
            }
        }

        protected override void Accept()
        {
            base.Accept();
            if (!this.ValidateChildren())
                return;

            firma.Nazwa = firmaControl.Nazwa;
            firma.Adres = firmaControl.Adres;
            firma.Kod = firmaControl.KodPocztowy;
            firma.Miejscowosc = firmaControl.Miejscowosc;
            firma.Nip = firmaControl.NIP;
            firma.Regon = firmaControl.Regon;
            firma.Telefon = firmaControl.Telefon;
            firma.Faks = firmaControl.Faks;
            firma.Email = firmaControl.AdresEmail;
            firma.Www = firmaControl.StronaInternetowa;
            firma.NazwaBanku = firmaControl.NazwaBanku;
            firma.NumerKontaBankowego = firmaControl.NumerKonta;
            firma.Opis = firmaControl.Opis;

            // Logo nowej firmy zapisuje się razem z nią (kaskada FirmyKonfiguracje).
            Faktura.Business.Context.SetSettingsFirma("logo", firmaControl.LogoPath, firma);

            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblOpis = new LabelControl();
            this.firmaControl = new EditFirma();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.firmaControl);
            this.mainPanel.Controls.Add(this.lblOpis);
            this.mainPanel.Size = new System.Drawing.Size(575, 454);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 458);
            this.bottomPanel.Size = new System.Drawing.Size(575, 30);
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(416, 4);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(496, 4);
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = false;
            this.lblOpis.Dock = DockStyle.Top;
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Padding = new Padding(6, 6, 6, 0);
            this.lblOpis.Size = new System.Drawing.Size(575, 40);
            this.lblOpis.Text = "Wprowadź dane swojej firmy. Będą drukowane na wystawianych dokumentach.";
            // 
            // firmaControl
            // 
            this.firmaControl.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.firmaControl.Dock = DockStyle.Fill;
            this.firmaControl.Name = "firmaControl";
            this.firmaControl.TabIndex = 0;
            // 
            // frmAddFirmaWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 490);
            this.Name = "frmAddFirmaWizard";
            this.Text = "Kreator nowej firmy";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
