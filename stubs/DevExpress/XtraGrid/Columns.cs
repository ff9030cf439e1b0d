// Stand-in for DevExpress.XtraGrid.Columns and the grid's summary items (DevExpress WinForms suite):
// a column binds a data field to a view; summaries are computed from the view's current rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A total over a view's rows (sum, count, average, min, max) shown in a footer.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { DisplayFormat = ""; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : this() { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat ?? ""; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        internal Columns.GridColumn Column;
        string Field => string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName;

        /// <summary>The total over the view's current (filtered) rows.</summary>
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                // A Custom summary always gives null in this stub, because nothing here computes
                // it; in DevExpress the view's CustomSummaryCalculate event supplies a Custom
                // summary's value.
                if (view == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
                int n = view.DataRowCount;
                if (SummaryType == SummaryItemType.Count) return n;
                decimal sum = 0; int count = 0; object best = null;
                for (int h = 0; h < n; h++)
                {
                    object v = view.GetRowCellValue(h, Field);
                    if (v == null || v is DBNull) continue;
                    if (SummaryType == SummaryItemType.Min || SummaryType == SummaryItemType.Max)
                    {
                        int c = best == null ? 0 : Comparer.Default.Compare(v, best);
                        if (best == null || (SummaryType == SummaryItemType.Min ? c < 0 : c > 0)) best = v;
                        continue;
                    }
                    try { sum += Convert.ToDecimal(v); count++; } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
                }
                if (SummaryType == SummaryItemType.Sum) return sum;
                if (SummaryType == SummaryItemType.Average) return count == 0 ? 0m : sum / count;
                return best;
            }
        }

        string GetDisplayText(object value)
        {
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(f, value); } catch (FormatException) { return Convert.ToString(value); }
        }
        internal string SummaryText => SummaryType == SummaryItemType.None ? "" : GetDisplayText(SummaryValue);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        readonly Columns.GridColumn owner;
        internal GridColumnSummaryItemCollection(Columns.GridColumn owner) { this.owner = owner; }
        public GridSummaryItem this[int i] => (GridSummaryItem)List[i];
        public int Add(GridSummaryItem item) { item.Column = owner; return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowShowHide { get; set; } = true;
    }

    /// <summary>A filter on a column, in the suite's criteria syntax, e.g. "[BAKIYE] &lt;&gt; '0'".</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
    }

    /// <summary>Binds a data field to a view: caption, place, format, editor and totals.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        int visibleIndex = -1, width = 75;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }
        internal ColumnView View { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        internal string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public bool Visible
        {
            get => VisibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }
        /// <summary>Place among the visible columns (0, 1, ...), -1 when hidden; setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => View != null ? View.VisibleOrder.IndexOf(this) : visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; View?.MoveColumn(this, visibleIndex); }
        }
        internal int RequestedVisibleIndex => visibleIndex;
        public int Width { get => width; set { width = value; Changed(); } }
        internal void SetWidthFromGrid(int w) => width = w;
        public int MinWidth { get; set; } = 20;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>The first summary of the column (an empty one is added when there is none).</summary>
        public GridSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; }
        }

        /// <summary>Setting a filter re-filters the view's rows.</summary>
        public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.RefreshData(); } }

        void Changed() => View?.ColumnsChanged();
        public override string ToString() => GetCaption();
    }

    /// <summary>A view's columns; the string indexer finds a column by its field name.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
        public int Add(GridColumn column) { return List.Add(column); }
        internal void AddVisible(string fieldName) => Add(new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Visible = true });
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value; c.View = view;
            view.MoveColumn(c, c.RequestedVisibleIndex);
        }
        protected override void OnRemoveComplete(int index, object value) { view.MoveColumn((GridColumn)value, -1); ((GridColumn)value).View = null; }
        protected override void OnClear() { foreach (GridColumn c in List) c.View = null; }
        protected override void OnClearComplete() { view.VisibleOrder.Clear(); view.ColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The view's sort order, first key first; adding entries sorts the view's rows.</summary>
    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) List.Add(i); view.RefreshData(); }
        protected override void OnClearComplete() => view.RefreshData();
    }
}
