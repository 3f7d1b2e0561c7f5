namespace Faktura.Controls
{
    partial class EditTowar
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzany zasób powinien zostać zlikwidowany; fałsz w przeciwnym wypadku.</param>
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.seCenaBrutto = new DevExpress.XtraEditors.SpinEdit();
            this.seCenaNetto = new DevExpress.XtraEditors.SpinEdit();
            this.btnKalkulator = new DevExpress.XtraEditors.SimpleButton();
            this.lueGrupy = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.lblUwagi = new DevExpress.XtraEditors.LabelControl();
            this.btnWyliczNetto = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyliczBrutto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueStawki = new DevExpress.XtraEditors.LookUpEdit();
            this.LueJednostki = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.txtPkwiu = new DevExpress.XtraEditors.TextEdit();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblPkwiu = new DevExpress.XtraEditors.LabelControl();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStawki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueJednostki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPkwiu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.seCenaBrutto);
            this.groupControl1.Controls.Add(this.seCenaNetto);
            this.groupControl1.Controls.Add(this.btnKalkulator);
            this.groupControl1.Controls.Add(this.lueGrupy);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtUwagi);
            this.groupControl1.Controls.Add(this.lblUwagi);
            this.groupControl1.Controls.Add(this.btnWyliczNetto);
            this.groupControl1.Controls.Add(this.btnWyliczBrutto);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueStawki);
            this.groupControl1.Controls.Add(this.LueJednostki);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.txtPkwiu);
            this.groupControl1.Controls.Add(this.txtKod);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.lblPkwiu);
            this.groupControl1.Controls.Add(this.lblKod);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(541, 262);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Ogólne";
            // 
            // seCenaBrutto
            // 
            this.seCenaBrutto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaBrutto.Location = new System.Drawing.Point(96, 188);
            this.seCenaBrutto.Name = "seCenaBrutto";
            this.seCenaBrutto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaBrutto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaBrutto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaBrutto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaBrutto.Properties.Mask.EditMask = "c2";
            this.seCenaBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaBrutto.Size = new System.Drawing.Size(171, 20);
            this.seCenaBrutto.TabIndex = 51;
            this.seCenaBrutto.ValueChanged += new System.EventHandler(this.seCenaBrutto_ValueChanged);
            // 
            // seCenaNetto
            // 
            this.seCenaNetto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaNetto.Location = new System.Drawing.Point(96, 165);
            this.seCenaNetto.Name = "seCenaNetto";
            this.seCenaNetto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaNetto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaNetto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaNetto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaNetto.Properties.Mask.EditMask = "c2";
            this.seCenaNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaNetto.Size = new System.Drawing.Size(171, 20);
            this.seCenaNetto.TabIndex = 50;
            this.seCenaNetto.ValueChanged += new System.EventHandler(this.seCenaNetto_ValueChanged);
            // 
            // btnKalkulator
            // 
            this.btnKalkulator.Location = new System.Drawing.Point(273, 177);
            this.btnKalkulator.Name = "btnKalkulator";
            this.btnKalkulator.Size = new System.Drawing.Size(109, 21);
            this.btnKalkulator.TabIndex = 24;
            this.btnKalkulator.Text = "Kalkulator walut";
            this.btnKalkulator.Click += new System.EventHandler(this.btnKalkulator_Click);
            // 
            // lueGrupy
            // 
            this.lueGrupy.Location = new System.Drawing.Point(96, 142);
            this.lueGrupy.Name = "lueGrupy";
            this.lueGrupy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGrupy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa")});
            this.lueGrupy.Properties.NullText = "";
            this.lueGrupy.Properties.ShowHeader = false;
            this.lueGrupy.Size = new System.Drawing.Size(171, 20);
            this.lueGrupy.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Grupa towaru:";
            // 
            // txtUwagi
            // 
            this.txtUwagi.Location = new System.Drawing.Point(96, 211);
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUwagi.Size = new System.Drawing.Size(442, 46);
            this.txtUwagi.TabIndex = 21;
            this.txtUwagi.UseOptimizedRendering = true;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Location = new System.Drawing.Point(5, 214);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(33, 13);
            this.lblUwagi.TabIndex = 20;
            this.lblUwagi.Text = "Uwagi:";
            // 
            // btnWyliczNetto
            // 
            this.btnWyliczNetto.Enabled = false;
            this.btnWyliczNetto.Location = new System.Drawing.Point(273, 141);
            this.btnWyliczNetto.Name = "btnWyliczNetto";
            this.btnWyliczNetto.Size = new System.Drawing.Size(109, 21);
            this.btnWyliczNetto.TabIndex = 17;
            this.btnWyliczNetto.Text = "Wylicz cenę netto";
            this.btnWyliczNetto.Visible = false;
            this.btnWyliczNetto.Click += new System.EventHandler(this.btnWyliczNetto_Click);
            // 
            // btnWyliczBrutto
            // 
            this.btnWyliczBrutto.Enabled = false;
            this.btnWyliczBrutto.Location = new System.Drawing.Point(273, 118);
            this.btnWyliczBrutto.Name = "btnWyliczBrutto";
            this.btnWyliczBrutto.Size = new System.Drawing.Size(109, 21);
            this.btnWyliczBrutto.TabIndex = 16;
            this.btnWyliczBrutto.Text = "Wylicz cenę brutto";
            this.btnWyliczBrutto.Visible = false;
            this.btnWyliczBrutto.Click += new System.EventHandler(this.btnWyliczBrutto_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 191);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Cena brutto:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 168);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Cena netto:";
            // 
            // lueStawki
            // 
            this.lueStawki.Location = new System.Drawing.Point(96, 119);
            this.lueStawki.Name = "lueStawki";
            this.lueStawki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStawki.Properties.NullText = "";
            this.lueStawki.Properties.ShowHeader = false;
            this.lueStawki.Size = new System.Drawing.Size(171, 20);
            this.lueStawki.TabIndex = 11;
            // 
            // LueJednostki
            // 
            this.LueJednostki.Location = new System.Drawing.Point(96, 96);
            this.LueJednostki.Name = "LueJednostki";
            this.LueJednostki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LueJednostki.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa")});
            this.LueJednostki.Properties.NullText = "";
            this.LueJednostki.Properties.ShowHeader = false;
            this.LueJednostki.Size = new System.Drawing.Size(171, 20);
            this.LueJednostki.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 122);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Stawka VAT:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 99);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Jednostka miary:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(96, 47);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNazwa.Size = new System.Drawing.Size(442, 46);
            this.txtNazwa.TabIndex = 6;
            this.txtNazwa.UseOptimizedRendering = true;
            // 
            // txtPkwiu
            // 
            this.txtPkwiu.Location = new System.Drawing.Point(367, 24);
            this.txtPkwiu.Name = "txtPkwiu";
            this.txtPkwiu.Size = new System.Drawing.Size(171, 20);
            this.txtPkwiu.TabIndex = 1;
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(96, 24);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(171, 20);
            this.txtKod.TabIndex = 0;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(5, 50);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(36, 13);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblPkwiu
            // 
            this.lblPkwiu.Location = new System.Drawing.Point(289, 27);
            this.lblPkwiu.Name = "lblPkwiu";
            this.lblPkwiu.Size = new System.Drawing.Size(31, 13);
            this.lblPkwiu.TabIndex = 1;
            this.lblPkwiu.Text = "Pkwiu:";
            // 
            // lblKod
            // 
            this.lblKod.Location = new System.Drawing.Point(5, 27);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(22, 13);
            this.lblKod.TabIndex = 0;
            this.lblKod.Text = "Kod:";
            // 
            // EditTowar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "EditTowar";
            this.Size = new System.Drawing.Size(548, 268);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStawki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueJednostki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPkwiu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Kod generowany przez Projektanta składników

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtNazwa;
        private DevExpress.XtraEditors.TextEdit txtPkwiu;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl lblPkwiu;
        private DevExpress.XtraEditors.LabelControl lblKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueStawki;
        private DevExpress.XtraEditors.LookUpEdit LueJednostki;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnWyliczNetto;
        private DevExpress.XtraEditors.SimpleButton btnWyliczBrutto;
        private DevExpress.XtraEditors.MemoEdit txtUwagi;
        private DevExpress.XtraEditors.LabelControl lblUwagi;
        private DevExpress.XtraEditors.LookUpEdit lueGrupy;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnKalkulator;
        private DevExpress.XtraEditors.SpinEdit seCenaBrutto;
        private DevExpress.XtraEditors.SpinEdit seCenaNetto;
    }
}
