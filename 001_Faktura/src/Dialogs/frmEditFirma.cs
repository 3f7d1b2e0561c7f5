/*
 * Edits a Firma through a working clone. The constructor copies the clone's fields into the
 * embedded firm editor. Accept validates the editor, copies its values back into the clone, and
 * then assigns the clone onto the original. The logo path is handled apart from the entity fields.
 * For a saved firm it is read from and written to the firm settings; for a new firm it is added as
 * a configuration entry. Cancel only sets the dialog result.
 */
using System.Windows.Forms;
using Faktura.Core.Forms;
using Faktura.Business.Entities;
using DevExpress.Utils.Menu;

namespace Faktura.Dialogs
{
    public partial class frmEditFirma : frmBaseEdit
    {
        private Firma firma;
        /// <summary>
        /// Working copy of the firm. The original firma is changed only by the Assign call in
        /// Accept, after validation passes, so Cancel leaves it as it was.
        /// </summary>
        private Firma bindingFirma;

        public frmEditFirma()
        {
            InitializeComponent();
        }

        public frmEditFirma(Firma firma, IDXMenuManager menuManager)
        {
            InitializeComponent();

            InitValidationProvider();

            // Id 0 marks a firm that has not been saved yet, so only a saved firm has a stored
            // logo setting to load.
            if (firma.Id != 0)
            {
                this.Text = firma.Nazwa + " - zmiana";
                this.firmaControl.LogoPath = Faktura.Business.Context.GetSettingsFirma("logo", firma);
            }
            else
                this.Text = "Nowa firma";

            this.firma = firma;

            bindingFirma = (Firma)firma.Clone();

            firmaControl.Nazwa = bindingFirma.Nazwa;
            firmaControl.Adres = bindingFirma.Adres;
            firmaControl.KodPocztowy = bindingFirma.Kod;
            firmaControl.Miejscowosc = bindingFirma.Miejscowosc;
            firmaControl.NIP = bindingFirma.Nip;
            firmaControl.Regon = bindingFirma.Regon;
            firmaControl.Telefon = bindingFirma.Telefon;
            firmaControl.Faks = bindingFirma.Faks;
            firmaControl.AdresEmail = bindingFirma.Email;
            firmaControl.StronaInternetowa = bindingFirma.Www;
            firmaControl.NazwaBanku = bindingFirma.NazwaBanku;
            firmaControl.NumerKonta = bindingFirma.NumerKontaBankowego;
            firmaControl.Opis = bindingFirma.Opis;
        }

        protected override void InitValidationProvider()
        {
            base.InitValidationProvider();
        }

        protected override void Accept()
        {
            base.Accept();

            // Returns before any field is copied, so on failed validation neither the clone nor
            // the original changes and the dialog stays open.
            if (!this.ValidateChildren())
                return;

            bindingFirma.Nazwa = firmaControl.Nazwa;
            bindingFirma.Adres = firmaControl.Adres;
            bindingFirma.Kod = firmaControl.KodPocztowy;
            bindingFirma.Miejscowosc = firmaControl.Miejscowosc;
            bindingFirma.Nip = firmaControl.NIP;
            bindingFirma.Regon = firmaControl.Regon;
            bindingFirma.Telefon = firmaControl.Telefon;
            bindingFirma.Faks = firmaControl.Faks;
            bindingFirma.Email = firmaControl.AdresEmail;
            bindingFirma.Www = firmaControl.StronaInternetowa;
            bindingFirma.NazwaBanku = firmaControl.NazwaBanku;
            bindingFirma.NumerKontaBankowego = firmaControl.NumerKonta;
            bindingFirma.Opis = firmaControl.Opis;

            firma.Assign(bindingFirma);

            // A new firm has no settings yet, so the logo is attached as a KonfiguracjaFirmy entry
            // in its collection rather than through SetSettingsFirma.
            if (firma.Id == 0)
            {
                KonfiguracjaFirmy konf = new KonfiguracjaFirmy();
                konf.Firma = firma;
                konf.Klucz = "logo";
                konf.Wartosc = firmaControl.LogoPath;

                firma.FirmyKonfiguracje.Add(konf);
            }
            else
            {
                Business.Context.SetSettingsFirma("logo", firmaControl.LogoPath, firma);
            }

            // The designer sets both buttons' DialogResult to None, so setting it here is what
            // closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Cancel()
        {
            base.Cancel();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
