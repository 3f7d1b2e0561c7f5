/*
 * Shows the default company's documents in a read-only grid, with a filter panel above it that
 * writes its filter string straight into the grid. The constructor fills the filter's lists and
 * loads the documents. The first ShowModule call builds the ribbon category, and every call
 * selects that category and enables or disables the row-dependent buttons. Ribbon clicks come back
 * through ButtonClick as string tags. Saving and deleting go through InTransaction and are
 * followed by a full reload of the list.
 */
using System.Collections.Generic;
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
using NHibernate.Criterion;

namespace Faktura.Modules
{
    /// <summary>
    /// Dokumenty firmy domyślnej z filtrem: nowa faktura, edycja, usuwanie, podgląd i wydruk.
    /// </summary>
    public class Dokumenty : BaseFakturaModule
    {
        /// <summary>
        /// Grid data source; replaced as a whole by every LoadLista call, so rows bound earlier are
        /// dropped.
        /// </summary>
        private IList<Dokument> lista;
        private DokumentyFilter dokumentyFilter;
        private GridControl gridControl1;
        private GridView gridView1;

        public Dokumenty()
        {
            InitializeComponent();
            // Filtering happens in the grid over rows already loaded, not in the database query;
            // the second handler argument is unused.
            dokumentyFilter.FilterChanged += (filter, parent) => gridView1.ActiveFilterString = filter;
            // Document kinds and numbering templates are read only here, once per module instance.
            dokumentyFilter.Rodzaje = NHibernateSessionManager.GetCurrentSession().CreateCriteria<RodzajDokumentu>()
                .List<RodzajDokumentu>();
            dokumentyFilter.Szablony = NHibernateSessionManager.GetCurrentSession().QueryOver<SzablonNumeracjiDokumentu>()
                .List<SzablonNumeracjiDokumentu>();
            // Runs before the navigator sets ShellView, which is why LoadLista checks ShellView.
            LoadLista();
        }

        private void LoadLista()
        {
            lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Dokument>()
                .Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Dokument>();
            gridControl1.DataSource = lista;
            // Column names must match Dokument property names, because the grid creates its
            // columns from the bound type.
            foreach (string kolumna in new[] { "Firma", "Odbiorca", "Zaplacono", "DokumentWystawil", "DokumentOdebral", "MiejsceWystawienia" })
                gridView1.Columns[kolumna].Visible = false;
            gridView1.BestFitColumns();
            // The footer shows the row count under NumerPelny; n0 groups thousands by the current
            // culture, so 1234 rows show as "1,234" or "1 234".
            gridView1.Columns["NumerPelny"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
            // A reload can move the focused row, so the buttons are synced again once the ribbon
            // exists.
            if (ShellView != null)
                ChangeRibbonState(CurrentDokument != null);
        }

        /// <summary>
        /// Null when the focused handle holds no Dokument, for example in an empty or fully
        /// filtered grid.
        /// </summary>
        private Dokument CurrentDokument
        {
            get { return gridView1.GetRow(gridView1.FocusedRowHandle) as Dokument; }
        }

        public override void ShowModule(bool firstShow)
        {
            base.ShowModule(firstShow);
            // Category, page and group are created only on the first show; later shows reuse them
            // by name.
            if (firstShow)
            {
                ShellView.RibbonManager.AddCategory("rpcDokumenty", "Dokumenty");
                ShellView.RibbonManager.AddPageToCategory("rpDokumenty", "Narzędzia", "Dokumenty");
                ShellView.RibbonManager.AddGroupToCategoryPage("Dokumenty", "Narzędzia", "rgcpDokumentyOgolne",
                    "Podstawowe", false);
                // Only the new-invoice button starts enabled, because the other three need a
                // focused row.
                AddBarItem("Nowa faktura", "AddDokument", true, Resources.add_16x16, Resources.add_32x32);
                AddBarItem("Edytuj dokument", "EditDokument", false, Resources.edit_16x16, Resources.edit_32x32);
                AddBarItem("Usuń dokument", "DeleteDokument", false, Resources.deleteheader_16x16, Resources.deleteheader_32x32);
                AddBarItem("Podgląd/Drukuj", "PrintDokument", false, Resources.print_16x16, Resources.print_32x32);
            }
            ShellView.RibbonManager.SelectCategory("Dokumenty");
            ChangeRibbonState(CurrentDokument != null);
        }

        /// <summary>
        /// The tag string is what ButtonClick switches on and what ChangeRibbonState looks up, so
        /// all three places must use the same spelling.
        /// </summary>
        private void AddBarItem(string caption, string tag, bool enabled, System.Drawing.Image glyph, System.Drawing.Image largeGlyph)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            item.Enabled = enabled;
            item.Glyph = glyph;
            item.LargeGlyph = largeGlyph;
            item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            item.Tag = tag;
            ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Dokumenty", "Narzędzia", "rgcpDokumentyOgolne", item);
        }

