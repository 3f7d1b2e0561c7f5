/*
 * Edits one Dokument entity through an embedded EditDokument control and copies values between the
 * two in both directions. OnLoad fills the control's lookup editors from the current NHibernate
 * session and then copies the entity's fields into the control. Accept validates the control,
 * copies the values back, builds the full number and saves or deletes contractor dictionary
 * entries, each in its own transaction. The item handlers change the control's item list and
 * recalculate the totals. Changes to the document kind, the numbering template or the issue date
 * draw a new number, but only while the entity is new (Id == 0).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Business.Helpers;
using Faktura.Core.Forms;
using Faktura.Dialogs;
using Faktura.Helpers;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Linq;
using DevExpress.Utils.Menu;
using OBRODOR.Updates;
using Faktura.Controls;

namespace Faktura.Dialogs
{
    public class frmEditDokument : frmBaseEdit
    {
        /// <summary>
        /// Kontener komponentów.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the working state while the dialog is open. The handlers read and write through
        /// this control, and dokument changes only in Accept.
        /// </summary>
        private EditDokument editDokument;
        #region InitializeComponent
        /// <summary>
        /// Uwalnia wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here and the check
            // is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.editDokument = new Faktura.Controls.EditDokument();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.editDokument);
            this.mainPanel.Size = new System.Drawing.Size(750, 475);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 477);
            this.bottomPanel.Size = new System.Drawing.Size(750, 31);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.buttonCancel.Location = new System.Drawing.Point(668, 5);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(588, 5);
            // 
            // editDokument
            // 
            this.editDokument.Brutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editDokument.DataSprzedazy = new System.DateTime(2013, 10, 28, 11, 58, 1, 100);
            this.editDokument.DataWystawienia = new System.DateTime(2013, 10, 28, 11, 58, 1, 100);
            this.editDokument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editDokument.Location = new System.Drawing.Point(0, 0);
            this.editDokument.MiejsceWystawienia = "";
            this.editDokument.Name = "editDokument";
            this.editDokument.Netto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editDokument.Numer = 1;
            this.editDokument.Odbiorca = null;
            this.editDokument.Odebral = "";
            this.editDokument.Rabat = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editDokument.Rodzaj = null;
            this.editDokument.RodzajDokumentuEnabled = true;
            this.editDokument.Size = new System.Drawing.Size(750, 475);
            this.editDokument.SposobPlatnosci = null;
            this.editDokument.SzablonNumeracji = null;
            this.editDokument.TabIndex = 0;
            this.editDokument.VAT = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editDokument.Waluta = null;
            this.editDokument.Wystawil = "";
            this.editDokument.Zaplacony = 0;
            this.editDokument.SzablonClick += new System.EventHandler(this.editDokument_SzablonClick);
            this.editDokument.DeleteTowarClick += new System.EventHandler(this.editDokument_DeleteTowarClick);
            this.editDokument.EditTowarClick += new System.EventHandler(this.editDokument_EditTowarClick);
            this.editDokument.AddTowarClick += new System.EventHandler(this.editDokument_AddTowarClick);
            this.editDokument.SelectNabywcaClick += new System.EventHandler(this.editDokument_SelectNabywcaClick);
            this.editDokument.SelectOdbiorcaClick += new System.EventHandler(this.editDokument_SelectOdbiorcaClick);
            this.editDokument.RodzajDokumentuChanged += new System.EventHandler(this.editDokument_RodzajDokumentuChanged);
            this.editDokument.SzablonNumeracjiChanged += new System.EventHandler(this.editDokument_SzablonNumeracjiChanged);
            this.editDokument.DataWystawieniaChanged += new System.EventHandler(this.editDokument_DataWystawieniaChanged);
            // 
            // frmEditDokument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(760, 516);
            this.Name = "frmEditDokument";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Passed on unchanged to frmEditTowarDokumentu when an item is added or edited.
        /// </summary>
        IDXMenuManager manager;
        /// <summary>
        /// The entity being edited. Id == 0 marks a new document, which picks the default texts in
        /// OnLoad and allows the number to be redrawn.
        /// </summary>
        Dokument dokument;

        private RodzajDokumentuEnum defaultRodzajDokumentu;
        /// <summary>
        /// Set only by the DefaultRodzajDokumentu setter. Because of it, OnLoad overrides the kind
        /// only when a default was assigned on purpose, not merely because the enum field holds its
        /// default value.
        /// </summary>
        private bool changeRodzajDokumentu;
        public RodzajDokumentuEnum DefaultRodzajDokumentu
        {
            get { return this.defaultRodzajDokumentu; }
            // Must be set before the form loads, because OnLoad reads the flag only once.
            set { this.defaultRodzajDokumentu = value; this.changeRodzajDokumentu = true; }
        }

        public bool RodzajDokumentuEnabled
        {
            get { return this.editDokument.RodzajDokumentuEnabled; }
            set { this.editDokument.RodzajDokumentuEnabled = value; }
        }
        public frmEditDokument(Dokument entity, IDXMenuManager menuManager)
        {
            InitializeComponent();
            // The title depends only on whether the entity has been persisted yet (Id 0 means
            // new).
            this.Text = entity.Id == 0 ? "Nowy dokument" : "Edycja dokumentu";
            this.dokument = entity;
            this.manager = menuManager;
        }

        private void SetRodzajDokumentu(RodzajDokumentuEnum e)
        {
            this.editDokument.Rodzaj = RodzajDokumentu.GetRodzajDokumentuByEnum(e);
        }

        /// <summary>
        /// Copies in a set order: issue date, then lookup lists, then values, then defaults for new
        /// documents, then the forced kind.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The issue date is copied before Rodzaj and the template are set. Any number drawn
            // later from the date then uses the document's date, not the placeholder date the
            // designer put in.
            this.editDokument.DataWystawienia = this.dokument.DataWystawienia;

            // The lookup lists are loaded before any value is assigned, so each editor has its
            // items ready when the matching entity is selected.
            var rodzaje = NHibernateSessionManager.GetCurrentSession().CreateCriteria<RodzajDokumentu>().List<RodzajDokumentu>();
            this.editDokument.InitEditors<RodzajDokumentu>(rodzaje);

            var listWalut = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Waluta>().List<Waluta>();
            this.editDokument.InitEditors<Waluta>(listWalut);

            var listSposobuPlatnosci = NHibernateSessionManager.GetCurrentSession().CreateCriteria<SposobPlatnosci>().List<SposobPlatnosci>();
            this.editDokument.InitEditors<SposobPlatnosci>(listSposobuPlatnosci);

            var listGrupKontrahentow = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>().List<GrupaKontrahenta>();
            this.editDokument.InitEditors<GrupaKontrahenta>(listGrupKontrahentow);

            this.editDokument.Rodzaj = dokument.Rodzaj;
            this.editDokument.SzablonNumeracji = this.dokument.SzablonNumeracji;
            this.editDokument.Wystawil = this.dokument.DokumentWystawil;
            this.editDokument.Odebral = this.dokument.DokumentOdebral;
            this.editDokument.Waluta = this.dokument.Waluta;
            this.editDokument.MiejsceWystawienia = this.dokument.MiejsceWystawienia;
            this.editDokument.DataSprzedazy = this.dokument.DataSprzedazy;
            this.editDokument.SposobPlatnosci = this.dokument.SposobPlatnosci;
            this.editDokument.TerminPlatnosci = this.dokument.TerminPlatnosci;
            this.editDokument.Netto = this.dokument.SumaNetto;
            this.editDokument.Brutto = this.dokument.SumaBrutto;
            this.editDokument.VAT = this.dokument.SumaVat;
            this.editDokument.Towary = this.dokument.TowaryDokumentu;
            this.editDokument.Nabywca = dokument.Nabywca;
            this.editDokument.Odbiorca = dokument.Odbiorca;
            this.editDokument.Zaplacony = dokument.Zaplacony;

            // For a new document, the settings texts overwrite the Wystawil, Odebral and
            // MiejsceWystawienia values copied just above.
            if (dokument.Id == 0)
            {
                this.editDokument.Wystawil = Context.GetSettings("TekstFaktureWystawil");
                this.editDokument.Odebral = Context.GetSettings("TekstFaktureOdebral");
                this.editDokument.MiejsceWystawienia = Context.GetSettings("MiejsceWystawienia");
            }

            // An existing document keeps its stored number. ValidateChildren then shows any
            // validation errors as soon as the form opens.
            if (dokument.Id != 0)
            {
                this.editDokument.Numer = dokument.Numer;
                this.editDokument.ValidateChildren();
            }

            // Runs last so the chosen default replaces the kind copied from the entity.
            if (this.changeRodzajDokumentu)
            {
                this.SetRodzajDokumentu(this.DefaultRodzajDokumentu);
            }
        }

        protected override void Accept()
        {
            base.Accept();

            // buttonAccept has DialogResult None, so the dialog stays open when validation fails.
            // OK is set only after the check passes.
            if (!this.ValidateChildren()) return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            dokument.Rodzaj = this.editDokument.Rodzaj;
            dokument.SzablonNumeracji = this.editDokument.SzablonNumeracji;
            dokument.Numer = this.editDokument.Numer;
            dokument.DokumentWystawil = this.editDokument.Wystawil;
            dokument.DokumentOdebral = this.editDokument.Odebral;
            dokument.Waluta = this.editDokument.Waluta;
            dokument.MiejsceWystawienia = this.editDokument.MiejsceWystawienia;
            dokument.DataSprzedazy = this.editDokument.DataSprzedazy;
            dokument.DataWystawienia = this.editDokument.DataWystawienia;
            dokument.TerminPlatnosci = this.editDokument.TerminPlatnosci;
            dokument.SposobPlatnosci = this.editDokument.SposobPlatnosci;
            dokument.SumaNetto = this.editDokument.Netto;
            dokument.SumaBrutto = this.editDokument.Brutto;
            dokument.SumaVat = this.editDokument.VAT;
            dokument.TowaryDokumentu = this.editDokument.Towary;
            dokument.Zaplacony = this.editDokument.Zaplacony;
            // Requires a numbering template to be selected. The full number is built from the
            // template's Szablon and Symbol, the number as text and the issue date.
            dokument.NumerPelny = SzablonNumeracjiDokumentuHelper.GetNumerPelny(this.editDokument.SzablonNumeracji.Szablon,
                this.editDokument.SzablonNumeracji.Symbol,
                this.editDokument.Numer.ToString(),
                this.editDokument.DataWystawienia);
            dokument.Nabywca = this.editDokument.Nabywca;
            // There are three cases. If the recipient is included, it is assigned. If it is
            // excluded and already persisted (Id != 0), it is detached and deleted. If it is
            // excluded and unsaved, dokument.Odbiorca is left as it was.
            if (this.editDokument.Odbiorca != null && this.editDokument.UwzglednijOdbiorce)
            {
                dokument.Odbiorca = this.editDokument.Odbiorca;
            }
            else if (this.editDokument.Odbiorca != null && this.editDokument.UwzglednijOdbiorce == false && this.editDokument.Odbiorca.Id != 0)
            {
                dokument.Odbiorca = null;
                // The recipient's document collection is emptied before the delete, which runs in
                // its own transaction.
                this.editDokument.Odbiorca.DokumentyOdbiorcy.Clear();
                NHibernateSessionManager.InTransaction(s =>
                {
                    s.Delete(editDokument.Odbiorca);
                });
            }
            dokument.Firma = Context.DefaultFirma;

            // Accept does not save dokument itself. Only the contractor dictionary entries chosen
            // in the select dialogs are persisted here.
            if (editDokument.ZapiszNabywce)
            {
                NHibernateSessionManager.InTransaction(s =>
                {
                    s.SaveOrUpdate(editDokument.NabywcaSlownik);
                });
            }

            // The recipient dictionary entry is saved only when the recipient is also included in
            // the document.
            if (editDokument.ZapiszOdbiorce && this.editDokument.UwzglednijOdbiorce)
            {
                NHibernateSessionManager.InTransaction(s =>
                {
                    s.SaveOrUpdate(editDokument.OdbiorcaSlownik);
                });
            }
        }

        void editDokument_AddTowarClick(object sender, EventArgs e)
        {
            // Units and VAT rates are queried again on every click, so the item dialog sees the
            // session's current lists.
            var jednostkiMiary = NHibernateSessionManager.GetCurrentSession().CreateCriteria<JednostkaMiary>().List<JednostkaMiary>();
            var stawkiVat = NHibernateSessionManager.GetCurrentSession().CreateCriteria<StawkaVat>().List<StawkaVat>();

            // The new item is linked to the document and firm before the dialog opens. It enters
            // the list only on OK; otherwise it is dropped.
            TowarDokumentu towar = new TowarDokumentu();
            towar.Dokument = dokument;
            towar.Firma = Faktura.Business.Context.DefaultFirma;
            using (var frm = new frmEditTowarDokumentu(towar, manager))
            {
                frm.Text = "Dodaj towar / usługę";
                frm.StawkiVat = stawkiVat;
                frm.JednostkiMiary = jednostkiMiary;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Wrapping the list change in Begin/EndDataUpdate makes the grid refresh once.
                    // CalculateDokument then recomputes the totals from the updated list.
                    this.editDokument.GridControl.MainView.BeginDataUpdate();
                    this.editDokument.Towary.Add(towar);
                    this.editDokument.GridControl.MainView.EndDataUpdate();
                    this.editDokument.CalculateDokument();
                }
            };
        }

        void editDokument_EditTowarClick(object sender, EventArgs e)
        {
            var jednostkiMiary = NHibernateSessionManager.GetCurrentSession().CreateCriteria<JednostkaMiary>().List<JednostkaMiary>();
            var stawkiVat = NHibernateSessionManager.GetCurrentSession().CreateCriteria<StawkaVat>().List<StawkaVat>();
            // The focused item object itself is handed to the dialog, so on OK only a grid refresh
            // and a recalculation are needed.
            TowarDokumentu towar = this.editDokument.TowarDokumentu;
            using (var frm = new frmEditTowarDokumentu(towar, manager))
            {
                frm.Text = "Edytuj towar / usługę";
                frm.StawkiVat = stawkiVat;
                frm.JednostkiMiary = jednostkiMiary;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // This Begin/End pair has no change in between. It only forces the grid to
                    // redraw the edited row.
                    this.editDokument.GridControl.MainView.BeginDataUpdate();
                    this.editDokument.GridControl.MainView.EndDataUpdate();
                    this.editDokument.CalculateDokument();
                }
            };
        }

        void editDokument_DeleteTowarClick(object sender, EventArgs e)
        {
            // The row to remove is the focused row of the grid view, cast to the item type.
            TowarDokumentu towar = this.editDokument.GridControl.MainView.GetRow(((GridView)this.editDokument.GridControl.MainView).FocusedRowHandle) as TowarDokumentu;
            this.editDokument.GridControl.MainView.BeginDataUpdate();
            this.editDokument.Towary.Remove(towar);
            this.editDokument.GridControl.MainView.EndDataUpdate();
            this.editDokument.CalculateDokument();
        }

        void editDokument_RodzajDokumentuChanged(object sender, EventArgs e)
        {
            this.ChangeRodzajDokumentu();
        }

        /// <summary>
        /// Called on every kind change. It reloads the templates, redraws the number for new
        /// documents, switches the kind-specific editors and, for a final invoice with no items,
        /// imports advance invoices.
        /// </summary>
        private void ChangeRodzajDokumentu()
        {
            RodzajDokumentu rodzaj = this.editDokument.Rodzaj;
            // With no kind selected, nothing can be numbered or switched, so the method stops.
            if (rodzaj == null) return;

            var listSzablonowNumeracji = NHibernateSessionManager.GetCurrentSession().QueryOver<SzablonNumeracjiDokumentu>().List<SzablonNumeracjiDokumentu>();
            this.editDokument.InitEditors<SzablonNumeracjiDokumentu>(listSzablonowNumeracji);

            if (this.dokument.Id == 0)
            {
                // The number depends on the kind, the current template and the issue date. A new
                // kind can therefore give a different next number.
                this.editDokument.Numer = DokumentHelper.GetNextNumber(rodzaj, this.editDokument.SzablonNumeracji, this.editDokument.DataWystawienia);
            }

            // Both sections are switched off first and then switched back on by matching Nazwa, so
            // at most one of them is active afterwards.
            this.editDokument.EnableKorekta(false);
            this.editDokument.EnableFakturaRR(false);

            this.editDokument.EnableKorekta(rodzaj.Nazwa == "Faktura korekta");
            this.editDokument.EnableFakturaRR(rodzaj.Nazwa == "Faktura RR");
            this.editDokument.HideKontrahent(rodzaj.Nazwa == "Paragon");
            // A Paragon hides the contractor and stops requiring the buyer to be valid. Every
            // other kind requires it.
            this.editDokument.BindNabywcaValidator(rodzaj.Nazwa != "Paragon");

            // The advance-invoice import happens only when both the entity and the control have no
            // items, so existing items are never replaced.
            if (this.dokument.TowaryDokumentu.Count > 0 || this.editDokument.Towary.Count > 0)
                return;

            // Each item of each selected advance invoice is copied with negated prices, so it
            // reduces the final total. For example, CenaNetto 100 becomes -100 with the same
            // Ilosc.
            if (rodzaj.Nazwa == "Faktura końcowa")
            {
                using (var frm = new frmSelectDokument())
                {
                    frm.Text = "Wybierz faktury zaliczkowe, które chcesz rozliczyć na fakturze końcowe";
                    frm.AllowFilter = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        IList<TowarDokumentu> list = new List<TowarDokumentu>();
                        foreach (Dokument d in frm.SelectedRows)
                        {
                            foreach (TowarDokumentu t in d.TowaryDokumentu)
                            {
                                TowarDokumentu towar = new TowarDokumentu();
                                towar.Dokument = dokument;
                                towar.Firma = Context.DefaultFirma;
                                towar.CenaBrutto = decimal.Negate(t.CenaBrutto);
                                towar.CenaNetto = decimal.Negate(t.CenaNetto);
                                towar.Ilosc = t.Ilosc;
                                towar.JednostkaMiary = t.JednostkaMiary;
                                // The item name refers to the source invoice by its full number
                                // and its short issue date.
                                towar.Nazwa = "Zaliczka z faktury " + d.NumerPelny + " z dnia " + d.DataWystawienia.ToShortDateString();
                                towar.Pkwiu = t.Pkwiu;
                                towar.Rabat = t.Rabat;
                                towar.StawkaVat = t.StawkaVat;
                                list.Add(towar);
                            }
                        }
                        // The list is replaced as a whole, then the totals are recalculated from
                        // the negated items.
                        this.editDokument.Towary = list;
                        this.editDokument.CalculateDokument();
                    }
                    else
                    {
                        // If the selection is cancelled, the kind falls back to a sales invoice
                        // instead of staying a final invoice with no advance items.
                        this.editDokument.Rodzaj = RodzajDokumentu.GetRodzajDokumentuByEnum(RodzajDokumentuEnum.FakturaSprzedazy);
                    }
                }
            }
        }

        void editDokument_SzablonNumeracjiChanged(object sender, EventArgs e)
        {
            // Each template has its own sequence, so a new document draws its number again.
            if (this.dokument.Id == 0)
            {
                this.editDokument.Numer = DokumentHelper.GetNextNumber(this.editDokument.Rodzaj, this.editDokument.SzablonNumeracji, this.editDokument.DataWystawienia);
            }
        }

        /// <summary>
        /// Opens the template dialog for the current kind. On OK the template list is reloaded from
        /// the session before frm.Szablon is selected in the editor.
        /// </summary>
        void editDokument_SzablonClick(object sender, EventArgs e)
        {
            using (var frm = new frmChangeSzablonNumeracji())
            {
                frm.RodzajDokumentu = this.editDokument.Rodzaj;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var listSzablonowNumeracji = NHibernateSessionManager.GetCurrentSession().QueryOver<SzablonNumeracjiDokumentu>().List<SzablonNumeracjiDokumentu>();
                    this.editDokument.InitEditors<SzablonNumeracjiDokumentu>(listSzablonowNumeracji);
                    this.editDokument.SzablonNumeracji = frm.Szablon;
                }
            }
        }

        /// <summary>
        /// Copies the chosen contractor field by field into a separate KontrahentDokumentu for the
        /// document. The original is kept in NabywcaSlownik, which Accept saves when ZapiszNabywce
        /// is set.
        /// </summary>
        void editDokument_SelectNabywcaClick(object sender, EventArgs e)
        {
            using (var frm = new frmSelectKontrahent())
            {
                frm.Text = "Wybierz nabywcę";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    KontrahentDokumentu kontrahent = new KontrahentDokumentu();
                    kontrahent.Adres = frm.Kontrahent.Adres;
                    kontrahent.Email = frm.Kontrahent.Email;
                    kontrahent.Faks = frm.Kontrahent.Faks;
                    kontrahent.Kod = frm.Kontrahent.Kod;
                    kontrahent.Kraj = frm.Kontrahent.Kraj;
                    kontrahent.Miejscowosc = frm.Kontrahent.Miejscowosc;
                    kontrahent.Nazwa = frm.Kontrahent.Nazwa;
                    kontrahent.Nip = frm.Kontrahent.Nip;
                    kontrahent.Poczta = frm.Kontrahent.Poczta;
                    kontrahent.Regon = frm.Kontrahent.Regon;
                    kontrahent.Telefon = frm.Kontrahent.Telefon;
                    kontrahent.Telefon2 = frm.Kontrahent.Telefon2;
                    kontrahent.Wojewodztwo = frm.Kontrahent.Wojewodztwo;
                    kontrahent.Www = frm.Kontrahent.Www;

                    this.editDokument.Nabywca = kontrahent;
                    this.editDokument.NabywcaSlownik = frm.Kontrahent;
                }
            }
        }

        /// <summary>
        /// Same copy for the recipient. OdbiorcaSlownik is saved in Accept only when both
        /// ZapiszOdbiorce and UwzglednijOdbiorce are set.
        /// </summary>
        void editDokument_SelectOdbiorcaClick(object sender, EventArgs e)
        {
            using (var frm = new frmSelectKontrahent())
            {
                frm.Text = "Wybierz odbiorcę";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    KontrahentDokumentu kontrahent = new KontrahentDokumentu();
                    kontrahent.Adres = frm.Kontrahent.Adres;
                    kontrahent.Email = frm.Kontrahent.Email;
                    kontrahent.Faks = frm.Kontrahent.Faks;
                    kontrahent.Kod = frm.Kontrahent.Kod;
                    kontrahent.Kraj = frm.Kontrahent.Kraj;
                    kontrahent.Miejscowosc = frm.Kontrahent.Miejscowosc;
                    kontrahent.Nazwa = frm.Kontrahent.Nazwa;
                    kontrahent.Nip = frm.Kontrahent.Nip;
                    kontrahent.Poczta = frm.Kontrahent.Poczta;
                    kontrahent.Regon = frm.Kontrahent.Regon;
                    kontrahent.Telefon = frm.Kontrahent.Telefon;
                    kontrahent.Telefon2 = frm.Kontrahent.Telefon2;
                    kontrahent.Wojewodztwo = frm.Kontrahent.Wojewodztwo;
                    kontrahent.Www = frm.Kontrahent.Www;

                    this.editDokument.Odbiorca = kontrahent;
                    this.editDokument.OdbiorcaSlownik = frm.Kontrahent;
                }
            }
        }

        /// <summary>
        /// GetNextNumber takes the issue date, so a new document draws its number again when the
        /// date changes. An existing document keeps its number.
        /// </summary>
        void editDokument_DataWystawieniaChanged(object sender, EventArgs e)
        {
            if (this.dokument.Id == 0)
            {
                this.editDokument.Numer = DokumentHelper.GetNextNumber(this.editDokument.Rodzaj, this.editDokument.SzablonNumeracji, this.editDokument.DataWystawienia);
            }
        }
    }
}
