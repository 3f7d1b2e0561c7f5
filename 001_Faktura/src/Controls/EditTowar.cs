/*
 * Edits a product record by exposing its text, price and lookup fields as properties that read and
 * write the designer's editors directly. Callers fill the VAT rate, unit and group lists through
 * InitEditors, which also preselects the first entry of each non-empty list. Net and gross prices
 * are kept in step: a change in either spin editor recomputes the other from the selected VAT
 * rate, and because those recalculations go through the same property setters, they raise the
 * editors' change events again. A separate button opens the currency rates dialog modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Faktura.Business.Entities;
using Faktura.Core.Workers;
using Faktura.Dialogs;

namespace Faktura.Controls
{
    public partial class EditTowar : BaseEdit
    {
        #region Properties

        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }
        public string Pkwiu
        {
            get { return txtPkwiu.Text; }
            set { txtPkwiu.Text = value; }
        }
        public string Kod
        {
            get { return txtKod.Text; }
            set { txtKod.Text = value; }
        }
        public decimal CenaNetto
        {
            get { return seCenaNetto.Value; }
            set { seCenaNetto.Value = value; }
        }
        public decimal CenaBrutto
        {
            get { return seCenaBrutto.Value; }
            set { seCenaBrutto.Value = value; }
        }
        public string Uwagi
        {
            get { return txtUwagi.Text; }
            set { txtUwagi.Text = value; }
        }
        public StawkaVat StawkaVat
        {
            // Direct cast of EditValue: yields null when the editor holds null, which the price
            // calculations check before using the rate.
            get { return (StawkaVat)lueStawki.EditValue; }
            set { lueStawki.EditValue = value; }
        }
        public JednostkaMiary JednostkaMiary
        {
            get { return (JednostkaMiary)LueJednostki.EditValue; }
            set { LueJednostki.EditValue = value; }
        }
        public GrupaTowaru GrupaTowaru
        {
            get { return (GrupaTowaru)lueGrupy.EditValue; }
            set { lueGrupy.EditValue = value; }
        }
        #endregion

        #region Constructors

        public EditTowar()
        {
            InitializeComponent();

            // The rate editor gets its display column here, while the unit and group editors get
            // theirs in the designer.
            lueStawki.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa"));

            // Validator binding is skipped while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                Validator.Bind(txtNazwa, typeof(Towar), "Nazwa");
                Validator.Bind(lueGrupy, typeof(GrupaTowaru), "Nazwa");
                Validator.Bind(lueStawki, typeof(StawkaVat), "Nazwa");
                Validator.Bind(LueJednostki, typeof(JednostkaMiary), "Nazwa");
            }
        }
        #endregion
        
        #region Others Methods

        /// <summary>
        /// T selects which lookup editor receives the list; any other element type is ignored. An
        /// empty list is bound but leaves the current selection untouched.
        /// </summary>
        public void InitEditors<T>(IList<T> list)
        {
            Type t = typeof(T);

            if (t == typeof(StawkaVat))
            {
                this.lueStawki.Properties.DataSource = list;
                this.lueStawki.Properties.DisplayMember = "Nazwa";

                if (list.Count > 0) lueStawki.EditValue = list[0];
            }
            else if (t == typeof(JednostkaMiary))
            {
                this.LueJednostki.Properties.DataSource = list;
                this.LueJednostki.Properties.DisplayMember = "Nazwa";

                if (list.Count > 0) LueJednostki.EditValue = list[0];
            }
            else if (t == typeof(GrupaTowaru))
            {
                this.lueGrupy.Properties.DataSource = list;
                this.lueGrupy.Properties.DisplayMember = "Nazwa";

                if (list.Count > 0) lueGrupy.EditValue = list[0];
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// This button is created hidden and disabled, so in practice recalculation runs through
        /// the ValueChanged handlers.
        /// </summary>
        private void btnWyliczBrutto_Click(object sender, EventArgs e)
        {
            WyliczBrutto();
        }
        private void btnWyliczNetto_Click(object sender, EventArgs e)
        {
            WyliczNetto();
        }
        #endregion

        #region Other Methods
        public void WyliczBrutto()
        {
            // Without a selected VAT rate (an empty rate list) the prices stay as entered.
            if (this.StawkaVat == null) return;
            // Gross is derived as net plus the VAT computed on net. Setting CenaBrutto fires
            // seCenaBrutto_ValueChanged, which calls WyliczNetto.
            StawkaVatWorker vat = new StawkaVatWorker(this.StawkaVat.Wartosc);
            decimal decKwota = vat.VatOdNetto(this.CenaNetto);
            this.CenaBrutto = this.CenaNetto + decKwota;
        }
        private void WyliczNetto()
        {
            if (this.StawkaVat == null) return;
            StawkaVatWorker vat = new StawkaVatWorker(this.StawkaVat.Wartosc);
            // Net is first backed out of gross, then gross is rebuilt from that net, so the stored
            // gross always matches what WyliczBrutto would produce from the net value.
            decimal decKwota = vat.VatOdBrutto(this.CenaBrutto);
            this.CenaNetto = this.CenaBrutto - decKwota;
            decKwota = vat.VatOdNetto(this.CenaNetto);
            this.CenaBrutto = this.CenaNetto + decKwota;
        }
        #endregion

        private void btnKalkulator_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed once it closes.
            using (frmKursyWalut frm = new frmKursyWalut())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Each price editor's change drives the opposite calculation, so edits in one field
        /// propagate to the other.
        /// </summary>
        private void seCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            WyliczBrutto();
        }

        private void seCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            WyliczNetto();
        }
    }
}
