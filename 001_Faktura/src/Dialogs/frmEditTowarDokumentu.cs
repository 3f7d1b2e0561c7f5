/*
 * Edits one document line item in a dialog: OnLoad copies the bound TowarDokumentu into the
 * editors, and Accept writes the editor values back into that same object. The rate and unit
 * lookups are filled through StawkiVat and JednostkiMiary. In between, value-changed handlers keep
 * the net price, gross price, discount, discounted prices and totals in step through TowarWorker.
 * Before writing a field whose own handler would write back, a handler detaches that handler, so
 * edits do not loop. When the save checkbox is ticked, Accept also saves a Towar built from the
 * current editors in an NHibernate transaction.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using Faktura.Business.Entities;
using NHibernate;
using Faktura.Business;
using Faktura.Controls;
using Faktura.Core.Forms;
using Generic.Tools;
using Faktura.Core.Workers;

namespace Faktura.Dialogs
{
    public class frmEditTowarDokumentu : frmBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnTowar;
        private TextEdit txtNazwa;
        private TextEdit txtPkwiu;
        private LabelControl lblPkwiu;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private SpinEdit seIlosc;
        private LookUpEdit lueJednostkiMiary;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private GroupControl groupControl1;
        private CheckEdit ceZapisz;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtWartoscBrutto;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtWartoscNetto;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtRazemVat;
        private LabelControl labelControl2;
        private SpinEdit seCenaNetto;
        private SpinEdit seRabat;
        private SpinEdit seCenaBruttoRabat;
        private SpinEdit seCenaNettoRabat;
        private SpinEdit seCenaBrutto;
        private LabelControl labelControl7;
        private LookUpEdit lueStawkaVat;
        private SimpleButton btnKalkulator;

        /// <summary>
        /// The setter binds the list, shows Nazwa and preselects the first rate; an empty list
        /// leaves EditValue unchanged. The getter returns null unless the data source is an
        /// IList&lt;StawkaVat&gt;.
        /// </summary>
        public System.Collections.Generic.IList<StawkaVat> StawkiVat
        {
            get
            {
                return (lueStawkaVat.Properties.DataSource as System.Collections.Generic.IList<StawkaVat>);
            }
            set
            {
                lueStawkaVat.Properties.DataSource = value;
                lueStawkaVat.Properties.DisplayMember = "Nazwa";

                if (value.Count > 0)
                    lueStawkaVat.EditValue = value[0];
            }
        }

        /// <summary>
        /// Same as StawkiVat, but for the unit lookup: binding the list, showing Nazwa and
        /// preselecting the first entry.
        /// </summary>
        public System.Collections.Generic.IList<JednostkaMiary> JednostkiMiary
        {
            get
            {
                return (lueJednostkiMiary.Properties.DataSource as System.Collections.Generic.IList<JednostkaMiary>);
            }
            set
            {
                lueJednostkiMiary.Properties.DataSource = value;
                lueJednostkiMiary.Properties.DisplayMember = "Nazwa";

                if (value.Count > 0)
                    lueJednostkiMiary.EditValue = value[0];
            }
        }

        /// <summary>
        /// Read by Accept to decide whether the line is also saved as a Towar.
        /// </summary>
        public bool ZapiszWSlowniku
        {
            get
            {
                return ceZapisz.Checked;
            }
        }

        private TowarDokumentu towarDokumentu;
        /// <summary>
        /// The caller's entity. Accept edits it in place, and it is the only place that writes to
        /// it.
        /// </summary>
        private TowarDokumentu bindingTowarDokumentu;

        /// <summary>
        /// Cached by the Towar getter, so repeated reads refresh and return the same instance.
        /// </summary>
        private Faktura.Business.Entities.Towar towar;

        /// <summary>
        /// An Id of 0 marks a new line, which picks the "add" title here and ticks the save box in
        /// OnLoad.
        /// </summary>
        public frmEditTowarDokumentu(TowarDokumentu entity, IDXMenuManager menuManager)
            : base()
        {
            InitializeComponent();

            this.Text = entity.Id == 0 ? "Dodaj towar" : "Edycja towaru";
            bindingTowarDokumentu = entity;
        }

        /// <summary>
        /// Each assignment fires the matching handler, so prices and totals are recomputed while
        /// the fields fill. Setting seCenaBrutto after seCenaNetto makes the net price be
        /// recomputed from the gross one when a rate is selected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            txtNazwa.Text = bindingTowarDokumentu.Nazwa;
            txtPkwiu.Text = bindingTowarDokumentu.Pkwiu;

            if (bindingTowarDokumentu.StawkaVat != null)
                lueStawkaVat.EditValue = bindingTowarDokumentu.StawkaVat;

            // A quantity of 0 or less is not copied, so seIlosc keeps its design value of 1, which
            // is also its minimum.
            if (bindingTowarDokumentu.Ilosc > 0)
                seIlosc.Value = bindingTowarDokumentu.Ilosc;

            seCenaNetto.Value = bindingTowarDokumentu.CenaNetto;
            seCenaBrutto.Value = bindingTowarDokumentu.CenaBrutto;
            // Rabat is stored as a percent number, while seRabat holds a fraction for its percent
            // mask: a stored 15 becomes 0.15, shown as 15.00%.
            seRabat.Value = bindingTowarDokumentu.Rabat.HasValue ? Generic.Tools.Math.Round(bindingTowarDokumentu.Rabat.Value, 2) / 100 : 0.00M;

            if (bindingTowarDokumentu.JednostkaMiary != null)
                lueJednostkiMiary.EditValue = bindingTowarDokumentu.JednostkaMiary;

            // The save box is ticked only for new lines.
            ceZapisz.Checked = bindingTowarDokumentu.Id == 0;
        }

        /// <summary>
        /// Totals are recalculated before the fields are copied back, so the bound line gets values
        /// that match the current inputs; without a VAT rate they stay as they are.
        /// </summary>
        protected override void Accept()
        {
            base.Accept();

            Calculate();

            bindingTowarDokumentu.Nazwa = txtNazwa.Text;
            bindingTowarDokumentu.Pkwiu = txtPkwiu.Text;
            bindingTowarDokumentu.Ilosc = seIlosc.Value;
            // A missing selection gives null rather than an exception.
            bindingTowarDokumentu.StawkaVat = lueStawkaVat.EditValue as StawkaVat;
            bindingTowarDokumentu.CenaBrutto = seCenaBrutto.Value;
            bindingTowarDokumentu.CenaNetto = seCenaNetto.Value;
            // This reverses the OnLoad conversion: 0.15 in the editor is stored as 15.
            bindingTowarDokumentu.Rabat = seRabat.Value * 100;
            bindingTowarDokumentu.JednostkaMiary = lueJednostkiMiary.EditValue as JednostkaMiary;

            if (ZapiszWSlowniku)
            {
                // The Towar getter first refreshes the cached item from the editors. SaveOrUpdate
                // then inserts it or updates it, depending on its NHibernate state.
                NHibernateSessionManager.InTransaction(s => { s.SaveOrUpdate(Towar); });
            }
        }

        /// <summary>
        /// Copies the picked item's fields into the editors; each assignment triggers the price
        /// handlers. The save box is cleared, so Accept does not save the picked entry again.
        /// </summary>
        private void btnTowar_Click(object sender, EventArgs e)
        {
            using (frmSelectTowar frm = new frmSelectTowar())
            {
                frm.Text = "Wybierz towar / usługę";

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // An OK result with no item chosen leaves the editors untouched.
                    if (frm.Towar == null)
                        return;

                    txtNazwa.Text = frm.Towar.Nazwa;
                    txtPkwiu.Text = frm.Towar.Pkwiu;
                    seCenaNetto.Value = frm.Towar.CenaNetto;
                    seCenaBrutto.Value = frm.Towar.CenaBrutto;
                    lueJednostkiMiary.EditValue = frm.Towar.JednostkaMiary;
                    lueStawkaVat.EditValue = frm.Towar.StawkaVat;
                    seCenaNetto.Value = frm.Towar.CenaNetto;

                    ceZapisz.Checked = false;
                }
            }
        }

        /// <summary>
        /// The getter creates the instance once, then overwrites its fields from the current
        /// editors on every read. It fixes the group to GrupaTowaru.Default and the company to
        /// Context.DefaultFirma. The setter swaps in the instance that later reads will update.
        /// </summary>
        public Faktura.Business.Entities.Towar Towar
        {
            get
            {
                if (towar == null)
                    towar = new Faktura.Business.Entities.Towar();

                towar.Nazwa = txtNazwa.Text;
                towar.Pkwiu = txtPkwiu.Text;
                towar.StawkaVat = lueStawkaVat.EditValue as StawkaVat;
                towar.CenaBrutto = seCenaBrutto.Value;
                towar.CenaNetto = seCenaNetto.Value;
                towar.JednostkaMiary = lueJednostkiMiary.EditValue as JednostkaMiary;
                towar.GrupaTowarow = GrupaTowaru.Default;
                towar.Firma = Context.DefaultFirma;

                return towar;
            }

            set
            {
                towar = value;
            }
        }

        /// <summary>
        /// Recomputes the discounted prices and the totals from the net price, discount, rate and
        /// quantity. Without a selected StawkaVat (an empty rate list) nothing is recomputed.
        /// </summary>
        private void Calculate()
        {
            if (lueStawkaVat.EditValue == null) return;
            decimal cenaNetto = seCenaNetto.Value;
            // The editor holds a fraction, and WyliczCeneRabat receives it as a percent.
            decimal rabat = seRabat.Value * 100;
            int vat = ((StawkaVat)lueStawkaVat.EditValue).Wartosc;
            decimal ilosc = seIlosc.Value;

            decimal cenaNettoRabat = TowarWorker.WyliczCeneRabat(cenaNetto, rabat);

            // Without detaching, this write would run seCenaNettoRabat_ValueChanged. That handler
            // would rewrite seRabat and re-enter Calculate through seRabat_ValueChanged.
            seCenaNettoRabat.ValueChanged -= this.seCenaNettoRabat_ValueChanged;
            seCenaNettoRabat.Value = cenaNettoRabat;
            seCenaNettoRabat.ValueChanged += this.seCenaNettoRabat_ValueChanged;

            decimal cenaBruttoRabat = TowarWorker.WyliczCeneBrutto(cenaNettoRabat, vat);

            // seCenaBruttoRabat has no handler, so it is written directly.
            seCenaBruttoRabat.Value = cenaBruttoRabat;

            // For example, unit prices of 80 net and 98.40 gross with a quantity of 2 give 160
            // net, 196.80 gross and 36.80 VAT.
            decimal wartoscNetto = cenaNettoRabat * ilosc;
            decimal wartoscBrutto = cenaBruttoRabat * ilosc;
            decimal vatRazem = wartoscBrutto - wartoscNetto;

            txtRazemVat.Value = vatRazem;
            txtWartoscNetto.Value = wartoscNetto;
            txtWartoscBrutto.Value = wartoscBrutto;
        }

        private void lueStawkaVat_EditValueChanged(object sender, EventArgs e)
        {
            // The rate can become null when the list changes, so the calculation is skipped then.
            // Otherwise the gross price follows the net price at the new rate, as the net handler writes it.
            if (lueStawkaVat.EditValue != null)
                seCenaNetto_ValueChanged(sender, e);
        }

        /// <summary>
        /// Quantity and discount changes only need the discounted prices and totals, not the base
        /// gross price.
        /// </summary>
        private void seIlosc_EditValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void seRabat_ValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// The net price drives everything else: gross at the current rate, then the same discount
        /// and total chain as Calculate.
        /// </summary>
        private void seCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            if (lueStawkaVat.EditValue == null) return;
            decimal cenaNetto = seCenaNetto.Value;
            decimal rabat = seRabat.Value * 100;
            int vat = ((StawkaVat)lueStawkaVat.EditValue).Wartosc;
            decimal ilosc = seIlosc.Value;

            decimal cenaBrutto = TowarWorker.WyliczCeneBrutto(cenaNetto, vat);

            // Detached because seCenaBrutto_ValueChanged would compute net back from gross and
            // write seCenaNetto, re-entering this handler.
            seCenaBrutto.ValueChanged -= this.seCenaBrutto_ValueChanged;
            seCenaBrutto.Value = cenaBrutto;
            seCenaBrutto.ValueChanged += this.seCenaBrutto_ValueChanged;

            decimal cenaNettoRabat = TowarWorker.WyliczCeneRabat(cenaNetto, rabat);

            seCenaNettoRabat.ValueChanged -= this.seCenaNettoRabat_ValueChanged;
            seCenaNettoRabat.Value = cenaNettoRabat;
            seCenaNettoRabat.ValueChanged += this.seCenaNettoRabat_ValueChanged;

            decimal cenaBruttoRabat = TowarWorker.WyliczCeneBrutto(cenaNettoRabat, vat);

            seCenaBruttoRabat.Value = cenaBruttoRabat;

            decimal wartoscNetto = cenaNettoRabat * ilosc;
            decimal wartoscBrutto = cenaBruttoRabat * ilosc;
            decimal vatRazem = wartoscBrutto - wartoscNetto;

            txtRazemVat.Value = vatRazem;
            txtWartoscNetto.Value = wartoscNetto;
            txtWartoscBrutto.Value = wartoscBrutto;
        }

        /// <summary>
        /// Runs when the discounted net price is typed. The discount is derived back as a percent
        /// and divided by 100 for the editor. Setting seRabat then fires Calculate, which writes
        /// this field with the handler detached, so the chain stops there.
        /// </summary>
        private void seCenaNettoRabat_ValueChanged(object sender, EventArgs e)
        {
            decimal cenaNetto = seCenaNetto.Value;
            decimal cenaNettoRabat = seCenaNettoRabat.Value;

            decimal rabat = TowarWorker.WyliczRabat(cenaNetto, cenaNettoRabat);

            seRabat.Value = rabat / 100;
        }

        /// <summary>
        /// Runs when the gross price is typed. Writing seCenaNetto fires seCenaNetto_ValueChanged,
        /// which sets the gross price with this handler detached, so the round trip ends after one
        /// pass.
        /// </summary>
        private void seCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            if (lueStawkaVat.EditValue == null) return;
            decimal cenaBrutto = seCenaBrutto.Value;
            int vat = ((StawkaVat)lueStawkaVat.EditValue).Wartosc;

            decimal cenaNetto = TowarWorker.WyliczCeneNetto(cenaBrutto, vat);

            seCenaNetto.Value = cenaNetto;
        }

        /// <summary>
        /// The currency calculator is only shown modally; nothing is read back from it.
        /// </summary>
        private void btnKalkulator_Click(object sender, EventArgs e)
        {
            using (frmKursyWalut frm = new frmKursyWalut())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: EditValueChanged for seIlosc and lueStawkaVat,
        /// and ValueChanged for the net, gross, discount and discounted-net editors.
        /// seCenaBruttoRabat has no handler. seIlosc ranges from 1 to 9999999, and seRabat steps by
        /// 0.01, which is one percent under its p2 mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTowar = new DevExpress.XtraEditors.SimpleButton();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.txtPkwiu = new DevExpress.XtraEditors.TextEdit();
            this.lblPkwiu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seIlosc = new DevExpress.XtraEditors.SpinEdit();
            this.lueJednostkiMiary = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtWartoscBrutto = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtWartoscNetto = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtRazemVat = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.ceZapisz = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seCenaNetto = new DevExpress.XtraEditors.SpinEdit();
            this.seRabat = new DevExpress.XtraEditors.SpinEdit();
            this.seCenaNettoRabat = new DevExpress.XtraEditors.SpinEdit();
            this.seCenaBruttoRabat = new DevExpress.XtraEditors.SpinEdit();
            this.seCenaBrutto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueStawkaVat = new DevExpress.XtraEditors.LookUpEdit();
            this.btnKalkulator = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPkwiu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJednostkiMiary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWartoscBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWartoscNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazemVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZapisz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNettoRabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBruttoRabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStawkaVat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.btnKalkulator);
            this.mainPanel.Controls.Add(this.seCenaBrutto);
            this.mainPanel.Controls.Add(this.labelControl7);
            this.mainPanel.Controls.Add(this.seCenaBruttoRabat);
            this.mainPanel.Controls.Add(this.seCenaNettoRabat);
            this.mainPanel.Controls.Add(this.seRabat);
            this.mainPanel.Controls.Add(this.seCenaNetto);
            this.mainPanel.Controls.Add(this.labelControl2);
            this.mainPanel.Controls.Add(this.groupControl1);
            this.mainPanel.Controls.Add(this.lueJednostkiMiary);
            this.mainPanel.Controls.Add(this.seIlosc);
            this.mainPanel.Controls.Add(this.labelControl6);
            this.mainPanel.Controls.Add(this.labelControl5);
            this.mainPanel.Controls.Add(this.labelControl4);
            this.mainPanel.Controls.Add(this.labelControl3);
            this.mainPanel.Controls.Add(this.labelControl1);
            this.mainPanel.Controls.Add(this.txtPkwiu);
            this.mainPanel.Controls.Add(this.lblPkwiu);
            this.mainPanel.Controls.Add(this.txtNazwa);
            this.mainPanel.Controls.Add(this.btnTowar);
            this.mainPanel.Controls.Add(this.lueStawkaVat);
            this.mainPanel.Size = new System.Drawing.Size(598, 234);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.ceZapisz);
            this.bottomPanel.Location = new System.Drawing.Point(2, 236);
            this.bottomPanel.Size = new System.Drawing.Size(598, 31);
            this.bottomPanel.Controls.SetChildIndex(this.ceZapisz, 0);
            this.bottomPanel.Controls.SetChildIndex(this.buttonAccept, 0);
            this.bottomPanel.Controls.SetChildIndex(this.buttonCancel, 0);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Location = new System.Drawing.Point(520, 4);
            this.buttonCancel.TabIndex = 1;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAccept.Location = new System.Drawing.Point(442, 4);
            this.buttonAccept.TabIndex = 0;
            // 
            // btnTowar
            // 
            this.btnTowar.Location = new System.Drawing.Point(3, 7);
            this.btnTowar.Name = "btnTowar";
            this.btnTowar.Size = new System.Drawing.Size(102, 21);
            this.btnTowar.TabIndex = 0;
            this.btnTowar.Text = "Towar / usługa:";
            this.btnTowar.Click += new System.EventHandler(this.btnTowar_Click);
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(142, 8);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(401, 20);
            this.txtNazwa.TabIndex = 1;
            this.txtNazwa.ToolTip = "Odebrał";
            // 
            // txtPkwiu
            // 
            this.txtPkwiu.Location = new System.Drawing.Point(142, 31);
            this.txtPkwiu.Name = "txtPkwiu";
            this.txtPkwiu.Size = new System.Drawing.Size(171, 20);
            this.txtPkwiu.TabIndex = 2;
            this.txtPkwiu.ToolTip = "Odebrał";
            // 
            // lblPkwiu
            // 
            this.lblPkwiu.Location = new System.Drawing.Point(12, 34);
            this.lblPkwiu.Name = "lblPkwiu";
            this.lblPkwiu.Size = new System.Drawing.Size(56, 13);
            this.lblPkwiu.TabIndex = 19;
            this.lblPkwiu.Text = "Kod PKWiU:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Ilość:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 183);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Cena netto po rabacie:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 137);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Stawka VAT:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 206);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(115, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Cena brutto po rabacie:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 160);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "Rabat:";
            // 
            // seIlosc
            // 
            this.seIlosc.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seIlosc.Location = new System.Drawing.Point(142, 65);
            this.seIlosc.Name = "seIlosc";
            this.seIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seIlosc.Properties.Mask.EditMask = "N4";
            this.seIlosc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIlosc.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seIlosc.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seIlosc.Size = new System.Drawing.Size(100, 20);
            this.seIlosc.TabIndex = 3;
            this.seIlosc.ToolTip = "Ilość";
            this.seIlosc.EditValueChanged += new System.EventHandler(this.seIlosc_EditValueChanged);
            // 
            // lueJednostkiMiary
            // 
            this.lueJednostkiMiary.Location = new System.Drawing.Point(248, 65);
            this.lueJednostkiMiary.Name = "lueJednostkiMiary";
            this.lueJednostkiMiary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueJednostkiMiary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 85, "Nazwa")});
            this.lueJednostkiMiary.Properties.NullText = "";
            this.lueJednostkiMiary.Properties.ShowHeader = false;
            this.lueJednostkiMiary.Size = new System.Drawing.Size(85, 20);
            this.lueJednostkiMiary.TabIndex = 4;
            this.lueJednostkiMiary.ToolTip = "Waluta";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "Kwota VAT:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 50);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 13);
            this.labelControl9.TabIndex = 35;
            this.labelControl9.Text = "Wartość netto:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 73);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(77, 13);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "Wartość brutto:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtWartoscBrutto);
            this.groupControl1.Controls.Add(this.txtWartoscNetto);
            this.groupControl1.Controls.Add(this.txtRazemVat);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(387, 124);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(207, 95);
            this.groupControl1.TabIndex = 40;
            this.groupControl1.Text = "Podsumowanie";
            // 
            // txtWartoscBrutto
            // 
            this.txtWartoscBrutto.EditValue = "0,00";
            this.txtWartoscBrutto.Location = new System.Drawing.Point(117, 70);
            this.txtWartoscBrutto.Name = "txtWartoscBrutto";
            this.txtWartoscBrutto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWartoscBrutto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGray;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtWartoscBrutto.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscBrutto.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtWartoscBrutto.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscBrutto.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWartoscBrutto.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscBrutto.Size = new System.Drawing.Size(85, 20);
            this.txtWartoscBrutto.TabIndex = 2;
            this.txtWartoscBrutto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtWartoscNetto
            // 
            this.txtWartoscNetto.EditValue = "0,00";
            this.txtWartoscNetto.Location = new System.Drawing.Point(117, 47);
            this.txtWartoscNetto.Name = "txtWartoscNetto";
            this.txtWartoscNetto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWartoscNetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscNetto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtWartoscNetto.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtWartoscNetto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGray;
            this.txtWartoscNetto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtWartoscNetto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWartoscNetto.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtWartoscNetto.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscNetto.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtWartoscNetto.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscNetto.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWartoscNetto.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWartoscNetto.Size = new System.Drawing.Size(85, 20);
            this.txtWartoscNetto.TabIndex = 1;
            this.txtWartoscNetto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtRazemVat
            // 
            this.txtRazemVat.EditValue = "0,00";
            this.txtRazemVat.Location = new System.Drawing.Point(117, 24);
            this.txtRazemVat.Name = "txtRazemVat";
            this.txtRazemVat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRazemVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazemVat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtRazemVat.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtRazemVat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGray;
            this.txtRazemVat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtRazemVat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRazemVat.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRazemVat.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazemVat.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRazemVat.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazemVat.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRazemVat.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazemVat.Size = new System.Drawing.Size(85, 20);
            this.txtRazemVat.TabIndex = 0;
            this.txtRazemVat.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ceZapisz
            // 
            this.ceZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceZapisz.EditValue = true;
            this.ceZapisz.Location = new System.Drawing.Point(322, 7);
            this.ceZapisz.Name = "ceZapisz";
            this.ceZapisz.Properties.Caption = "Zapisz w słowniku";
            this.ceZapisz.Size = new System.Drawing.Size(121, 19);
            this.ceZapisz.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "Cena netto:";
            // 
            // seCenaNetto
            // 
            this.seCenaNetto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaNetto.Location = new System.Drawing.Point(142, 88);
            this.seCenaNetto.Name = "seCenaNetto";
            this.seCenaNetto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaNetto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaNetto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaNetto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaNetto.Properties.Mask.EditMask = "c2";
            this.seCenaNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaNetto.Size = new System.Drawing.Size(100, 20);
            this.seCenaNetto.TabIndex = 44;
            this.seCenaNetto.ValueChanged += new System.EventHandler(this.seCenaNetto_ValueChanged);
            // 
            // seRabat
            // 
            this.seRabat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRabat.Location = new System.Drawing.Point(142, 157);
            this.seRabat.Name = "seRabat";
            this.seRabat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seRabat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seRabat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seRabat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seRabat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRabat.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seRabat.Properties.Mask.EditMask = "p2";
            this.seRabat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRabat.Size = new System.Drawing.Size(100, 20);
            this.seRabat.TabIndex = 45;
            this.seRabat.ValueChanged += new System.EventHandler(this.seRabat_ValueChanged);
            // 
            // seCenaNettoRabat
            // 
            this.seCenaNettoRabat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaNettoRabat.Location = new System.Drawing.Point(142, 180);
            this.seCenaNettoRabat.Name = "seCenaNettoRabat";
            this.seCenaNettoRabat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaNettoRabat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaNettoRabat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaNettoRabat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaNettoRabat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaNettoRabat.Properties.Mask.EditMask = "c2";
            this.seCenaNettoRabat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaNettoRabat.Size = new System.Drawing.Size(100, 20);
            this.seCenaNettoRabat.TabIndex = 46;
            this.seCenaNettoRabat.ValueChanged += new System.EventHandler(this.seCenaNettoRabat_ValueChanged);
            // 
            // seCenaBruttoRabat
            // 
            this.seCenaBruttoRabat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaBruttoRabat.Location = new System.Drawing.Point(142, 203);
            this.seCenaBruttoRabat.Name = "seCenaBruttoRabat";
            this.seCenaBruttoRabat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaBruttoRabat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaBruttoRabat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaBruttoRabat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaBruttoRabat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaBruttoRabat.Properties.Mask.EditMask = "c2";
            this.seCenaBruttoRabat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaBruttoRabat.Size = new System.Drawing.Size(100, 20);
            this.seCenaBruttoRabat.TabIndex = 47;
            // 
            // seCenaBrutto
            // 
            this.seCenaBrutto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCenaBrutto.Location = new System.Drawing.Point(142, 111);
            this.seCenaBrutto.Name = "seCenaBrutto";
            this.seCenaBrutto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.seCenaBrutto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.seCenaBrutto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.seCenaBrutto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.seCenaBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCenaBrutto.Properties.Mask.EditMask = "c2";
            this.seCenaBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCenaBrutto.Size = new System.Drawing.Size(100, 20);
            this.seCenaBrutto.TabIndex = 49;
            this.seCenaBrutto.ValueChanged += new System.EventHandler(this.seCenaBrutto_ValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 114);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(62, 13);
            this.labelControl7.TabIndex = 48;
            this.labelControl7.Text = "Cena brutto:";
            // 
            // lueStawkaVat
            // 
            this.lueStawkaVat.Location = new System.Drawing.Point(142, 134);
            this.lueStawkaVat.Name = "lueStawkaVat";
            this.lueStawkaVat.Properties.Appearance.Options.UseTextOptions = true;
            this.lueStawkaVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lueStawkaVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStawkaVat.Properties.NullText = "";
            this.lueStawkaVat.Size = new System.Drawing.Size(100, 20);
            this.lueStawkaVat.TabIndex = 6;
            this.lueStawkaVat.ToolTip = "Waluta";
            this.lueStawkaVat.EditValueChanged += new System.EventHandler(this.lueStawkaVat_EditValueChanged);
            // 
            // btnKalkulator
            // 
            this.btnKalkulator.Location = new System.Drawing.Point(248, 99);
            this.btnKalkulator.Name = "btnKalkulator";
            this.btnKalkulator.Size = new System.Drawing.Size(109, 21);
            this.btnKalkulator.TabIndex = 50;
            this.btnKalkulator.Text = "Kalkulator walut";
            this.btnKalkulator.Click += new System.EventHandler(this.btnKalkulator_Click);
            // 
            // frmEditTowarDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 275);
            this.Name = "frmEditTowarDokumentu";
            this.Text = "frmEditTowarDokumentu";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPkwiu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJednostkiMiary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWartoscBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWartoscNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazemVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZapisz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaNettoRabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBruttoRabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCenaBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStawkaVat.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
