namespace Faktura.Controls
{
    using System;

    partial class EditSzablonNumeracjiDokumentu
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


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.lblSymbol = new DevExpress.XtraEditors.LabelControl();
            this.ceNumeracjaComiesieczna = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblNumer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbCzlonPiaty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbCzlonCzwarty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbCzlonTrzeci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbCzlonDrugi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbCzlonPierwszy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNumeracjaComiesieczna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonPiaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonCzwarty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonTrzeci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonDrugi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonPierwszy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSymbol
            // 
            this.txtSymbol.Location = new System.Drawing.Point(123, 3);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new System.Drawing.Size(171, 20);
            this.txtSymbol.TabIndex = 2;
            this.txtSymbol.TextChanged += new EventHandler(txtSymbol_TextChanged);
            // 
            // lblSymbol
            // 
            this.lblSymbol.Location = new System.Drawing.Point(7, 6);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(94, 13);
            this.lblSymbol.TabIndex = 1;
            this.lblSymbol.Text = "Symbol dokumentu:";
            // 
            // ceNumeracjaComiesieczna
            // 
            this.ceNumeracjaComiesieczna.Location = new System.Drawing.Point(325, 3);
            this.ceNumeracjaComiesieczna.Name = "ceNumeracjaComiesieczna";
            this.ceNumeracjaComiesieczna.Properties.Caption = "Numeracja comiesięczna";
            this.ceNumeracjaComiesieczna.Size = new System.Drawing.Size(147, 19);
            this.ceNumeracjaComiesieczna.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.groupControl1.Controls.Add(this.lblNumer);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cbCzlonPiaty);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbCzlonCzwarty);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbCzlonTrzeci);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cbCzlonDrugi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cbCzlonPierwszy);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(3, 53);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(529, 170);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Schemat numeracji";
            // 
            // lblNumer
            // 
            this.lblNumer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNumer.Location = new System.Drawing.Point(120, 154);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(49, 13);
            this.lblNumer.TabIndex = 32;
            this.lblNumer.Text = "example";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 154);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 31;
            this.labelControl6.Text = "Przykład:";
            // 
            // cbCzlonPiaty
            // 
            this.cbCzlonPiaty.EditValue = "";
            this.cbCzlonPiaty.Location = new System.Drawing.Point(120, 116);
            this.cbCzlonPiaty.Name = "cbCzlonPiaty";
            this.cbCzlonPiaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCzlonPiaty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCzlonPiaty.Size = new System.Drawing.Size(171, 20);
            this.cbCzlonPiaty.TabIndex = 30;
            this.cbCzlonPiaty.SelectedIndexChanged += new EventHandler(cbCzlonPierwszy_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "Człon piąty:";
            // 
            // cbCzlonCzwarty
            // 
            this.cbCzlonCzwarty.EditValue = "";
            this.cbCzlonCzwarty.Location = new System.Drawing.Point(120, 93);
            this.cbCzlonCzwarty.Name = "cbCzlonCzwarty";
            this.cbCzlonCzwarty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCzlonCzwarty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCzlonCzwarty.Size = new System.Drawing.Size(171, 20);
            this.cbCzlonCzwarty.TabIndex = 28;
            this.cbCzlonCzwarty.SelectedIndexChanged += new EventHandler(cbCzlonPierwszy_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Człon czwarty:";
            // 
            // cbCzlonTrzeci
            // 
            this.cbCzlonTrzeci.EditValue = "";
            this.cbCzlonTrzeci.Location = new System.Drawing.Point(120, 70);
            this.cbCzlonTrzeci.Name = "cbCzlonTrzeci";
            this.cbCzlonTrzeci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCzlonTrzeci.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCzlonTrzeci.Size = new System.Drawing.Size(171, 20);
            this.cbCzlonTrzeci.TabIndex = 26;
            this.cbCzlonTrzeci.SelectedIndexChanged += new EventHandler(cbCzlonPierwszy_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Człon trzeci:";
            // 
            // cbCzlonDrugi
            // 
            this.cbCzlonDrugi.EditValue = "";
            this.cbCzlonDrugi.Location = new System.Drawing.Point(120, 47);
            this.cbCzlonDrugi.Name = "cbCzlonDrugi";
            this.cbCzlonDrugi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCzlonDrugi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCzlonDrugi.Size = new System.Drawing.Size(171, 20);
            this.cbCzlonDrugi.TabIndex = 24;
            this.cbCzlonDrugi.SelectedIndexChanged += new EventHandler(cbCzlonPierwszy_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Człon drugi:";
            // 
            // cbCzlonPierwszy
            // 
            this.cbCzlonPierwszy.EditValue = "";
            this.cbCzlonPierwszy.Location = new System.Drawing.Point(120, 24);
            this.cbCzlonPierwszy.Name = "cbCzlonPierwszy";
            this.cbCzlonPierwszy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCzlonPierwszy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCzlonPierwszy.Size = new System.Drawing.Size(171, 20);
            this.cbCzlonPierwszy.TabIndex = 22;
            this.cbCzlonPierwszy.SelectedIndexChanged += new EventHandler(cbCzlonPierwszy_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Człon pierwszy:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(123, 26);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(171, 20);
            this.txtNazwa.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Nazwa:";
            // 
            // EditSzablonNumeracjiDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ceNumeracjaComiesieczna);
            this.Controls.Add(this.txtSymbol);
            this.Controls.Add(this.lblSymbol);
            this.Name = "EditSzablonNumeracjiDokumentu";
            this.Size = new System.Drawing.Size(535, 227);
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNumeracjaComiesieczna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonPiaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonCzwarty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonTrzeci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonDrugi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCzlonPierwszy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.LabelControl lblSymbol;
        private DevExpress.XtraEditors.CheckEdit ceNumeracjaComiesieczna;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbCzlonPierwszy;
        private DevExpress.XtraEditors.ComboBoxEdit cbCzlonPiaty;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbCzlonCzwarty;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbCzlonTrzeci;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbCzlonDrugi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblNumer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
