using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using NHibernate.Linq;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.Modules
{
	/// <summary>
	/// Grupy kontrahentów: moduł okna głównego i strona "Grupy kontrahentów" konfiguracji programu.
	/// Każda zmiana (dodanie, nowa nazwa, usunięcie) jest zapisywana od razu.
	/// </summary>
	public class GrupyKontrahentow : BaseFakturaModule, ISettingsModule
	{
		private IList<GrupaKontrahenta> lista;
		private PanelControl topPanel;
		private LabelControl lblNazwa;
		private TextEdit txtNazwa;
		private SimpleButton btnDodaj;
		private SimpleButton btnZmien;
		private SimpleButton btnUsun;
		private GridControl gridControl;
		private GridView gridView;

		public GrupyKontrahentow()
		{
			InitializeComponent();
		}

		public override void ShowModule(bool firstShow)
		{
			base.ShowModule(firstShow);
			LoadSettings();
		}

		#region ISettingsModule Members

		public void LoadSettings()
		{
			lista = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>()
				.List<GrupaKontrahenta>();
			gridControl.DataSource = lista;
			gridView.Columns["Nazwa"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
		}

		/// <summary>
		/// Nic do zapisania: zmiany trafiają do bazy od razu.
		/// </summary>
		public void SaveSettings()
		{
		}

		#endregion

		private GrupaKontrahenta CurrentGrupa
		{
			get { return gridView.GetRow(gridView.FocusedRowHandle) as GrupaKontrahenta; }
		}

		/// <summary>
		/// Nazwa z pola edycji; null (z komunikatem), gdy jest pusta albo ma ją już inna grupa.
		/// </summary>
		private string GetNazwa(GrupaKontrahenta grupa)
		{
			string nazwa = txtNazwa.Text.Trim();
			string error = null;
			if (nazwa.Length == 0)
				error = "Pole nie może być puste";
			else if (lista.Any(x => x != grupa && string.Equals(x.Nazwa, nazwa, StringComparison.CurrentCultureIgnoreCase)))
				error = "Grupa o tej nazwie już istnieje";
			if (error == null)
				return nazwa;
			XtraMessageBox.Show(error, "Grupy kontrahentów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			txtNazwa.Focus();
			return null;
		}

		private void btnDodaj_Click(object sender, EventArgs e)
		{
			string nazwa = GetNazwa(null);
			if (nazwa == null)
				return;
			GrupaKontrahenta grupa = new GrupaKontrahenta { Nazwa = nazwa };
			NHibernateSessionManager.InTransaction(s => s.Save(grupa));
			lista.Add(grupa);
			gridView.RefreshData();
			gridView.FocusedRowHandle = gridView.GetRowHandle(lista.Count - 1);
		}

		private void btnZmien_Click(object sender, EventArgs e)
		{
			GrupaKontrahenta grupa = CurrentGrupa;
			if (grupa == null)
				return;
			string nazwa = GetNazwa(grupa);
			if (nazwa == null)
				return;
			grupa.Nazwa = nazwa;
			NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(grupa));
			gridView.RefreshData();
		}

		private void btnUsun_Click(object sender, EventArgs e)
		{
			GrupaKontrahenta grupa = CurrentGrupa;
			if (grupa == null)
				return;
			if (NHibernateSessionManager.GetCurrentSession().Query<Kontrahent>().Any(x => x.Grupa == grupa))
			{
				XtraMessageBox.Show("Grupa " + grupa.Nazwa + " ma kontrahentów i nie może być usunięta.",
					"Grupy kontrahentów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			NHibernateSessionManager.InTransaction(s => s.Delete(grupa));
			lista.Remove(grupa);
			gridView.RefreshData();
		}

		private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			GrupaKontrahenta grupa = CurrentGrupa;
			txtNazwa.Text = grupa == null ? "" : grupa.Nazwa;
		}

		private void InitializeComponent()
		{
			this.topPanel = new PanelControl();
			this.lblNazwa = new LabelControl();
			this.txtNazwa = new TextEdit();
			this.btnDodaj = new SimpleButton();
			this.btnZmien = new SimpleButton();
			this.btnUsun = new SimpleButton();
			this.gridControl = new GridControl();
			this.gridView = new GridView();
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.lblNazwa);
			this.topPanel.Controls.Add(this.txtNazwa);
			this.topPanel.Controls.Add(this.btnDodaj);
			this.topPanel.Controls.Add(this.btnZmien);
			this.topPanel.Controls.Add(this.btnUsun);
			this.topPanel.Dock = DockStyle.Top;
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(531, 34);
			this.topPanel.TabIndex = 0;
			// 
			// lblNazwa
			// 
			this.lblNazwa.Location = new System.Drawing.Point(6, 10);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Text = "Nazwa grupy:";
			// 
			// txtNazwa
			// 
			this.txtNazwa.Location = new System.Drawing.Point(80, 7);
			this.txtNazwa.Name = "txtNazwa";
			this.txtNazwa.Size = new System.Drawing.Size(160, 20);
			this.txtNazwa.TabIndex = 0;
			// 
			// btnDodaj
			// 
			this.btnDodaj.Location = new System.Drawing.Point(246, 5);
			this.btnDodaj.Name = "btnDodaj";
			this.btnDodaj.Size = new System.Drawing.Size(75, 23);
			this.btnDodaj.TabIndex = 1;
			this.btnDodaj.Text = "Dodaj";
			this.btnDodaj.Click += new EventHandler(this.btnDodaj_Click);
			// 
			// btnZmien
			// 
			this.btnZmien.Location = new System.Drawing.Point(326, 5);
			this.btnZmien.Name = "btnZmien";
			this.btnZmien.Size = new System.Drawing.Size(85, 23);
			this.btnZmien.TabIndex = 2;
			this.btnZmien.Text = "Zmień nazwę";
			this.btnZmien.Click += new EventHandler(this.btnZmien_Click);
			// 
			// btnUsun
			// 
			this.btnUsun.Location = new System.Drawing.Point(416, 5);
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
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
			// 
			// GrupyKontrahentow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.topPanel);
			this.Name = "GrupyKontrahentow";
			this.Size = new System.Drawing.Size(540, 349);
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
