/*
 * Dialog for choosing a document numbering template from a grid. It loads every
 * SzablonNumeracjiDokumentu from the current NHibernate session into a list, and that list is the
 * grid's data source. The user confirms the focused row with Accept, Enter or a double-click, and
 * the caller then reads Szablon. Add and Edit open frmEditSzablonNumeracjiDokumentu with the
 * dialog's RodzajDokumentu. On OK, each saves the template in its own transaction, so
 * RodzajDokumentu should be set before either button is used.
 */
namespace Faktura.Dialogs
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Faktura.Business;
    using Faktura.Business.Entities;
    using Faktura.Core.Forms;
    using Generic.DataAccess;
    using Generic.Tools;
    using NHibernate;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmChangeSzablonNumeracji : frmBaseEdit
    {
        private IContainer components;
        /// <summary>
        /// Szablony returns this same list, so templates added in the dialog are included.
        /// </summary>
        private IList<SzablonNumeracjiDokumentu> source;
        private SimpleButton btnDodajSzablon;
        private SimpleButton btnEdytujSzablon;
        private GridControl gridControl;
        private GridView gridView;

        public frmChangeSzablonNumeracji()
        {
            this.InitializeComponent();
            this.Text = "Wybór szablonu numeracji";
            this.source = NHibernateSessionManager.GetCurrentSession().QueryOver<SzablonNumeracjiDokumentu>().List<SzablonNumeracjiDokumentu>();
            this.gridControl.DataSource = this.source;
            // With DisplayText filtering, the auto-filter row matches the "Tak"/"Nie" text
            // produced in gridView_CustomColumnDisplayText rather than the raw stored value.
            this.gridView.Columns["NumeracjaComiesieczna"].FilterMode = ColumnFilterMode.DisplayText;
        }

        private void btnDodajSzablon_Click(object sender, EventArgs e)
        {
            SzablonNumeracjiDokumentu entity = new SzablonNumeracjiDokumentu();
            if (this.EditEntity(entity) == DialogResult.OK)
            {
                // Wrapping the save and the list change in Begin/EndDataUpdate makes the grid
                // reload once. The finally block ends the update even if the save throws, and in
                // that case the entity is never added to the list.
                this.gridControl.MainView.BeginDataUpdate();
                try
                {
                    NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(entity));
                    this.source.Add(entity);
                }
                finally
                {
                    this.gridControl.MainView.EndDataUpdate();
                }
                ColumnView mainView = this.gridControl.MainView as ColumnView;
                if (mainView != null)
                {
                    // Focusing the new row means Szablon returns it if the user accepts right
                    // away.
                    GridHelper.GridViewFocusObject(mainView, entity);
                }
            }
        }

        private void btnEdytujSzablon_Click(object sender, EventArgs e)
        {
            // Szablon is null when no template row is focused. EditEntity then returns Ignore, and
            // nothing is saved.
            SzablonNumeracjiDokumentu entity = this.Szablon;
            if (this.EditEntity(entity) == DialogResult.OK)
            {
                // The template was changed in place, so saving it and redrawing the grid is enough.
                NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(entity));
                this.gridControl.MainView.RefreshData();
            }
        }

        protected override void Accept()
        {
            base.Accept();
            // Setting DialogResult after base.Accept closes the modal dialog with OK.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DialogResult EditEntity(SzablonNumeracjiDokumentu entity)
        {
            if (entity == null)
            {
                // Ignore lets a caller tell "no template to edit" apart from a cancelled edit.
                return DialogResult.Ignore;
            }
            DialogResult result = DialogResult.Cancel;
            Cursor.Current = Cursors.WaitCursor;
            // The edit form is disposed once ShowDialog returns. RodzajDokumentu is copied to it
            // before it opens, so the edit form uses the value current at that moment.
            using (frmEditSzablonNumeracjiDokumentu frm = new frmEditSzablonNumeracjiDokumentu(entity, null))
            {
                frm.RodzajDokumentu = this.RodzajDokumentu;
                result = frm.ShowDialog(base.FindForm());
            }
            Cursor.Current = Cursors.Default;
            return result;
        }

        private void InitializeComponent()
        {
            this.btnDodajSzablon = new SimpleButton();
            this.btnEdytujSzablon = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.mainPanel.BeginInit();
            this.mainPanel.SuspendLayout();
            this.bottomPanel.BeginInit();
            this.bottomPanel.SuspendLayout();
            this.errorProvider.BeginInit();
            this.gridControl.BeginInit();
            this.gridView.BeginInit();
            base.SuspendLayout();
            this.mainPanel.Controls.Add(this.gridControl);
            this.mainPanel.Size = new Size(586, 265);
            this.bottomPanel.Controls.Add(this.btnDodajSzablon);
            this.bottomPanel.Controls.Add(this.btnEdytujSzablon);
            this.bottomPanel.Location = new Point(2, 267);
            this.bottomPanel.Size = new Size(586, 64);
            this.bottomPanel.Controls.SetChildIndex(this.buttonAccept, 0);
            this.bottomPanel.Controls.SetChildIndex(this.buttonCancel, 0);
            this.bottomPanel.Controls.SetChildIndex(this.btnEdytujSzablon, 0);
            this.bottomPanel.Controls.SetChildIndex(this.btnDodajSzablon, 0);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonCancel.Location = new Point(509, 7);
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonAccept.Location = new Point(431, 7);
            this.buttonAccept.Text = "Wybierz";
            this.btnDodajSzablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDodajSzablon.Location = new Point(431, 36);
            this.btnDodajSzablon.Name = "btnDodajSzablon";
            this.btnDodajSzablon.Size = new Size(74, 23);
            this.btnDodajSzablon.TabIndex = 8;
            this.btnDodajSzablon.Text = "Dodaj";
            this.btnDodajSzablon.Click += new EventHandler(this.btnDodajSzablon_Click);
            this.btnEdytujSzablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEdytujSzablon.Location = new Point(509, 36);
            this.btnEdytujSzablon.Name = "btnEdytujSzablon";
            this.btnEdytujSzablon.Size = new Size(74, 23);
            this.btnEdytujSzablon.TabIndex = 7;
            this.btnEdytujSzablon.Text = "Edycja";
            this.btnEdytujSzablon.Click += new EventHandler(this.btnEdytujSzablon_Click);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(586, 265);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.gridView.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 227, 132);
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 227, 132);
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.BorderStyle = BorderStyles.Simple;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowFixedGroups = DefaultBoolean.True;
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupedColumns = true;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowCellClick += new RowCellClickEventHandler(this.gridView_RowCellClick);
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new KeyEventHandler(this.gridView_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(596, 339);
            base.Name = "frmChangeSzablonNumeracji";
            this.Text = "frmChangeSzablonNumeracji";
            this.mainPanel.EndInit();
            this.mainPanel.ResumeLayout(false);
            this.bottomPanel.EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.errorProvider.EndInit();
            this.gridControl.EndInit();
            this.gridView.EndInit();
            base.ResumeLayout(false);
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "NumeracjaComiesieczna")
            {
                // Only rows with a handle above -1 get text. Any value converting to 1 shows "Tak"
                // and every other value shows "Nie".
                if ((e.RowHandle > -1) && (Convert.ToInt32(e.Value) == 1))
                {
                    e.DisplayText = "Tak";
                }
                else if (e.RowHandle > -1)
                {
                    e.DisplayText = "Nie";
                }
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a data row closes the dialog with OK, just like the Accept button. Negative
            // handles, such as group rows, are ignored.
            if ((e.KeyData == Keys.Return) && (this.gridView.FocusedRowHandle >= 0))
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a double left-click on a data row confirms the choice; single clicks just move
            // focus.
            if (((e.Button == MouseButtons.Left) && (e.RowHandle >= 0)) && (e.Clicks == 2))
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        public IList<SzablonNumeracjiDokumentu> Szablony
        {
            get
            {
                return this.source;
            }
        }

        public SzablonNumeracjiDokumentu Szablon
        {
            get
            {
                // The as-cast yields null whenever the focused row is not a template object.
                return (this.gridView.GetRow(this.gridView.FocusedRowHandle) as SzablonNumeracjiDokumentu);
            }
        }

        public RodzajDokumentu RodzajDokumentu { get; set; }
    }
}
