using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    /// <summary>
    /// Layout helpers of the tour-centre screens whose designer part is written here
    /// (rezervasyon_satis, center_rezervasyon, CenterRaporu2): place a control, a caption, a grid
    /// and its columns.
    /// </summary>
    internal static class center_tasarim
    {
        /// <summary>Names the control, puts it at (x, y) with the given width (and height) and adds it to ust.</summary>
        public static T Koy<T>(Control ust, T c, string ad, int x, int y, int en, int boy = 0) where T : Control
        {
            c.Name = ad;
            c.Location = new Point(x, y);
            c.Size = new Size(en, boy > 0 ? boy : c.Height);
            ust.Controls.Add(c);
            return c;
        }

        /// <summary>A caption at (x, y); l is the form's label field, or null for a new one.</summary>
        public static Label Yazi(Control ust, Label l, string yazi, int x, int y)
        {
            l = l ?? new Label();
            l.Text = yazi;
            l.AutoSize = true;
            l.Location = new Point(x, y + 3);
            ust.Controls.Add(l);
            return l;
        }

        /// <summary>Makes v the main view of g, filling ust.</summary>
        public static void Grid(Control ust, GridControl g, GridView v, string ad, string vad)
        {
            g.Name = ad; v.Name = vad;
            g.Dock = DockStyle.Fill;
            g.MainView = v;
            g.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { v });
            v.GridControl = g;
            v.OptionsView.ShowGroupPanel = false;
            v.OptionsView.ColumnAutoWidth = false;
            ust.Controls.Add(g);
        }

        /// <summary>
        /// Adds read-only columns to v, one per "ad|ALAN|Başlık" (ALAN defaults to ad, Başlık to
        /// ALAN), and stores each in the form's field named ad when it has one. A "+" after ad
        /// gives the column a sum in the footer.
        /// </summary>
        public static void Kolonlar(Form f, GridView v, params string[] tanimlar)
        {
            foreach (string t in tanimlar)
            {
                string[] p = t.Split('|');
                bool toplam = p[0].EndsWith("+");
                string ad = p[0].TrimEnd('+');
                string alan = p.Length > 1 && p[1] != "" ? p[1] : ad;
                GridColumn c = new GridColumn { Name = ad, FieldName = alan, Caption = p.Length > 2 ? p[2] : alan, Visible = true, VisibleIndex = v.Columns.Count };
                c.OptionsColumn.AllowEdit = false;
                if (toplam)
                {
                    c.Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, alan, "{0:N2}"));
                    v.OptionsView.ShowFooter = true;
                }
                v.Columns.Add(c);
                FieldInfo fi = f.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null && fi.FieldType == typeof(GridColumn)) fi.SetValue(f, c);
            }
        }
    }

    /// <summary>
    /// Date picker whose Text takes a date written in the current culture (as a database date's
    /// ToString() gives it), as the .NET picker does; Mono's picker takes only its own format.
    /// </summary>
    internal class TarihKutusu : DateTimePicker
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime d;
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out d)) Value = d;
                else base.Text = value;
            }
        }
    }
}
