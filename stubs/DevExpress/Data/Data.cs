// Stand-in for DevExpress.Data (DevExpress WinForms suite): summary and sort kinds, and filter
// criteria, which are turned into ADO.NET DataView row filters.
using System;
using System.Text;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }

    static class ListItems
    {
        /// <summary>The fields of a list's items: its typed properties, else those of its first item (none when empty).</summary>
        internal static System.ComponentModel.PropertyDescriptorCollection Properties(System.Collections.IList list) =>
            list is System.ComponentModel.ITypedList tl ? tl.GetItemProperties(null)
            : list != null && list.Count > 0 ? System.ComponentModel.TypeDescriptor.GetProperties(list[0]) : System.ComponentModel.PropertyDescriptorCollection.Empty;
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter criteria text in the suite's syntax; ToRowFilter gives the same test as a DataView RowFilter.</summary>
    public class CriteriaOperator
    {
        readonly string text;
        CriteriaOperator(string text) { this.text = text ?? ""; }
        public static CriteriaOperator Parse(string criteria) => string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaOperator(criteria);
        public override string ToString() => text;

        /// <summary>Rewrites operators and functions the RowFilter syntax lacks:
        /// ==, !=, &amp;&amp;, ||, !, Contains/StartsWith/EndsWith(x, 'v'), IsNull(x).</summary>
        public string ToRowFilter()
        {
            var sb = new StringBuilder();
            int i = 0, n = text.Length;
            while (i < n)
            {
                char c = text[i];
                if (c == '\'' || c == '#' || c == '[')
                {
                    int j = Close(i);
                    sb.Append(text, i, j - i); i = j; continue;
                }
                if (char.IsLetter(c))
                {
                    int j = i; while (j < n && (char.IsLetterOrDigit(text[j]) || text[j] == '_')) j++;
                    string word = text.Substring(i, j - i);
                    int k = j; while (k < n && text[k] == ' ') k++;
                    if (k < n && text[k] == '(' && Function(word, k, sb, out int end)) { i = end; continue; }
                    sb.Append(word); i = j; continue;
                }
                if (c == '=' && i + 1 < n && text[i + 1] == '=') { sb.Append('='); i += 2; continue; }
                if (c == '!' && i + 1 < n && text[i + 1] == '=') { sb.Append("<>"); i += 2; continue; }
                if (c == '!') { sb.Append(" NOT "); i++; continue; }
                if (c == '&' && i + 1 < n && text[i + 1] == '&') { sb.Append(" AND "); i += 2; continue; }
                if (c == '|' && i + 1 < n && text[i + 1] == '|') { sb.Append(" OR "); i += 2; continue; }
                sb.Append(c); i++;
            }
            return sb.ToString();
        }

        // End (exclusive) of a quoted text, #date# or [name] starting at i.
        int Close(int i)
        {
            char open = text[i], close = open == '[' ? ']' : open;
            int j = i + 1;
            while (j < text.Length)
            {
                if (text[j] == close)
                {
                    if (close == '\'' && j + 1 < text.Length && text[j + 1] == '\'') { j += 2; continue; }
                    return j + 1;
                }
                j++;
            }
            return text.Length;
        }

        // Splits the argument list that starts at the '(' at p; returns the index after ')'.
        int Args(int p, System.Collections.Generic.List<string> args)
        {
            int depth = 0, start = p + 1, j = p;
            while (j < text.Length)
            {
                char c = text[j];
                if (c == '\'' || c == '#' || c == '[') { j = Close(j); continue; }
                if (c == '(') depth++;
                else if (c == ')' && --depth == 0) { args.Add(text.Substring(start, j - start).Trim()); return j + 1; }
                else if (c == ',' && depth == 1) { args.Add(text.Substring(start, j - start).Trim()); start = j + 1; }
                j++;
            }
            args.Add(text.Substring(start).Trim());
            return text.Length;
        }

        bool Function(string name, int p, StringBuilder sb, out int end)
        {
            var a = new System.Collections.Generic.List<string>();
            end = p;
            string f = name.ToLowerInvariant();
            if (f != "contains" && f != "startswith" && f != "endswith" && f != "isnull") return false;
            end = Args(p, a);
            for (int k = 0; k < a.Count; k++) a[k] = new CriteriaOperator(a[k]).ToRowFilter();
            string Lit(string v) => v.StartsWith("'") && v.EndsWith("'") && v.Length >= 2 ? v.Substring(1, v.Length - 2) : v;
            switch (f)
            {
                case "contains": sb.Append($"({a[0]} LIKE '%{EscapeLike(Lit(a[1]))}%')"); break;
                case "startswith": sb.Append($"({a[0]} LIKE '{EscapeLike(Lit(a[1]))}%')"); break;
                case "endswith": sb.Append($"({a[0]} LIKE '%{EscapeLike(Lit(a[1]))}')"); break;
                default: sb.Append($"({a[0]} IS NULL)"); break;
            }
            return true;
        }

        /// <summary>The text with the RowFilter LIKE wildcards and brackets (* % [ ]) taken literally.</summary>
        internal static string EscapeLike(string v)
        {
            var s = new StringBuilder();
            foreach (char ch in v) s.Append(ch == '*' || ch == '%' || ch == '[' || ch == ']' ? "[" + ch + "]" : ch.ToString());
            return s.ToString();
        }
    }
}
