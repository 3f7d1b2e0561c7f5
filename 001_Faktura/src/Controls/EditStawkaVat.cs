/*
 * Edits a VAT rate as a whole-number percentage together with its display name. Whenever the spin
 * value changes, its handler rewrites the name as the rate followed by " %", so callers that set
 * both should set Stawka before Nazwa.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Faktura.Business.Entities;
using OBRODOR.Dev.UI;

namespace Faktura.Controls
{
    public class EditStawkaVat : BaseEdit
    {
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblStawka;
        private DevExpress.XtraEditors.SpinEdit seStawka;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.TextEdit txtNazwa;

        public int Stawka
        {
            // The cast truncates any fractional part, so 7.9 becomes 7.
            get { return (int)seStawka.Value; }
            set { seStawka.Value = value; }
        }

        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }

        public EditStawkaVat()
        {
            InitializeComponent();
            // Binding attaches the StawkaVat Nazwa rule to the name box and is skipped inside the
            // designer.
            if (DesignMode == false)
                Validator.Bind(txtNazwa, typeof(StawkaVat), "Nazwa");
        }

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
            this.lblStawka = new DevExpress.XtraEditors.LabelControl();
            this.seStawka = new DevExpress.XtraEditors.SpinEdit();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.seStawka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStawka
            // 
            this.lblStawka.Location = new System.Drawing.Point(4, 6);
            this.lblStawka.Name = "lblStawka";
            this.lblStawka.Size = new System.Drawing.Size(61, 13);
            this.lblStawka.TabIndex = 0;
            this.lblStawka.Text = "Stawka VAT:";
            // 
            // seStawka
            // 
            this.seStawka.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seStawka.Location = new System.Drawing.Point(90, 3);
            this.seStawka.Name = "seStawka";
            this.seStawka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seStawka.Properties.Mask.EditMask = "P0";
            this.seStawka.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seStawka.Size = new System.Drawing.Size(68, 20);
            this.seStawka.TabIndex = 1;
            this.seStawka.ValueChanged += new System.EventHandler(this.seStawka_ValueChanged);
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(4, 29);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(36, 13);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.EditValue = "0 %";
            this.txtNazwa.Location = new System.Drawing.Point(90, 26);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(158, 20);
            this.txtNazwa.TabIndex = 3;
            // 
            // EditStawkaVat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.seStawka);
            this.Controls.Add(this.lblStawka);
            this.Name = "EditStawkaVat";
            this.Size = new System.Drawing.Size(252, 51);
            ((System.ComponentModel.ISupportInitialize)(this.seStawka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void seStawka_ValueChanged(object sender, EventArgs e)
        {
            // A rate of 23 yields "23 %", replacing anything typed into the name box.
            txtNazwa.Text = String.Format("{0} %", Stawka);
        }
    }
}
