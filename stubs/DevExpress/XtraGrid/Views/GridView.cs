// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid and .ViewInfo), written from this project's callers:
// the grid view (row clicks, empty-grid drawing), its options and appearances.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public BorderStyles BorderStyle { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        internal override void Hook(GridDataView g)
        {
            base.Hook(g);
            g.CellMouseClick += (s, e) => OnCellMouse(e, 1);
            g.CellMouseDoubleClick += (s, e) => OnCellMouse(e, 2);
        }

        private void OnCellMouse(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            MouseEventArgs mouse = new MouseEventArgs(e.Button, clicks, Grid.Left + cell.X + e.X, Grid.Top + cell.Y + e.Y, e.Delta);
            RowClick?.Invoke(this, new RowClickEventArgs(mouse, e.RowIndex));
            if (e.ColumnIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, e.RowIndex));
        }

        internal override void DrawEmptyForeground(Graphics graphics, Rectangle bounds)
        {
            AppearanceObject appearance = new AppearanceObject { Font = Grid.Font, ForeColor = Grid.ForeColor, BackColor = Grid.BackgroundColor };
            CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(graphics, bounds, appearance));
        }

        internal override void ApplyAppearance(GridDataView g)
        {
            // Only FocusedRow is applied here, and only when its UseBackColor option is set.
            // FocusedCell and SelectedRow are never read in this stub, so they have no effect,
            // unlike DevExpress, which paints focused cells and selected rows with them.
            AppearanceObject focused = Appearance.FocusedRow;
            if (!focused.Options.UseBackColor) return;
            g.DefaultCellStyle.SelectionBackColor = focused.BackColor;
            g.DefaultCellStyle.SelectionForeColor = focused.ForeColor.IsEmpty ? SystemColors.ControlText : focused.ForeColor;
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs mouse, int rowHandle)
            : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs mouse, int rowHandle) : base(mouse, rowHandle) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Waluty imports the namespace only.</summary>
    public class GridHitInfo { }
}
