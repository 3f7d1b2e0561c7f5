/*
 * Shows every row of the entity type T in a read-only grid and edits it through an editor panel
 * above the grid. Dodaj, Zmień and Usuń each save, update or delete one entity in its own
 * transaction at once, then apply the same change to the list bound to the grid. Focusing a row
 * fills the editor through Pokaz, while Sprawdz and Przepisz check editor values and copy them
 * back; a subclass with its own editor overrides these hooks. Deletion is refused while any mapped
 * entity still references the row through a many-to-one property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Controls;
using NHibernate.Criterion;
using NHibernate.Type;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona konfiguracji słownika (stawki VAT, jednostki miar, grupy towarów, sposoby płatności):
    /// edytor nad listą i przyciski Dodaj, Zmień, Usuń. Każda zmiana jest zapisywana od razu.
    /// Bez własnego edytora strona edytuje samą nazwę (właściwość Nazwa encji).
    /// </summary>
    public class BaseSlownik<T> : XtraUserControl, ISettingsModule where T : Encja, new()
    {
        /// <summary>
        /// The grid's data source is this same list instance; the buttons add to it and remove from
        /// it, then call RefreshData instead of reloading from the database.
        /// </summary>
        protected IList<T> lista;
        protected readonly Control edytor;
        private TextEdit txtNazwa;
        private BindValidator validator;
        private PanelControl topPanel;
        private SimpleButton btnDodaj;
        private SimpleButton btnZmien;
        private SimpleButton btnUsun;
        private GridControl gridControl;
        protected GridView gridView;

        public BaseSlownik() : this(null)
        {
        }

        /// <summary>
        /// With no editor given, builds a name box with a label and binds the validator to T's
        /// Nazwa. Otherwise txtNazwa stays null, so a subclass passing its own editor must override
        /// Pokaz and Przepisz, which use it.
        /// </summary>
        protected BaseSlownik(Control edytor)
        {
            if (edytor == null)
            {
                txtNazwa = new TextEdit { Name = "txtNazwa", Location = new System.Drawing.Point(45, 0), Size = new System.Drawing.Size(200, 20) };
                edytor = new XtraUserControl { Size = new System.Drawing.Size(252, 24) };
                edytor.Controls.Add(new LabelControl { Location = new System.Drawing.Point(4, 3), Text = "Nazwa:" });
                edytor.Controls.Add(txtNazwa);
                validator = new BindValidator(this);
                validator.Bind(txtNazwa, typeof(T), "Nazwa");
            }
            // Must be set before InitializeComponent, which puts edytor in the top panel and sizes
            // the panel from its height; the default editor's height of 24 gives a panel height of
            // 34.
            this.edytor = edytor;
            InitializeComponent();
        }

        #region ISettingsModule Members

        public virtual void LoadSettings()
        {
            // Reads all rows of T from the current NHibernate session; each call replaces the list
            // and rebinds the grid.
            lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria<T>().List<T>();
            gridControl.DataSource = lista;
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Nic do zapisania: zmiany trafiają do bazy od razu.
        /// </summary>
        public void SaveSettings()
        {
        }

        #endregion

        /// <summary>
        /// Wypełnia edytor wartościami wiersza.
        /// </summary>
        protected virtual void Pokaz(T obiekt)
        {
            txtNazwa.Text = (string)typeof(T).GetProperty("Nazwa").GetValue(obiekt);
        }

        /// <summary>
        /// Przepisuje wartości edytora do obiektu.
        /// </summary>
        protected virtual void Przepisz(T obiekt)
        {
            // T needs a public writable Nazwa property; the text is trimmed, so " szt " is stored
            // as "szt".
            typeof(T).GetProperty("Nazwa").SetValue(obiekt, txtNazwa.Text.Trim());
        }

        /// <summary>
        /// Czyści edytor, gdy żaden wiersz nie ma fokusu (tu: zostawia go bez zmian).
        /// </summary>
        protected virtual void Wyczysc()
        {
        }

        /// <summary>
        /// Sprawdza wartości edytora przed zapisem obiektu (null: nowego); false zostawia obiekt bez zmian.
        /// </summary>
        protected virtual bool Sprawdz(T obiekt)
        {
            // Validates this control's children, which includes the name box in the default
            // editor; on false the button handlers return before changing anything.
            return ValidateChildren();
        }

        /// <summary>
        /// Czy obiekt może być usunięty; jeśli nie, mówi dlaczego.
        /// </summary>
        protected virtual bool MoznaUsunac(T obiekt)
        {
            if (!Uzywany(obiekt))
                return true;
            XtraMessageBox.Show(obiekt + " jest używany i nie może być usunięty.", "Faktura 365",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private T Current
        {
            // Null when no row has focus, for example on an empty list.
            get { return gridView.GetRow(gridView.FocusedRowHandle) as T; }
        }

        /// <summary>
        /// Czy obiekt jest wskazany przez którąś encję (np. towar), więc nie może być usunięty.
        /// </summary>
        internal static bool Uzywany(T obiekt)
        {
            var session = NHibernateSessionManager.GetCurrentSession();
            // Goes through every mapped entity class. For each many-to-one property whose type is
            // exactly T, it runs one count query for rows pointing at obiekt and stops at the
            // first non-zero count. Collection references are not checked.
            foreach (var meta in session.SessionFactory.GetAllClassMetadata().Values)
                for (int i = 0; i < meta.PropertyNames.Length; i++)
                    if (meta.PropertyTypes[i] is ManyToOneType && meta.PropertyTypes[i].ReturnedClass == typeof(T) &&
                        session.CreateCriteria(meta.EntityName).Add(Restrictions.Eq(meta.PropertyNames[i], obiekt))
                            .SetProjection(Projections.RowCount()).UniqueResult<int>() > 0)
                        return true;
            return false;
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            if (!Sprawdz(null))
                return;
            T obiekt = new T();
            Przepisz(obiekt);
            // The entity is saved before it is added to the list, so if the transaction throws,
            // the grid does not show the unsaved object.
            NHibernateSessionManager.InTransaction(s => s.Save(obiekt));
            lista.Add(obiekt);
            gridView.RefreshData();
            // Focusing the newly appended row fires FocusedRowChanged, which shows the row in the
            // editor.
            gridView.FocusedRowHandle = gridView.GetRowHandle(lista.Count - 1);
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            T obiekt = Current;
            if (obiekt == null || !Sprawdz(obiekt))
                return;
            // Editor values go into the entity held in the list, so RefreshData shows them without
            // a reload.
            Przepisz(obiekt);
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(obiekt));
            gridView.RefreshData();
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            T obiekt = Current;
            if (obiekt == null || !MoznaUsunac(obiekt))
                return;
            // The entity is removed from the list only after the delete returns.
            NHibernateSessionManager.InTransaction(s => s.Delete(obiekt));
            lista.Remove(obiekt);
            gridView.RefreshData();
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Current != null)
                Pokaz(Current);
            else
                Wyczysc();
        }

        /// <summary>
        /// The grid is added before topPanel, so topPanel docks at the top first and the grid fills
        /// the rest. The grid is not editable. btnUsun has CausesValidation off, so a delete does
        /// not validate the editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new PanelControl();
            this.btnDodaj = new SimpleButton();
            this.btnZmien = new SimpleButton();
            this.btnUsun = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.edytor);
            this.topPanel.Controls.Add(this.btnDodaj);
            this.topPanel.Controls.Add(this.btnZmien);
            this.topPanel.Controls.Add(this.btnUsun);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(531, this.edytor.Height + 10);
            this.topPanel.TabIndex = 0;
            // 
            // edytor
            // 
            this.edytor.Location = new System.Drawing.Point(2, 5);
            this.edytor.TabIndex = 0;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Location = new System.Drawing.Point(270, 5);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(75, 23);
            this.btnDodaj.TabIndex = 1;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.Click += new EventHandler(this.btnDodaj_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Location = new System.Drawing.Point(350, 5);
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(75, 23);
            this.btnZmien.TabIndex = 2;
            this.btnZmien.Text = "Zmień";
            this.btnZmien.Click += new EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.CausesValidation = false;
            this.btnUsun.Location = new System.Drawing.Point(430, 5);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 3;
            this.btnUsun.Text = "Usuń";
            this.btnUsun.Click += new EventHandler(this.btnUsun_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // BaseSlownik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.topPanel);
            this.Name = "BaseSlownik";
            this.Size = new System.Drawing.Size(540, 349);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
