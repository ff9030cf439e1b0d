// Stand-in for DevExpress.XtraGrid.Views.Grid and the other view kinds (DevExpress WinForms suite):
// the table view, its options and appearances (looks only) and its row-style event.
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Read by nothing in this stub, where the row style is always applied over the column's
        /// cell appearance; in DevExpress the cell appearance wins unless this is set.
        /// </summary>
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
    }
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }
    public class GridOptionsPrint
    {
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool PrintVertLines { get; set; } = true;
        public string RtfPageHeader { get; set; } = "";
    }
    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool SearchInPreview { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }
    public class GridOptionsFilter { public DefaultBoolean AllowAutoFilterConditionChange { get; set; } }
    public class GridOptionsCustomization { public bool CustomizationFormSearchBoxVisible { get; set; } }
    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }
    public class GridViewPrintAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
    }

    /// <summary>The table view: rows under column headers, with an optional summary footer.</summary>
    public class GridView : ColumnView
    {
        /// <summary>
        /// Of these option objects only ShowFooter, Editable, ReadOnly and MultiSelect reach the
        /// screen in this stub; the rest are stored only, while DevExpress acts on them.
        /// </summary>
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public string GroupPanelText { get; set; } = "";
        public string GroupFormat { get; set; } = "";
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;

        public event RowStyleEventHandler RowStyle;

        internal override bool OptionsMultiSelect => OptionsSelection.MultiSelect;
        internal override bool ShowFooter => OptionsView.ShowFooter;
        internal override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override AppearanceObject RowAppearance(int rowHandle)
        {
            if (RowStyle == null) return null;
            var e = new RowStyleEventArgs(rowHandle, new AppearanceObject());
            RowStyle(this, e);
            return e.Appearance;
        }

        /// <summary>The nearest visible column to the given one that can take the focus.</summary>
        public GridColumn GetNearestCanFocusedColumn(GridColumn column)
        {
            // Gives back the given column when it is visible and otherwise the first visible
            // column, not the nearest one, and ignores whether a column allows focus, unlike
            // DevExpress.
            var cols = VisibleColumns;
            return column != null && cols.Contains(column) ? column : cols.FirstOrDefault();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Where a point of a grid view lies.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns sit under bands; shown as a plain grid view.</summary>
    public class BandedGridView : Grid.GridView { }
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view of cards; shown as a plain grid of its columns.</summary>
    public class LayoutView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>A view of tiles; shown as a plain grid of its columns.</summary>
    public class TileView : ColumnView { }
}
