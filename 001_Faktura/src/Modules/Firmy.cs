/*
 * Lists every company in a read-only grid and lets the user add, edit and delete companies from
 * ribbon buttons. The first ShowModule call builds the ribbon category, and every call selects it
 * and syncs the Edit and Delete buttons with the focused row. Button tags are routed through
 * ButtonClick to DodajFirme, EdytujFirme or UsunFirme, and each saves through InTransaction.
 * Adding a company reloads the list, while editing only refreshes the grid because the edited
 * object is already in it. Deletion is refused for the default company and for any company still
 * referenced by contractors, goods or documents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Dialogs;
using Faktura.Properties;
using NHibernate;
using NHibernate.Linq;

namespace Faktura.Modules
{
    /// <summary>
    /// Lista firm: dodawanie, edycja i usuwanie.
    /// </summary>
    public class Firmy : BaseFakturaModule
    {
        /// <summary>
        /// Holds all companies; unlike the other modules, the list is not limited to the default
        /// company.
        /// </summary>
        private IList<Firma> lista;
        private GridControl gridControl1;
        private GridView gridView1;

        public Firmy()
        {
            InitializeComponent();
            // Loads before ShellView is set, so LoadLista skips the ribbon update on this first
            // call.
            LoadLista();
        }

        private void LoadLista()
        {
            lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Firma>().List<Firma>();
            gridControl1.DataSource = lista;
            gridView1.BestFitColumns();
            // Footer count of companies under the Nazwa column.
            gridView1.Columns["Nazwa"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
            if (ShellView != null)
                ChangeRibbonState(CurrentFirma != null);
        }

        /// <summary>
        /// Null when no company row is focused.
        /// </summary>
        private Firma CurrentFirma
        {
            get { return gridView1.GetRow(gridView1.FocusedRowHandle) as Firma; }
        }

        public override void ShowModule(bool firstShow)
        {
            base.ShowModule(firstShow);
            // Ribbon category, page and group are built once; later shows only select them.
            if (firstShow)
            {
                ShellView.RibbonManager.AddCategory("rpcFirmy", "Firmy");
                ShellView.RibbonManager.AddPageToCategory("rpFirmy", "Narzędzia", "Firmy");
                ShellView.RibbonManager.AddGroupToCategoryPage("Firmy", "Narzędzia", "rgcpFirmyOgolne",
                    "Podstawowe", false);

                // The Add button keeps the default enabled state, because it needs no selection.
                BarButtonItem item = new BarButtonItem();
                item.Caption = "Dodaj firmę";
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Glyph = Resources.add_16x16;
                item.LargeGlyph = Resources.add_32x32;
                item.Tag = "DodajFirme";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Firmy", "Narzędzia", "rgcpFirmyOgolne", item);

                item = new BarButtonItem();
                item.Caption = "Edytuj firmę";
                // Edit and Delete start disabled until a row is focused.
                item.Enabled = false;
                item.Glyph = Resources.edit_16x16;
                item.LargeGlyph = Resources.edit_32x32;
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Tag = "EditFirma";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Firmy", "Narzędzia", "rgcpFirmyOgolne", item);

                item = new BarButtonItem();
                item.Caption = "Usuń firmę";
                item.Enabled = false;
                item.Glyph = Resources.deleteheader_16x16;
                item.LargeGlyph = Resources.deleteheader_32x32;
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
                item.Tag = "DeleteFirma";
                ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Firmy", "Narzędzia", "rgcpFirmyOgolne", item);
            }
            ShellView.RibbonManager.SelectCategory("Firmy");
            // Each show syncs Edit and Delete with the current focus.
            ChangeRibbonState(CurrentFirma != null);
        }

        /// <summary>
        /// Toggles only Edit and Delete; the Add button is left untouched.
        /// </summary>
        public override void ChangeRibbonState(bool enabled)
        {
            base.ChangeRibbonState(enabled);
            ShellView.RibbonManager.GetBarItemByTag("DeleteFirma").Enabled = enabled;
            ShellView.RibbonManager.GetBarItemByTag("EditFirma").Enabled = enabled;
        }

        public override void ButtonClick(string tag)
        {
            base.ButtonClick(tag);
            switch (tag)
            {
                case "DodajFirme":
                    DodajFirme();
                    break;
                case "EditFirma":
                    EdytujFirme();
                    break;
                case "DeleteFirma":
                    UsunFirme();
                    break;
            }
        }

        /// <summary>
        /// The dialog fills a new, unsaved Firma; if it is cancelled, the object is simply dropped.
        /// </summary>
        private void DodajFirme()
        {
            Firma firma = new Firma();
            using (frmEditFirma frm = new frmEditFirma(firma, null))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }
            // The company is saved first, and only then may it become the default. For example,
            // with no default set, the first company added becomes the default, and later ones do
            // not.
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(firma));
            // Pierwsza firma staje się firmą, na której pracuje program.
            if (Context.DefaultFirma == null)
                firma.SetDefault();
            LoadLista();
        }

        private void EdytujFirme()
        {
            Firma firma = CurrentFirma;
            if (firma == null)
                return;
            // The dialog edits the instance that the grid already shows.
            using (frmEditFirma frm = new frmEditFirma(firma, null))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(firma));
            // The instance in lista was changed in place, so a repaint is enough and no reload is
            // needed.
            gridView1.RefreshData();
        }

        private void UsunFirme()
        {
            Firma firma = CurrentFirma;
            if (firma == null)
                return;
            // The company the program works on cannot be removed.
            if (firma.Equals(Context.DefaultFirma))
            {
                XtraMessageBox.Show("Nie można usunąć firmy, na której pracuje program.", "Usuń firmę",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ISession session = NHibernateSessionManager.GetCurrentSession();
            // The || operator stops at the first query that finds a row. For example, a company
            // with goods only runs the Kontrahent and Towar queries and skips the Dokument query.
            if (session.Query<Kontrahent>().Any(x => x.Firma == firma) || session.Query<Towar>().Any(x => x.Firma == firma)
                || session.Query<Dokument>().Any(x => x.Firma == firma))
            {
                XtraMessageBox.Show("Firma ma zapisanych kontrahentów, towary lub dokumenty i nie może być usunięta.",
                    "Usuń firmę", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Asked only after both blocking checks have passed.
            if (XtraMessageBox.Show("Usunąć firmę " + firma.Nazwa + "?", "Usuń firmę", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deletes in a transaction, then reloads so the row disappears and the buttons resync.
            NHibernateSessionManager.InTransaction(s => s.Delete(firma));
            LoadLista();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Skipped while the constructor binds data, before the ribbon exists.
            if (ShellView == null)
                return;
            ChangeRibbonState(CurrentFirma != null);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A double left-click on a data row takes the same path as the Edit button.
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0 && e.Clicks == 2)
                ButtonClick("EditFirma");
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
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
            // Firmy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "Firmy";
            this.Size = new System.Drawing.Size(531, 349);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
