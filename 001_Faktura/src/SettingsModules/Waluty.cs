/*
 * A settings page that shows every Waluta row from the NHibernate session in an editable
 * DevExpress grid. The constructor loads the list once and binds it through a BindingList, so
 * additions and removals in the grid change that same list. Each row that passes ValidateRow is
 * saved at once, in its own transaction, by RowUpdated. Deletion happens only in SaveSettings,
 * which compares the database with the list and deletes the rows that are missing from it. A
 * missing row that is still in use is put back into the grid instead of being deleted. ShownEditor
 * caps the text length for each column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Faktura.Business;
using Faktura.Business.Entities;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
	/// <summary>
	/// Moduł ustawień walut
	/// </summary>
	public class Waluty : XtraUserControl, ISettingsModule
	{
		/// <summary>
		/// Shared with bindingLista. SaveSettings treats any database currency that is absent from
		/// this list as deleted in the grid.
		/// </summary>
		private IList<Waluta> lista;
		private IBindingList bindingLista;

		private IContainer components;
		private SimpleButton btnDodajWalute;
		private GridControl gridControl;
		private GridView gridView;

		/// <summary>
		/// Konstruktor domyślny
		/// </summary>
		public Waluty()
		{
			InitializeComponent();

			#region zapytanie do bazy danych
			lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria(typeof(Waluta)).List<Waluta>();
			// The BindingList wraps lista rather than copying it, so rows the grid adds or removes
			// show up in lista.
			bindingLista = new BindingList<Waluta>(lista);
			gridControl.DataSource = bindingLista;
			#endregion

			#region formatowanie kolumn
			gridView.BestFitColumns();
			// The count appears in the footer because ShowFooter is enabled in
			// InitializeComponent.
			gridView.Columns["Kod"].SummaryItem.SetSummary(SummaryItemType.Count, "{0:n0}"); // ilość Walut
			#endregion
		}

		#region ISettingsModule Members

		/// <summary>
		/// Klucz wewnętrzna identyfikujący moduł
		/// </summary>
		public string Key { get; set; }

		/// <summary>
		/// Zapisuje ustawienia przechowywane w module
		/// </summary>
		public void SaveSettings()
		{
			// Waluty usunięte w siatce (Ctrl+Del) znikają z bazy; używana w dokumentach wraca na listę.
			foreach (Waluta waluta in NHibernateSessionManager.GetCurrentSession().CreateCriteria<Waluta>().List<Waluta>()
				.Where(x => !lista.Contains(x)).ToList())
			{
				// The database results are materialized with ToList before the loop, so adding to
				// bindingLista here does not disturb the enumeration. That add also puts the
				// currency back into lista, so the next save no longer treats it as deleted.
				if (BaseSlownik<Waluta>.Uzywany(waluta))
					bindingLista.Add(waluta);
				else
					NHibernateSessionManager.InTransaction(s => s.Delete(waluta));
			}
		}

		/// <summary>
		/// Wczytuje ustawienia do modułu
		/// </summary>
		public void LoadSettings()
		{
		}
		#endregion

		#region ZDARZENIA
		/// <summary>
		/// Opens an empty row in edit mode on its first visible column. The row is validated and
		/// saved only when the user leaves it.
		/// </summary>
		private void btnDodajWalute_Click(object sender, EventArgs e)
		{
				// dodaj nowy wiersz,
				gridView.AddNewRow();
				// pobierz uchwyt ostatniego wiersza
				int rowHandle = gridView.GetRowHandle(gridView.DataRowCount);
				// ustaw nowa wartość focusedRowHandle - nowy wiersz
				gridView.FocusedRowHandle = rowHandle;
				// ustaw focus na pierwszą widoczną kolumnę
				gridView.FocusedColumn = gridView.VisibleColumns[0];
				// pokazuje edytor aktualnego wiersza
				gridView.ShowEditor();
		}

		private void gridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			// NoAction suppresses the grid's default error dialog and keeps the invalid row
			// focused, so the column errors set in ValidateRow are the only feedback.
			e.ExceptionMode = ExceptionMode.NoAction;
		}

		/// <summary>
		/// The three checks run independently, so every empty field gets its own error mark. Any
		/// single empty field keeps the row from being committed and from reaching RowUpdated.
		/// </summary>
		private void gridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			GridView view = sender as GridView;
			GridColumn colKod = view.Columns["Kod"];
			GridColumn colZnakJednos = view.Columns["ZnakJednosci"];
			GridColumn colZnakDzies = view.Columns["ZnakDziesietnych"];

			string Kod = (string)view.GetRowCellValue(e.RowHandle, colKod);
			string ZnakJednos = (string)view.GetRowCellValue(e.RowHandle, colZnakJednos);
			string ZnakDzies = (string)view.GetRowCellValue(e.RowHandle, colZnakDzies);

			if (string.IsNullOrEmpty(Kod))
			{
				e.Valid = false;
				view.SetColumnError(colKod, "Pole nie może być puste");
			}

			if (string.IsNullOrEmpty(ZnakJednos))
			{
				e.Valid = false;
				view.SetColumnError(colZnakJednos, "Pole nie może być puste");
			}

			if (string.IsNullOrEmpty(ZnakDzies))
			{
				e.Valid = false;
				view.SetColumnError(colZnakDzies, "Pole nie może być puste");
			}
		}


		/// <summary>
		/// Runs only for rows that passed ValidateRow. SaveOrUpdate inserts a new Waluta or updates
		/// an edited one, and this is independent of SaveSettings.
		/// </summary>
		private void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			Waluta waluta = e.Row as Waluta;

			NHibernateSessionManager.InTransaction(s =>
			{
				s.SaveOrUpdate(waluta);
			});

		}

		/// <summary>
		/// Kod is limited to 3 characters and the two sign columns to 5 each. Any other text column
		/// gets 0, which for a TextEdit means no limit.
		/// </summary>
		private void gridView_ShownEditor(object sender, EventArgs e)
		{
			BaseEdit edit = (sender as GridView).ActiveEditor;

			if (edit is TextEdit)
			{
				int maxLength = 0;

				if (gridView.FocusedColumn.FieldName == "Kod")
				{
					maxLength = 3;
				}
				else if (gridView.FocusedColumn.FieldName == "ZnakJednosci")
				{
					maxLength = 5;
				}
				else if (gridView.FocusedColumn.FieldName == "ZnakDziesietnych")
				{
					maxLength = 5;
				}
				else
				{
					maxLength = 0;
				}
				(edit as TextEdit).Properties.MaxLength = maxLength;

			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnDodajWalute = new SimpleButton();
			this.gridControl = new GridControl();
			this.gridView = new GridView();
			((ISupportInitialize)(this.gridControl)).BeginInit();
			((ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// btnDodajWalute
			// 
			this.btnDodajWalute.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnDodajWalute.Image = Faktura.Properties.Resources.add_32x32;
			this.btnDodajWalute.Location = new Point(587, 3);
			this.btnDodajWalute.Name = "btnDodajWalute";
			this.btnDodajWalute.Size = new Size(40, 40);
			this.btnDodajWalute.TabIndex = 5;
			this.btnDodajWalute.Text = "Dodaj";
			this.btnDodajWalute.Click += new EventHandler(this.btnDodajWalute_Click);
			// 
			// gridControl
			// 
			this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridControl.Location = new Point(3, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new Size(578, 346);
			this.gridControl.TabIndex = 7;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 227, 132);
			this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
			this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupedColumns = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.ShownEditor += new EventHandler(this.gridView_ShownEditor);
			this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
			this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
			this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
			// 
			// Waluty
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.btnDodajWalute);
			this.Name = "Waluty";
			this.Size = new Size(632, 346);
			((ISupportInitialize)(this.gridControl)).EndInit();
			((ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}


}
