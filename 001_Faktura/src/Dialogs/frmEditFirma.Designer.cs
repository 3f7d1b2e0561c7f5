namespace Faktura.Dialogs
{
    partial class frmEditFirma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.firmaControl = new Faktura.Controls.EditFirma();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.firmaControl);
            this.mainPanel.Size = new System.Drawing.Size(575, 414);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 416);
            this.bottomPanel.Size = new System.Drawing.Size(575, 30);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Location = new System.Drawing.Point(496, 4);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(416, 4);
            // 
            // firmaControl
            // 
            this.firmaControl.Adres = "";
            this.firmaControl.AdresEmail = "";
            this.firmaControl.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.firmaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firmaControl.Faks = "";
            this.firmaControl.KodPocztowy = "";
            this.firmaControl.Location = new System.Drawing.Point(0, 0);
            this.firmaControl.LogoPath = "";
            this.firmaControl.Miejscowosc = "";
            this.firmaControl.Name = "firmaControl";
            this.firmaControl.Nazwa = "";
            this.firmaControl.NazwaBanku = "";
            this.firmaControl.NIP = "";
            this.firmaControl.NumerKonta = "";
            this.firmaControl.Opis = "";
            this.firmaControl.Regon = "";
            this.firmaControl.Size = new System.Drawing.Size(575, 414);
            this.firmaControl.StronaInternetowa = "";
            this.firmaControl.TabIndex = 1;
            this.firmaControl.Telefon = "";
            // 
            // frmEditFirma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(585, 454);
            this.Name = "frmEditFirma";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Faktura.Controls.EditFirma firmaControl;
    }
}
