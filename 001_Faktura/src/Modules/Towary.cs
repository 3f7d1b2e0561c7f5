/*
 * Shows the current company's Towar records in a read-only grid and handles adding, editing and
 * deleting them from ribbon buttons. The ribbon category, page, group and three buttons are built
 * on the first ShowModule only. Later they are found by their Tag strings, which ButtonClick also
 * dispatches on, and a double click sends the same "EditTowar" tag. Each change is written in an
 * NHibernate transaction and mirrored in the list behind the grid, after which the edit and delete
 * buttons follow whether a row is focused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Dialogs;
using Faktura.Helpers;
using Faktura.Properties;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraBars.Docking;

namespace Faktura.Modules
{
	public partial class Towary : BaseFakturaModule
	{
		private IList<Towar> lista;

		public Towary()
		{
			InitializeComponent();
			// Loads every Towar and keeps only the current company's in memory. The list is read
			// once, here; ButtonClick adds and removes its rows.
			lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Towar>()
				.List<Towar>().Where(x => x.Firma == Context.DefaultFirma).ToList<Towar>();
			gridControl1.DataSource = lista;
			gridView1.BestFitColumns();
			// The footer of the Nazwa column shows the row count with group separators.
			gridView1.Columns["Nazwa"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
		}

		private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
		{
		    var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
		    // The placeholder text is drawn only when the view has no rows.
		    if (gridView.RowCount != 0)
		        return;

		    StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Brak rekordów do wyswietlenia...", e.Appearance.Font, SystemBrushes.ControlDark,
				new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
			format.Dispose();
		}

		private Towar CurrentTowar
		{
			get { return gridView1.GetRow(gridView1.FocusedRowHandle) as Towar; }
		}

		public override void ShowModule(bool firstShow)
		{
			base.ShowModule(firstShow);
			if (firstShow)
			{
				ShellView.RibbonManager.AddCategory("rpcTowary", "Towary");
				ShellView.RibbonManager.AddPageToCategory("rpTowary", "Narzędzia", "Towary");
				ShellView.RibbonManager.AddGroupToCategoryPage("Towary", "Narzędzia", "rgcpTowaryOgolne",
					"Podstawowe", false);

				BarButtonItem item = new BarButtonItem();
				item.Caption = "Dodaj towar";
				item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
				item.Glyph = Resources.add_16x16;
				item.LargeGlyph = Resources.add_32x32;
				item.Tag = "AddTowar";
				ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Towary", "Narzędzia", "rgcpTowaryOgolne", item);

				item = new BarButtonItem();
				item.Caption = "Edytuj towar";
				item.Enabled = false;
				item.Glyph = Resources.edit_16x16;
				item.LargeGlyph = Resources.edit_32x32;
				item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
				item.Tag = "EditTowar";
				ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Towary", "Narzędzia", "rgcpTowaryOgolne", item);

				item = new BarButtonItem();
				item.Caption = "Usuń towar";
				item.Enabled = false;
				item.Glyph = Resources.deleteheader_16x16;
				item.LargeGlyph = Resources.deleteheader_32x32;
				item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
				item.Tag = "DeleteTowar";
				ShellView.RibbonManager.AddBarItemToCategoryPageGroup("Towary", "Narzędzia", "rgcpTowaryOgolne", item);
			}
			ShellView.RibbonManager.SelectCategory("Towary");
			// Edit and delete start enabled only if at least one record was loaded.
			ChangeRibbonState(lista.Count > 0);
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Returns while ShellView is null, because ChangeRibbonState dereferences it.
			if (ShellView == null)
				return;

			var row = gridView1.GetRow(gridView1.FocusedRowHandle);
			ChangeRibbonState(row != null);
		}

		public override void ChangeRibbonState(bool enabled)
		{
			base.ChangeRibbonState(enabled);
			ShellView.RibbonManager.GetBarItemByTag("DeleteTowar").Enabled = enabled;
			ShellView.RibbonManager.GetBarItemByTag("EditTowar").Enabled = enabled;
		}

		private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			// Only a left double click on a data row opens the editor. The auto-filter row and
			// group rows have negative handles.
			if (e.Button == MouseButtons.Left && e.RowHandle >= 0 &&
				e.Clicks == 2)
			{
				ButtonClick("EditTowar");
			}
		}

		public override void ButtonClick(string tag)
		{
			base.ButtonClick(tag);
			// Add works on a new Towar that is already tied to the current company. Edit and
			// delete use the focused row, and with no focused row nothing happens.
			Towar towar = tag == "AddTowar" ? new Towar { Firma = Context.DefaultFirma } : CurrentTowar;
			if (towar == null)
				return;
			if (tag == "DeleteTowar")
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Usunąć towar " + towar.Nazwa + "?", "Usuń towar",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				// The database row is deleted first, and the list entry is removed only after the
				// transaction call returns.
				NHibernateSessionManager.InTransaction(s => s.Delete(towar));
				lista.Remove(towar);
			}
			else if (tag == "AddTowar" || tag == "EditTowar")
			{
				// Cancelling the dialog returns before anything is saved or the grid is refreshed.
				using (frmEditTowar frm = new frmEditTowar(towar))
				{
					if (frm.ShowDialog() != DialogResult.OK)
						return;
				}
				// SaveOrUpdate inserts a new Towar and updates an existing one. The Contains check
				// keeps an edited Towar from being added to the list twice.
				NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(towar));
				if (!lista.Contains(towar))
					lista.Add(towar);
			}
			// After a deletion the focus may move or disappear, so the buttons are set by whether
			// a row is focused now.
			gridView1.RefreshData();
			ChangeRibbonState(CurrentTowar != null);
		}
	}
}
