// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base), written from this project's callers: the views that
// hold a grid's columns, rows, focus, filter and row editing, and their events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        internal int InitLock;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
            }
        }

        public event KeyEventHandler KeyDown;

        public abstract object GetRow(int rowHandle);
        public abstract void RefreshData();
        public abstract void BeginDataUpdate();
        public abstract void EndDataUpdate();
        internal abstract void Attach();

        internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }

        public void BeginInit() { InitLock++; }

        public void EndInit()
        {
            if (InitLock > 0 && --InitLock == 0) Attach();
        }
    }

    /// <summary>
    /// Row handles are positions in the shown (filtered) rows, 0 based. A row added by AddNewRow stays last and
    /// is not counted in DataRowCount until it is validated.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly List<object> rows = new List<object>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private IList list;
        private PropertyDescriptorCollection properties;
        private GridDataView hooked;
        private int focusedRowHandle = GridControl.InvalidRowHandle, errorRow = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private string activeFilterString = "";
        private object newRow, modifiedRow;
        private bool syncing, ownChange;
        private int updateLock;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler ShownEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        internal GridDataView Grid { get { return GridControl?.Grid; } }

        /// <summary>DevExpress criteria text; the shown rows are those it matches. Empty shows all.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? "";
                RefreshData();
            }
        }

        public int RowCount { get { return rows.Count; } }

        public int DataRowCount { get { return rows.Count - (newRow != null ? 1 : 0); } }

        public ReadOnlyCollection<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList().AsReadOnly(); }
        }

        public BaseEdit ActiveEditor { get; private set; }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value >= 0 && value < rows.Count) Focus(value, true);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                focusedColumn = value;
                SyncCurrentCell();
            }
        }

        public override object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        /// <summary>Handle of the row at a position of the data source list, or InvalidRowHandle.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (list == null || dataSourceIndex < 0 || dataSourceIndex >= list.Count) return GridControl.InvalidRowHandle;
            int handle = IndexOf(rows, list[dataSourceIndex]);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        public int[] GetSelectedRows()
        {
            if (Grid != null && Grid.SelectedRows.Count > 0)
                return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = column == null ? null : Property(column.FieldName);
            return row == null || p == null ? null : p.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = column == null ? null : Property(column.FieldName);
            if (row == null || p == null) return;
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is DBNull) value = null;
            if (value == null && p.PropertyType.IsValueType && type == p.PropertyType) value = Activator.CreateInstance(type);
            else if (value != null && !type.IsInstanceOfType(value)) value = p.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, value.ToString());
            if (Equals(p.GetValue(row), value)) return;
            p.SetValue(row, value);
            modifiedRow = row;
            Grid?.InvalidateRow(rowHandle);
        }

        /// <summary>Marks a column of the focused row with an error (shown until the row is saved).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            // A null column is ignored here; DevExpress takes a null column as an error set for
            // the whole focused row.
            if (column == null) return;
            columnErrors[column] = errorText;
            errorRow = focusedRowHandle;
            ShowColumnErrors(true);
            if (Grid != null && focusedRowHandle >= 0 && focusedRowHandle < Grid.RowCount) Grid.InvalidateRow(focusedRowHandle);
        }

        private void ClearColumnErrors()
        {
            ShowColumnErrors(false);
            columnErrors.Clear();
        }

        /// <summary>Mono's DataGridView paints only a cell's own ErrorText (it raises no CellErrorTextNeeded).</summary>
        private void ShowColumnErrors(bool show)
        {
            GridDataView g = hooked;
            if (g == null || errorRow < 0 || errorRow >= g.RowCount) return;
            foreach (DataGridViewColumn dc in g.Columns)
                if (columnErrors.ContainsKey((GridColumn)dc.Tag)) g[dc.Index, errorRow].ErrorText = show ? columnErrors[(GridColumn)dc.Tag] : "";
        }

        /// <summary>Adds an object of the list's item type at the end and focuses it.</summary>
        public void AddNewRow()
        {
            if (list == null || !CommitRow()) return;
            object row;
            ownChange = true;
            try
            {
                IBindingList bindingList = list as IBindingList;
                if (bindingList != null && bindingList.AllowNew)
                    row = bindingList.AddNew();
                else
                {
                    row = Activator.CreateInstance(ListBindingHelper.GetListItemType(list));
                    list.Add(row);
                }
            }
            finally
            {
                ownChange = false;
            }
            // The new row's handle here is its last position in the shown rows (rows.Count - 1),
            // whereas DevExpress gives an unsaved new row the handle GridControl.NewItemRowHandle
            // until it is validated.
            newRow = row;
            RefreshData();
            Focus(rows.Count - 1, false);
        }

        /// <summary>Removes the row's object from the data source list.</summary>
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null || list == null) return;
            if (row == newRow) newRow = null;
            if (row == modifiedRow) modifiedRow = null;
            ownChange = true;
            try
            {
                int index = IndexOf(list, row);
                if (index >= 0) list.RemoveAt(index);
            }
            finally
            {
                ownChange = false;
            }
            RefreshData();
        }

        public void ShowEditor()
        {
            if (Grid != null && Grid.CurrentCell != null && !Grid.IsCurrentCellInEditMode) Grid.BeginEdit(true);
        }

        /// <summary>Sets each visible column's width to fit its caption and the shown rows' text.</summary>
        public void BestFitColumns()
        {
            if (Grid == null) return;
            foreach (GridColumn column in VisibleColumns)
            {
                int width = TextRenderer.MeasureText(column.Caption, Grid.ColumnHeadersDefaultCellStyle.Font ?? Grid.Font).Width;
                for (int i = 0; i < rows.Count; i++)
                    width = Math.Max(width, TextRenderer.MeasureText(DisplayText(i, column, GetRowCellValue(i, column)), Grid.Font).Width);
                column.Width = width + 16;
            }
        }

        /// <summary>One column per public browsable property of the list's items.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (properties == null) return;
            int index = 0;
            // Collections (child lists) get no column, so lazy ones are not loaded.
            foreach (PropertyDescriptor p in properties)
                if (p.IsBrowsable && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)))
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = Regex.Replace(p.DisplayName, "(?<=[a-ząćęłńóśźż])(?=[A-ZĄĆĘŁŃÓŚŹŻ])", " "), VisibleIndex = index++ });
        }

        public override void BeginDataUpdate() { updateLock++; }

        public override void EndDataUpdate()
        {
            if (updateLock > 0 && --updateLock == 0) RefreshData();
        }

        /// <summary>Reads the list again (applying the filter) and keeps the focused object focused.</summary>
        public override void RefreshData()
        {
            if (updateLock > 0) return;
            object focused = GetFocusedRow();
            int oldHandle = focusedRowHandle;
            rows.Clear();
            if (list != null)
            {
                List<object> items = list.Cast<object>().Where(o => !ReferenceEquals(o, newRow)).ToList();
                rows.AddRange(activeFilterString.Trim().Length > 0 ? Filter(items) : items);
                if (newRow != null) rows.Add(newRow);
            }
            int handle = focused == null ? -1 : IndexOf(rows, focused);
            if (handle < 0) handle = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(oldHandle, rows.Count - 1));
            SyncRows();
            Focus(handle, false);
        }

        internal void DataSourceChanged()
        {
            if (list is IBindingList old) old.ListChanged -= List_ListChanged;
            object source = GridControl?.DataSource;
            if (source is IListSource listSource) source = listSource.GetList();
            list = source as IList;
            properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            newRow = modifiedRow = null;
            if (list is IBindingList bindingList) bindingList.ListChanged += List_ListChanged;
            if (Columns.Count == 0) PopulateColumns();
            else SyncColumns();
            RefreshData();
        }

        internal override void Attach()
        {
            GridDataView g = Grid;
            if (g == null || InitLock > 0) return;
            if (hooked != g)
            {
                hooked = g;
                g.View = this;
                Hook(g);
            }
            if (list == null && GridControl.DataSource != null) DataSourceChanged();
            else SyncColumns();
        }

        internal virtual void Hook(GridDataView g)
        {
            g.CellValueNeeded += (s, e) => e.Value = GetRowCellValue(e.RowIndex, Column(e.ColumnIndex));
            g.CellFormatting += Grid_CellFormatting;
            g.CellValuePushed += (s, e) => SetRowCellValue(e.RowIndex, Column(e.ColumnIndex), e.Value);
            g.CellErrorTextNeeded += (s, e) =>
            {
                GridColumn c = Column(e.ColumnIndex);
                if (e.RowIndex == focusedRowHandle && c != null && columnErrors.ContainsKey(c)) e.ErrorText = columnErrors[c];
            };
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.RowValidating += (s, e) => { if (!syncing && !CommitRow(true)) e.Cancel = true; };
            // Leaving the grid validates the edited row; an invalid one keeps the focus.
            g.Validating += (s, e) => { if (g.IsCurrentCellInEditMode) g.EndEdit(); if (!CommitRow()) e.Cancel = true; };
            g.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            g.EditingControlShowing += Grid_EditingControlShowing;
            g.CellEndEdit += (s, e) => EditorClosed();
            g.CellClick += (s, e) => { if (e.RowIndex == focusedRowHandle && e.ColumnIndex >= 0 && OptionsBehavior.Editable) ShowEditor(); };
            g.ColumnWidthChanged += (s, e) => { if (!syncing && !OptionsView.ColumnAutoWidth) ((GridColumn)e.Column.Tag).width = e.Column.Width; GridControl.Footer.Invalidate(); };
            g.Scroll += (s, e) => GridControl.Footer.Invalidate();
            g.KeyDown += Grid_KeyDown;
            g.KeyPress += Grid_KeyPress;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = Column(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = DisplayText(e.RowIndex, column, e.Value);
            e.FormattingApplied = true;
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            DataGridViewCell cell = Grid.CurrentCell;
            // The DataGridView clears its current cell on its own (handle creation, layout); the focus stays.
            if (cell == null) return;
            focusedColumn = Column(cell.ColumnIndex);
            int handle = cell.RowIndex;
            if (handle == focusedRowHandle) return;
            // Mono's DataGridView does not raise RowValidating, so the row left is validated here; an
            // invalid one takes the focus back.
            if (!CommitRow(true))
            {
                if (Grid.IsHandleCreated) Grid.BeginInvoke((Action)SyncCurrentCell);
                else SyncCurrentCell();
                return;
            }
            focusedRowHandle = handle;
            ClearColumnErrors();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box == null) return;
            TextEdit edit = new TextEdit();
            ActiveEditor = edit;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            // A fresh TextEdit is made for each editor, and only its Properties.MaxLength reaches
            // the DataGridView's TextBox after the ShownEditor handlers run. Any other setting on
            // ActiveEditor has no effect, unlike DevExpress, where ActiveEditor is the in-place
            // editor itself. A MaxLength of 0 (no limit) becomes the TextBox default of 32767.
            // Check box cells get no ActiveEditor at all.
            box.MaxLength = edit.Properties.MaxLength > 0 ? edit.Properties.MaxLength : 32767;
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyData == (Keys.Control | Keys.Delete) && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && focusedRowHandle >= 0)
            {
                DeleteRow(focusedRowHandle);
                e.Handled = true;
            }
        }

        internal void EditorClosed()
        {
            GridDataView g = Grid;
            // Mono drops the keyboard focus with the editing control; the grid takes it back unless the
            // focus went on to another control.
            if (g.IsHandleCreated) g.BeginInvoke((Action)(() => { if (!g.Focused && !g.IsCurrentCellInEditMode && FocusedControl(g.FindForm()) == g) g.Focus(); }));
            if (ActiveEditor == null) return;
            ActiveEditor.Dispose();
            ActiveEditor = null;
        }

        // Typing on a cell of an editable view opens its editor with the typed character.
        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || Grid.IsCurrentCellInEditMode || Grid.CurrentCell == null || Grid.CurrentCell.ReadOnly || !OptionsBehavior.Editable) return;
            if (!Grid.BeginEdit(false)) return;
            TextBox box = Grid.EditingControl as TextBox;
            if (box == null) return;
            box.Text = e.KeyChar.ToString();
            box.SelectionStart = box.TextLength;
            e.Handled = true;
        }

        /// <summary>
        /// Runs ValidateRow for an edited row; a valid row raises RowUpdated, an invalid one raises
        /// InvalidRowException and stays focused (false).
        /// </summary>
        private bool CommitRow(bool fromGrid = false)
        {
            object row = modifiedRow;
            if (row == null)
            {
                // A row added by AddNewRow and left untouched is taken out again (after the grid's own move).
                object added = newRow;
                if (added != null && fromGrid && Grid.IsHandleCreated)
                    Grid.BeginInvoke((Action)(() => { if (newRow == added) DeleteRow(IndexOf(rows, added)); }));
                else if (added != null)
                    DeleteRow(IndexOf(rows, added));
                return true;
            }
            int handle = IndexOf(rows, row);
            ValidateRowEventArgs validate = new ValidateRowEventArgs(handle, row);
            ValidateRow?.Invoke(this, validate);
            if (!validate.Valid)
            {
                InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(validate.ErrorText, handle, row);
                InvalidRowException?.Invoke(this, invalid);
                if (invalid.ExceptionMode == ExceptionMode.ThrowException) throw new WarningException(invalid.ErrorText);
                if (invalid.ExceptionMode == ExceptionMode.DisplayError)
                    MessageBox.Show(invalid.ErrorText, invalid.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (invalid.ExceptionMode != ExceptionMode.Ignore) return false;
            }
            modifiedRow = null;
            if (row == newRow)
            {
                newRow = null;
                (list as ICancelAddNew)?.EndNew(IndexOf(list, row));
            }
            ClearColumnErrors();
            if (Grid != null && handle >= 0 && handle < Grid.RowCount) Grid.InvalidateRow(handle);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, row));
            return true;
        }

        private void Focus(int handle, bool validate)
        {
            if (handle != focusedRowHandle)
            {
                if (validate && !CommitRow()) return;
                focusedRowHandle = handle;
                ClearColumnErrors();
                SyncCurrentCell();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
            }
            else
                SyncCurrentCell();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ownChange) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) Grid?.Invalidate();
            else RefreshData();
        }

        /// <summary>The rows the filter matches, evaluated as a DataView.RowFilter over a table of the rows.</summary>
        private IEnumerable<object> Filter(List<object> items)
        {
            DataTable table = new DataTable();
            table.Columns.Add("\u0001row", typeof(int));
            List<PropertyDescriptor> used = new List<PropertyDescriptor>();
            // Only the properties the filter names are read.
            foreach (PropertyDescriptor p in properties)
            {
                if (table.Columns.Contains(p.Name) || !Regex.IsMatch(activeFilterString, @"(?<![\w.])" + Regex.Escape(p.Name) + @"(?![\w.])")) continue;
                table.Columns.Add(p.Name, AsText(p) ? typeof(string) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                used.Add(p);
            }
            for (int i = 0; i < items.Count; i++)
            {
                object[] values = new object[used.Count + 1];
                values[0] = i;
                for (int j = 0; j < used.Count; j++)
                {
                    object value = used[j].GetValue(items[i]);
                    GridColumn column = Columns[used[j].Name];
                    if (value != null && AsText(used[j]))
                        value = column != null ? DisplayText(i, column, value) : value.ToString();
                    values[j + 1] = value ?? DBNull.Value;
                }
                table.Rows.Add(values);
            }
            DataView view = new DataView(table) { RowFilter = FilterCriteria.ToRowFilter(activeFilterString) };
            return view.Cast<DataRowView>().Select(r => items[(int)r[0]]).ToList();
        }

        /// <summary>Strings, references, enums and DisplayText-filtered columns are compared as their display text.</summary>
        private bool AsText(PropertyDescriptor p)
        {
            GridColumn column = Columns[p.Name];
            if (column != null && column.FilterMode == ColumnFilterMode.DisplayText) return true;
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            return !(type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan));
        }

        internal string DisplayText(int rowHandle, GridColumn column, object value)
        {
            string format = column.DisplayFormat.FormatString ?? "";
            // Without a format a date shows as the short date of the current culture.
            string text = value == null ? "" : format.Contains("{0") ? string.Format(format, value)
                : value is DateTime && format.Length == 0 ? ((DateTime)value).ToString("d") : column.DisplayFormat.GetDisplayText(value);
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal PropertyDescriptor Property(string fieldName)
        {
            return properties == null || fieldName == null ? null : properties.Find(fieldName, false);
        }

        private GridColumn Column(int columnIndex)
        {
            return Grid != null && columnIndex >= 0 && columnIndex < Grid.ColumnCount ? Grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        /// <summary>The innermost active control of a form (the one that has or last had the focus).</summary>
        private static Control FocusedControl(ContainerControl form)
        {
            Control control = form?.ActiveControl;
            while (control is ContainerControl container && container.ActiveControl != null)
                control = container.ActiveControl;
            return control;
        }

        private static int IndexOf(IList items, object item)
        {
            for (int i = 0; i < items.Count; i++)
                if (ReferenceEquals(items[i], item)) return i;
            return -1;
        }

        /// <summary>Rebuilds the DataGridView columns from VisibleColumns.</summary>
        internal void SyncColumns()
        {
            GridDataView g = hooked;
            if (g == null || InitLock > 0) return;
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.EndEdit();
                g.RowCount = 0;
                g.Columns.Clear();
                foreach (GridColumn column in VisibleColumns)
                {
                    PropertyDescriptor p = Property(column.FieldName);
                    Type type = p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    DataGridViewColumn dc = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Name = column.FieldName;
                    dc.HeaderText = column.Caption;
                    dc.Tag = column;
                    dc.Width = column.Width;
                    dc.FillWeight = column.Width;
                    dc.ValueType = type;
                    // Clicking a column header never sorts the rows here, whereas DevExpress
                    // columns sort on a header click by default.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (type.IsPrimitive && type != typeof(bool) || type == typeof(decimal)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dc.ReadOnly = p == null || p.IsReadOnly || (p != null && AsText(p) && type != typeof(string));
                    g.Columns.Add(dc);
                }
            }
            finally
            {
                syncing = false;
            }
            SyncRows();
            SyncCurrentCell();
        }

        private void SyncRows()
        {
            GridDataView g = hooked;
            if (g == null || InitLock > 0) return;
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode && g.RowCount != rows.Count) g.CancelEdit();
                if (g.ColumnCount > 0 && g.RowCount != rows.Count) g.RowCount = rows.Count;
                g.ReadOnly = !OptionsBehavior.Editable;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.MultiSelect = OptionsSelection.MultiSelect;
                ApplyAppearance(g);
                GridControl.Footer.Visible = OptionsView.ShowFooter;
                GridControl.Footer.Invalidate();
                g.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        internal virtual void ApplyAppearance(GridDataView g)
        {
        }

        private void SyncCurrentCell()
        {
            GridDataView g = hooked;
            if (g == null || g.ColumnCount == 0 || g.RowCount != rows.Count) return;
            syncing = true;
            try
            {
                if (focusedRowHandle < 0)
                    g.CurrentCell = null;
                else
                {
                    int column = focusedColumn == null ? -1 : g.Columns.IndexOf(g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == focusedColumn));
                    g.CurrentCell = g[Math.Max(0, column), focusedRowHandle];
                }
            }
            finally
            {
                syncing = false;
            }
        }

        internal virtual void DrawEmptyForeground(Graphics graphics, Rectangle bounds)
        {
        }

        /// <summary>Draws each column's summary (SummaryItem) under that column.</summary>
        internal void PaintFooter(Graphics graphics)
        {
            GridDataView g = hooked;
            if (g == null) return;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                GridColumnSummaryItem item = ((GridColumn)dc.Tag).SummaryItem;
                if (item.SummaryType == SummaryItemType.None) continue;
                Rectangle r = g.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width == 0) continue;
                TextRenderer.DrawText(graphics, SummaryText((GridColumn)dc.Tag), g.Font, new Rectangle(r.X, 0, r.Width, GridControl.Footer.ClientSize.Height),
                    SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        internal string SummaryText(GridColumn column)
        {
            GridColumnSummaryItem item = column.SummaryItem;
            object value;
            if (item.SummaryType == SummaryItemType.Count)
                value = DataRowCount;
            else
            {
                List<decimal> values = Enumerable.Range(0, DataRowCount).Select(i => GetRowCellValue(i, column))
                    .Where(v => v != null).Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).ToList();
                value = values.Count == 0 ? 0m : item.SummaryType == SummaryItemType.Sum ? values.Sum()
                    : item.SummaryType == SummaryItemType.Min ? values.Min() : item.SummaryType == SummaryItemType.Max ? values.Max()
                    : item.SummaryType == SummaryItemType.Average ? values.Average() : (object)"";
            }
            return string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, value);
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>
    /// It carries no handles here; DevExpress's FocusedRowChangedEventArgs gives
    /// PrevFocusedRowHandle and FocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs { }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "Wiersz zawiera błędne dane.";
    }

    public class InvalidRowExceptionEventArgs : RowObjectEventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row) : base(rowHandle, row)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Błąd";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    /// <summary>
    /// It has no Handled property here, unlike DevExpress's CustomDrawEventArgs, where setting
    /// Handled skips the default painting.
    /// </summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
}
