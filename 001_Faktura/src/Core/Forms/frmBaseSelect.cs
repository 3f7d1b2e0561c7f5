/*
 * Turns the edit dialog into a list picker. The Wybierz button and a left double-click on a data
 * row both go through Accept. Accept stores the focused row and closes the dialog with OK only
 * when a row was found.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Faktura.Core.Forms
{
    /// <summary>
    /// Podstawa okien wyboru: lista w panelu głównym; przycisk Wybierz lub dwukrotne kliknięcie wiersza
    /// zatwierdza wybór. Bez wybranego wiersza okno zostaje otwarte.
    /// </summary>
    public class frmBaseSelect<T> : frmBaseEdit where T : class
    {
        protected GridControl gridControl;
        protected GridView gridView;

        /// <summary>
        /// Okno z panelem głównym o podanych wymiarach i paskiem przycisków pod nim.
        /// </summary>
        protected frmBaseSelect(int szerokosc, int wysokosc)
        {
            InitializeComponent(szerokosc, wysokosc);
        }

        /// <summary>
        /// Wiersz wybrany przyciskiem Wybierz lub dwukrotnym kliknięciem.
        /// </summary>
        protected T Wybrany { get; private set; }

        protected override void Accept()
        {
            base.Accept();
            // The Wybierz button's DialogResult is None, so this is the only place the dialog
            // closes; when no row is focused it stays open.
            if (Wybierz())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Zapamiętuje wybór z listy (tu: wiersz z fokusem); false, gdy nic nie wybrano.
        /// </summary>
        protected virtual bool Wybierz()
        {
            Wybrany = gridView.GetRow(gridView.FocusedRowHandle) as T;
            return Wybrany != null;
        }

        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Rows with negative handles are not data rows, so double-clicking them selects
            // nothing.
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0 && e.Clicks == 2)
                Accept();
        }

        /// <summary>
        /// The buttons are placed from the right edge: with szerokosc 400, Wybierz sits at x = 241
        /// and Anuluj at x = 321, matching frmBaseEdit's layout.
        /// </summary>
        private void InitializeComponent(int szerokosc, int wysokosc)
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
            this.mainPanel.Size = new System.Drawing.Size(szerokosc, wysokosc);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, wysokosc + 4);
            this.bottomPanel.Size = new System.Drawing.Size(szerokosc, 30);
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(szerokosc - 159, 4);
            this.buttonAccept.Text = "Wybierz";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(szerokosc - 79, 4);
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
            // frmBaseSelect
            // 
            this.ClientSize = new System.Drawing.Size(szerokosc + 4, wysokosc + 36);
            this.Name = GetType().Name;
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
