// Stand-in for DevExpress (DevExpress.XtraGrid.Columns), written from this project's callers: a grid column bound
// to a property of the row objects (FieldName), and the view's column collection.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string caption;
        private int visibleIndex = -1;
        internal int width = 75;

        public string FieldName { get; set; }
        public ColumnView View { get; internal set; }
        public ColumnFilterMode FilterMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
            set { caption = value; View?.SyncColumns(); }
        }

        /// <summary>A visible column has VisibleIndex >= 0; making one visible puts it last.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Max(c => c.VisibleIndex) + 1;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Setting an index leaves the other columns' indexes as they are, so two columns may
            // share one and gaps may remain; DevExpress renumbers the visible columns to keep
            // their indexes consecutive.
            set { visibleIndex = value < 0 ? -1 : value; View?.SyncColumns(); }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                System.Windows.Forms.DataGridViewColumn dc = View?.Grid?.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().FirstOrDefault(c => c.Tag == this);
                if (dc == null) return;
                if (View.OptionsView.ColumnAutoWidth) dc.FillWeight = value;
                else dc.Width = value;
            }
        }
    }

    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; }

        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column with that FieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.SyncColumns();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.SyncColumns();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.SyncColumns();
        }
    }
}
