/*
 * Currency calculator panel that converts an amount using a rate picked from a lookup list and
 * shows the rounded result. The KursyWalut setter fills the lookup and selects the first rate. Any
 * change to the amount text or to the chosen rate runs Przelicz, which multiplies the amount by
 * the rate's KursSredni and writes the result. The copy button puts the result box's text on the
 * clipboard.
 */
namespace Faktura.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Generic.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class KalkulatorWalut : XtraUserControl
    {
        private SimpleButton btnCopyToClipboard;
        private IContainer components;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private IList<KursWaluty> kursyWalut = new List<KursWaluty>();
        private LookUpEdit lueKursy;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtKwota;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtWynik;

        public KalkulatorWalut()
        {
            this.InitializeComponent();
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Copies the text exactly as Przelicz formatted it, not a re-read numeric value.
            Clipboard.SetText(this.txtWynik.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.btnCopyToClipboard = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.txtWynik = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtKwota = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.lueKursy = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtWynik.Properties.BeginInit();
            this.txtKwota.Properties.BeginInit();
            this.lueKursy.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.btnCopyToClipboard);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtWynik);
            this.groupControl1.Controls.Add(this.txtKwota);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueKursy);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(186, 257);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kalkulator walut";
            this.btnCopyToClipboard.Location = new Point(44, 158);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new Size(137, 23);
            this.btnCopyToClipboard.TabIndex = 10;
            this.btnCopyToClipboard.Text = "Kopiuj wynik do schowka";
            this.btnCopyToClipboard.Click += new EventHandler(this.btnCopyToClipboard_Click);
            this.labelControl5.Location = new Point(5, 138);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(33, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Wynik:";
            this.txtWynik.EditValue = "0,00";
            this.txtWynik.Location = new Point(44, 135);
            this.txtWynik.Name = "txtWynik";
            this.txtWynik.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWynik.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtWynik.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtWynik.Properties.AppearanceDisabled.BackColor2 = Color.White;
            this.txtWynik.Properties.AppearanceDisabled.ForeColor = Color.Gray;
            this.txtWynik.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtWynik.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWynik.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtWynik.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtWynik.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtWynik.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtWynik.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWynik.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtWynik.RightToLeft = RightToLeft.Yes;
            this.txtWynik.Size = new Size(137, 20);
            this.txtWynik.TabIndex = 8;
            this.txtWynik.ToolTip = "Wartość dokumentu Brutto";
            this.txtWynik.Value = 0M;
            this.txtKwota.EditValue = "0,00";
            this.txtKwota.Location = new Point(5, 90);
            this.txtKwota.Name = "txtKwota";
            this.txtKwota.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKwota.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKwota.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtKwota.Properties.AppearanceDisabled.BackColor2 = Color.White;
            this.txtKwota.Properties.AppearanceDisabled.ForeColor = Color.Gray;
            this.txtKwota.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKwota.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKwota.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKwota.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKwota.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtKwota.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKwota.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKwota.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKwota.RightToLeft = RightToLeft.Yes;
            this.txtKwota.Size = new Size(176, 20);
            this.txtKwota.TabIndex = 7;
            this.txtKwota.ToolTip = "Wartość dokumentu Brutto";
            this.txtKwota.Value = 0M;
            this.txtKwota.TextChanged += new EventHandler(this.txtKwota_TextChanged);
            this.labelControl4.Location = new Point(5, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(34, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Kwota:";
            this.labelControl3.Location = new Point(65, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(78, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "PLN, polski złoty";
            this.lueKursy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lueKursy.Location = new Point(5, 45);
            this.lueKursy.Name = "lueKursy";
            this.lueKursy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lueKursy.Properties.NullText = "Symbol waluty";
            this.lueKursy.Size = new Size(176, 20);
            this.lueKursy.TabIndex = 2;
            this.lueKursy.EditValueChanged += new EventHandler(this.lueKursy_EditValueChanged);
            this.labelControl2.Location = new Point(5, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(54, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Przelicz na:";
            this.labelControl1.Location = new Point(5, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(47, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Przelicz z:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupControl1);
            base.Name = "KalkulatorWalut";
            base.Size = new Size(186, 257);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtWynik.Properties.EndInit();
            this.txtKwota.Properties.EndInit();
            this.lueKursy.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void lueKursy_EditValueChanged(object sender, EventArgs e)
        {
            this.Przelicz();
        }

        private void Przelicz()
        {
            decimal kwota = this.txtKwota.Value;
            decimal kurs = 0M;
            // With no rate selected, kurs stays 0, so the result shows 0 rather than failing.
            if (this.lueKursy.EditValue != null)
            {
                // The lookup's EditValue holds the whole KursWaluty object, because the KursyWalut
                // setter assigns list items to it directly.
                kurs = ((KursWaluty)this.lueKursy.EditValue).KursSredni;
            }
            // For example, an amount of 100 and a rate of 4.3215 give 432.1500, which rounds to
            // 432.15.
            decimal wynik = kwota * kurs;
            wynik = Generic.Tools.Math.Round(wynik, 2);
            // ToString uses the current culture, so the decimal separator follows the machine's
            // settings.
            this.txtWynik.Text = wynik.ToString();
        }

        private void txtKwota_TextChanged(object sender, EventArgs e)
        {
            this.Przelicz();
        }

        public IList<KursWaluty> KursyWalut
        {
            get
            {
                return this.kursyWalut;
            }
            set
            {
                this.kursyWalut = value;
                // The list is stored even in the designer, but it is bound to the lookup only at
                // run time.
                if (!base.DesignMode)
                {
                    this.lueKursy.Properties.DataSource = value;
                    this.lueKursy.Properties.ShowHeader = false;
                    if (this.kursyWalut.Count > 0)
                    {
                        // Setting EditValue raises EditValueChanged, so the result is recalculated
                        // at once with the first rate. An empty list leaves the selection
                        // unchanged.
                        this.lueKursy.EditValue = this.kursyWalut[0];
                    }
                }
            }
        }
    }
}
