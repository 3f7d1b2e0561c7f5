/*
 * Builds a document filter panel from optional criteria: a number range, a sale date range, an
 * issue date range, a gross amount range, a numbering template and a document kind. GetFilter
 * turns the active criteria into one DevExpress criteria string joined with "and". Every checkbox
 * toggle, editor change and combo selection calls Filter, which passes the newly built string to
 * the base class's OnFilterChanged. The Rodzaje and Szablony setters fill the two combo boxes.
 * Until a setter runs, its combo has no entries, so it adds no condition.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Faktura.Business.Entities;

namespace Faktura.Filters
{
    public class DokumentyFilter : BaseFilter
    {
        /// <summary>
        /// Both lists start empty, so the getters return an empty list rather than null before the
        /// setters are used.
        /// </summary>
        private IList<RodzajDokumentu> rodzaje = new List<RodzajDokumentu>();
        private IList<SzablonNumeracjiDokumentu> szablony = new List<SzablonNumeracjiDokumentu>();
        private IContainer components;

        #region Właściwości
        /// <summary>
        /// Hidden from the designer and its serialization, so the list is only assigned in code at
        /// runtime, and the combo-filling setter never runs from designer code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IList<RodzajDokumentu> Rodzaje
        {
            get { return rodzaje; }
            set
            {
                rodzaje = value;

                // Adds a catch-all entry at index 0 ahead of the kind names. GetFilter treats
                // index 0 as "no restriction on kind".
                cbRodzaje.Properties.Items.Add("--wszystkie--");
                foreach (RodzajDokumentu rodzaj in rodzaje)
                    cbRodzaje.Properties.Items.Add(rodzaj.Nazwa);
                // Selecting the catch-all entry raises SelectedIndexChanged, which runs Filter
                // with no kind condition.
                cbRodzaje.SelectedIndex = 0;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IList<SzablonNumeracjiDokumentu> Szablony
        {
            get { return szablony; }
            set
            {
                szablony = value;

                // Adds the same catch-all entry at index 0. The templates are listed by their
                // Display text, and that text is what GetFilter compares against.
                cbSzablony.Properties.Items.Add("--wszystkie--");
                foreach (SzablonNumeracjiDokumentu szablon in szablony)
                    cbSzablony.Properties.Items.Add(szablon.Display);
                cbSzablony.SelectedIndex = 0;
            }
        }
        #endregion
        #region Konstruktor
        public DokumentyFilter()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the change handlers are already attached and each
            // assignment can trigger Filter. The dates are set to today at midnight because the
            // start bounds use EditValue as is; with a midnight start, today's documents at any
            // time of day fall inside the range.
            deDataSprzedazyOd.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            deDataSprzedazyDo.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            deDataWystawieniaOd.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            deDataWystawieniaDo.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
        }
        #endregion

        #region Metody
        /// <summary>
        /// Collects one condition per enabled criterion into warunki, then joins them. Returns an
        /// empty string when no checkbox is ticked and both combos are on index 0 or have no
        /// selection.
        /// </summary>
        public override string GetFilter()
        {
            string filter = "";

            IList<string> warunki = new List<string>();

            if (ceNumery.Checked)
            {
                // Both bounds are inclusive, and the spin editors allow only whole numbers from 1
                // to 9999999. For example, 5 and 10 give "[Numer] >= 5 and [Numer] <= 10". If the
                // lower bound exceeds the upper, the condition matches nothing.
                warunki.Add(string.Format("[Numer] >= {0} and [Numer] <= {1}", seNumerOd.Value, seNumerDo.Value));
            }

            if (ceDataSprzedazy.Checked)
            {
                BinaryOperator startCustomRangeFilter =
                new BinaryOperator("DataSprzedazy", deDataSprzedazyOd.EditValue, BinaryOperatorType.GreaterOrEqual);

                // Compares against the start of the next day, so documents with a time of day on
                // the end date stay in range.
                BinaryOperator endCustomRangeFilter =
                    new BinaryOperator("DataSprzedazy", deDataSprzedazyDo.DateTime.Date.AddDays(1), BinaryOperatorType.Less);

                // The GroupOperator wraps both bounds in one And group. Its ToString renders the
                // group as criteria text, so it can be joined with the plain-text conditions.
                GroupOperator @operator = new GroupOperator(GroupOperatorType.And, startCustomRangeFilter, endCustomRangeFilter);

                warunki.Add(@operator.ToString());
            }

            if (ceDataWystawienia.Checked)
            {
                // The issue-date range works like the sale-date range. For example, an end date of
                // the 24th becomes "less than the 25th at 00:00".
                BinaryOperator startCustomRangeFilter =
                new BinaryOperator("DataWystawienia", deDataWystawieniaOd.EditValue, BinaryOperatorType.GreaterOrEqual);

                BinaryOperator endCustomRangeFilter =
                    new BinaryOperator("DataWystawienia", deDataWystawieniaDo.DateTime.Date.AddDays(1), BinaryOperatorType.Less);

                GroupOperator @operator = new GroupOperator(GroupOperatorType.And, startCustomRangeFilter, endCustomRangeFilter);

                warunki.Add(@operator.ToString());
            }

            if (ceKwota.Checked)
            {
                // Uses InvariantCulture so decimal amounts are written with a point. A comma, as a
                // comma-decimal culture would produce, would break the criteria syntax.
                warunki.Add(string.Format(CultureInfo.InvariantCulture, "[SumaBrutto] >= {0} and [SumaBrutto] <= {1}", txtKwotaOd.Value, txtKwotaDo.Value));
            }

            // Index 0 is the catch-all entry and -1 means nothing is selected; both skip the
            // condition. Single quotes are doubled to escape them inside the quoted literal, so
            // a'b becomes 'a''b'.
            if (cbSzablony.SelectedIndex != 0 && cbSzablony.SelectedIndex != -1)
                warunki.Add(string.Format("[SzablonNumeracji] = '{0}'", cbSzablony.SelectedItem.ToString().Replace("'", "''")));
            
            if (cbRodzaje.SelectedIndex != 0 && cbRodzaje.SelectedIndex != -1)
                warunki.Add(string.Format("[Rodzaj] = '{0}'", cbRodzaje.SelectedItem.ToString().Replace("'", "''")));


            // Puts " and " after every condition except the last. For example, three conditions A,
            // B, C give "A and B and C".
            int i = 1;
            foreach (string warunek in warunki)
                {
                    filter += warunek;
                    if (i != warunki.Count)
                        filter += " and ";
                    i++;
                }

            return filter;
        }

        /// <summary>
        /// Central refresh point used by every event handler below, so the filter is always rebuilt
        /// from the current state of all controls.
        /// </summary>
        private void Filter()
        {
            OnFilterChanged(GetFilter(), this);
        }
        #endregion

        #region Metody obsługi zdarzeń
        /// <summary>
        /// Enables the two bound editors only while the checkbox is ticked, matching the check
        /// GetFilter makes, then refilters immediately.
        /// </summary>
        private void ceNumery_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            seNumerOd.Enabled = edit.Checked;
            seNumerDo.Enabled = edit.Checked;
            Filter();
        }

        private void ceDataSprzedazy_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            deDataSprzedazyOd.Enabled = edit.Checked;
            deDataSprzedazyDo.Enabled = edit.Checked;
            Filter();
        }

        /// <summary>
        /// This handler is attached to CheckStateChanged, not CheckedChanged, but it reads Checked
        /// just as the other checkbox handlers do.
        /// </summary>
        private void ceDataWystawienia_CheckStateChanged(object sender, System.EventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            deDataWystawieniaOd.Enabled = edit.Checked;
            deDataWystawieniaDo.Enabled = edit.Checked;
            Filter();
        }

        private void ceKwota_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            txtKwotaOd.Enabled = edit.Checked;
            txtKwotaDo.Enabled = edit.Checked;
            Filter();
        }

        /// <summary>
        /// Value changes refilter even when the number checkbox is off. In that case GetFilter
        /// ignores the editor, so the result is the same string again.
        /// </summary>
        private void seNumerOd_ValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void seNumerDo_ValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void deDataSprzedazyOd_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void deDataSprzedazyDo_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void deDataWystawieniaOd_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void deDataWystawieniaDo_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void txtKwotaOd_TextChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void txtKwotaDo_TextChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// A combo selection change refilters, including the automatic selection of index 0 made by
        /// the Rodzaje and Szablony setters.
        /// </summary>
        private void cbSzablony_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void cbRodzaje_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Filter();
        }
        #endregion

        #region Autogenerated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSzablony = new DevExpress.XtraEditors.LabelControl();
            this.ceNumery = new DevExpress.XtraEditors.CheckEdit();
            this.ceDataSprzedazy = new DevExpress.XtraEditors.CheckEdit();
            this.ceDataWystawienia = new DevExpress.XtraEditors.CheckEdit();
            this.ceKwota = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seNumerOd = new DevExpress.XtraEditors.SpinEdit();
            this.seNumerDo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.deDataSprzedazyOd = new DevExpress.XtraEditors.DateEdit();
            this.deDataSprzedazyDo = new DevExpress.XtraEditors.DateEdit();
            this.deDataWystawieniaDo = new DevExpress.XtraEditors.DateEdit();
            this.deDataWystawieniaOd = new DevExpress.XtraEditors.DateEdit();
            this.txtKwotaOd = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtKwotaDo = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.cbSzablony = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRodzaje = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceNumery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumerOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumerDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSzablony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzaje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSzablony
            // 
            this.lblSzablony.Location = new System.Drawing.Point(5, 29);
            this.lblSzablony.Name = "lblSzablony";
            this.lblSzablony.Size = new System.Drawing.Size(90, 13);
            this.lblSzablony.TabIndex = 19;
            this.lblSzablony.Text = "Szablon numeracji:";
            // 
            // ceNumery
            // 
            this.ceNumery.Location = new System.Drawing.Point(3, 49);
            this.ceNumery.Name = "ceNumery";
            this.ceNumery.Properties.Caption = "Numery";
            this.ceNumery.Size = new System.Drawing.Size(106, 19);
            this.ceNumery.TabIndex = 20;
            this.ceNumery.CheckedChanged += new System.EventHandler(this.ceNumery_CheckedChanged);
            // 
            // ceDataSprzedazy
            // 
            this.ceDataSprzedazy.Location = new System.Drawing.Point(3, 72);
            this.ceDataSprzedazy.Name = "ceDataSprzedazy";
            this.ceDataSprzedazy.Properties.Caption = "Data sprzedaży";
            this.ceDataSprzedazy.Size = new System.Drawing.Size(106, 19);
            this.ceDataSprzedazy.TabIndex = 21;
            this.ceDataSprzedazy.CheckedChanged += new System.EventHandler(this.ceDataSprzedazy_CheckedChanged);
            // 
            // ceDataWystawienia
            // 
            this.ceDataWystawienia.Location = new System.Drawing.Point(3, 95);
            this.ceDataWystawienia.Name = "ceDataWystawienia";
            this.ceDataWystawienia.Properties.Caption = "Data wystawienia";
            this.ceDataWystawienia.Size = new System.Drawing.Size(106, 19);
            this.ceDataWystawienia.TabIndex = 22;
            this.ceDataWystawienia.CheckStateChanged += new System.EventHandler(this.ceDataWystawienia_CheckStateChanged);
            // 
            // ceKwota
            // 
            this.ceKwota.Location = new System.Drawing.Point(3, 117);
            this.ceKwota.Name = "ceKwota";
            this.ceKwota.Properties.Caption = "Kwota";
            this.ceKwota.Size = new System.Drawing.Size(106, 19);
            this.ceKwota.TabIndex = 23;
            this.ceKwota.CheckedChanged += new System.EventHandler(this.ceKwota_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(133, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "od:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(259, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "do:";
            // 
            // seNumerOd
            // 
            this.seNumerOd.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumerOd.Enabled = false;
            this.seNumerOd.Location = new System.Drawing.Point(155, 49);
            this.seNumerOd.Name = "seNumerOd";
            this.seNumerOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNumerOd.Properties.IsFloatValue = false;
            this.seNumerOd.Properties.Mask.EditMask = "N00";
            this.seNumerOd.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seNumerOd.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumerOd.Size = new System.Drawing.Size(98, 20);
            this.seNumerOd.TabIndex = 1;
            this.seNumerOd.ToolTip = "Numer dokumentu";
            this.seNumerOd.ValueChanged += new System.EventHandler(this.seNumerOd_ValueChanged);
            // 
            // seNumerDo
            // 
            this.seNumerDo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumerDo.Enabled = false;
            this.seNumerDo.Location = new System.Drawing.Point(281, 48);
            this.seNumerDo.Name = "seNumerDo";
            this.seNumerDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNumerDo.Properties.IsFloatValue = false;
            this.seNumerDo.Properties.Mask.EditMask = "N00";
            this.seNumerDo.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seNumerDo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumerDo.Size = new System.Drawing.Size(98, 20);
            this.seNumerDo.TabIndex = 2;
            this.seNumerDo.ToolTip = "Numer dokumentu";
            this.seNumerDo.ValueChanged += new System.EventHandler(this.seNumerDo_ValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(259, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "do:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(133, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "od:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(259, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "do:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(133, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 13);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "od:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(259, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 13);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "do:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(133, 121);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 13);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "od:";
            // 
            // deDataSprzedazyOd
            // 
            this.deDataSprzedazyOd.EditValue = new System.DateTime(2013, 10, 24, 10, 50, 1, 174);
            this.deDataSprzedazyOd.Enabled = false;
            this.deDataSprzedazyOd.Location = new System.Drawing.Point(155, 72);
            this.deDataSprzedazyOd.Name = "deDataSprzedazyOd";
            this.deDataSprzedazyOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazyOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazyOd.Size = new System.Drawing.Size(98, 20);
            this.deDataSprzedazyOd.TabIndex = 3;
            this.deDataSprzedazyOd.ToolTip = "Data sprzedaży dokumentu";
            this.deDataSprzedazyOd.EditValueChanged += new System.EventHandler(this.deDataSprzedazyOd_EditValueChanged);
            // 
            // deDataSprzedazyDo
            // 
            this.deDataSprzedazyDo.EditValue = new System.DateTime(2013, 10, 24, 10, 50, 1, 174);
            this.deDataSprzedazyDo.Enabled = false;
            this.deDataSprzedazyDo.Location = new System.Drawing.Point(281, 72);
            this.deDataSprzedazyDo.Name = "deDataSprzedazyDo";
            this.deDataSprzedazyDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazyDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazyDo.Size = new System.Drawing.Size(98, 20);
            this.deDataSprzedazyDo.TabIndex = 4;
            this.deDataSprzedazyDo.ToolTip = "Data sprzedaży dokumentu";
            this.deDataSprzedazyDo.EditValueChanged += new System.EventHandler(this.deDataSprzedazyDo_EditValueChanged);
            // 
            // deDataWystawieniaDo
            // 
            this.deDataWystawieniaDo.EditValue = new System.DateTime(2013, 10, 24, 10, 50, 1, 174);
            this.deDataWystawieniaDo.Enabled = false;
            this.deDataWystawieniaDo.Location = new System.Drawing.Point(281, 95);
            this.deDataWystawieniaDo.Name = "deDataWystawieniaDo";
            this.deDataWystawieniaDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawieniaDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawieniaDo.Size = new System.Drawing.Size(98, 20);
            this.deDataWystawieniaDo.TabIndex = 6;
            this.deDataWystawieniaDo.ToolTip = "Data sprzedaży dokumentu";
            this.deDataWystawieniaDo.EditValueChanged += new System.EventHandler(this.deDataWystawieniaDo_EditValueChanged);
            // 
            // deDataWystawieniaOd
            // 
            this.deDataWystawieniaOd.EditValue = new System.DateTime(2013, 10, 24, 10, 50, 1, 174);
            this.deDataWystawieniaOd.Enabled = false;
            this.deDataWystawieniaOd.Location = new System.Drawing.Point(155, 95);
            this.deDataWystawieniaOd.Name = "deDataWystawieniaOd";
            this.deDataWystawieniaOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawieniaOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawieniaOd.Size = new System.Drawing.Size(98, 20);
            this.deDataWystawieniaOd.TabIndex = 5;
            this.deDataWystawieniaOd.ToolTip = "Data sprzedaży dokumentu";
            this.deDataWystawieniaOd.EditValueChanged += new System.EventHandler(this.deDataWystawieniaOd_EditValueChanged);
            // 
            // txtKwotaOd
            // 
            this.txtKwotaOd.EditValue = "0,00";
            this.txtKwotaOd.Enabled = false;
            this.txtKwotaOd.Location = new System.Drawing.Point(155, 118);
            this.txtKwotaOd.Name = "txtKwotaOd";
            this.txtKwotaOd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKwotaOd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaOd.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtKwotaOd.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtKwotaOd.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtKwotaOd.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKwotaOd.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKwotaOd.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKwotaOd.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaOd.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtKwotaOd.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaOd.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKwotaOd.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaOd.Size = new System.Drawing.Size(98, 20);
            this.txtKwotaOd.TabIndex = 7;
            this.txtKwotaOd.ToolTip = "Wartość dokumentu Netto";
            this.txtKwotaOd.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKwotaOd.TextChanged += new System.EventHandler(this.txtKwotaOd_TextChanged);
            // 
            // txtKwotaDo
            // 
            this.txtKwotaDo.EditValue = "0,00";
            this.txtKwotaDo.Enabled = false;
            this.txtKwotaDo.Location = new System.Drawing.Point(281, 118);
            this.txtKwotaDo.Name = "txtKwotaDo";
            this.txtKwotaDo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKwotaDo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaDo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtKwotaDo.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtKwotaDo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtKwotaDo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKwotaDo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKwotaDo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKwotaDo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaDo.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtKwotaDo.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaDo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKwotaDo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKwotaDo.Size = new System.Drawing.Size(98, 20);
            this.txtKwotaDo.TabIndex = 8;
            this.txtKwotaDo.ToolTip = "Wartość dokumentu Netto";
            this.txtKwotaDo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKwotaDo.TextChanged += new System.EventHandler(this.txtKwotaDo_TextChanged);
            // 
            // cbSzablony
            // 
            this.cbSzablony.Location = new System.Drawing.Point(155, 26);
            this.cbSzablony.Name = "cbSzablony";
            this.cbSzablony.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSzablony.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSzablony.Size = new System.Drawing.Size(224, 20);
            this.cbSzablony.TabIndex = 38;
            this.cbSzablony.SelectedIndexChanged += new System.EventHandler(this.cbSzablony_SelectedIndexChanged);
            // 
            // cbRodzaje
            // 
            this.cbRodzaje.Location = new System.Drawing.Point(155, 3);
            this.cbRodzaje.Name = "cbRodzaje";
            this.cbRodzaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRodzaje.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRodzaje.Size = new System.Drawing.Size(224, 20);
            this.cbRodzaje.TabIndex = 40;
            this.cbRodzaje.SelectedIndexChanged += new System.EventHandler(this.cbRodzaje_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(93, 13);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = "Rodzaj dokumentu:";
            // 
            // DokumentyFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbRodzaje);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.cbSzablony);
            this.Controls.Add(this.txtKwotaDo);
            this.Controls.Add(this.txtKwotaOd);
            this.Controls.Add(this.deDataWystawieniaOd);
            this.Controls.Add(this.deDataWystawieniaDo);
            this.Controls.Add(this.deDataSprzedazyDo);
            this.Controls.Add(this.deDataSprzedazyOd);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.seNumerDo);
            this.Controls.Add(this.seNumerOd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ceKwota);
            this.Controls.Add(this.ceDataWystawienia);
            this.Controls.Add(this.ceDataSprzedazy);
            this.Controls.Add(this.ceNumery);
            this.Controls.Add(this.lblSzablony);
            this.Name = "DokumentyFilter";
            this.Size = new System.Drawing.Size(384, 142);
            ((System.ComponentModel.ISupportInitialize)(this.ceNumery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumerOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumerDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazyDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawieniaOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSzablony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzaje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls. Each ce checkbox gates a pair of Od/Do editors, which hold
        /// the lower and upper bound that GetFilter reads.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSzablony;
        private DevExpress.XtraEditors.CheckEdit ceNumery;
        private DevExpress.XtraEditors.CheckEdit ceDataSprzedazy;
        private DevExpress.XtraEditors.CheckEdit ceDataWystawienia;
        private DevExpress.XtraEditors.CheckEdit ceKwota;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seNumerOd;
        private DevExpress.XtraEditors.SpinEdit seNumerDo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deDataSprzedazyOd;
        private DevExpress.XtraEditors.DateEdit deDataSprzedazyDo;
        private DevExpress.XtraEditors.DateEdit deDataWystawieniaDo;
        private DevExpress.XtraEditors.DateEdit deDataWystawieniaOd;
        /// <summary>
        /// GetFilter reads the amount editors through their Value property, while refiltering is
        /// driven by their TextChanged events.
        /// </summary>
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtKwotaOd;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtKwotaDo;
        private DevExpress.XtraEditors.ComboBoxEdit cbSzablony;
        private DevExpress.XtraEditors.ComboBoxEdit cbRodzaje;
        private DevExpress.XtraEditors.LabelControl labelControl9;

    }
}
