// Stand-in for DevExpress.XtraReports and DevExpress.DataAccess (DevExpress WinForms suite), a
// renderer: a report keeps its bands and data source, and preview or print writes the rows and
// fields of that data as text to a file named after the report.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapToGridAndSnapLines }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public class Band : Component
    {
        public string Name { get; set; } = "";
    }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : CollectionBase
    {
        public Band this[int i] => (Band)List[i];
        public int Add(Band band) => List.Add(band);
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
    }

    public class ComponentCollection : CollectionBase
    {
        public int Add(IComponent c) => List.Add(c);
        public void AddRange(IComponent[] items) { foreach (var c in items) Add(c); }
    }

    /// <summary>A report: bands over a data source; preview writes its data out as text.</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Font Font { get; set; }
        public SnappingMode SnappingMode { get; set; }
        public string Version { get; set; } = "";
        public BandCollection Bands { get; } = new BandCollection();
        public ComponentCollection ComponentStorage { get; } = new ComponentCollection();

        /// <summary>Loads a report layout file; the layout itself is not read, the report takes the file's name.</summary>
        public static XtraReport FromFile(string path, bool loadState) => new XtraReport { Name = Path.GetFileNameWithoutExtension(path.Replace('\\', '/')) };

        string ReportName => Name.Length > 0 ? Name : GetType().Name;

        /// <summary>Writes the report's data to the named file.</summary>
        void Write(string path)
        {
            var ps = new PrintingSystemBase { Title = ReportName };
            ps.Lines.AddRange(DevExpress.XtraReports.Native.Data.ReportData.Lines(DataSource, DataMember));
            ps.WriteTo(path);
        }
        public void ShowPreview() => Write(PrintingSystemBase.PathFor(ReportName));
        /// <summary>The layout designer has no stand-in; nothing is shown.</summary>
        public void ShowDesigner() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports.Native.Data
{
    /// <summary>Turns a report data source into lines of text cells: a header of field names, then one line a row.</summary>
    public static class ReportData
    {
        public static IEnumerable<string[]> Lines(object source, string member)
        {
            if (source is DevExpress.DataAccess.Sql.SqlDataSource sql)
                return sql.Queries.Cast<DevExpress.DataAccess.Sql.SqlQuery>().Select(q => new[] { q.Name, (q as DevExpress.DataAccess.Sql.CustomSqlQuery)?.Sql ?? "" });
            if (source is DataSet ds) source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable t) source = t.DefaultView;
            if (!(source is IList list)) return new string[0][];
            var ps = DevExpress.Data.ListItems.Properties(list).Cast<PropertyDescriptor>().ToList();
            var lines = new List<string[]> { ps.Select(p => p.Name).ToArray() };
            foreach (var row in list) lines.Add(ps.Select(p => Convert.ToString(p.GetValue(row))).ToArray());
            return lines;
        }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlQuery { public string Name { get; set; } = ""; }
    public class CustomSqlQuery : SqlQuery { public string Sql { get; set; } = ""; }

    public class SqlQueryCollection : CollectionBase
    {
        public int Add(SqlQuery q) => List.Add(q);
        public void AddRange(SqlQuery[] queries) { foreach (var q in queries) Add(q); }
    }

    /// <summary>A named connection and its queries; reports bound to it list the queries.</summary>
    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(IContainer container) { container?.Add(this); }
        public string ConnectionName { get; set; } = "";
        public string Name { get; set; } = "";
        public string ResultSchemaSerializable { get; set; } = "";
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
    }
}
