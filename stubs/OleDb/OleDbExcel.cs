// Stands in for System.Data.OleDb as the program uses it: the ACE OLE DB provider reading a sheet of
// an Excel workbook ("SELECT * FROM [Sheet$]"). Compiled into the program in place of System.Data's
// classes; the workbook (.xlsx or .xls) is read through the ExcelDataReader package. With HDR=YES
// (the provider's default) the sheet's first row names the columns, else they are F1, F2, ...; a
// column whose cells share one type (number, date, text, yes/no) gets that type, a mixed one is text.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }
        public ConnectionState State { get; private set; }

        internal string DataSource
        {
            get { return Setting("Data Source", ""); }
        }

        internal bool Header
        {
            get { return !Regex.IsMatch(Setting("Extended Properties", ""), @"HDR\s*=\s*NO", RegexOptions.IgnoreCase); }
        }

        string Setting(string name, string fallback)
        {
            var csb = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object value;
            return csb.TryGetValue(name, out value) ? value.ToString().Trim() : fallback;
        }

        public void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            if (!File.Exists(DataSource)) throw new InvalidOperationException("The Microsoft Access database engine cannot open or write to the file '" + DataSource + "'.");
            State = ConnectionState.Open;
        }

        public void Close() { State = ConnectionState.Closed; }
        public void Dispose() { Close(); }
    }

    public sealed class OleDbDataAdapter
    {
        readonly string selectText;
        readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectText = selectCommandText;
            connection = selectConnection;
        }

        // Adds the sheet's rows to the table (and the columns it lacks); returns the number of rows.
        public int Fill(DataTable table)
        {
            Match m = Regex.Match(selectText, @"^\s*SELECT\s+\*\s+FROM\s+\[([^\]]*)\$\]\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new InvalidOperationException("Only SELECT * FROM [Sheet$] is supported: " + selectText);
            List<object[]> rows = ReadSheet(m.Groups[1].Value);
            int width = rows.Count == 0 ? 0 : rows.Max(s => s.Length);
            object[] head = connection.Header && rows.Count > 0 ? rows[0] : null;
            if (head != null) rows.RemoveAt(0);
            string[] names = new string[width];
            for (int i = 0; i < width; i++)
            {
                object title = head != null && i < head.Length ? head[i] : null;
                names[i] = title == null || title.ToString().Trim() == "" ? "F" + (i + 1) : title.ToString();
            }
            // Rows after the last one that holds a value are not part of the sheet's data.
            while (rows.Count > 0 && rows[rows.Count - 1].All(d => d == null)) rows.RemoveAt(rows.Count - 1);

            for (int i = 0; i < width; i++)
            {
                if (table.Columns.Contains(names[i])) continue;
                Type[] types = rows.Where(s => i < s.Length && s[i] != null).Select(s => s[i].GetType()).Distinct().ToArray();
                table.Columns.Add(names[i], types.Length == 1 ? types[0] : typeof(string));
            }
            foreach (object[] s in rows)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < s.Length; i++)
                {
                    DataColumn c = table.Columns[names[i]];
                    row[c] = s[i] == null ? DBNull.Value : c.DataType == typeof(string) ? s[i].ToString() : s[i];
                }
                table.Rows.Add(row);
            }
            return rows.Count;
        }

        List<object[]> ReadSheet(string sheet)
        {
            using (FileStream file = File.Open(connection.DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(file))
            {
                do
                {
                    if (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase)) continue;
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    return rows;
                } while (reader.NextResult());
            }
            throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + sheet + "$'.");
        }
    }
}
