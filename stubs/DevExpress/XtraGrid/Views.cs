// Stand-in for DevExpress.XtraGrid.Views.* (DevExpress WinForms suite): views over a GridControl's
// data. Row handles are 0..n-1 in the current sorted and filtered order; data tables are viewed
// through an ADO.NET DataView whose RowFilter and Sort carry the view's filters and sort.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    /// <summary>A way of showing a GridControl's data; the main view is the one on screen.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal int initCount;
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public int ViewCaptionHeight { get; set; } = -1;
        public string PaintStyleName { get; set; } = "Default";
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (grid != null && grid.MainView == this) OnDataSourceChanged(); }
        }
        internal bool IsMain => grid != null && grid.MainView == this;
        internal bool Initializing => initCount > 0 || (grid?.init ?? 0) > 0;

        public event EventHandler DoubleClick;
        public event PrintInitializeEventHandler PrintInitialize;
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (--initCount == 0 && IsMain) OnDataSourceChanged(); }
        public void Focus() { grid?.Focus(); }

        internal abstract void OnDataSourceChanged();
        internal abstract void RefreshData();
        internal virtual void Render() { }
        protected abstract void FillDocument(PrintingSystemBase ps);

        /// <summary>Lays the view out on a printing system (after PrintInitialize) and writes it to a text file named after the grid.</summary>
        internal string WriteDocument(string path)
        {
            var ps = new PrintingSystemBase { Title = ViewCaption };
            PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));
            FillDocument(ps);
            string name = grid == null ? Name : (grid.FindForm()?.Name is string f && f.Length > 0 ? f + "_" : "") + grid.Name;
            return ps.WriteTo(path ?? PrintingSystemBase.PathFor(name));
        }
        /// <summary>
        /// Both write the view as a text file and open no window, where DevExpress shows a print
        /// preview form; the ribbon variant here does the same as the plain one.
        /// </summary>
        public void ShowPrintPreview() => WriteDocument(null);
        public void ShowRibbonPrintPreview() => WriteDocument(null);
    }

    /// <summary>A view of rows and columns: focus, selection, cell values, filter, sort and summaries.</summary>
    public abstract class ColumnView : BaseView
    {
        DataTable table; DataViewRowState rowState; DataView dv; IList list; string baseFilter = "", baseSort = "";
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        string findText = "";
        internal bool syncing;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        internal readonly List<GridColumn> VisibleOrder = new List<GridColumn>();
        public IList<GridColumn> VisibleColumns => VisibleOrder.ToArray();
        GridColumn focusedColumn;

        /// <summary>The column of the current cell: the first visible column until another is focused.</summary>
        public GridColumn FocusedColumn
        {
            get => focusedColumn != null && focusedColumn.Visible ? focusedColumn : VisibleOrder.FirstOrDefault();
            set { focusedColumn = value; if (IsMain) GridControl.PushFocus(focused, value); }
        }
        internal void FocusedColumnFromGrid(GridColumn c) { if (!syncing && c != null) focusedColumn = c; }

        /// <summary>Puts a column at a place among the visible columns (hides it when index &lt; 0).</summary>
        internal void MoveColumn(GridColumn c, int index)
        {
            int old = VisibleOrder.IndexOf(c);
            if (old >= 0) VisibleOrder.RemoveAt(old);
            if (index >= 0) VisibleOrder.Insert(Math.Min(index, VisibleOrder.Count), c);
            if (VisibleOrder.IndexOf(c) != old && !Initializing) ColumnPositionChanged?.Invoke(c, EventArgs.Empty);
            ColumnsChanged();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ColumnPositionChanged;

        /// <summary>The list the view shows: a DataView over a table, or a plain list.</summary>
        internal IList List => (IList)dv ?? list;

        internal override void OnDataSourceChanged()
        {
            if (dv != null) dv.ListChanged -= OnListChanged;
            dv = null; table = null; list = null; baseFilter = baseSort = ""; rowState = DataViewRowState.CurrentRows;
            object src = GridControl?.DataSource; string member = GridControl?.DataMember ?? "";
            if (src is BindingSource bs) src = bs.List;
            if (src is DataSet ds) src = member.Length > 0 && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            else if (src is IListSource ls && !(src is DataTable)) src = ls.GetList();
            if (src is DataTable t) table = t;
            else if (src is DataView v) { table = v.Table; baseFilter = v.RowFilter ?? ""; baseSort = v.Sort ?? ""; rowState = v.RowStateFilter; }
            else if (src is IList l && !(src is string)) list = l;
            if (table != null) dv = new DataView(table, baseFilter, baseSort, rowState);
            if (Columns.Count == 0 && List != null) PopulateColumns();
            if (Initializing) return;
            ApplyFilterAndSort();
            if (IsMain) Render();
            int prev = focused; focused = GridControl.InvalidRowHandle;
            SetFocus(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, prev);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (focused >= RowCount) SetFocus(RowCount - 1 >= 0 ? RowCount - 1 : GridControl.InvalidRowHandle, focused);
            if (IsMain) GridControl.Footer.Invalidate();
        }

        /// <summary>Adds a visible column for each field of the data.</summary>
        void PopulateColumns()
        {
            IEnumerable<string> names = dv != null ? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                : ListItems.Properties(list).Cast<PropertyDescriptor>().Select(p => p.Name);
            foreach (var n in names) Columns.AddVisible(n);
        }


        internal void ColumnsChanged() { if (!Initializing && IsMain) Render(); }

        /// <summary>Re-applies the column filters, the find text and the sort to the rows.</summary>
        internal override void RefreshData()
        {
            if (Initializing) return;
            ApplyFilterAndSort();
            if (focused >= RowCount || (focused < 0 && RowCount > 0)) SetFocus(RowCount > 0 ? Math.Min(Math.Max(focused, 0), RowCount - 1) : GridControl.InvalidRowHandle, focused);
            if (IsMain) GridControl.Rebind(this);
        }

        // A new DataView each time, so that the screen's binding starts over with the new rows.
        void ApplyFilterAndSort()
        {
            // Only DataTable and DataView sources are filtered, sorted and searched here; a plain
            // list shows its rows in list order with column filters, sort settings and find text
            // ignored, while DevExpress applies them to any source.
            if (table == null) return;
            var parts = new List<string>();
            if (baseFilter.Length > 0) parts.Add("(" + baseFilter + ")");
            foreach (GridColumn c in Columns)
            {
                var crit = DevExpress.Data.Filtering.CriteriaOperator.Parse(c.FilterInfo.FilterString);
                if (crit != null) parts.Add("(" + crit.ToRowFilter() + ")");
            }
            string find = FindFilter();
            if (find.Length > 0) parts.Add(find);
            string sort = string.Join(", ", SortInfo.Cast<GridColumnSortInfo>().Where(i => i.SortOrder != ColumnSortOrder.None && table.Columns.Contains(i.Column.FieldName))
                .Select(i => "[" + i.Column.FieldName + "]" + (i.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            dv.ListChanged -= OnListChanged;
            try { dv = new DataView(table, string.Join(" AND ", parts), sort.Length > 0 ? sort : baseSort, rowState); }
            catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException) { dv = new DataView(table, baseFilter, baseSort, rowState); }
            dv.ListChanged += OnListChanged;
        }

        // Every word of the find text must appear in the text of some visible column.
        string FindFilter()
        {
            var words = findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var cols = VisibleColumns.Where(c => table.Columns.Contains(c.FieldName) && table.Columns[c.FieldName].DataType != typeof(byte[])).ToList();
            if (words.Length == 0 || cols.Count == 0) return "";
            var sb = new StringBuilder();
            foreach (var w in words)
            {
                string esc = DevExpress.Data.Filtering.CriteriaOperator.EscapeLike(w.Replace("'", "''"));
                if (sb.Length > 0) sb.Append(" AND ");
                sb.Append("(" + string.Join(" OR ", cols.Select(c => $"Convert([{c.FieldName}], 'System.String') LIKE '%{esc}%'")) + ")");
            }
            return sb.ToString();
        }

        /// <summary>Text searched for in the visible columns; rows without it are hidden.</summary>
        public string FindFilterText
        {
            get => findText;
            set { findText = value ?? ""; RefreshData(); }
        }

        public int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;
        bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv)
                return drv.DataView.Table.Columns.Contains(fieldName) && drv.Row.RowState != DataRowState.Detached ? drv[fieldName] : null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : column.DisplayFormat.GetDisplayText(GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]) ?? "";
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        /// <summary>The focused row handle; setting it moves the focus and raises FocusedRowChanged.</summary>
        public int FocusedRowHandle
        {
            get => focused;
            set => SetFocus(IsValidRowHandle(value) ? value : RowCount > 0 && value >= RowCount ? RowCount - 1 : value < 0 ? value : focused, focused);
        }

        internal void SetFocus(int handle, int prev)
        {
            if (handle == focused) return;
            focused = handle;
            selected.Clear(); if (handle >= 0) selected.Add(handle);
            if (IsMain) GridControl.PushFocus(handle);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }
        internal void FocusFromGrid(int handle) { if (!syncing && handle != focused) SetFocus(handle, focused); }
        internal void SelectionFromGrid(IEnumerable<int> rows) { if (syncing) return; selected.Clear(); foreach (int r in rows) selected.Add(r); }

        internal virtual bool OptionsMultiSelect => false;
        internal virtual bool ShowFooter => false;
        internal virtual bool Editable => true;
        internal virtual AppearanceObject RowAppearance(int rowHandle) => null;
        internal override void Render() => GridControl.Bind(this);

        public int[] GetSelectedRows() => OptionsMultiSelect ? selected.Where(IsValidRowHandle).ToArray() : IsValidRowHandle(focused) ? new[] { focused } : new int[0];
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { if (!IsValidRowHandle(rowHandle)) return; if (!OptionsMultiSelect) selected.Clear(); selected.Add(rowHandle); if (IsMain) GridControl.PushSelection(selected); }

        /// <summary>Text of each visible column (header, rows, footer) for printing.</summary>
        protected override void FillDocument(PrintingSystemBase ps)
        {
            var cols = VisibleColumns;
            ps.Lines.Add(cols.Select(c => c.GetCaption()).ToArray());
            for (int h = 0; h < RowCount; h++) ps.Lines.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            if (cols.Any(c => c.Summary.Count > 0))
                ps.Lines.Add(cols.Select(c => string.Join(" ", c.Summary.Cast<GridSummaryItem>().Select(s => s.SummaryText))).ToArray());
        }
    }
}
