namespace Faktura.Controls
{
    partial class EditFirma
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.txtOpis = new DevExpress.XtraEditors.TextEdit();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.lblNumerKonta = new DevExpress.XtraEditors.LabelControl();
            this.txtNumerKonta = new DevExpress.XtraEditors.TextEdit();
            this.txtNazwaBanku = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaBanku = new DevExpress.XtraEditors.LabelControl();
            this.txtStronaInternetowa = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.txtAdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtFaks = new DevExpress.XtraEditors.TextEdit();
            this.lblFaks = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.txtMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            this.lblKodPocztowy = new DevExpress.XtraEditors.LabelControl();
            this.lblMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.txtRegon = new DevExpress.XtraEditors.TextEdit();
            this.txtNip = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblRegon = new DevExpress.XtraEditors.LabelControl();
            this.lblNip = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBanku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStronaInternetowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // validationProvider
            // 
            this.validationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.pictureEdit1);
            this.groupControl3.Controls.Add(this.simpleButton1);
            this.groupControl3.Location = new System.Drawing.Point(3, 318);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(581, 93);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Logo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(120, 24);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = "Brak loga";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(245, 64);
            this.pictureEdit1.TabIndex = 1;
            this.pictureEdit1.ToolTip = "Logo";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(5, 24);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(109, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Wczytaj logo firmy";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.lblOpis);
            this.groupControl2.Controls.Add(this.txtOpis);
            this.groupControl2.Controls.Add(this.txtAdres);
            this.groupControl2.Controls.Add(this.lblAdres);
            this.groupControl2.Controls.Add(this.lblNumerKonta);
            this.groupControl2.Controls.Add(this.txtNumerKonta);
            this.groupControl2.Controls.Add(this.txtNazwaBanku);
            this.groupControl2.Controls.Add(this.lblNazwaBanku);
            this.groupControl2.Controls.Add(this.txtStronaInternetowa);
            this.groupControl2.Controls.Add(this.lblUrl);
            this.groupControl2.Controls.Add(this.txtAdresEmail);
            this.groupControl2.Controls.Add(this.lblEmail);
            this.groupControl2.Controls.Add(this.txtFaks);
            this.groupControl2.Controls.Add(this.lblFaks);
            this.groupControl2.Controls.Add(this.txtTelefon);
            this.groupControl2.Controls.Add(this.lblTelefon);
            this.groupControl2.Controls.Add(this.txtKodPocztowy);
            this.groupControl2.Controls.Add(this.txtMiejscowosc);
            this.groupControl2.Controls.Add(this.lblKodPocztowy);
            this.groupControl2.Controls.Add(this.lblMiejscowosc);
            this.groupControl2.Location = new System.Drawing.Point(3, 104);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(581, 208);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Dane teleadresowe";
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(5, 188);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(25, 13);
            this.lblOpis.TabIndex = 26;
            this.lblOpis.Text = "Opis:";
            // 
            // txtOpis
            // 
            this.txtOpis.Location = new System.Drawing.Point(117, 185);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Size = new System.Drawing.Size(442, 20);
            this.txtOpis.TabIndex = 9;
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(117, 24);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(442, 20);
            this.txtAdres.TabIndex = 0;
            // 
            // lblAdres
            // 
            this.lblAdres.Location = new System.Drawing.Point(5, 27);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(32, 13);
            this.lblAdres.TabIndex = 11;
            this.lblAdres.Text = "Adres:";
            // 
            // lblNumerKonta
            // 
            this.lblNumerKonta.Location = new System.Drawing.Point(5, 165);
            this.lblNumerKonta.Name = "lblNumerKonta";
            this.lblNumerKonta.Size = new System.Drawing.Size(65, 13);
            this.lblNumerKonta.TabIndex = 24;
            this.lblNumerKonta.Text = "Numer konta:";
            // 
            // txtNumerKonta
            // 
            this.txtNumerKonta.Location = new System.Drawing.Point(117, 162);
            this.txtNumerKonta.Name = "txtNumerKonta";
            this.txtNumerKonta.Size = new System.Drawing.Size(442, 20);
            this.txtNumerKonta.TabIndex = 8;
            // 
            // txtNazwaBanku
            // 
            this.txtNazwaBanku.Location = new System.Drawing.Point(117, 139);
            this.txtNazwaBanku.Name = "txtNazwaBanku";
            this.txtNazwaBanku.Size = new System.Drawing.Size(442, 20);
            this.txtNazwaBanku.TabIndex = 7;
            // 
            // lblNazwaBanku
            // 
            this.lblNazwaBanku.Location = new System.Drawing.Point(5, 142);
            this.lblNazwaBanku.Name = "lblNazwaBanku";
            this.lblNazwaBanku.Size = new System.Drawing.Size(68, 13);
            this.lblNazwaBanku.TabIndex = 21;
            this.lblNazwaBanku.Text = "Nazwa banku:";
            // 
            // txtStronaInternetowa
            // 
            this.txtStronaInternetowa.Location = new System.Drawing.Point(117, 116);
            this.txtStronaInternetowa.Name = "txtStronaInternetowa";
            this.txtStronaInternetowa.Size = new System.Drawing.Size(442, 20);
            this.txtStronaInternetowa.TabIndex = 6;
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(5, 119);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(23, 13);
            this.lblUrl.TabIndex = 20;
            this.lblUrl.Text = "URL:";
            // 
            // txtAdresEmail
            // 
            this.txtAdresEmail.Location = new System.Drawing.Point(117, 93);
            this.txtAdresEmail.Name = "txtAdresEmail";
            this.txtAdresEmail.Size = new System.Drawing.Size(171, 20);
            this.txtAdresEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(5, 96);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "E-Mail:";
            // 
            // txtFaks
            // 
            this.txtFaks.Location = new System.Drawing.Point(388, 70);
            this.txtFaks.Name = "txtFaks";
            this.txtFaks.Size = new System.Drawing.Size(171, 20);
            this.txtFaks.TabIndex = 4;
            // 
            // lblFaks
            // 
            this.lblFaks.Location = new System.Drawing.Point(302, 73);
            this.lblFaks.Name = "lblFaks";
            this.lblFaks.Size = new System.Drawing.Size(26, 13);
            this.lblFaks.TabIndex = 15;
            this.lblFaks.Text = "Faks:";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(117, 70);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(171, 20);
            this.txtTelefon.TabIndex = 3;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(5, 73);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(40, 13);
            this.lblTelefon.TabIndex = 13;
            this.lblTelefon.Text = "Telefon:";
            // 
            // txtKodPocztowy
            // 
            this.txtKodPocztowy.Location = new System.Drawing.Point(117, 47);
            this.txtKodPocztowy.Name = "txtKodPocztowy";
            this.txtKodPocztowy.Size = new System.Drawing.Size(65, 20);
            this.txtKodPocztowy.TabIndex = 1;
            // 
            // txtMiejscowosc
            // 
            this.txtMiejscowosc.Location = new System.Drawing.Point(388, 47);
            this.txtMiejscowosc.Name = "txtMiejscowosc";
            this.txtMiejscowosc.Size = new System.Drawing.Size(171, 20);
            this.txtMiejscowosc.TabIndex = 2;
            // 
            // lblKodPocztowy
            // 
            this.lblKodPocztowy.Location = new System.Drawing.Point(5, 50);
            this.lblKodPocztowy.Name = "lblKodPocztowy";
            this.lblKodPocztowy.Size = new System.Drawing.Size(71, 13);
            this.lblKodPocztowy.TabIndex = 3;
            this.lblKodPocztowy.Text = "Kod pocztowy:";
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.Location = new System.Drawing.Point(302, 50);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Size = new System.Drawing.Size(63, 13);
            this.lblMiejscowosc.TabIndex = 2;
            this.lblMiejscowosc.Text = "Miejscowość:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.txtRegon);
            this.groupControl1.Controls.Add(this.txtNip);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.lblRegon);
            this.groupControl1.Controls.Add(this.lblNip);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(581, 95);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Dane ogólne";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(117, 47);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNazwa.Size = new System.Drawing.Size(442, 43);
            this.txtNazwa.TabIndex = 2;
            this.txtNazwa.UseOptimizedRendering = true;
            // 
            // txtRegon
            // 
            this.txtRegon.Location = new System.Drawing.Point(388, 24);
            this.txtRegon.Name = "txtRegon";
            this.txtRegon.Size = new System.Drawing.Size(171, 20);
            this.txtRegon.TabIndex = 1;
            // 
            // txtNip
            // 
            this.txtNip.Location = new System.Drawing.Point(117, 24);
            this.txtNip.Name = "txtNip";
            this.txtNip.Size = new System.Drawing.Size(171, 20);
            this.txtNip.TabIndex = 0;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(5, 50);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(36, 13);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblRegon
            // 
            this.lblRegon.Location = new System.Drawing.Point(302, 27);
            this.lblRegon.Name = "lblRegon";
            this.lblRegon.Size = new System.Drawing.Size(35, 13);
            this.lblRegon.TabIndex = 1;
            this.lblRegon.Text = "Regon:";
            // 
            // lblNip
            // 
            this.lblNip.Location = new System.Drawing.Point(5, 27);
            this.lblNip.Name = "lblNip";
            this.lblNip.Size = new System.Drawing.Size(21, 13);
            this.lblNip.TabIndex = 0;
            this.lblNip.Text = "NIP:";
            // 
            // EditFirma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "EditFirma";
            this.Size = new System.Drawing.Size(588, 414);
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBanku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStronaInternetowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtStronaInternetowa;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.TextEdit txtAdresEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtFaks;
        private DevExpress.XtraEditors.LabelControl lblFaks;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtKodPocztowy;
        private DevExpress.XtraEditors.TextEdit txtMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblMiejscowosc;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtRegon;
        private DevExpress.XtraEditors.TextEdit txtNip;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl lblRegon;
        private DevExpress.XtraEditors.LabelControl lblNip;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
        private DevExpress.XtraEditors.LabelControl lblNumerKonta;
        private DevExpress.XtraEditors.TextEdit txtNumerKonta;
        private DevExpress.XtraEditors.TextEdit txtNazwaBanku;
        private DevExpress.XtraEditors.LabelControl lblNazwaBanku;
        private DevExpress.XtraEditors.MemoEdit txtNazwa;
        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraEditors.TextEdit txtOpis;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
