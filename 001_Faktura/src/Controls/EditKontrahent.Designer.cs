namespace Faktura.Controls
{
    partial class EditKontrahent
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.lueGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.btnGrupa = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegon = new DevExpress.XtraEditors.TextEdit();
            this.txtNip = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblRegon = new DevExpress.XtraEditors.LabelControl();
            this.lblNip = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtUwagi = new DevExpress.XtraEditors.TextEdit();
            this.lblUwagi = new DevExpress.XtraEditors.LabelControl();
            this.cmbWojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtFaks = new DevExpress.XtraEditors.TextEdit();
            this.lblFaks = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.txtKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            this.txtPoczta = new DevExpress.XtraEditors.TextEdit();
            this.txtKraj = new DevExpress.XtraEditors.TextEdit();
            this.lblKodPocztowy = new DevExpress.XtraEditors.LabelControl();
            this.lblMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            this.lblPoczta = new DevExpress.XtraEditors.LabelControl();
            this.lblKraj = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWojewodztwo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.lueGrupa);
            this.groupControl1.Controls.Add(this.btnGrupa);
            this.groupControl1.Controls.Add(this.txtRegon);
            this.groupControl1.Controls.Add(this.txtNip);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.lblRegon);
            this.groupControl1.Controls.Add(this.lblNip);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(520, 121);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane ogólne";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(74, 70);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNazwa.Size = new System.Drawing.Size(442, 46);
            this.txtNazwa.TabIndex = 6;
            this.txtNazwa.UseOptimizedRendering = true;
            // 
            // lueGrupa
            // 
            this.lueGrupa.Location = new System.Drawing.Point(74, 47);
            this.lueGrupa.Name = "lueGrupa";
            this.lueGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGrupa.Properties.NullText = "";
            this.lueGrupa.Properties.ShowHeader = false;
            this.lueGrupa.Size = new System.Drawing.Size(171, 20);
            this.lueGrupa.TabIndex = 5;
            // 
            // btnGrupa
            // 
            this.btnGrupa.Location = new System.Drawing.Point(5, 46);
            this.btnGrupa.Name = "btnGrupa";
            this.btnGrupa.Size = new System.Drawing.Size(63, 21);
            this.btnGrupa.TabIndex = 4;
            this.btnGrupa.Text = "Grupa:";
            // 
            // txtRegon
            // 
            this.txtRegon.Location = new System.Drawing.Point(345, 24);
            this.txtRegon.Name = "txtRegon";
            this.txtRegon.Size = new System.Drawing.Size(171, 20);
            this.txtRegon.TabIndex = 1;
            // 
            // txtNip
            // 
            this.txtNip.Location = new System.Drawing.Point(74, 24);
            this.txtNip.Name = "txtNip";
            this.txtNip.Size = new System.Drawing.Size(171, 20);
            this.txtNip.TabIndex = 0;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(5, 73);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(36, 13);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblRegon
            // 
            this.lblRegon.Location = new System.Drawing.Point(267, 27);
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
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.txtUwagi);
            this.groupControl2.Controls.Add(this.lblUwagi);
            this.groupControl2.Controls.Add(this.cmbWojewodztwo);
            this.groupControl2.Controls.Add(this.txtUrl);
            this.groupControl2.Controls.Add(this.lblUrl);
            this.groupControl2.Controls.Add(this.txtTelefon2);
            this.groupControl2.Controls.Add(this.txtEmail);
            this.groupControl2.Controls.Add(this.lblEmail);
            this.groupControl2.Controls.Add(this.txtFaks);
            this.groupControl2.Controls.Add(this.lblFaks);
            this.groupControl2.Controls.Add(this.txtTelefon);
            this.groupControl2.Controls.Add(this.lblTelefon);
            this.groupControl2.Controls.Add(this.txtAdres);
            this.groupControl2.Controls.Add(this.lblAdres);
            this.groupControl2.Controls.Add(this.txtKodPocztowy);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txtMiejscowosc);
            this.groupControl2.Controls.Add(this.txtPoczta);
            this.groupControl2.Controls.Add(this.txtKraj);
            this.groupControl2.Controls.Add(this.lblKodPocztowy);
            this.groupControl2.Controls.Add(this.lblMiejscowosc);
            this.groupControl2.Controls.Add(this.lblPoczta);
            this.groupControl2.Controls.Add(this.lblKraj);
            this.groupControl2.Location = new System.Drawing.Point(3, 130);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(520, 208);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Dane teleadresowe";
            // 
            // txtUwagi
            // 
            this.txtUwagi.Location = new System.Drawing.Point(74, 185);
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.Size = new System.Drawing.Size(442, 20);
            this.txtUwagi.TabIndex = 22;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Location = new System.Drawing.Point(5, 188);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(33, 13);
            this.lblUwagi.TabIndex = 23;
            this.lblUwagi.Text = "Uwagi:";
            // 
            // cmbWojewodztwo
            // 
            this.cmbWojewodztwo.EditValue = "";
            this.cmbWojewodztwo.Location = new System.Drawing.Point(345, 47);
            this.cmbWojewodztwo.Name = "cmbWojewodztwo";
            this.cmbWojewodztwo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWojewodztwo.Properties.Items.AddRange(new object[] {
            "",
            "dolnośląskie",
            "kujawsko-pomorskie",
            "lubelskie",
            "lubuskie",
            "łódzkie",
            "małopolskie",
            "mazowieckie",
            "opolskie",
            "podkarpackie",
            "podlaskie",
            "pomorskie",
            "śląskie",
            "świętokrzyskie",
            "warmińsko-mazurskie",
            "wielkopolskie",
            "zachodniopomorskie"});
            this.cmbWojewodztwo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWojewodztwo.Size = new System.Drawing.Size(171, 20);
            this.cmbWojewodztwo.TabIndex = 21;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(74, 162);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(442, 20);
            this.txtUrl.TabIndex = 10;
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(5, 165);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(23, 13);
            this.lblUrl.TabIndex = 20;
            this.lblUrl.Text = "URL:";
            // 
            // txtTelefon2
            // 
            this.txtTelefon2.Enabled = false;
            this.txtTelefon2.Location = new System.Drawing.Point(74, 139);
            this.txtTelefon2.Name = "txtTelefon2";
            this.txtTelefon2.Size = new System.Drawing.Size(171, 20);
            this.txtTelefon2.TabIndex = 8;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(345, 139);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(171, 20);
            this.txtEmail.TabIndex = 9;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(267, 142);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "E-Mail:";
            // 
            // txtFaks
            // 
            this.txtFaks.Location = new System.Drawing.Point(345, 116);
            this.txtFaks.Name = "txtFaks";
            this.txtFaks.Size = new System.Drawing.Size(171, 20);
            this.txtFaks.TabIndex = 7;
            // 
            // lblFaks
            // 
            this.lblFaks.Location = new System.Drawing.Point(267, 119);
            this.lblFaks.Name = "lblFaks";
            this.lblFaks.Size = new System.Drawing.Size(26, 13);
            this.lblFaks.TabIndex = 15;
            this.lblFaks.Text = "Faks:";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(74, 116);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(171, 20);
            this.txtTelefon.TabIndex = 6;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(5, 119);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(46, 13);
            this.lblTelefon.TabIndex = 13;
            this.lblTelefon.Text = "Telefony:";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(74, 93);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(442, 20);
            this.txtAdres.TabIndex = 5;
            // 
            // lblAdres
            // 
            this.lblAdres.Location = new System.Drawing.Point(5, 96);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(32, 13);
            this.lblAdres.TabIndex = 11;
            this.lblAdres.Text = "Adres:";
            // 
            // txtKodPocztowy
            // 
            this.txtKodPocztowy.Location = new System.Drawing.Point(345, 70);
            this.txtKodPocztowy.Name = "txtKodPocztowy";
            this.txtKodPocztowy.Size = new System.Drawing.Size(65, 20);
            this.txtKodPocztowy.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(267, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Województwo:";
            // 
            // txtMiejscowosc
            // 
            this.txtMiejscowosc.Location = new System.Drawing.Point(74, 47);
            this.txtMiejscowosc.Name = "txtMiejscowosc";
            this.txtMiejscowosc.Size = new System.Drawing.Size(171, 20);
            this.txtMiejscowosc.TabIndex = 1;
            // 
            // txtPoczta
            // 
            this.txtPoczta.Location = new System.Drawing.Point(74, 70);
            this.txtPoczta.Name = "txtPoczta";
            this.txtPoczta.Size = new System.Drawing.Size(171, 20);
            this.txtPoczta.TabIndex = 3;
            // 
            // txtKraj
            // 
            this.txtKraj.Location = new System.Drawing.Point(74, 24);
            this.txtKraj.Name = "txtKraj";
            this.txtKraj.Size = new System.Drawing.Size(171, 20);
            this.txtKraj.TabIndex = 0;
            // 
            // lblKodPocztowy
            // 
            this.lblKodPocztowy.Location = new System.Drawing.Point(267, 73);
            this.lblKodPocztowy.Name = "lblKodPocztowy";
            this.lblKodPocztowy.Size = new System.Drawing.Size(71, 13);
            this.lblKodPocztowy.TabIndex = 3;
            this.lblKodPocztowy.Text = "Kod pocztowy:";
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.Location = new System.Drawing.Point(5, 50);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Size = new System.Drawing.Size(63, 13);
            this.lblMiejscowosc.TabIndex = 2;
            this.lblMiejscowosc.Text = "Miejscowość:";
            // 
            // lblPoczta
            // 
            this.lblPoczta.Location = new System.Drawing.Point(5, 73);
            this.lblPoczta.Name = "lblPoczta";
            this.lblPoczta.Size = new System.Drawing.Size(36, 13);
            this.lblPoczta.TabIndex = 1;
            this.lblPoczta.Text = "Poczta:";
            // 
            // lblKraj
            // 
            this.lblKraj.Location = new System.Drawing.Point(5, 27);
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Size = new System.Drawing.Size(23, 13);
            this.lblKraj.TabIndex = 0;
            this.lblKraj.Text = "Kraj:";
            // 
            // EditKontrahent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "EditKontrahent";
            this.Size = new System.Drawing.Size(527, 341);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWojewodztwo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtRegon;
        private DevExpress.XtraEditors.TextEdit txtNip;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl lblRegon;
        private DevExpress.XtraEditors.LabelControl lblNip;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtMiejscowosc;
        private DevExpress.XtraEditors.TextEdit txtPoczta;
        private DevExpress.XtraEditors.TextEdit txtKraj;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblPoczta;
        private DevExpress.XtraEditors.LabelControl lblKraj;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtKodPocztowy;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtFaks;
        private DevExpress.XtraEditors.LabelControl lblFaks;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtTelefon2;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWojewodztwo;
        private DevExpress.XtraEditors.SimpleButton btnGrupa;
        private DevExpress.XtraEditors.LookUpEdit lueGrupa;
        private DevExpress.XtraEditors.MemoEdit txtNazwa;
        private DevExpress.XtraEditors.TextEdit txtUwagi;
        private DevExpress.XtraEditors.LabelControl lblUwagi;
    }
}
