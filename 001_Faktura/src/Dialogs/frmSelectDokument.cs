using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;
using NHibernate.Criterion;

namespace Faktura.Dialogs
{
	/// <summary>
	/// Wybór jednego lub kilku dokumentów bieżącej firmy.
	/// </summary>
	public class frmSelectDokument : frmBaseEdit
	{
		private GridControl gridControl;
		private GridView gridView;

		public frmSelectDokument()
		{
			InitializeComponent();
			gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Dokument>()
				.Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Dokument>();
			gridView.BestFitColumns();
		}

		/// <summary>
		/// Dokumenty zaznaczone przy zatwierdzeniu (bez zaznaczenia: dokument z fokusem).
		/// </summary>
		public IList<Dokument> SelectedRows { get; private set; }

		/// <summary>
		/// Pokazuje wiersz filtrowania nad listą.
		/// </summary>
		public bool AllowFilter
		{
			set { gridView.OptionsView.ShowAutoFilterRow = value; }
		}

		protected override void Accept()
		{
			base.Accept();
			SelectedRows = new List<Dokument>();
			foreach (int handle in gridView.GetSelectedRows())
				if (gridView.GetRow(handle) is Dokument)
					SelectedRows.Add((Dokument)gridView.GetRow(handle));
			if (SelectedRows.Count == 0 && gridView.GetRow(gridView.FocusedRowHandle) is Dokument)
				SelectedRows.Add((Dokument)gridView.GetRow(gridView.FocusedRowHandle));
			// Bez wybranego dokumentu okno zostaje otwarte.
			if (SelectedRows.Count > 0)
				DialogResult = DialogResult.OK;
		}

		private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.RowHandle >= 0 && e.Clicks == 2)
				Accept();
		}

		private void InitializeComponent()
		{
			this.gridControl = new GridControl();
			this.gridView = new GridView();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.gridControl);
			this.mainPanel.Size = new System.Drawing.Size(600, 320);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Location = new System.Drawing.Point(2, 324);
			this.bottomPanel.Size = new System.Drawing.Size(600, 30);
			// 
			// buttonAccept
			// 
			this.buttonAccept.DialogResult = DialogResult.None;
			this.buttonAccept.Location = new System.Drawing.Point(441, 4);
			this.buttonAccept.Text = "Wybierz";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(521, 4);
			// 
			// gridControl
			// 
			this.gridControl.Dock = DockStyle.Fill;
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.RowCellClick += new RowCellClickEventHandler(this.gridView_RowCellClick);
			// 
			// frmSelectDokument
			// 
			this.ClientSize = new System.Drawing.Size(604, 356);
			this.Name = "frmSelectDokument";
			this.Text = "Wybierz dokumenty";
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
