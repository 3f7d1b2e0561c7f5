// Stand-in for DevExpress (DevExpress.XtraGrid), written from this project's callers: a grid control that shows
// the rows of its DataSource through its MainView, on a System.Windows.Forms.DataGridView in virtual mode.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly GridDataView Grid;
        internal readonly Panel Footer;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Grid = new GridDataView { Dock = DockStyle.Fill };
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            Footer.Paint += (s, e) => (mainView as ColumnView)?.PaintFooter(e.Graphics);
            Controls.Add(Grid);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection();
        }

        /// <summary>An IList (List, BindingList...) or IListSource of the row objects.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as ColumnView)?.DataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this;
                value.Attach();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while DevExpress's GridControl defers its
        /// initialization between them; here a view's own BeginInit and EndInit (its InitLock) are
        /// what hold off attaching it.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                if (!Contains(view)) Add(view);
        }
    }

    /// <summary>The DataGridView a GridControl draws with; its view handles the data.</summary>
    internal class GridDataView : DataGridView
    {
        internal ColumnView View;

        public GridDataView()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (View != null && View.RowCount == 0)
            {
                int top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
                View.DrawEmptyForeground(e.Graphics, new Rectangle(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top)));
            }
        }

        // Enter on a read-only view goes to the view's KeyDown instead of moving to the next row.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (EnterOnReadOnly(keyData))
            {
                View.OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            bool editing = IsCurrentCellInEditMode;
            bool handled = EnterOnReadOnly(e.KeyData) || base.ProcessDataGridViewKey(e);
            // Mono's Esc closes the editor without CellEndEdit.
            if (editing && !IsCurrentCellInEditMode) View?.EditorClosed();
            return handled;
        }

        private bool EnterOnReadOnly(Keys keyData)
        {
            return View != null && (keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode && !View.OptionsBehavior.Editable;
        }
    }
}
