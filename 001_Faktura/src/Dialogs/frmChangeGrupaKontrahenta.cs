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
	/// Wybór grupy kontrahenta; po OK wybrana grupa jest w Grupa.
	/// </summary>
	public class frmChangeGrupaKontrahenta : frmBaseEdit
	{
		private GridControl gridControl;
		private GridView gridView;

		public frmChangeGrupaKontrahenta()
		{
			InitializeComponent();
			gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>()
				.List<GrupaKontrahenta>();
		}

		/// <summary>
		/// Grupa wybrana przyciskiem Wybierz lub dwukrotnym kliknięciem.
		/// </summary>
		public GrupaKontrahenta Grupa { get; private set; }

		protected override void Accept()
		{
			base.Accept();
			Grupa = gridView.GetRow(gridView.FocusedRowHandle) as GrupaKontrahenta;
			// Bez wybranej grupy okno zostaje otwarte.
			if (Grupa != null)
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
			this.mainPanel.Size = new System.Drawing.Size(300, 260);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Location = new System.Drawing.Point(2, 264);
			this.bottomPanel.Size = new System.Drawing.Size(300, 30);
			// 
			// buttonAccept
			// 
			this.buttonAccept.DialogResult = DialogResult.None;
			this.buttonAccept.Location = new System.Drawing.Point(141, 4);
			this.buttonAccept.Text = "Wybierz";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(221, 4);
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
			// frmChangeGrupaKontrahenta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(304, 296);
			this.Name = "frmChangeGrupaKontrahenta";
			this.Text = "Wybierz grupę kontrahenta";
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
