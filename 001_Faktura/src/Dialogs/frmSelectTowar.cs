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
	/// Wybór towaru lub usługi bieżącej firmy z katalogu.
	/// </summary>
	public class frmSelectTowar : frmBaseEdit
	{
		private GridControl gridControl;
		private GridView gridView;

		public frmSelectTowar()
		{
			InitializeComponent();
			gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Towar>()
				.Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Towar>();
			gridView.BestFitColumns();
		}

		/// <summary>
		/// Towar wybrany przyciskiem Wybierz lub dwukrotnym kliknięciem.
		/// </summary>
		public Towar Towar { get; private set; }

		protected override void Accept()
		{
			base.Accept();
			Towar = gridView.GetRow(gridView.FocusedRowHandle) as Towar;
			// Bez wybranego wiersza okno zostaje otwarte.
			if (Towar != null)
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
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.RowCellClick += new RowCellClickEventHandler(this.gridView_RowCellClick);
			// 
			// frmSelectTowar
			// 
			this.ClientSize = new System.Drawing.Size(604, 356);
			this.Name = "frmSelectTowar";
			this.Text = "Wybierz towar";
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
