/*
 * Shows the default company's contractors as KontrahentWiersz rows in a read-only grid, under a
 * group filter that writes its filter string into the grid. The constructor loads nothing; every
 * ShowModule call reloads groups and contractors, after building the ribbon on the first call.
 * Ribbon tags go through ButtonClick to Edytuj or Usun. Both save through InTransaction and then
 * reload only the contractors. CurrentKontrahent unwraps the focused row to the underlying entity.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Dialogs;
using Faktura.Filters;
using Faktura.Properties;
using NHibernate.Linq;

namespace Faktura.Modules
{
    /// <summary>
    /// Kontrahenci firmy domyślnej z filtrem grup: dodawanie, edycja i usuwanie.
    /// </summary>
    public class Kontrahenci : BaseFakturaModule
    {
        /// <summary>
        /// Wrapper rows, rebuilt on every LoadKontrahenci call; the grid is bound to these, not to
        /// the entities.
        /// </summary>
        private List<KontrahentWiersz> lista;
        private KontrahenciFilter kontrahenciFilter;
        private GridControl gridControl1;
        private GridView gridView1;

        public Kontrahenci()
        {
            InitializeComponent();
            // The filter string applies to the grid over rows already loaded; the second handler
            // argument is unused.
            kontrahenciFilter.FilterChanged += (filter, parent) => gridView1.ActiveFilterString = filter;
        }

        /// <summary>
        /// Wczytuje grupy do filtra (co pokazuje wszystkich) i kontrahentów firmy domyślnej.
        /// </summary>
        private void LoadLista()
        {
            // Reassigned on every call, so groups added on the settings page reach the filter.
            kontrahenciFilter.Grupy = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>()
                .List<GrupaKontrahenta>();
            LoadKontrahenci();
        }

        private void LoadKontrahenci()
        {
            Firma firma = Context.DefaultFirma;
            // ToList runs the database query first; the wrapping in KontrahentWiersz then happens
            // in memory.
            lista = NHibernateSessionManager.GetCurrentSession().Query<Kontrahent>().Where(x => x.Firma == firma)
                .ToList().Select(x => new KontrahentWiersz(x)).ToList();
            gridControl1.DataSource = lista;
            gridView1.BestFitColumns();
            // Footer count of contractors under Nazwa.
            gridView1.Columns["Nazwa"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
            // ChangeRibbonState needs ShellView and the ribbon buttons.
            if (ShellView != null)
                ChangeRibbonState(CurrentKontrahent != null);
        }

        /// <summary>
        /// Returns the entity behind the focused wrapper row, or null when no wrapper row is
        /// focused.
        /// </summary>
        private Kontrahent CurrentKontrahent
        {
            get
            {
                KontrahentWiersz wiersz = gridView1.GetRow(gridView1.FocusedRowHandle) as KontrahentWiersz;
                return wiersz == null ? null : wiersz.Kontrahent;
            }
        }

        public override void ShowModule(bool firstShow)
        {
            base.ShowModule(firstShow);
            // Category, page, group and three buttons are created only once; Add starts enabled,
            // and Edit and Delete start disabled.
            if (firstShow)
            {
                ShellView.RibbonManager.AddCategory("rpcKontrahenci", "Kontrahenci");
                ShellView.RibbonManager.AddPageToCategory("rpKontrahenci", "Narzędzia", "Kontrahenci");
                ShellView.RibbonManager.AddGroupToCategoryPage("Kontrahenci", "Narzędzia", "rgcpKontrahenciOgolne",
                    "Podstawowe", false);

                BarButtonItem item = new BarButtonItem();
                item.Caption = "Dodaj kontrahenta";
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Glyph = Resources.add_16x16;
                item.LargeGlyph = Resources.add_32x32;
                item.Tag = "AddKontrahent";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Kontrahenci", "Narzędzia", "rgcpKontrahenciOgolne", item);

                item = new BarButtonItem();
                item.Caption = "Edytuj kontrahenta";
                item.Enabled = false;
                item.Glyph = Resources.edit_16x16;
                item.LargeGlyph = Resources.edit_32x32;
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Tag = "EditKontrahent";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Kontrahenci", "Narzędzia", "rgcpKontrahenciOgolne", item);

                item = new BarButtonItem();
                item.Caption = "Usuń kontrahenta";
                item.Enabled = false;
                item.Glyph = Resources.deleteheader_16x16;
                item.LargeGlyph = Resources.deleteheader_32x32;
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Tag = "DeleteKontrahent";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Kontrahenci", "Narzędzia", "rgcpKontrahenciOgolne", item);
            }
            // Grupy i kontrahenci mogły się zmienić (ustawienia, inna firma), więc czytamy je przy każdym pokazaniu.
            LoadLista();
            // Selection and sync follow the reload so that they reflect the fresh rows.
            ShellView.RibbonManager.SelectCategory("Kontrahenci");
            ChangeRibbonState(CurrentKontrahent != null);
        }

        /// <summary>
        /// Toggles only Delete and Edit; Add needs no selection.
        /// </summary>
        public override void ChangeRibbonState(bool enabled)
        {
            base.ChangeRibbonState(enabled);
            ShellView.RibbonManager.GetBarItemByTag("DeleteKontrahent").Enabled = enabled;
            ShellView.RibbonManager.GetBarItemByTag("EditKontrahent").Enabled = enabled;
        }

        public override void ButtonClick(string tag)
        {
            base.ButtonClick(tag);
            switch (tag)
            {
                case "AddKontrahent":
                    // New and existing contractors share the same dialog and save path.
                    Edytuj(new Kontrahent());
                    break;
                case "EditKontrahent":
                    // The focused row can be missing when the click comes from a double-click or a
                    // stale button.
                    if (CurrentKontrahent != null)
                        Edytuj(CurrentKontrahent);
                    break;
                case "DeleteKontrahent":
                    // Usun handles a null contractor itself.
                    Usun(CurrentKontrahent);
                    break;
            }
        }

        /// <summary>
        /// On cancel, nothing is saved or reloaded.
        /// </summary>
        private void Edytuj(Kontrahent kontrahent)
        {
            using (frmEditKontrahent frm = new frmEditKontrahent(kontrahent, null))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }
            // SaveOrUpdate inserts or updates, then only the contractors are reloaded, because the
            // groups did not change here.
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(kontrahent));
            LoadKontrahenci();
        }

        private void Usun(Kontrahent kontrahent)
        {
            if (kontrahent == null)
                return;
            // Deletion needs a Yes answer; any other answer leaves the data as it was.
            if (XtraMessageBox.Show("Usunąć kontrahenta " + kontrahent.Nazwa + "?", "Usuń kontrahenta",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            NHibernateSessionManager.InTransaction(s => s.Delete(kontrahent));
            LoadKontrahenci();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Skipped until the navigator has set ShellView.
            if (ShellView == null)
                return;
            ChangeRibbonState(CurrentKontrahent != null);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A double left-click on a data row (non-negative handle) acts as the Edit button.
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0 && e.Clicks == 2)
                ButtonClick("EditKontrahent");
        }

        /// <summary>
        /// The filter is added last, so it docks to a 26-pixel top strip, and the grid fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.kontrahenciFilter = new KontrahenciFilter();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // kontrahenciFilter
            // 
            this.kontrahenciFilter.Dock = DockStyle.Top;
            this.kontrahenciFilter.Name = "kontrahenciFilter";
            this.kontrahenciFilter.Size = new System.Drawing.Size(531, 26);
            this.kontrahenciFilter.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowCellClick += new RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // Kontrahenci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.kontrahenciFilter);
            this.Name = "Kontrahenci";
            this.Size = new System.Drawing.Size(531, 349);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Wiersz listy kontrahentów; grupa jako tekst, bo po niej filtruje KontrahenciFilter ("[Grupa] = 'nazwa'").
    /// </summary>
    public class KontrahentWiersz
    {
        /// <summary>
        /// Wraps the entity without copying it, so the getters always read its current values.
        /// </summary>
        public KontrahentWiersz(Kontrahent kontrahent)
        {
            Kontrahent = kontrahent;
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the grid's generated columns, so only the
        /// string properties appear.
        /// </summary>
        [Browsable(false)]
        public Kontrahent Kontrahent { get; private set; }

        public string Nazwa { get { return Kontrahent.Nazwa; } }
        public string Nip { get { return Kontrahent.Nip; } }
        public string Miejscowosc { get { return Kontrahent.Miejscowosc; } }
        public string Adres { get { return Kontrahent.Adres; } }
        public string Telefon { get { return Kontrahent.Telefon; } }
        public string Email { get { return Kontrahent.Email; } }
        /// <summary>
        /// A contractor without a group shows "", so a filter such as "[Grupa] = 'Hurt'" never
        /// matches it.
        /// </summary>
        public string Grupa { get { return Kontrahent.Grupa == null ? "" : Kontrahent.Grupa.Nazwa; } }
    }
}