        /// <summary>
        /// Needs ShellView and the buttons added by ShowModule(true); otherwise GetBarItemByTag has
        /// nothing to return.
        /// </summary>
        public override void ChangeRibbonState(bool enabled)
        {
            base.ChangeRibbonState(enabled);
            ShellView.RibbonManager.GetBarItemByTag("EditDokument").Enabled = enabled;
            ShellView.RibbonManager.GetBarItemByTag("DeleteDokument").Enabled = enabled;
            ShellView.RibbonManager.GetBarItemByTag("PrintDokument").Enabled = enabled;
        }

        public override void ButtonClick(string tag)
        {
            base.ButtonClick(tag);
            switch (tag)
            {
                case "AddDokument":
                    EdytujDokument(new Dokument());
                    break;
                case "EditDokument":
                    // A double-click or a stale enabled button can arrive with no focused row.
                    if (CurrentDokument != null)
                        EdytujDokument(CurrentDokument);
                    break;
                case "DeleteDokument":
                    UsunDokument();
                    break;
                case "PrintDokument":
                    DrukujDokument();
                    break;
            }
        }

        /// <summary>
        /// Okno tylko wypełnia dokument; zapis następuje tutaj, po OK.
        /// </summary>
        private void EdytujDokument(Dokument dokument)
        {
            using (frmEditDokument frm = new frmEditDokument(dokument, null))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    // Pozycje zmieniane w oknie są obiektami sesji; po anulowaniu dokument jest
                    // odłączany i wczytywany na nowo z bazy.
                    if (dokument.Id != 0)
                    {
                        NHibernateSessionManager.GetCurrentSession().Evict(dokument);
                        LoadLista();
                    }
                    return;
                }
            }
            // SaveOrUpdate handles both a new document and an edited one, then the reload shows
            // the saved row.
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(dokument));
            LoadLista();
        }

        private void UsunDokument()
        {
            Dokument dokument = CurrentDokument;
            if (dokument == null)
                return;
            if (XtraMessageBox.Show("Usunąć dokument " + dokument.NumerPelny + "?", "Usuń dokument", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The buyer and recipient are deleted in the same InTransaction call as the document,
            // and only if they are set.
            NHibernateSessionManager.InTransaction(s =>
            {
                s.Delete(dokument);
                // Dane nabywcy i odbiorcy są kopiami należącymi tylko do tego dokumentu.
                if (dokument.Nabywca != null)
                    s.Delete(dokument.Nabywca);
                if (dokument.Odbiorca != null)
                    s.Delete(dokument.Odbiorca);
            });
            LoadLista();
        }

        private void DrukujDokument()
        {
            Dokument dokument = CurrentDokument;
            if (dokument == null)
                return;
            // Display only; nothing is saved or reloaded after the viewer closes.
            using (frmPdf2Viewer frm = new frmPdf2Viewer())
            {
                frm.PrintDokument = dokument;
                frm.ShowDialog();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRowChanged can fire while LoadLista binds data in the constructor, before the
            // ribbon exists.
            if (ShellView == null)
                return;
            ChangeRibbonState(CurrentDokument != null);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative row handles (group and special rows) are excluded, so only a double
            // left-click on a data row opens the editor.
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0 && e.Clicks == 2)
                ButtonClick("EditDokument");
        }

        /// <summary>
        /// The filter is added last, so WinForms docks it first to the top strip, and the grid
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.dokumentyFilter = new DokumentyFilter();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dokumentyFilter
            // 
            this.dokumentyFilter.Dock = DockStyle.Top;
            this.dokumentyFilter.Name = "dokumentyFilter";
            this.dokumentyFilter.Size = new System.Drawing.Size(531, 165);
            this.dokumentyFilter.TabIndex = 1;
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
            // Dokumenty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.dokumentyFilter);
            this.Name = "Dokumenty";
            this.Size = new System.Drawing.Size(531, 349);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
