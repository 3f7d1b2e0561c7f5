/*
 * Builds a WinForms user control for editing a sales document, with tabs for general data, line
 * items and the counterparties: a buyer and an optional recipient. The typed properties copy
 * values between the DevExpress editors and business entities such as KontrahentDokumentu,
 * Kontrahent and the TowarDokumentu list. The control does not add, edit or delete items or look
 * up counterparties itself: button clicks and editor changes are raised as events, and the host
 * does the work. After changing items, the host calls CalculateDokument to refresh the totals.
 * InitEditors fills the lookups, and the Rodzaj, Waluta, SposobPlatnosci and SzablonNumeracji
 * setters then select items in them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Helpers;

namespace Faktura.Controls
{
    public class EditDokument : BaseEdit
    {
        /// <summary>
        /// Cached entity objects. Each getter reuses the same instance on every call and overwrites
        /// its fields from the editors, so a caller that keeps the returned object sees it change
        /// on the next read.
        /// </summary>
        private KontrahentDokumentu nabywca;        
        private KontrahentDokumentu odbiorca;
        private Kontrahent nabywcaSlownik;
        private Kontrahent odbiorcaSlownik;

        #region Eventy

        /// <summary>
        /// Raised with no arguments when the buyer editor asks to search for a group. The
        /// EventHandler events below pass on the original sender and arguments unchanged.
        /// </summary>
        public event Action SearchGroup;

        public event EventHandler SzablonClick;

        public event EventHandler DeleteTowarClick;

        public event EventHandler EditTowarClick;

        public event EventHandler AddTowarClick;

        public event EventHandler SelectNabywcaClick;

        public event EventHandler SelectOdbiorcaClick;

        public event EventHandler RodzajDokumentuChanged;

        public event EventHandler SzablonNumeracjiChanged;

        public event EventHandler DataWystawieniaChanged;

        #endregion Eventy

        #region Właściwosći

        /// <summary>
        /// The after-correction grid, which is the one bound to Towary and driven by the add, edit
        /// and delete buttons.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridControl; }
        }

        /// <summary>
        /// These attributes hide the property from the designer and keep it out of generated
        /// InitializeComponent code, so the list is only ever set at runtime.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)]
        public IList<TowarDokumentu> Towary
        {
            // Returns null if the data source has been replaced by something that is not an
            // IList<TowarDokumentu>.
            get { return gridControl.DataSource as IList<TowarDokumentu>; }
            set
            {
                // The same list is bound to both the after-correction grid and the
                // before-correction grid. Each grid's Ilosc column is then formatted to two
                // decimals, for example 3 displays as 3.00. The columns are indexed by name, so
                // the bound type must expose an Ilosc property.
                gridControl.DataSource = value;

                gridView.Columns["Ilosc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Ilosc"].DisplayFormat.FormatString = "n2";

                gridView.BestFitColumns();

                gridControl1.DataSource = value;

                gridView1.Columns["Ilosc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView1.Columns["Ilosc"].DisplayFormat.FormatString = "n2";

                gridView1.BestFitColumns();
            }
        }

        public TowarDokumentu TowarDokumentu
        {
            // Returns null when no data row is focused, for example when the list is empty.
            get { return gridView.GetRow(gridView.FocusedRowHandle) as TowarDokumentu; }
        }

        public RodzajDokumentu Rodzaj
        {            
            get
            {
                // Returns null when the lookup has no selection.
                return (RodzajDokumentu)lueDokument.EditValue;
            }
            set
            {
                // A null value only hides the correction layout. The lookup's current selection
                // and the RR captions stay as they were.
                if (value == null)
                {
                    EnableKorekta(false);

                    return;
                }

                lueDokument.EditValue = value;

                // The document type is matched by its exact Nazwa text. Any other name gives the
                // single-grid layout.
                if (value.Nazwa != "Faktura korekta")
                {
                    EnableKorekta(false);
                }
                else
                {
                    EnableKorekta(true);
                }

                // The flat-rate farmer layout is on for that type only; any other type restores the
                // recipient tab and the tab captions.
                EnableFakturaRR(value.Nazwa == "Faktura RR");
            }
        }

        /// <summary>
        /// Switches the items tab between one grid and two stacked grids: the before-correction
        /// grid above and the after-correction grid below.
        /// </summary>
        public void EnableKorekta(Boolean enabled)
        {
            // Visible and Enabled are toggled together, so the hidden before-correction grid
            // cannot take focus.
            groupControlPrzedKorekta.Visible = enabled;
            groupControlPrzedKorekta.Enabled = enabled;

            String caption = enabled ? "Pozycje faktury po korekcie" : "Pozycje faktury";
            // When enabled, the before-correction group sits at y=3 with height 194, ending at
            // 197. The after-correction group is placed at y=203, leaving a 6-pixel gap. When
            // disabled, it moves up to y=3 and takes the top of the tab.
            Point location = new Point(3, 203);

            if (!enabled)
            {
                location = new Point(3, 3);
            }

            groupControlPoKorekcie.Text = caption;
            groupControlPoKorekcie.Location = location;
        }

        public void EnableFakturaRR(Boolean enabled)
        {
            // Only the recipient tab is hidden. ceOdbiorca keeps its state, so the Odbiorca getter
            // still follows that checkbox.
            tabPageOdbiorca.PageVisible = !enabled;

            tabPageKontrahent.Text = enabled ? "Sprzedawca - rolnik ryczałtowy" : "Kontrahent";
            tabPageNabywca.Text = enabled ? "Rolnik ryczałtowy" : "Nabywca";
        }

        public void HideKontrahent(Boolean hidden)
        {            
            // Hides the whole counterparty tab, including the buyer and recipient sub-tabs.
            tabPageKontrahent.PageVisible = !hidden;            
        }

        public Boolean RodzajDokumentuEnabled
        {
            get { return lueDokument.Enabled; }
            set { lueDokument.Enabled = value; }
        }

        public SzablonNumeracjiDokumentu SzablonNumeracji
        {
            get { return (SzablonNumeracjiDokumentu)lueSzablony.EditValue; }
            set
            {
                // A null value is ignored, so the current selection cannot be cleared through this
                // property.
                if (value == null)
                {
                    return;
                }

                // The template is matched by its Display text, not by reference. An object equal
                // in text to a list entry therefore selects that entry.
                Object key = lueSzablony.Properties.GetKeyValueByDisplayValue(value.Display);
                lueSzablony.EditValue = key;
            }
        }

        public Waluta Waluta
        {
            get
            {
                return (Waluta)lueWaluty.EditValue;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                lueWaluty.EditValue = value;
            }
        }

        public SposobPlatnosci SposobPlatnosci
        {
            get
            {
                return (SposobPlatnosci)lueSposoby.EditValue;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                lueSposoby.EditValue = value;
            }
        }

        public Int32 Numer
        {
            // seNumer is set up as an integer spinner from 1 to 9999999, so the decimal-to-Int32
            // cast does not lose a fraction.
            get { return (Int32)seNumer.Value; }
            set { seNumer.Value = value; }
        }

        public String Odebral
        {
            get { return txtOdebral.Text; }
            set { txtOdebral.Text = value; }
        }

        public String Wystawil
        {
            get { return txtWystawil.Text; }
            set { txtWystawil.Text = value; }
        }

        public String MiejsceWystawienia
        {
            get { return txtMiejsceWystawienia.Text; }
            set { txtMiejsceWystawienia.Text = value; }
        }

        public DateTime DataSprzedazy
        {
            // The constructor fills both dates with DateTime.Now, so the casts have a value to
            // read from the start.
            get { return (DateTime)deDataSprzedazy.EditValue; }
            set { deDataSprzedazy.EditValue = value; }
        }

        public DateTime DataWystawienia
        {
            get { return (DateTime)deDataWystawienia.EditValue; }
            set { deDataWystawienia.EditValue = value; }
        }

        public DateTime? TerminPlatnosci
        {
            // Returns null when the editor is empty, which is its initial state. A null value
            // passed to the setter is ignored, so the date cannot be cleared from here.
            get { return deTerminPlatnosci.EditValue as DateTime?; }
            set 
            {
                if (value == null)
                {
                    return;
                }

                deTerminPlatnosci.EditValue = value;
            }
        }

        public Int32 Zaplacony
        {
            get
            {
                // The payment flag is stored as an int. Any nonzero value checks the box, and a
                // read gives back only 0 or 1; for example, setting 2 reads back as 1.
                return ceZaplacono.Checked ? 1 : 0;
            }
            set
            {                            
                ceZaplacono.Checked = value != 0;
            }
        }

        #region NABYWCA

        public KontrahentDokumentu Nabywca
        {
            get
            {
                // The object is created on first read and then reused. If the setter was given
                // null, a fresh empty object is created here.
                if (nabywca == null)
                {
                    nabywca = new KontrahentDokumentu();
                }

                nabywca.Nip = editNabywca.NIP;
                nabywca.Regon = editNabywca.Regon;
                nabywca.Nazwa = editNabywca.Nazwa;
                nabywca.Kraj = editNabywca.Kraj;
                nabywca.Adres = editNabywca.Adres;
                nabywca.Miejscowosc = editNabywca.Miejscowosc;
                nabywca.Wojewodztwo = editNabywca.Wojewodztwo;
                nabywca.Poczta = editNabywca.Poczta;
                nabywca.Kod = editNabywca.KodPocztowy;
                nabywca.Telefon = editNabywca.Telefon;
                nabywca.Telefon2 = editNabywca.Telefon2;
                nabywca.Faks = editNabywca.Faks;
                nabywca.Email = editNabywca.AdresEmail;
                nabywca.Www = editNabywca.StronaInternetowa;

                // Firma is not taken from the editor. It is always set to the context's default
                // company, overwriting any value the object had.
                nabywca.Firma = Context.DefaultFirma;
                return nabywca;
            }
            set
            {
                // The object is stored even when null. For null, the editor fields keep their
                // previous text.
                nabywca = value;

                if (nabywca != null)
                {
                    editNabywca.NIP = nabywca.Nip;
                    editNabywca.Regon = nabywca.Regon;
                    editNabywca.Nazwa = nabywca.Nazwa;
                    editNabywca.Kraj = nabywca.Kraj;
                    editNabywca.Adres = nabywca.Adres;
                    editNabywca.Miejscowosc = nabywca.Miejscowosc;
                    editNabywca.Wojewodztwo = nabywca.Wojewodztwo;
                    editNabywca.Poczta = nabywca.Poczta;
                    editNabywca.KodPocztowy = nabywca.Kod;
                    editNabywca.Telefon = nabywca.Telefon;
                    editNabywca.Telefon2 = nabywca.Telefon2;
                    editNabywca.Faks = nabywca.Faks;
                    editNabywca.AdresEmail = nabywca.Email;
                    editNabywca.StronaInternetowa = nabywca.Www;
                }
            }
        }

        #endregion NABYWCA

        #region ODBIORCA

        public KontrahentDokumentu Odbiorca
        {
            get
            {
                // A new recipient is created only when the include checkbox is ticked. With no
                // cached object and the box unticked, the getter returns null. A cached object
                // from the setter is returned regardless of the box.
                if (odbiorca == null && UwzglednijOdbiorce)
                {
                    odbiorca = new KontrahentDokumentu();
                }

                if (odbiorca == null)
                {
                    return null;
                }

                odbiorca.Nip = editOdbiorca.NIP;
                odbiorca.Regon = editOdbiorca.Regon;
                odbiorca.Nazwa = editOdbiorca.Nazwa;
                odbiorca.Kraj = editOdbiorca.Kraj;
                odbiorca.Adres = editOdbiorca.Adres;
                odbiorca.Miejscowosc = editOdbiorca.Miejscowosc;
                odbiorca.Wojewodztwo = editOdbiorca.Wojewodztwo;
                odbiorca.Poczta = editOdbiorca.Poczta;
                odbiorca.Kod = editOdbiorca.KodPocztowy;
                odbiorca.Telefon = editOdbiorca.Telefon;
                odbiorca.Telefon2 = editOdbiorca.Telefon2;
                odbiorca.Faks = editOdbiorca.Faks;
                odbiorca.Email = editOdbiorca.AdresEmail;
                odbiorca.Www = editOdbiorca.StronaInternetowa;

                odbiorca.Firma = Context.DefaultFirma;
                return odbiorca;
            }
            set
            {
                odbiorca = value;

                if (odbiorca != null)
                {
                    editOdbiorca.NIP = odbiorca.Nip;
                    editOdbiorca.Regon = odbiorca.Regon;
                    editOdbiorca.Nazwa = odbiorca.Nazwa;
                    editOdbiorca.Kraj = odbiorca.Kraj;
                    editOdbiorca.Adres = odbiorca.Adres;
                    editOdbiorca.Miejscowosc = odbiorca.Miejscowosc;
                    editOdbiorca.Wojewodztwo = odbiorca.Wojewodztwo;
                    editOdbiorca.Poczta = odbiorca.Poczta;
                    editOdbiorca.KodPocztowy = odbiorca.Kod;
                    editOdbiorca.Telefon = odbiorca.Telefon;
                    editOdbiorca.Telefon2 = odbiorca.Telefon2;
                    editOdbiorca.Faks = odbiorca.Faks;
                    editOdbiorca.AdresEmail = odbiorca.Email;
                    editOdbiorca.StronaInternetowa = odbiorca.Www;
                    // Ticking the box fires ceOdbiorca_CheckedChanged, which enables the recipient
                    // editors and binds their validator.
                    ceOdbiorca.Checked = true;
                }
            }
        }

        #endregion ODBIORCA

        #region NABYWCA SLOWNIK

        public Kontrahent NabywcaSlownik
        {
            get
            {
                // This dictionary-entry version copies the same editor fields as Nabywca, plus
                // Grupa. An object passed to the setter keeps only the fields not overwritten
                // here.
                if (nabywcaSlownik == null)
                {
                    nabywcaSlownik = new Kontrahent();
                }

                nabywcaSlownik.Nip = editNabywca.NIP;
                nabywcaSlownik.Regon = editNabywca.Regon;
                nabywcaSlownik.Nazwa = editNabywca.Nazwa;
                nabywcaSlownik.Kraj = editNabywca.Kraj;
                nabywcaSlownik.Adres = editNabywca.Adres;
                nabywcaSlownik.Miejscowosc = editNabywca.Miejscowosc;
                nabywcaSlownik.Wojewodztwo = editNabywca.Wojewodztwo;
                nabywcaSlownik.Poczta = editNabywca.Poczta;
                nabywcaSlownik.Kod = editNabywca.KodPocztowy;
                nabywcaSlownik.Telefon = editNabywca.Telefon;
                nabywcaSlownik.Telefon2 = editNabywca.Telefon2;
                nabywcaSlownik.Faks = editNabywca.Faks;
                nabywcaSlownik.Email = editNabywca.AdresEmail;
                nabywcaSlownik.Www = editNabywca.StronaInternetowa;
                nabywcaSlownik.Grupa = editNabywca.Grupa;
                nabywcaSlownik.Firma = Context.DefaultFirma;
                return nabywcaSlownik;
            }
            set
            {
                // The setter only stores the reference. Its copied fields are replaced from the
                // editor on the next read.
                nabywcaSlownik = value;
            }
        }

        #endregion NABYWCA SLOWNIK

        #region ODBIORCA SLOWNIK

        /// <summary>
        /// Same scheme as NabywcaSlownik, but it reads the recipient editor. It is built even when
        /// the recipient checkbox is unticked.
        /// </summary>
        public Kontrahent OdbiorcaSlownik
        {
            get
            {
                if (odbiorcaSlownik == null)
                {
                    odbiorcaSlownik = new Kontrahent();
                }

                odbiorcaSlownik.Nip = editOdbiorca.NIP;
                odbiorcaSlownik.Regon = editOdbiorca.Regon;
                odbiorcaSlownik.Nazwa = editOdbiorca.Nazwa;
                odbiorcaSlownik.Kraj = editOdbiorca.Kraj;
                odbiorcaSlownik.Adres = editOdbiorca.Adres;
                odbiorcaSlownik.Miejscowosc = editOdbiorca.Miejscowosc;
                odbiorcaSlownik.Wojewodztwo = editOdbiorca.Wojewodztwo;
                odbiorcaSlownik.Poczta = editOdbiorca.Poczta;
                odbiorcaSlownik.Kod = editOdbiorca.KodPocztowy;
                odbiorcaSlownik.Telefon = editOdbiorca.Telefon;
                odbiorcaSlownik.Telefon2 = editOdbiorca.Telefon2;
                odbiorcaSlownik.Faks = editOdbiorca.Faks;
                odbiorcaSlownik.Email = editOdbiorca.AdresEmail;
                odbiorcaSlownik.Www = editOdbiorca.StronaInternetowa;
                odbiorcaSlownik.Grupa = editOdbiorca.Grupa;
                odbiorcaSlownik.Firma = Context.DefaultFirma;
                return odbiorcaSlownik;
            }
            set
            {
                odbiorcaSlownik = value;
            }
        }

        #endregion ODBIORCA SLOWNIK

        /// <summary>
        /// The totals are normally filled by CalculateDokument. These setters let the host show
        /// stored values without recalculating.
        /// </summary>
        public Decimal Netto
        {
            get { return txtNetto.Value; }
            set { txtNetto.Value = value; }
        }

        public Decimal Brutto
        {
            get { return txtRazem.Value; }
            set { txtRazem.Value = value; }
        }

        public Decimal VAT
        {
            get { return txtVat.Value; }
            set { txtVat.Value = value; }
        }

        public Decimal Rabat
        {
            get { return seRabat.Value; }
            set { seRabat.Value = value; }
        }

        public Boolean ZapiszNabywce
        {
            // The three flags below are read-only and reflect the checkboxes at the moment of
            // reading.
            get { return ceZapiszNabywce.Checked; }
        }

        public Boolean ZapiszOdbiorce
        {
            get { return ceZapiszOdbiorce.Checked; }
        }

        public Boolean UwzglednijOdbiorce
        {
            get { return ceOdbiorca.Checked; }
        }

        #endregion Właściwosći

        public EditDokument()
        {
            InitializeComponent();

            // Goes through the Towary setter, so both grids are bound and their Ilosc columns
            // formatted before any host code runs.
            Towary = new List<TowarDokumentu>();
            gridControl.DataSource = Towary;

            // Both date editors start at the current date and time. This replaces the designer
            // values so the DateTime getters always have a value to cast.
            deDataSprzedazy.EditValue = DateTime.Now;
            deDataWystawienia.EditValue = DateTime.Now;

            // The document-type lookup shows its Nazwa column. The template lookup shows its
            // Display column under the caption Nazwa.
            lueDokument.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa"));
            lueSzablony.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", 100, "Nazwa"));

            // Validator bindings are skipped in the designer.
            if (!DesignMode)
            {
                Validator.Bind(lueDokument, typeof(RodzajDokumentu), "Nazwa");
                Validator.Bind(lueSzablony, typeof(SzablonNumeracjiDokumentu), "Nazwa");
                editNabywca.BindValidator();
                // The recipient editor starts unbound and disabled to match the unticked
                // ceOdbiorca. The first tick of the box reverses both steps.
                editOdbiorca.ClearBinded();
                editOdbiorca.Enable(false);
            }
        }

        public void InitEditors<T>(IList<T> list)
        {
            // Dispatches on the element type. Group lists go to both counterparty editors, and
            // each known lookup type gets its own lookup. Any other type is ignored.
            Type type = typeof(T);

            if (type == typeof(GrupaKontrahenta))
            {
                editNabywca.InitEditors<GrupaKontrahenta>(list as IList<GrupaKontrahenta>);
                editOdbiorca.InitEditors<GrupaKontrahenta>(list as IList<GrupaKontrahenta>);

                return;
            }

            if (type == typeof(RodzajDokumentu))
            {
                lueDokument.Properties.DataSource = list;
                lueDokument.Properties.DisplayMember = "Nazwa";

                // The first entry is preselected. This fires RodzajDokumentuChanged, but unlike
                // the Rodzaj setter it does not switch the correction or RR layout. An empty list
                // leaves the previous value in place.
                if (list.Count > 0)
                {
                    lueDokument.EditValue = list[0];
                }

                return;
            }

            if (type == typeof(Waluta))
            {
                lueWaluty.Properties.DataSource = list;
                lueWaluty.Properties.DisplayMember = "Kod";

                if (list.Count > 0)
                {
                    lueWaluty.EditValue = list[0];
                }

                return;
            }

            if (type == typeof(SposobPlatnosci))
            {
                lueSposoby.Properties.DataSource = list;
                lueSposoby.Properties.DisplayMember = "Nazwa";

                if (list.Count > 0)
                {
                    lueSposoby.EditValue = list[0];
                }

                return;
            }

            if (type == typeof(SzablonNumeracjiDokumentu))
            {
                lueSzablony.Properties.DataSource = list;
                lueSzablony.Properties.DisplayMember = "Display";

                // Only the template lookup is reset to null when its list is empty. This fires
                // SzablonNumeracjiChanged with no selection.
                if (list.Count > 0)
                {
                    lueSzablony.EditValue = list[0];
                }
                else
                {
                    lueSzablony.EditValue = null;
                }
            }
        }

        public void CalculateDokument() 
        {
            // The totals are computed from the bound item list by DokumentWorker and written to
            // the three read-only fields. Rabat is not passed in.
            Faktura.Core.Workers.NettoVatBrutto calculated = Faktura.Core.Workers.DokumentWorker.GetNettoVatBrutto(Towary);

            txtNetto.Value = calculated.Netto;
            txtRazem.Value = calculated.Brutto;
            txtVat.Value = calculated.Vat;
        }

        #region MetodyEventowe

        private void btnSzablonNumeracji_Click(object sender, EventArgs e)
        {
            if (SzablonClick != null)
            {
                SzablonClick(sender, e);
            }
        }

        private void btnDeleteTowar_Click(object sender, EventArgs e)
        {
            // The host's handler runs first and removes the item. The buttons are then re-enabled
            // only if items remain, so deleting the last item disables both.
            if (DeleteTowarClick != null)
            {
                DeleteTowarClick(sender, e);
            }

            btnEditTowar.Enabled = (Towary.Count > 0);
            btnDeleteTowar.Enabled = (Towary.Count > 0);
        }

        private void btnEditTowar_Click(object sender, EventArgs e)
        {
            if (EditTowarClick != null)
            {
                EditTowarClick(sender, e);
            }
        }

        private void btnAddTowar_Click(object sender, EventArgs e)
        {
            if (AddTowarClick != null)
            {
                AddTowarClick(sender, e);
            }

            // Resizes the columns after the host's handler has added the item, so the new values
            // fit.
            gridView.BestFitColumns();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Edit and delete are enabled only when the clicked handle maps to a data object.
            // Clicks that give no row object disable them.
            btnDeleteTowar.Enabled = gridView.GetRow(e.RowHandle) != null;
            btnEditTowar.Enabled = gridView.GetRow(e.RowHandle) != null;
        }

        private void lueDokument_EditValueChanged(object sender, EventArgs e)
        {
            if (RodzajDokumentuChanged != null)
            {
                RodzajDokumentuChanged(sender, e);
            }
        }

        private void lueSzablony_EditValueChanged(object sender, EventArgs e)
        {
            if (SzablonNumeracjiChanged != null)
            {
                SzablonNumeracjiChanged(sender, e);
            }
        }

        private void editNabywca_SearchGroup()
        {
            if (SearchGroup != null)
            {
                SearchGroup();
            }
        }

        private void btnWybierzNabywce_Click(object sender, EventArgs e)
        {
            if (SelectNabywcaClick != null)
            {
                SelectNabywcaClick(sender, e);
            }
        }

        private void btnWybierzOdbiorce_Click(object sender, EventArgs e)
        {
            if (SelectOdbiorcaClick != null)
            {
                SelectOdbiorcaClick(sender, e);
            }
        }

        private void ceOdbiorca_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is assumed to be the CheckEdit this handler is wired to. The recipient
            // picker, editors and save-to-dictionary box all follow its state.
            DevExpress.XtraEditors.CheckEdit edit = (DevExpress.XtraEditors.CheckEdit)sender;

            btnWybierzOdbiorce.Enabled = edit.Checked;
            editOdbiorca.Enable(edit.Checked);
            ceZapiszOdbiorce.Enabled = edit.Checked;

            // Binding the validator only while ticked means recipient fields are validated only
            // when a recipient is included.
            if (edit.Checked)
            {
                editOdbiorca.BindValidator();
            }
            else
            {
                editOdbiorca.ClearBinded();
            }
        }

        public void BindNabywcaValidator(Boolean binded)
        {
            // Lets the host turn buyer validation on or off.
            if (binded)
            {
                editNabywca.BindValidator();
            }
            else
            {
                editNabywca.ClearBinded();
            }
        }

        #endregion MetodyEventowe

        private void deDataWystawienia_EditValueChanged(object sender, EventArgs e)
        {
            if (DataWystawieniaChanged != null)
            {
                DataWystawieniaChanged(sender, e);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then lets
        /// the base class finish.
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
        /// Designer-generated layout: three top-level tabs, two stacked item grids on the items
        /// tab, and two counterparty editors on the nested buyer and recipient tabs. The data-bound
        /// settings are applied afterwards in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new OBRODOR.Dev.UI.Controls.TabControlEx();
            this.tabPageOgolne = new DevExpress.XtraTab.XtraTabPage();
            this.txtWystawil = new DevExpress.XtraEditors.TextEdit();
            this.lblWystawil = new DevExpress.XtraEditors.LabelControl();
            this.txtOdebral = new DevExpress.XtraEditors.TextEdit();
            this.lblOdebral = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ceZaplacono = new DevExpress.XtraEditors.CheckEdit();
            this.txtZaplacono = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seRabat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueSposoby = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRazem = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtVat = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.txtNetto = new OBRODOR.Dev.UI.Controls.NumericTextEdit();
            this.lblRazem = new DevExpress.XtraEditors.LabelControl();
            this.lblVat = new DevExpress.XtraEditors.LabelControl();
            this.lblNetto = new DevExpress.XtraEditors.LabelControl();
            this.lblSposobPlatnosci = new DevExpress.XtraEditors.LabelControl();
            this.deTerminPlatnosci = new DevExpress.XtraEditors.DateEdit();
            this.lblTerminPlatnosci = new DevExpress.XtraEditors.LabelControl();
            this.deDataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this.deDataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.lblDataSprzedazy = new DevExpress.XtraEditors.LabelControl();
            this.lblDataWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.txtMiejsceWystawienia = new DevExpress.XtraEditors.TextEdit();
            this.lblMiejsceWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.seNumer = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumerDokumentu = new DevExpress.XtraEditors.LabelControl();
            this.lueWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.lblWaluta = new DevExpress.XtraEditors.LabelControl();
            this.lueSzablony = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSzablonNumeracji = new DevExpress.XtraEditors.SimpleButton();
            this.lueDokument = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDokument = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePozycje = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlPrzedKorekta = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlPoKorekcie = new DevExpress.XtraEditors.GroupControl();
            this.btnAddTowar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditTowar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteTowar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageKontrahent = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlEx1 = new OBRODOR.Dev.UI.Controls.TabControlEx();
            this.tabPageNabywca = new DevExpress.XtraTab.XtraTabPage();
            this.btnWybierzNabywce = new DevExpress.XtraEditors.SimpleButton();
            this.ceZapiszNabywce = new DevExpress.XtraEditors.CheckEdit();
            this.editNabywca = new EditKontrahent();
            this.tabPageOdbiorca = new DevExpress.XtraTab.XtraTabPage();
            this.ceOdbiorca = new DevExpress.XtraEditors.CheckEdit();
            this.btnWybierzOdbiorce = new DevExpress.XtraEditors.SimpleButton();
            this.ceZapiszOdbiorce = new DevExpress.XtraEditors.CheckEdit();
            this.editOdbiorca = new EditKontrahent();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageOgolne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWystawil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdebral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceZaplacono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZaplacono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSposoby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminPlatnosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsceWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSzablony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDokument.Properties)).BeginInit();
            this.tabPagePozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrzedKorekta)).BeginInit();
            this.groupControlPrzedKorekta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPoKorekcie)).BeginInit();
            this.groupControlPoKorekcie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.tabPageKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabControlEx1.SuspendLayout();
            this.tabPageNabywca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceZapiszNabywce.Properties)).BeginInit();
            this.tabPageOdbiorca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceOdbiorca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZapiszOdbiorce.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageOgolne;
            this.tabControl.Size = new System.Drawing.Size(743, 459);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOgolne,
            this.tabPagePozycje,
            this.tabPageKontrahent});
            // 
            // tabPageOgolne
            // 
            this.tabPageOgolne.Controls.Add(this.txtWystawil);
            this.tabPageOgolne.Controls.Add(this.lblWystawil);
            this.tabPageOgolne.Controls.Add(this.txtOdebral);
            this.tabPageOgolne.Controls.Add(this.lblOdebral);
            this.tabPageOgolne.Controls.Add(this.groupControl1);
            this.tabPageOgolne.Controls.Add(this.txtMiejsceWystawienia);
            this.tabPageOgolne.Controls.Add(this.lblMiejsceWystawienia);
            this.tabPageOgolne.Controls.Add(this.seNumer);
            this.tabPageOgolne.Controls.Add(this.lblNumerDokumentu);
            this.tabPageOgolne.Controls.Add(this.lueWaluty);
            this.tabPageOgolne.Controls.Add(this.lblWaluta);
            this.tabPageOgolne.Controls.Add(this.lueSzablony);
            this.tabPageOgolne.Controls.Add(this.btnSzablonNumeracji);
            this.tabPageOgolne.Controls.Add(this.lueDokument);
            this.tabPageOgolne.Controls.Add(this.lblDokument);
            this.tabPageOgolne.Name = "tabPageOgolne";
            this.tabPageOgolne.Size = new System.Drawing.Size(737, 431);
            this.tabPageOgolne.Text = "&1 Ogólne";
            // 
            // txtWystawil
            // 
            this.txtWystawil.Location = new System.Drawing.Point(493, 55);
            this.txtWystawil.Name = "txtWystawil";
            this.txtWystawil.Size = new System.Drawing.Size(171, 20);
            this.txtWystawil.TabIndex = 6;
            this.txtWystawil.ToolTip = "Wystawił";
            // 
            // lblWystawil
            // 
            this.lblWystawil.Location = new System.Drawing.Point(352, 58);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Size = new System.Drawing.Size(97, 13);
            this.lblWystawil.TabIndex = 19;
            this.lblWystawil.Text = "Dokument wystawił:";
            // 
            // txtOdebral
            // 
            this.txtOdebral.Location = new System.Drawing.Point(493, 32);
            this.txtOdebral.Name = "txtOdebral";
            this.txtOdebral.Size = new System.Drawing.Size(171, 20);
            this.txtOdebral.TabIndex = 5;
            this.txtOdebral.ToolTip = "Odebrał";
            // 
            // lblOdebral
            // 
            this.lblOdebral.Location = new System.Drawing.Point(352, 35);
            this.lblOdebral.Name = "lblOdebral";
            this.lblOdebral.Size = new System.Drawing.Size(92, 13);
            this.lblOdebral.TabIndex = 17;
            this.lblOdebral.Text = "Dokument odebrał:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.ceZaplacono);
            this.groupControl1.Controls.Add(this.txtZaplacono);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.seRabat);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lueSposoby);
            this.groupControl1.Controls.Add(this.txtRazem);
            this.groupControl1.Controls.Add(this.txtVat);
            this.groupControl1.Controls.Add(this.txtNetto);
            this.groupControl1.Controls.Add(this.lblRazem);
            this.groupControl1.Controls.Add(this.lblVat);
            this.groupControl1.Controls.Add(this.lblNetto);
            this.groupControl1.Controls.Add(this.lblSposobPlatnosci);
            this.groupControl1.Controls.Add(this.deTerminPlatnosci);
            this.groupControl1.Controls.Add(this.lblTerminPlatnosci);
            this.groupControl1.Controls.Add(this.deDataSprzedazy);
            this.groupControl1.Controls.Add(this.deDataWystawienia);
            this.groupControl1.Controls.Add(this.lblDataSprzedazy);
            this.groupControl1.Controls.Add(this.lblDataWystawienia);
            this.groupControl1.Location = new System.Drawing.Point(3, 104);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(731, 144);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "Daty i wartości dokumentu";
            // 
            // ceZaplacono
            // 
            this.ceZaplacono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ceZaplacono.Location = new System.Drawing.Point(7, 120);
            this.ceZaplacono.Name = "ceZaplacono";
            this.ceZaplacono.Properties.Caption = "Zapłacono";
            this.ceZaplacono.Size = new System.Drawing.Size(75, 19);
            this.ceZaplacono.TabIndex = 52;
            // 
            // txtZaplacono
            // 
            this.txtZaplacono.EditValue = "0,00";
            this.txtZaplacono.Enabled = false;
            this.txtZaplacono.Location = new System.Drawing.Point(490, 95);
            this.txtZaplacono.Name = "txtZaplacono";
            this.txtZaplacono.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZaplacono.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtZaplacono.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtZaplacono.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtZaplacono.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtZaplacono.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtZaplacono.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtZaplacono.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtZaplacono.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtZaplacono.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtZaplacono.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtZaplacono.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtZaplacono.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtZaplacono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtZaplacono.Size = new System.Drawing.Size(171, 20);
            this.txtZaplacono.TabIndex = 50;
            this.txtZaplacono.ToolTip = "Wartość dokumentu Brutto";
            this.txtZaplacono.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZaplacono.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(349, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "Zapłacono:";
            this.labelControl1.Visible = false;
            // 
            // seRabat
            // 
            this.seRabat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRabat.Location = new System.Drawing.Point(490, 118);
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
            this.seRabat.Size = new System.Drawing.Size(171, 20);
            this.seRabat.TabIndex = 49;
            this.seRabat.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(349, 121);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 48;
            this.labelControl6.Text = "Rabat:";
            this.labelControl6.Visible = false;
            // 
            // lueSposoby
            // 
            this.lueSposoby.Location = new System.Drawing.Point(127, 95);
            this.lueSposoby.Name = "lueSposoby";
            this.lueSposoby.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSposoby.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 85, "Nazwa")});
            this.lueSposoby.Properties.NullText = "";
            this.lueSposoby.Properties.ShowHeader = false;
            this.lueSposoby.Size = new System.Drawing.Size(171, 20);
            this.lueSposoby.TabIndex = 3;
            this.lueSposoby.ToolTip = "Waluta";
            // 
            // txtRazem
            // 
            this.txtRazem.EditValue = "0,00";
            this.txtRazem.Enabled = false;
            this.txtRazem.Location = new System.Drawing.Point(490, 72);
            this.txtRazem.Name = "txtRazem";
            this.txtRazem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRazem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazem.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtRazem.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtRazem.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtRazem.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtRazem.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRazem.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRazem.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazem.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRazem.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazem.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRazem.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRazem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRazem.Size = new System.Drawing.Size(171, 20);
            this.txtRazem.TabIndex = 6;
            this.txtRazem.ToolTip = "Wartość dokumentu Brutto";
            this.txtRazem.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtVat
            // 
            this.txtVat.EditValue = "0,00";
            this.txtVat.Enabled = false;
            this.txtVat.Location = new System.Drawing.Point(490, 49);
            this.txtVat.Name = "txtVat";
            this.txtVat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVat.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtVat.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtVat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtVat.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtVat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVat.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtVat.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVat.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtVat.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVat.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtVat.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVat.Size = new System.Drawing.Size(171, 20);
            this.txtVat.TabIndex = 5;
            this.txtVat.ToolTip = "Wartość podatku VAT";
            this.txtVat.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtNetto
            // 
            this.txtNetto.EditValue = "0,00";
            this.txtNetto.Enabled = false;
            this.txtNetto.Location = new System.Drawing.Point(490, 26);
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtNetto.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtNetto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtNetto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtNetto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNetto.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtNetto.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetto.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtNetto.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetto.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtNetto.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNetto.Size = new System.Drawing.Size(171, 20);
            this.txtNetto.TabIndex = 4;
            this.txtNetto.ToolTip = "Wartość dokumentu Netto";
            this.txtNetto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblRazem
            // 
            this.lblRazem.Location = new System.Drawing.Point(349, 75);
            this.lblRazem.Name = "lblRazem";
            this.lblRazem.Size = new System.Drawing.Size(36, 13);
            this.lblRazem.TabIndex = 27;
            this.lblRazem.Text = "Razem:";
            // 
            // lblVat
            // 
            this.lblVat.Location = new System.Drawing.Point(349, 52);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(23, 13);
            this.lblVat.TabIndex = 25;
            this.lblVat.Text = "VAT:";
            // 
            // lblNetto
            // 
            this.lblNetto.Location = new System.Drawing.Point(349, 29);
            this.lblNetto.Name = "lblNetto";
            this.lblNetto.Size = new System.Drawing.Size(31, 13);
            this.lblNetto.TabIndex = 21;
            this.lblNetto.Text = "Netto:";
            // 
            // lblSposobPlatnosci
            // 
            this.lblSposobPlatnosci.Location = new System.Drawing.Point(9, 98);
            this.lblSposobPlatnosci.Name = "lblSposobPlatnosci";
            this.lblSposobPlatnosci.Size = new System.Drawing.Size(85, 13);
            this.lblSposobPlatnosci.TabIndex = 23;
            this.lblSposobPlatnosci.Text = "Sposób płatności:";
            // 
            // deTerminPlatnosci
            // 
            this.deTerminPlatnosci.EditValue = null;
            this.deTerminPlatnosci.Location = new System.Drawing.Point(127, 72);
            this.deTerminPlatnosci.Name = "deTerminPlatnosci";
            this.deTerminPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTerminPlatnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTerminPlatnosci.Size = new System.Drawing.Size(171, 20);
            this.deTerminPlatnosci.TabIndex = 2;
            this.deTerminPlatnosci.ToolTip = "Termin płatności";
            // 
            // lblTerminPlatnosci
            // 
            this.lblTerminPlatnosci.Location = new System.Drawing.Point(9, 75);
            this.lblTerminPlatnosci.Name = "lblTerminPlatnosci";
            this.lblTerminPlatnosci.Size = new System.Drawing.Size(82, 13);
            this.lblTerminPlatnosci.TabIndex = 21;
            this.lblTerminPlatnosci.Text = "Termin płatności:";
            // 
            // deDataSprzedazy
            // 
            this.deDataSprzedazy.EditValue = new System.DateTime(2013, 10, 24, 10, 50, 1, 174);
            this.deDataSprzedazy.Location = new System.Drawing.Point(127, 49);
            this.deDataSprzedazy.Name = "deDataSprzedazy";
            this.deDataSprzedazy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazy.Size = new System.Drawing.Size(171, 20);
            this.deDataSprzedazy.TabIndex = 1;
            this.deDataSprzedazy.ToolTip = "Data sprzedaży dokumentu";
            // 
            // deDataWystawienia
            // 
            this.deDataWystawienia.EditValue = new System.DateTime(2013, 10, 24, 10, 49, 52, 254);
            this.deDataWystawienia.Location = new System.Drawing.Point(127, 26);
            this.deDataWystawienia.Name = "deDataWystawienia";
            this.deDataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawienia.Size = new System.Drawing.Size(171, 20);
            this.deDataWystawienia.TabIndex = 0;
            this.deDataWystawienia.ToolTip = "Data wystawienia dokumentu";
            this.deDataWystawienia.EditValueChanged += new System.EventHandler(this.deDataWystawienia_EditValueChanged);
            // 
            // lblDataSprzedazy
            // 
            this.lblDataSprzedazy.Location = new System.Drawing.Point(9, 52);
            this.lblDataSprzedazy.Name = "lblDataSprzedazy";
            this.lblDataSprzedazy.Size = new System.Drawing.Size(79, 13);
            this.lblDataSprzedazy.TabIndex = 18;
            this.lblDataSprzedazy.Text = "Data sprzedaży:";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Location = new System.Drawing.Point(9, 29);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(89, 13);
            this.lblDataWystawienia.TabIndex = 17;
            this.lblDataWystawienia.Text = "Data wystawienia:";
            // 
            // txtMiejsceWystawienia
            // 
            this.txtMiejsceWystawienia.Location = new System.Drawing.Point(130, 78);
            this.txtMiejsceWystawienia.Name = "txtMiejsceWystawienia";
            this.txtMiejsceWystawienia.Size = new System.Drawing.Size(171, 20);
            this.txtMiejsceWystawienia.TabIndex = 4;
            this.txtMiejsceWystawienia.ToolTip = "Miejsce wystawienia";
            // 
            // lblMiejsceWystawienia
            // 
            this.lblMiejsceWystawienia.Location = new System.Drawing.Point(12, 81);
            this.lblMiejsceWystawienia.Name = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.Size = new System.Drawing.Size(101, 13);
            this.lblMiejsceWystawienia.TabIndex = 14;
            this.lblMiejsceWystawienia.Text = "Miejsce wystawienia:";
            // 
            // seNumer
            // 
            this.seNumer.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumer.Location = new System.Drawing.Point(130, 32);
            this.seNumer.Name = "seNumer";
            this.seNumer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNumer.Properties.IsFloatValue = false;
            this.seNumer.Properties.Mask.EditMask = "N00";
            this.seNumer.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seNumer.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumer.Size = new System.Drawing.Size(85, 20);
            this.seNumer.TabIndex = 2;
            this.seNumer.ToolTip = "Numer dokumentu";
            // 
            // lblNumerDokumentu
            // 
            this.lblNumerDokumentu.Location = new System.Drawing.Point(12, 35);
            this.lblNumerDokumentu.Name = "lblNumerDokumentu";
            this.lblNumerDokumentu.Size = new System.Drawing.Size(35, 13);
            this.lblNumerDokumentu.TabIndex = 11;
            this.lblNumerDokumentu.Text = "Numer:";
            // 
            // lueWaluty
            // 
            this.lueWaluty.Location = new System.Drawing.Point(130, 55);
            this.lueWaluty.Name = "lueWaluty";
            this.lueWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWaluty.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", 85, "Nazwa")});
            this.lueWaluty.Properties.NullText = "";
            this.lueWaluty.Properties.ShowHeader = false;
            this.lueWaluty.Size = new System.Drawing.Size(85, 20);
            this.lueWaluty.TabIndex = 3;
            this.lueWaluty.ToolTip = "Waluta";
            // 
            // lblWaluta
            // 
            this.lblWaluta.Location = new System.Drawing.Point(12, 58);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(38, 13);
            this.lblWaluta.TabIndex = 9;
            this.lblWaluta.Text = "Waluta:";
            // 
            // lueSzablony
            // 
            this.lueSzablony.Location = new System.Drawing.Point(493, 9);
            this.lueSzablony.Name = "lueSzablony";
            this.lueSzablony.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSzablony.Properties.NullText = "";
            this.lueSzablony.Properties.ShowHeader = false;
            this.lueSzablony.Size = new System.Drawing.Size(171, 20);
            this.lueSzablony.TabIndex = 1;
            this.lueSzablony.ToolTip = "Szablon numeracji";
            this.lueSzablony.EditValueChanged += new System.EventHandler(this.lueSzablony_EditValueChanged);
            // 
            // btnSzablonNumeracji
            // 
            this.btnSzablonNumeracji.Location = new System.Drawing.Point(349, 8);
            this.btnSzablonNumeracji.Name = "btnSzablonNumeracji";
            this.btnSzablonNumeracji.Size = new System.Drawing.Size(111, 21);
            this.btnSzablonNumeracji.TabIndex = 7;
            this.btnSzablonNumeracji.Text = "Szablon numeracji:";
            this.btnSzablonNumeracji.Click += new System.EventHandler(this.btnSzablonNumeracji_Click);
            // 
            // lueDokument
            // 
            this.lueDokument.Location = new System.Drawing.Point(130, 9);
            this.lueDokument.Name = "lueDokument";
            this.lueDokument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDokument.Properties.NullText = "";
            this.lueDokument.Properties.ShowHeader = false;
            this.lueDokument.Size = new System.Drawing.Size(171, 20);
            this.lueDokument.TabIndex = 0;
            this.lueDokument.ToolTip = "Rodzaj dokumetu";
            this.lueDokument.EditValueChanged += new System.EventHandler(this.lueDokument_EditValueChanged);
            // 
            // lblDokument
            // 
            this.lblDokument.Location = new System.Drawing.Point(12, 12);
            this.lblDokument.Name = "lblDokument";
            this.lblDokument.Size = new System.Drawing.Size(52, 13);
            this.lblDokument.TabIndex = 1;
            this.lblDokument.Text = "Dokument:";
            // 
            // tabPagePozycje
            // 
            this.tabPagePozycje.Controls.Add(this.groupControlPrzedKorekta);
            this.tabPagePozycje.Controls.Add(this.groupControlPoKorekcie);
            this.tabPagePozycje.Name = "tabPagePozycje";
            this.tabPagePozycje.Size = new System.Drawing.Size(737, 431);
            this.tabPagePozycje.Text = "&2 Pozycje faktury";
            // 
            // groupControlPrzedKorekta
            // 
            this.groupControlPrzedKorekta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlPrzedKorekta.Controls.Add(this.gridControl1);
            this.groupControlPrzedKorekta.Location = new System.Drawing.Point(3, 3);
            this.groupControlPrzedKorekta.Name = "groupControlPrzedKorekta";
            this.groupControlPrzedKorekta.Size = new System.Drawing.Size(731, 194);
            this.groupControlPrzedKorekta.TabIndex = 29;
            this.groupControlPrzedKorekta.Text = "Pozycje faktury przed korektą";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 24);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(721, 166);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(132)))));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // groupControlPoKorekcie
            // 
            this.groupControlPoKorekcie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlPoKorekcie.Controls.Add(this.btnAddTowar);
            this.groupControlPoKorekcie.Controls.Add(this.btnEditTowar);
            this.groupControlPoKorekcie.Controls.Add(this.btnDeleteTowar);
            this.groupControlPoKorekcie.Controls.Add(this.gridControl);
            this.groupControlPoKorekcie.Location = new System.Drawing.Point(3, 203);
            this.groupControlPoKorekcie.Name = "groupControlPoKorekcie";
            this.groupControlPoKorekcie.Size = new System.Drawing.Size(731, 225);
            this.groupControlPoKorekcie.TabIndex = 17;
            this.groupControlPoKorekcie.Text = "Pozycje faktury po korekcie";
            // 
            // btnAddTowar
            // 
            this.btnAddTowar.Location = new System.Drawing.Point(591, 196);
            this.btnAddTowar.Name = "btnAddTowar";
            this.btnAddTowar.Size = new System.Drawing.Size(135, 23);
            this.btnAddTowar.TabIndex = 28;
            this.btnAddTowar.Text = "Dodaj towar / usługę";
            this.btnAddTowar.ToolTip = "Dodaj towar / usługę do dokumentu";
            this.btnAddTowar.Click += new System.EventHandler(this.btnAddTowar_Click);
            // 
            // btnEditTowar
            // 
            this.btnEditTowar.Enabled = false;
            this.btnEditTowar.Location = new System.Drawing.Point(510, 196);
            this.btnEditTowar.Name = "btnEditTowar";
            this.btnEditTowar.Size = new System.Drawing.Size(75, 23);
            this.btnEditTowar.TabIndex = 27;
            this.btnEditTowar.Text = "Edytuj";
            this.btnEditTowar.ToolTip = "Edytuj towar / usługę";
            this.btnEditTowar.Click += new System.EventHandler(this.btnEditTowar_Click);
            // 
            // btnDeleteTowar
            // 
            this.btnDeleteTowar.Enabled = false;
            this.btnDeleteTowar.Location = new System.Drawing.Point(429, 196);
            this.btnDeleteTowar.Name = "btnDeleteTowar";
            this.btnDeleteTowar.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteTowar.TabIndex = 26;
            this.btnDeleteTowar.Text = "Usuń";
            this.btnDeleteTowar.ToolTip = "Usuń towar / usługę";
            this.btnDeleteTowar.Click += new System.EventHandler(this.btnDeleteTowar_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(5, 24);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(721, 166);
            this.gridControl.TabIndex = 25;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(132)))));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            // 
            // tabPageKontrahent
            // 
            this.tabPageKontrahent.Controls.Add(this.tabControlEx1);
            this.tabPageKontrahent.Name = "tabPageKontrahent";
            this.tabPageKontrahent.Size = new System.Drawing.Size(737, 431);
            this.tabPageKontrahent.Text = "&3 Kontrahent";
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedTabPage = this.tabPageNabywca;
            this.tabControlEx1.Size = new System.Drawing.Size(737, 431);
            this.tabControlEx1.TabIndex = 0;
            this.tabControlEx1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageNabywca,
            this.tabPageOdbiorca});
            // 
            // tabPageNabywca
            // 
            this.tabPageNabywca.Controls.Add(this.btnWybierzNabywce);
            this.tabPageNabywca.Controls.Add(this.ceZapiszNabywce);
            this.tabPageNabywca.Controls.Add(this.editNabywca);
            this.tabPageNabywca.Name = "tabPageNabywca";
            this.tabPageNabywca.Size = new System.Drawing.Size(731, 403);
            this.tabPageNabywca.Text = "Nabywca";
            // 
            // btnWybierzNabywce
            // 
            this.btnWybierzNabywce.Location = new System.Drawing.Point(8, 7);
            this.btnWybierzNabywce.Name = "btnWybierzNabywce";
            this.btnWybierzNabywce.Size = new System.Drawing.Size(133, 23);
            this.btnWybierzNabywce.TabIndex = 10;
            this.btnWybierzNabywce.Text = "Wybierz ze słownika";
            this.btnWybierzNabywce.Click += new System.EventHandler(this.btnWybierzNabywce_Click);
            // 
            // ceZapiszNabywce
            // 
            this.ceZapiszNabywce.Location = new System.Drawing.Point(8, 377);
            this.ceZapiszNabywce.Name = "ceZapiszNabywce";
            this.ceZapiszNabywce.Properties.Caption = "Zapisz w słowniku";
            this.ceZapiszNabywce.Size = new System.Drawing.Size(218, 19);
            this.ceZapiszNabywce.TabIndex = 9;
            // 
            // editNabywca
            // 
            this.editNabywca.Adres = "";
            this.editNabywca.AdresEmail = "";
            this.editNabywca.Faks = "";
            this.editNabywca.Grupa = null;
            this.editNabywca.KodPocztowy = "";
            this.editNabywca.Kraj = "";
            this.editNabywca.Location = new System.Drawing.Point(5, 33);
            this.editNabywca.Miejscowosc = "";
            this.editNabywca.Name = "editNabywca";
            this.editNabywca.Nazwa = "";
            this.editNabywca.NIP = "";
            this.editNabywca.Poczta = "";
            this.editNabywca.Regon = "";
            this.editNabywca.Size = new System.Drawing.Size(720, 341);
            this.editNabywca.StronaInternetowa = "";
            this.editNabywca.TabIndex = 8;
            this.editNabywca.Telefon = "";
            this.editNabywca.Telefon2 = "";
            this.editNabywca.Uwagi = "";
            this.editNabywca.Wojewodztwo = "";
            // 
            // tabPageOdbiorca
            // 
            this.tabPageOdbiorca.Controls.Add(this.ceOdbiorca);
            this.tabPageOdbiorca.Controls.Add(this.btnWybierzOdbiorce);
            this.tabPageOdbiorca.Controls.Add(this.ceZapiszOdbiorce);
            this.tabPageOdbiorca.Controls.Add(this.editOdbiorca);
            this.tabPageOdbiorca.Name = "tabPageOdbiorca";
            this.tabPageOdbiorca.Size = new System.Drawing.Size(731, 403);
            this.tabPageOdbiorca.Text = "Odbiorca";
            // 
            // ceOdbiorca
            // 
            this.ceOdbiorca.Location = new System.Drawing.Point(8, 8);
            this.ceOdbiorca.Name = "ceOdbiorca";
            this.ceOdbiorca.Properties.Caption = "Uwzgędnij odbiorcę na fakturze";
            this.ceOdbiorca.Size = new System.Drawing.Size(203, 19);
            this.ceOdbiorca.TabIndex = 15;
            this.ceOdbiorca.CheckedChanged += new System.EventHandler(this.ceOdbiorca_CheckedChanged);
            // 
            // btnWybierzOdbiorce
            // 
            this.btnWybierzOdbiorce.Enabled = false;
            this.btnWybierzOdbiorce.Location = new System.Drawing.Point(213, 6);
            this.btnWybierzOdbiorce.Name = "btnWybierzOdbiorce";
            this.btnWybierzOdbiorce.Size = new System.Drawing.Size(133, 23);
            this.btnWybierzOdbiorce.TabIndex = 14;
            this.btnWybierzOdbiorce.Text = "Wybierz ze słownika";
            this.btnWybierzOdbiorce.Click += new System.EventHandler(this.btnWybierzOdbiorce_Click);
            // 
            // ceZapiszOdbiorce
            // 
            this.ceZapiszOdbiorce.Enabled = false;
            this.ceZapiszOdbiorce.Location = new System.Drawing.Point(8, 377);
            this.ceZapiszOdbiorce.Name = "ceZapiszOdbiorce";
            this.ceZapiszOdbiorce.Properties.Caption = "Zapisz w słowniku";
            this.ceZapiszOdbiorce.Size = new System.Drawing.Size(146, 19);
            this.ceZapiszOdbiorce.TabIndex = 13;
            // 
            // editOdbiorca
            // 
            this.editOdbiorca.Adres = "";
            this.editOdbiorca.AdresEmail = "";
            this.editOdbiorca.Faks = "";
            this.editOdbiorca.Grupa = null;
            this.editOdbiorca.KodPocztowy = "";
            this.editOdbiorca.Kraj = "";
            this.editOdbiorca.Location = new System.Drawing.Point(5, 33);
            this.editOdbiorca.Miejscowosc = "";
            this.editOdbiorca.Name = "editOdbiorca";
            this.editOdbiorca.Nazwa = "";
            this.editOdbiorca.NIP = "";
            this.editOdbiorca.Poczta = "";
            this.editOdbiorca.Regon = "";
            this.editOdbiorca.Size = new System.Drawing.Size(720, 341);
            this.editOdbiorca.StronaInternetowa = "";
            this.editOdbiorca.TabIndex = 12;
            this.editOdbiorca.Telefon = "";
            this.editOdbiorca.Telefon2 = "";
            this.editOdbiorca.Uwagi = "";
            this.editOdbiorca.Wojewodztwo = "";
            // 
            // EditDokument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "EditDokument";
            this.Size = new System.Drawing.Size(743, 459);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageOgolne.ResumeLayout(false);
            this.tabPageOgolne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWystawil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdebral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceZaplacono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZaplacono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSposoby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminPlatnosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsceWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSzablony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDokument.Properties)).EndInit();
            this.tabPagePozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrzedKorekta)).EndInit();
            this.groupControlPrzedKorekta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPoKorekcie)).EndInit();
            this.groupControlPoKorekcie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.tabPageKontrahent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabControlEx1.ResumeLayout(false);
            this.tabPageNabywca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceZapiszNabywce.Properties)).EndInit();
            this.tabPageOdbiorca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceOdbiorca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZapiszOdbiorce.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private OBRODOR.Dev.UI.Controls.TabControlEx tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageOgolne;
        private DevExpress.XtraTab.XtraTabPage tabPageKontrahent;
        private DevExpress.XtraEditors.LabelControl lblDokument;
        private DevExpress.XtraEditors.LookUpEdit lueDokument;
        private DevExpress.XtraEditors.LookUpEdit lueSzablony;
        private DevExpress.XtraEditors.SimpleButton btnSzablonNumeracji;
        private DevExpress.XtraEditors.LookUpEdit lueWaluty;
        private DevExpress.XtraEditors.LabelControl lblWaluta;
        private DevExpress.XtraEditors.LabelControl lblNumerDokumentu;
        private DevExpress.XtraEditors.SpinEdit seNumer;
        private DevExpress.XtraEditors.TextEdit txtMiejsceWystawienia;
        private DevExpress.XtraEditors.LabelControl lblMiejsceWystawienia;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblDataSprzedazy;
        private DevExpress.XtraEditors.LabelControl lblDataWystawienia;
        private DevExpress.XtraEditors.DateEdit deDataSprzedazy;
        private DevExpress.XtraEditors.DateEdit deDataWystawienia;
        private DevExpress.XtraEditors.DateEdit deTerminPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblTerminPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblSposobPlatnosci;
        private DevExpress.XtraEditors.TextEdit txtWystawil;
        private DevExpress.XtraEditors.LabelControl lblWystawil;
        private DevExpress.XtraEditors.TextEdit txtOdebral;
        private DevExpress.XtraEditors.LabelControl lblOdebral;
        private DevExpress.XtraEditors.LabelControl lblRazem;
        private DevExpress.XtraEditors.LabelControl lblVat;
        private DevExpress.XtraEditors.LabelControl lblNetto;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtRazem;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtVat;
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtNetto;
        private DevExpress.XtraEditors.LookUpEdit lueSposoby;
        private OBRODOR.Dev.UI.Controls.TabControlEx tabControlEx1;
        private DevExpress.XtraTab.XtraTabPage tabPageNabywca;
        private DevExpress.XtraTab.XtraTabPage tabPageOdbiorca;
        private DevExpress.XtraEditors.SimpleButton btnWybierzNabywce;
        private DevExpress.XtraEditors.CheckEdit ceZapiszNabywce;
        private EditKontrahent editNabywca;
        private DevExpress.XtraEditors.CheckEdit ceOdbiorca;
        private DevExpress.XtraEditors.SimpleButton btnWybierzOdbiorce;
        private DevExpress.XtraEditors.CheckEdit ceZapiszOdbiorce;
        private EditKontrahent editOdbiorca;
        /// <summary>
        /// Hidden in the layout, but the Rabat property still reads and writes it. The mask shows
        /// it as a percentage with 0.01 steps.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seRabat;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage tabPagePozycje;
        private DevExpress.XtraEditors.GroupControl groupControlPoKorekcie;
        private DevExpress.XtraEditors.SimpleButton btnAddTowar;
        private DevExpress.XtraEditors.SimpleButton btnEditTowar;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTowar;
        /// <summary>
        /// The after-correction grid and its read-only view. RowClick drives the edit and delete
        /// buttons.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupControlPrzedKorekta;
        /// <summary>
        /// The before-correction grid. It is shown only through EnableKorekta and receives the same
        /// list as the after-correction grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Hidden amount field, which no property in this class reads. The payment state is exposed
        /// only through ceZaplacono and Zaplacony.
        /// </summary>
        private OBRODOR.Dev.UI.Controls.NumericTextEdit txtZaplacono;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ceZaplacono;

        #endregion Designer
    }
}
