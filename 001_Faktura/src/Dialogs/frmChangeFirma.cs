using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
	/// <summary>
	/// Wybór firmy, na której program pracuje: po OK wybrana firma jest firmą domyślną.
	/// </summary>
	public class frmChangeFirma : frmBaseEdit
	{
		private GridControl gridControl;
		private GridView gridView;

		public frmChangeFirma()
		{
			InitializeComponent();
			gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Firma>().List<Firma>();
		}

		/// <summary>
		/// Firma wybrana przyciskiem Wybierz lub dwukrotnym kliknięciem.
		/// </summary>
		public Firma Firma { get; private set; }

		protected override void Accept()
		{
			base.Accept();
			Firma = gridView.GetRow(gridView.FocusedRowHandle) as Firma;
			// Bez wybranej firmy okno zostaje otwarte.
			if (Firma == null)
				return;
			Firma.SetDefault();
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
			this.mainPanel.Size = new System.Drawing.Size(500, 260);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Location = new System.Drawing.Point(2, 264);
			this.bottomPanel.Size = new System.Drawing.Size(500, 30);
			// 
			// buttonAccept
			// 
			this.buttonAccept.DialogResult = DialogResult.None;
			this.buttonAccept.Location = new System.Drawing.Point(341, 4);
			this.buttonAccept.Text = "Wybierz";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(421, 4);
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
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.RowCellClick += new RowCellClickEventHandler(this.gridView_RowCellClick);
			// 
			// frmChangeFirma
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(504, 296);
			this.Name = "frmChangeFirma";
			this.Text = "Wybierz firmę";
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
