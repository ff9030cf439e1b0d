// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): bar manager, bars, bar items and popup menus on ToolStrip controls.
// A bar item raises ItemClick (on itself and on its manager); a PopupMenu shows its items in a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>A command shown in bars and popup menus.</summary>
    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick on the item and then on its manager.</summary>
        public void PerformClick() => PerformClick(null);
        public void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        internal bool IsShown => Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
    }

    public class BarButtonItem : BarItem { }

    /// <summary>An editor placed in a bar (declared only by the files).</summary>
    public class BarEditItem : BarItem { }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>Designer record of an item placed in a bar or menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>Base of Bar and PopupMenu: an ordered list of item links.</summary>
    public abstract class BarLinksHolder : Component
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        /// <summary>Tool strip items for the links; clicking one raises the bar item's ItemClick.</summary>
        internal IEnumerable<ToolStripItem> BuildItems(bool menu)
        {
            foreach (var l in LinksPersistInfo)
            {
                if (l.Item == null || !l.Item.IsShown) continue;
                if (l.BeginGroup) yield return new ToolStripSeparator();
                var it = l.Item; var link = new BarItemLink(it, l.BeginGroup);
                ToolStripItem t = menu ? (ToolStripItem)new ToolStripMenuItem(it.Caption) : new ToolStripButton(it.Caption);
                t.Image = it.ImageOptions.Image; t.Enabled = it.Enabled;
                if (!menu && t.Image != null) t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                t.Click += (s, e) => it.PerformClick(link);
                yield return t;
            }
        }
    }

    /// <summary>A tool bar; shown as a ToolStrip on the manager's dock control of its side.</summary>
    public class Bar : BarLinksHolder
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible { get; set; } = true;
        public BarManager Manager { get; set; }
        internal ToolStrip Strip;
        internal void Build(Control dock)
        {
            if (Strip != null) { Strip.Parent?.Controls.Remove(Strip); Strip.Dispose(); }
            Strip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Visible = Visible };
            foreach (var t in BuildItems(false)) Strip.Items.Add(t);
            dock.Controls.Add(Strip);
        }
    }
    /// <summary>Control at an edge of the form where bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>Owns the bars, items and popup menus of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() { }
        /// <summary>Links items to this manager and lays the bars on the dock controls.</summary>
        public void EndInit()
        {
            foreach (var i in Items) if (i.Manager == null) i.Manager = this;
            foreach (var b in Bars)
            {
                if (b.Manager == null) b.Manager = this;
                foreach (var l in b.LinksPersistInfo) if (l.Item != null && l.Item.Manager == null) l.Item.Manager = this;
                var side = b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : b.DockStyle == BarDockStyle.Left ? DockStyle.Left : b.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dock = null;
                foreach (var d in DockControls) if (d.Dock == side) dock = d;
                if (dock == null || b.DockStyle == BarDockStyle.None || b.DockStyle == BarDockStyle.Standalone) continue;
                b.Build(dock);
                if (side == DockStyle.Top || side == DockStyle.Bottom) dock.Height = Math.Max(dock.Height, b.Strip.PreferredSize.Height); else dock.Width = Math.Max(dock.Width, b.Strip.PreferredSize.Width);
            }
        }
        /// <summary>Right-clicking the control shows the popup menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && menu != null) menu.ShowPopup(control.PointToScreen(e.Location)); };
        }
    }

    /// <summary>Context menu of bar items; ShowPopup shows it as a ContextMenuStrip.</summary>
    public class PopupMenu : BarLinksHolder, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public bool Visible => strip != null && strip.Visible;
        public void BeginInit() { }
        public void EndInit() { foreach (var l in LinksPersistInfo) if (l.Item != null && l.Item.Manager == null) l.Item.Manager = Manager; }
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            strip = new ContextMenuStrip();
            foreach (var t in BuildItems(true)) strip.Items.Add(t);
            var st = strip;
            st.Closed += (s, e) => { if (strip == st) strip = null; st.BeginInvoke((Action)st.Dispose); };
            st.Show(screenPoint);
        }
        public void HidePopup() { var st = strip; strip = null; st?.Close(); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    // The files only declare these (no screen builds a ribbon).
    public class RibbonControl : Control { }
    public class RibbonPage : Component { }
    public class RibbonPageGroup : Component { }
    public class RibbonPageCategory : Component { }
}
