// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms suite): a control that shows
// the rows of its DataSource through its MainView, on a Windows Forms DataGridView bound to the
// view's list, with a footer strip for the column summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int i] => (GridLevelNode)List[i];
        public int Add(GridLevelNode node) => List.Add(node);
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(n);
            return n;
        }
    }

    /// <summary>A detail level: the view template used for rows of a data relation.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelTree : GridLevelNode { }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int i] => (BaseView)List[i];
        public int Add(BaseView view) => List.Add(view);
        public bool Contains(BaseView view) => List.Contains(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) Add(v); }
    }

    /// <summary>The record navigator strip shown under the grid when UseEmbeddedNavigator is set.</summary>
    public class GridControlNavigator : Control { }

    public class GridControl : UserControl, ISupportInitialize
    {
        // Enter closes an open editor and otherwise reaches the KeyDown handlers; it does not move to the next row.
        class Table : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) != Keys.Enter) return base.ProcessDialogKey(keyData);
                if (!IsCurrentCellInEditMode) return false;
                EndEdit();
                return true;
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Enter || base.ProcessDataGridViewKey(e);
        }

        public const int InvalidRowHandle = -2147483648, NewItemRowHandle = -2147483647, AutoFilterRowHandle = -2147483646;
        internal readonly DataGridView Grid = new Table();
        internal readonly Control Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object dataSource; string dataMember = ""; BaseView mainView;
        internal int init;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Footer.Paint += PaintFooter;
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => { (e.Column.Tag as GridColumn)?.SetWidthFromGrid(e.Column.Width); Footer.Invalidate(); };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.CurrentCellAddress.Y < 0 || View == null) return;
                View.FocusedColumnFromGrid(Column(Grid.CurrentCellAddress.X));
                View.FocusFromGrid(Grid.CurrentCellAddress.Y);
            };
            Grid.SelectionChanged += (s, e) => View?.SelectionFromGrid(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            Grid.CellBeginEdit += (s, e) => e.Cancel = !(View?.Editable ?? false) || !(Column(e.ColumnIndex) is GridColumn c) || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
            Grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || View == null || !(Column(e.ColumnIndex) is GridColumn c)) return;
                View.RaiseCellValueChanged(e.RowIndex, c, View.GetRowCellValue(e.RowIndex, c));
                Footer.Invalidate();
            };
            Grid.CellFormatting += FormatCell;
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); MainView?.RaiseDoubleClick(e); };
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
        }

        ColumnView View => mainView as ColumnView;
        GridColumn Column(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        /// <summary>A DataTable, DataView, DataSet (with DataMember), BindingSource or list.</summary>
        public object DataSource
        {
            get => dataSource;
            set { if (value is string) value = null; if (ReferenceEquals(value, dataSource)) { mainView?.RefreshData(); return; } dataSource = value; mainView?.OnDataSourceChanged(); }
        }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; mainView?.OnDataSourceChanged(); } }

        /// <summary>The view shown on screen.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this; else value.OnDataSourceChanged();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>The views in use: the main view.</summary>
        public IList<BaseView> Views => mainView == null ? new BaseView[0] : new[] { mainView };
        /// <summary>
        /// Levels added here are kept but never shown, so no master row gets a detail view;
        /// DevExpress shows each level's template as the detail view of the rows in its relation.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        /// <summary>
        /// Stored only: no navigator strip appears under the grid in this stub, while DevExpress
        /// shows one when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) mainView?.OnDataSourceChanged(); }
        /// <summary>Re-reads the rows of the data source.</summary>
        public void RefreshDataSource() { mainView?.RefreshData(); Grid.Refresh(); }

        /// <summary>
        /// No preview window opens here: the main view's rows are written as text to a file, where
        /// DevExpress shows a ribbon print preview form.
        /// </summary>
        public void ShowRibbonPrintPreview() => mainView?.ShowRibbonPrintPreview();

        /// <summary>Shows the view's visible columns over its list.</summary>
        internal void Bind(ColumnView view)
        {
            view.syncing = true;
            try
            {
                Grid.DataSource = null;
                Grid.Columns.Clear();
                var list = view.List;
                var props = DevExpress.Data.ListItems.Properties(list);
                foreach (var c in view.VisibleColumns)
                {
                    var p = props.Find(c.FieldName, true);
                    var type = p?.PropertyType;
                    DataGridViewColumn dc = type == typeof(bool) ? new DataGridViewCheckBoxColumn()
                        : type == typeof(byte[]) || typeof(Image).IsAssignableFrom(type) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Name = c.Name; dc.HeaderText = c.GetCaption(); dc.Width = Math.Max(c.Width, 5); dc.Tag = c;
                    dc.DataPropertyName = p?.Name ?? "";
                    Grid.Columns.Add(dc);
                }
                Grid.MultiSelect = view.OptionsMultiSelect;
                Grid.DataSource = Source(view);
                Footer.Visible = view.ShowFooter;
            }
            finally { view.syncing = false; }
            PushFocus(view.FocusedRowHandle, view.FocusedColumn);
        }

        // A fresh binding each time: the grid's row position starts over with the list.
        static object Source(ColumnView view) => view.List == null || view.List is System.Data.DataView ? view.List : new BindingSource(view.List, null);

        /// <summary>Shows the view's list again after its filter or sort changed.</summary>
        internal void Rebind(ColumnView view)
        {
            view.syncing = true;
            try { Grid.DataSource = null; Grid.DataSource = Source(view); }
            finally { view.syncing = false; }
            PushFocus(view.FocusedRowHandle, view.FocusedColumn);
            Footer.Invalidate();
        }

        /// <summary>Moves the grid's current row to the view's focused row.</summary>
        internal void PushFocus(int handle, GridColumn column = null)
        {
            var view = View;
            int col = column == null ? Math.Max(Grid.CurrentCellAddress.X, 0) : Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column)?.Index ?? -1;
            if (view == null || handle < 0 || handle >= Grid.Rows.Count || col < 0 || col >= Grid.Columns.Count || (Grid.CurrentCellAddress.Y == handle && Grid.CurrentCellAddress.X == col)) return;
            view.syncing = true;
            try { Grid.CurrentCell = Grid.Rows[handle].Cells[col]; }
            catch (InvalidOperationException) { }
            finally { view.syncing = false; }
        }

        internal void PushSelection(IEnumerable<int> rows)
        {
            var view = View;
            if (view == null) return;
            view.syncing = true;
            try
            {
                var set = new HashSet<int>(rows);
                foreach (DataGridViewRow r in Grid.Rows) r.Selected = set.Contains(r.Index);
            }
            finally { view.syncing = false; }
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A NULL picture shows as no picture (Mono's image cell cannot convert a DBNull).
            if (e.Value is DBNull && Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = null; e.FormattingApplied = true; return; }
            var view = View;
            if (view == null || e.RowIndex < 0 || !(Column(e.ColumnIndex) is GridColumn c)) return;
            if (!c.DisplayFormat.IsEmpty && !(e.Value is bool)) { e.Value = c.DisplayFormat.GetDisplayText(e.Value); e.FormattingApplied = true; }
            foreach (var a in new[] { c.AppearanceCell, view.RowAppearance(e.RowIndex) })
            {
                if (a == null) continue;
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            }
        }

        // Draws each column's summary texts under the column.
        void PaintFooter(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.Summary.Count == 0 || !dc.Displayed) continue;
                var r = Grid.GetColumnDisplayRectangle(dc.Index, false);
                string text = string.Join(" ", c.Summary.Cast<GridSummaryItem>().Select(s => s.SummaryText));
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X, 0, r.Width, Footer.Height), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
