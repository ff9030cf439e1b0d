// Stand-in for the CrystalDecisions report engine (namespace CrystalDecisions.CrystalReports.Engine):
// a report keeps the data sources and parameter values the program hands it (also those of its
// subreports, by name) and, when printed, previewed or exported, writes them to a text file named
// after the report. It reads no .rpt layout: a missing .rpt still loads, and its name is kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        readonly List<object> dataSources = new List<object>();
        readonly ParameterFields parameters = new ParameterFields();
        readonly Dictionary<string, ReportDocument> subreports = new Dictionary<string, ReportDocument>(StringComparer.OrdinalIgnoreCase);

        public ReportDocument()
        {
            Subreports = new SubreportIndexer(this);
        }

        /// <summary>The .rpt path handed to Load.</summary>
        internal string FileName { get; private set; }

        /// <summary>Report name: the loaded file's name without extension, or the class name.</summary>
        internal virtual string Name
        {
            get
            {
                if (string.IsNullOrEmpty(FileName)) return GetType().Name;
                string f = FileName.Substring(FileName.LastIndexOfAny(new[] { '/', '\\' }) + 1);
                return Path.GetFileNameWithoutExtension(f);
            }
        }

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public SubreportIndexer Subreports { get; }

        /// <summary>Keeps the file name; the layout itself is not read, so a missing file is not an error.</summary>
        public virtual void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>Replaces the report's data with the given table, data set or row list.</summary>
        public void SetDataSource(object dataSource)
        {
            dataSources.Clear();
            dataSources.Add(dataSource);
        }

        public void SetParameterValue(string name, object value)
        {
            parameters.RemoveAll(p => string.Equals(p.ParameterFieldName, name, StringComparison.OrdinalIgnoreCase));
            var field = new ParameterField { ParameterFieldName = name };
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = value });
            parameters.Add(field);
        }

        /// <summary>Nothing is held open; the kept data stays for a later print.</summary>
        public void Close()
        {
        }

        /// <summary>Printing writes the report's text file in the output folder.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            WriteReport(null, null);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            WriteReport(fileName, null);
        }

        /// <summary>Writes the report to the given file, or to Name.txt in ReportOutput.Folder, with any
        /// extra parameter values (from a viewer); returns the path written.</summary>
        internal string WriteReport(string path, ParameterFields extra)
        {
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(ReportOutput.Folder ?? Path.GetTempPath(), Name + ".txt");
            var sb = new StringBuilder();
            sb.Append("report: ").AppendLine(Name);
            if (!string.IsNullOrEmpty(FileName))
                sb.Append("file: ").Append(FileName).AppendLine(File.Exists(FileName) ? "" : " (not found)");
            var all = new List<ParameterField>(parameters);
            if (extra != null) all.AddRange(extra);
            foreach (var p in all)
                sb.Append("parameter ").Append(p.ParameterFieldName).Append(" = ")
                  .AppendLine(string.Join(", ", p.CurrentValues.Select(v => Text((v as ParameterDiscreteValue)?.Value))));
            Append(sb, "");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
            return path;
        }

        void Append(StringBuilder sb, string indent)
        {
            foreach (var ds in dataSources)
            {
                if (ds is DataSet set)
                    foreach (DataTable t in set.Tables) AppendTable(sb, indent, t.DefaultView);
                else if (ds is DataTable table) AppendTable(sb, indent, table.DefaultView);
                else if (ds is DataView view) AppendTable(sb, indent, view);
                else if (ds is IEnumerable rows)
                {
                    sb.Append(indent).AppendLine("rows:");
                    foreach (var r in rows) sb.Append(indent).AppendLine(Text(r));
                }
            }
            foreach (var sub in subreports)
            {
                sb.Append(indent).Append("subreport: ").AppendLine(sub.Key);
                sub.Value.Append(sb, indent + "  ");
            }
        }

        static void AppendTable(StringBuilder sb, string indent, DataView view)
        {
            var cols = view.Table.Columns.Cast<DataColumn>().ToList();
            sb.Append(indent).Append("table ").Append(view.Table.TableName).Append(" (").Append(view.Count).AppendLine(" rows)");
            sb.Append(indent).AppendLine(string.Join("\t", cols.Select(c => c.ColumnName)));
            foreach (DataRowView r in view)
                sb.Append(indent).AppendLine(string.Join("\t", cols.Select(c => Text(r[c.ColumnName]))));
        }

        static string Text(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is byte[] b) return "(" + b.Length + " bytes)";
            return Convert.ToString(v, CultureInfo.InvariantCulture).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }

        /// <summary>Subreports by name; a subreport is made the first time its name is used.</summary>
        public class SubreportIndexer
        {
            readonly ReportDocument owner;
            internal SubreportIndexer(ReportDocument owner) { this.owner = owner; }

            public ReportDocument this[string name]
            {
                get
                {
                    if (!owner.subreports.TryGetValue(name, out var sub))
                        owner.subreports[name] = sub = new SubreportDocument(name);
                    return sub;
                }
            }
        }

        class SubreportDocument : ReportDocument
        {
            readonly string name;
            public SubreportDocument(string name) { this.name = name; }
            internal override string Name { get { return name; } }
        }
    }

    /// <summary>Base of the program's generated report classes, named by their embedded .rpt.</summary>
    public abstract class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    /// <summary>The layout's sections; the stand-in reads no layout, so there are none.</summary>
    public class Sections : List<Section>
    {
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    /// <summary>The layout's parameter definitions; the stand-in reads no layout, so there are none.</summary>
    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
    }

    public class ParameterFieldDefinition : IParameterField
    {
    }
}
