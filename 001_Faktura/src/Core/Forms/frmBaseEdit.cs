using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Faktura.Core.Forms
{
    /// <summary>
    /// Podstawa okien edycji: panel główny, panel przycisków (Zapisz, Anuluj) i dostawca błędów.
    /// </summary>
    public partial class frmBaseEdit : XtraForm
    {
        public frmBaseEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wywoływana przyciskiem Zapisz; klasy pochodne wołają najpierw base.Accept().
        /// </summary>
        protected virtual void Accept()
        {
        }

        /// <summary>
        /// Wywoływana przyciskiem Anuluj.
        /// </summary>
        protected virtual void Cancel()
        {
        }

        protected virtual void InitValidationProvider()
        {
            errorProvider.ContainerControl = this;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }
}
