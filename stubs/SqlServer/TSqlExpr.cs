// Stands in for SQL Server's T-SQL compiler (expressions, data changes, schema changes): part of the
// SQL Server stand-in (see SqlClient.cs and TSql.cs).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.SqlClient
{
    // T-SQL types: their kind, precedence, and how the stand-in declares them to SQLite
    internal static class TSqlTypes
    {
        public static string Base(string t)
        {
            if (t == null) return null;
            int i = t.IndexOf('(');
            return (i < 0 ? t : t.Substring(0, i)).Trim().ToLowerInvariant();
        }
        // S string, N number, D date/time, B binary, G guid, null unknown
        public static char Cat(string t)
        {
            switch (Base(t))
            {
                case null: return '\0';
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "xml": case "sysname": return 'S';
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real":
                case "decimal": case "numeric": case "money": case "smallmoney": return 'N';
                case "date": case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": case "time": return 'D';
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return 'B';
                case "uniqueidentifier": return 'G';
                default: return '\0';
            }
        }
        static readonly string[] Order = { "datetimeoffset", "datetime2", "datetime", "smalldatetime", "date", "time", "float", "real", "decimal", "numeric", "money", "smallmoney",
            "bigint", "int", "smallint", "tinyint", "bit", "ntext", "text", "image", "timestamp", "uniqueidentifier", "nvarchar", "nchar", "varchar", "char", "varbinary", "binary" };
        static int Rank(string t) { int i = Array.IndexOf(Order, Base(t)); return i < 0 ? 99 : i; }
        public static string Higher(string a, string b) => a == null ? b : b == null ? a : Rank(a) <= Rank(b) ? a : b;
        public static int Scale(string t)
        {
            string b = Base(t);
            if (b == "money" || b == "smallmoney") return 4;
            if (b != "decimal" && b != "numeric") return -1;
            int i = t.IndexOf(','), j = t.IndexOf(')');
            if (i < 0 || j < i) return t.IndexOf('(') < 0 ? -1 : 0;
            int.TryParse(t.Substring(i + 1, j - i - 1).Trim(), out int s);
            return s;
        }
        public static int Length(string t)
        {
            int i = t.IndexOf('('), j = t.IndexOf(')');
            if (i < 0 || j < i) return -1;
            int.TryParse(t.Substring(i + 1, j - i - 1).Split(',')[0].Trim(), out int n);
            return n > 0 ? n : -1;
        }
        // The declared type written into SQLite: keeps the T-SQL type (read back by the stand-in) and gives
        // SQLite the storage affinity SQL Server's type needs (dates and guids are kept as text).
        public static string LiteType(string t)
        {
            string b = Base(t);
            char c = Cat(t);
            if (c == 'D' || c == 'G' || b == "xml" || b == "sysname") return "TS_" + b + "_TEXT";
            if (t.IndexOf("max", StringComparison.OrdinalIgnoreCase) >= 0 || c == '\0') return "TS_" + b;
            return "TS_" + t.Replace(" ", "");
        }
        public static string Collate(string t) { char c = Cat(t); return c == 'S' || c == 'G' ? " COLLATE TSCI" : c == 'D' ? " COLLATE TSDT" : ""; }
        // T-SQL type from a declared SQLite type (null when there is none)
        public static string FromLite(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            string d = decl.Trim();
            if (d.StartsWith("TS_", StringComparison.OrdinalIgnoreCase))
            {
                d = d.Substring(3);
                if (d.EndsWith("_TEXT", StringComparison.OrdinalIgnoreCase)) d = d.Substring(0, d.Length - 5);
                return d.ToLowerInvariant();
            }
            switch (d.ToUpperInvariant())
            {
                case "INTEGER": case "INT": return "int";
                case "REAL": case "FLOAT": return "float";
                case "TEXT": return "nvarchar";
                case "NUM": case "NUMERIC": return "decimal";
                case "BLOB": return "varbinary";
            }
            return null;
        }
        public static Type ClrType(string t)
        {
            switch (Base(t))
            {
                case "int": return typeof(int);
                case "bigint": return typeof(long);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bit": return typeof(bool);
                case "float": return typeof(double);
                case "real": return typeof(float);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "date": case "datetime": case "datetime2": case "smalldatetime": return typeof(DateTime);
                case "datetimeoffset": return typeof(DateTimeOffset);
                case "time": return typeof(TimeSpan);
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return typeof(byte[]);
                case "uniqueidentifier": return typeof(Guid);
                case null: return null;
                default: return typeof(string);
            }
        }
    }

    internal sealed partial class TSqlParser
    {
        // ---- expressions
        E Expr() => Or();
        E Or() { var l = And(); while (Accept("OR")) { var r = And(); l = new E(l.S + " OR " + r.S, "bit"); } return l; }
        E And() { var l = NotE(); while (Accept("AND")) { var r = NotE(); l = new E(l.S + " AND " + r.S, "bit"); } return l; }
        E NotE() { if (Accept("NOT")) return new E("NOT " + NotE().S, "bit"); return Pred(); }

        static bool IsDateCol(E e) => e.C != null && TSqlTypes.Cat(e.T) == 'D';
        static string AsDate(E e) => IsDateCol(e) ? e.S : "tsql('dt', " + e.S + ")";

        E Pred()
        {
            if (Accept("EXISTS")) { ExpectOp("("); var q = Query(out _); ExpectOp(")"); return new E("EXISTS (" + q + ")", "bit"); }
            var l = Add();
            if (Cur.K == TK.Op && (Cur.S == "=" || Cur.S == "<>" || Cur.S == "!=" || Cur.S == "<" || Cur.S == ">" || Cur.S == "<=" || Cur.S == ">=" || Cur.S == "!<" || Cur.S == "!>"))
            {
                string op = Cur.S == "!<" ? ">=" : Cur.S == "!>" ? "<=" : Cur.S; p++;
                // Comparisons with ALL, ANY or SOME before a subquery are refused here, while SQL
                // Server accepts them.
                if (IsKw("ALL") || IsKw("ANY") || IsKw("SOME")) throw Unsupported("ALL/ANY/SOME");
                var r = Add();
                if (TSqlTypes.Cat(l.T) == 'D' || TSqlTypes.Cat(r.T) == 'D') return new E(AsDate(l) + " " + op + " " + AsDate(r), "bit");
                return new E(l.S + " " + op + " " + r.S, "bit");
            }
            if (Accept("IS")) { bool n = Accept("NOT"); Expect("NULL"); return new E(l.S + (n ? " IS NOT NULL" : " IS NULL"), "bit"); }
            bool not = false;
            if (IsKw("NOT") && (PeekU(1) == "IN" || PeekU(1) == "LIKE" || PeekU(1) == "BETWEEN")) { p++; not = true; }
            string nt = not ? " NOT" : "";
            if (Accept("IN"))
            {
                ExpectOp("(");
                string inner = IsKw("SELECT") || IsKw("WITH") ? Query(out _) : ExprList();
                ExpectOp(")");
                return new E(l.S + nt + " IN (" + inner + ")", "bit");
            }
            if (Accept("LIKE"))
            {
                var r = Add(); string esc = Accept("ESCAPE") ? " ESCAPE " + Add().S : "";
                return new E(l.S + nt + " LIKE " + r.S + esc, "bit");
            }
            if (Accept("BETWEEN"))
            {
                var a = Add(); Expect("AND"); var b = Add();
                if (TSqlTypes.Cat(l.T) == 'D' || TSqlTypes.Cat(a.T) == 'D' || TSqlTypes.Cat(b.T) == 'D')
                    return new E(AsDate(l) + nt + " BETWEEN " + AsDate(a) + " AND " + AsDate(b), "bit");
                return new E(l.S + nt + " BETWEEN " + a.S + " AND " + b.S, "bit");
            }
            if (not) throw Syntax();
            return l;
        }

        E Add()
        {
            var l = Mul();
            while (true)
            {
                if (AcceptOp("+")) l = Plus(l, Mul());
                else if (AcceptOp("-"))
                {
                    var r = Mul();
                    if (TSqlTypes.Cat(l.T) == 'D' && TSqlTypes.Cat(r.T) == 'N') l = new E("tsql('dateadd', 'day', -(" + r.S + "), " + l.S + ")", l.T);
                    else l = new E("(" + l.S + " - " + r.S + ")", TSqlTypes.Higher(l.T, r.T));
                }
                else if (IsOp("&") || IsOp("|")) { string o = Cur.S; p++; var r = Mul(); l = new E("(" + l.S + " " + o + " " + r.S + ")", "int"); }
                else if (AcceptOp("^")) { var r = Mul(); l = new E("((" + l.S + " | " + r.S + ") - (" + l.S + " & " + r.S + "))", "int"); }
                else if (AcceptOp("||")) { var r = Mul(); l = new E("(" + l.S + " || " + r.S + ")", "nvarchar"); }
                else return l;
            }
        }

        static E Plus(E l, E r)
        {
            char a = TSqlTypes.Cat(l.T), b = TSqlTypes.Cat(r.T);
            if (a == 'S' && b == 'S') return new E("(" + l.S + " || " + r.S + ")", l.T.StartsWith("n") || r.T.StartsWith("n") ? "nvarchar" : "varchar");
            // Adding a number of days is allowed here for every date or time type, while SQL
            // Server allows it only for datetime and smalldatetime and raises an operand type
            // clash for date, datetime2, time and datetimeoffset.
            if (a == 'D' && b == 'N') return new E("tsql('dateadd', 'day', " + r.S + ", " + l.S + ")", l.T);
            if (a == 'N' && b == 'D') return new E("tsql('dateadd', 'day', " + l.S + ", " + r.S + ")", r.T);
            if (a == 'N' && (b == 'N' || b == 'S')) return new E("(" + l.S + " + " + r.S + ")", b == 'N' ? TSqlTypes.Higher(l.T, r.T) : l.T);
            if (b == 'N' && a == 'S') return new E("(" + l.S + " + " + r.S + ")", r.T);
            return new E("tsql('add', " + l.S + ", " + r.S + ")", l.T ?? r.T);
        }

        E Mul()
        {
            var l = Unary();
            while (IsOp("*") || IsOp("/") || IsOp("%"))
            {
                string o = Cur.S; p++;
                var r = Unary();
                string ty = TSqlTypes.Higher(l.T, r.T);
                string b = TSqlTypes.Base(ty);
                bool exact = b == "int" || b == "bigint" || b == "smallint" || b == "tinyint" || b == "bit";
                // Any type other than the exact integer types is divided as a SQLite REAL, so
                // decimal and money division gives a double-precision result, while SQL Server
                // computes it in exact decimal arithmetic.
                string ls = o == "/" && ty != null && !exact ? "CAST(" + l.S + " AS REAL)" : l.S;
                l = new E("(" + ls + " " + o + " " + r.S + ")", ty);
            }
            return l;
        }

        E Unary()
        {
            if (AcceptOp("-")) { var e = Unary(); return new E("-" + e.S, e.T); }
            if (AcceptOp("+")) return Unary();
            if (AcceptOp("~")) { var e = Unary(); return new E("~" + e.S, e.T); }
            return Primary();
        }

        static string NumType(string s)
        {
            if (s.StartsWith("X'")) return "varbinary";
            if (s.IndexOf('e') >= 0 || s.IndexOf('E') >= 0) return "float";
            int dot = s.IndexOf('.');
            // A literal with a decimal point always gets precision 38 here, so 1.5 becomes
            // decimal(38,1), while SQL Server types it from its digits as numeric(2,1).
            if (dot >= 0) return "decimal(38," + (s.Length - dot - 1) + ")";
            // An integer literal above the int range becomes bigint here, while SQL Server types
            // it as numeric. For example, 3000000000 is numeric(10,0) in SQL Server.
            return long.TryParse(s, out long v) && v <= int.MaxValue ? "int" : "bigint";
        }

        E Primary()
        {
            var k = Cur;
            switch (k.K)
            {
                case TK.Num: p++; return new E(k.S, NumType(k.S));
                case TK.Str: p++; return new E(Lit(k.S), k.N ? "nvarchar" : "varchar");
                case TK.Param:
                    p++;
                    if (!used.Contains(k.U)) used.Add(k.U);
                    return new E(k.U, x.ParamType(k.U));
                case TK.Op:
                    if (k.S == "(")
                    {
                        if (PeekU(1) == "SELECT" || PeekU(1) == "WITH")
                        {
                            p++; string q = Query(out var items); ExpectOp(")");
                            return new E("(" + q + ")", items.Count > 0 ? items[0].Type : null);
                        }
                        p++; var e = Expr(); ExpectOp(")");
                        return new E("(" + e.S + ")", e.T, e.C);
                    }
                    if (k.S == "*") { p++; return new E("*", null); }
                    break;
                case TK.Id:
                    switch (k.U)
                    {
                        case "NULL": p++; return new E("NULL", null);
                        case "CASE": return Case();
                        // TRY_CAST is translated exactly like CAST here, and TRY_CONVERT (below)
                        // exactly like CONVERT, while SQL Server returns NULL from the TRY_ forms
                        // when the conversion fails.
                        case "CAST": case "TRY_CAST":
                            {
                                p++; ExpectOp("("); var e = Expr(); Expect("AS"); string ty = TypeName(); ExpectOp(")");
                                return Cast(e, ty, null);
                            }
                        case "CONVERT": case "TRY_CONVERT":
                            {
                                p++; ExpectOp("("); string ty = TypeName(); ExpectOp(","); var e = Expr();
                                string style = AcceptOp(",") ? Expr().S : null; ExpectOp(")");
                                return Cast(e, ty, style);
                            }
                        case "CURRENT_TIMESTAMP": p++; return new E("tsql('getdate')", "datetime");
                        case "@@IDENTITY": p++; return new E("last_insert_rowid()", "numeric(38,0)");
                        case "@@ROWCOUNT": p++; return new E("changes()", "int");
                        case "@@VERSION": p++; return new E("'Microsoft SQL Server stand-in on SQLite'", "nvarchar");
                        case "@@SERVERNAME": p++; return new E(Lit(Environment.MachineName), "nvarchar");
                        // @@ERROR always gives 0 here, while SQL Server gives the error number of
                        // the previous statement.
                        case "@@ERROR": p++; return new E("0", "int");
                        // @@TRANCOUNT becomes a fixed 1 or 0 when the expression is translated,
                        // while SQL Server counts the nesting level of open transactions.
                        case "@@TRANCOUNT": p++; return new E(x.Session.InTran ? "1" : "0", "int");
                    }
                    if (PeekOp(1, "(")) return Func();
                    if (!IsName(k)) break;
                    return ColumnRef();
                case TK.QId:
                    return ColumnRef();
            }
            throw Syntax();
        }

        E ColumnRef()
        {
            var parts = NameParts();
            if (IsOp("(")) throw Unsupported("user-defined functions (" + string.Join(".", parts) + ")");
            var use = parts.Skip(Math.Max(0, parts.Count - 2)).Where(s => s != "").ToList();
            string sql = string.Join(".", use.Select(s => s == "*" ? "*" : Q(s)));
            string last = parts[parts.Count - 1];
            if (last == "*") return new E(sql, null);
            if (use.Count == 1 && onScope != null)
            {
                // a bare name in an ON clause belongs to the one table joined so far that has it
                var owners = onScope.Where(n => refs.TryGetValue(n, out var r) && Lookup(r, last) != null).ToList();
                if (owners.Count == 1) use.Insert(0, owners[0]);
                sql = string.Join(".", use.Select(Q));
            }
            return new E(sql, ColType(use), last);
        }

        E Case()
        {
            p++;
            var sb = new StringBuilder("(CASE");
            string ty = null;
            if (!IsKw("WHEN")) sb.Append(' ').Append(Expr().S);
            while (Accept("WHEN"))
            {
                sb.Append(" WHEN ").Append(Expr().S); Expect("THEN");
                var r = Expr(); sb.Append(" THEN ").Append(r.S); ty = TSqlTypes.Higher(ty, r.T);
            }
            if (Accept("ELSE")) { var r = Expr(); sb.Append(" ELSE ").Append(r.S); ty = TSqlTypes.Higher(ty, r.T); }
            Expect("END");
            return new E(sb.Append(" END)").ToString(), ty);
        }

        string TypeName()
        {
            string n = NameTok().ToLowerInvariant();
            if (n == "double" && Accept("PRECISION")) n = "float";
            if (n == "integer") n = "int";
            if (n.StartsWith("ts_")) { n = TSqlTypes.FromLite(n); }
            if (IsOp("("))
            {
                p++; var a = new List<string>();
                do { if (Cur.K == TK.Num || Cur.K == TK.Id) a.Add(t[p++].S.ToLowerInvariant()); else if (AcceptOp("-") && Cur.K == TK.Num) a.Add("-" + t[p++].S); else throw Syntax(); } while (AcceptOp(","));
                ExpectOp(")");
                if (TSqlTypes.Cat(n) != 'D') n += "(" + string.Join(",", a) + ")";
            }
            return n;
        }

        E Cast(E e, string ty, string style)
        {
            string b = TSqlTypes.Base(ty);
            char c = TSqlTypes.Cat(ty);
            if (c == 'S')
            {
                string s = TSqlTypes.Cat(e.T) == 'D' || style != null
                    ? "tsql('tostr', " + e.S + ", " + (style ?? "0") + ", " + Lit(e.T ?? "") + ")"
                    : TSqlTypes.Scale(e.T) > 0 ? "tsql('tostr', " + e.S + ", 0, " + Lit(e.T) + ")" : "CAST(" + e.S + " AS TEXT)";
                int n = TSqlTypes.Length(ty);
                if (n < 0 && ty.IndexOf('(') < 0) n = 30;
                return new E(n > 0 ? "substr(" + s + ", 1, " + n + ")" : s, ty);
            }
            if (c == 'D') return new E("tsql('todate', " + e.S + ", " + Lit(b) + (style != null ? ", " + style : "") + ")", b);
            switch (b)
            {
                case "bit": return new E("tsql('tobit', " + e.S + ")", "bit");
                case "int": case "bigint": case "smallint": case "tinyint": return new E("CAST(" + e.S + " AS INTEGER)", b);
                case "float": case "real": return new E("CAST(" + e.S + " AS REAL)", b);
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        int sc = TSqlTypes.Scale(ty);
                        // The value is rounded as a SQLite REAL, so decimal and money results
                        // carry double-precision error, unlike SQL Server's exact decimal storage.
                        return new E("round(CAST(" + e.S + " AS REAL), " + Math.Max(0, sc) + ")", sc < 0 ? b + "(18,0)" : ty);
                    }
                case "varbinary": case "binary": case "image": return new E("CAST(" + e.S + " AS BLOB)", b);
                // Converting to uniqueidentifier only casts to text, with no check of the value,
                // while SQL Server raises a conversion error for a string that is not a valid
                // GUID.
                case "uniqueidentifier": return new E("CAST(" + e.S + " AS TEXT)", b);
            }
            return new E(e.S, ty);
        }

        E Func()
        {
            string name = Cur.U; p++; ExpectOp("(");
            var a = new List<E>(); string distinct = "";
            if (name == "DATEADD" || name == "DATEDIFF" || name == "DATEPART" || name == "DATENAME")
            {
                a.Add(new E(Lit(t[p++].S.ToLowerInvariant()), null));
                if (!IsOp(")")) ExpectOp(",");
            }
            if (!IsOp(")"))
            {
                if (Accept("DISTINCT")) distinct = "DISTINCT "; else Accept("ALL");
                do a.Add(IsOp("*") && (PeekOp(1, ")")) ? new E(t[p++].S, null) : Expr()); while (AcceptOp(","));
            }
            ExpectOp(")");
            var r = MapFunc(name, a, distinct);
            if (Accept("OVER"))
            {
                ExpectOp("(");
                var sb = new StringBuilder();
                if (Accept("PARTITION")) { Expect("BY"); sb.Append("PARTITION BY ").Append(ExprList()); }
                if (IsKw("ORDER")) { p++; Expect("BY"); sb.Append(sb.Length > 0 ? " " : "").Append("ORDER BY ").Append(OrderList()); }
                while (!IsOp(")") && Cur.K != TK.Eof) sb.Append(' ').Append(t[p++].S);
                ExpectOp(")");
                r = new E(r.S + " OVER (" + sb + ")", r.T);
            }
            return r;
        }

        E MapFunc(string name, List<E> a, string distinct)
        {
            string all = string.Join(", ", a.Select(e => e.S));
            string A(int i) => i < a.Count ? a[i].S : throw Err("The " + name.ToLowerInvariant() + " function requires " + (i + 1) + " argument(s).", 174);
            string T0 = a.Count > 0 ? a[0].T : null;
            switch (name)
            {
                case "ISNULL": return new E("ifnull(" + A(0) + ", " + A(1) + ")", T0 ?? a[1].T);
                case "COALESCE": return new E("coalesce(" + all + ")", a.Select(e => e.T).Aggregate((string)null, TSqlTypes.Higher));
                case "NULLIF": return new E("nullif(" + A(0) + ", " + A(1) + ")", T0);
                case "IIF": return new E("(CASE WHEN " + A(0) + " THEN " + A(1) + " ELSE " + A(2) + " END)", TSqlTypes.Higher(a[1].T, a[2].T));
                case "LEN": return new E("tsql('len', " + A(0) + ")", "int");
                case "DATALENGTH": return new E("length(CAST(" + A(0) + " AS BLOB))", "int");
                case "LEFT": case "RIGHT": return new E("tsql('" + name.ToLowerInvariant() + "', " + A(0) + ", " + A(1) + ")", "nvarchar");
                case "SUBSTRING": return new E("substr(" + A(0) + ", " + A(1) + ", " + A(2) + ")", "nvarchar");
                case "CHARINDEX": return new E("tsql('charindex', " + all + ")", "int");
                case "LTRIM": case "RTRIM": return new E(name.ToLowerInvariant() + "(" + A(0) + ", ' ')", "nvarchar");
                case "TRIM": return new E("trim(" + A(0) + ", ' ')", "nvarchar");
                case "UPPER": case "LOWER": case "REPLACE": case "REPLICATE": case "REVERSE": case "STR": case "FORMAT": case "DATENAME":
                    return new E("tsql('" + name.ToLowerInvariant() + "', " + all + ")", "nvarchar");
                case "SPACE": return new E("tsql('replicate', ' ', " + A(0) + ")", "varchar");
                case "CONCAT": return new E("(" + string.Join(" || ", a.Select(e => "ifnull(CAST(" + e.S + " AS TEXT), '')")) + ")", "nvarchar");
                case "ASCII": case "UNICODE": return new E("unicode(" + A(0) + ")", "int");
                case "CHAR": case "NCHAR": return new E("char(" + A(0) + ")", "nvarchar");
                // SYSDATETIME and SYSUTCDATETIME (below) are typed datetime here, while SQL Server
                // returns datetime2(7) for both.
                case "GETDATE": case "SYSDATETIME": return new E("tsql('getdate')", "datetime");
                case "GETUTCDATE": case "SYSUTCDATETIME": return new E("tsql('getutcdate')", "datetime");
                case "DATEADD": return new E("tsql('dateadd', " + all + ")", TSqlTypes.Cat(a.Count > 2 ? a[2].T : null) == 'D' ? a[2].T : "datetime");
                case "DATEDIFF": case "DATEPART": return new E("tsql('" + name.ToLowerInvariant() + "', " + all + ")", "int");
                case "YEAR": case "MONTH": case "DAY": return new E("tsql('datepart', '" + name.ToLowerInvariant() + "', " + A(0) + ")", "int");
                case "EOMONTH": return new E("tsql('eomonth', " + all + ")", "date");
                case "ISDATE": case "ISNUMERIC": return new E("tsql('" + name.ToLowerInvariant() + "', " + A(0) + ")", "int");
                case "ROUND": return new E("tsql('round', " + all + ")", T0);
                case "ABS": return new E("abs(" + A(0) + ")", T0);
                case "FLOOR": case "CEILING": case "SIGN": return new E("tsql('" + name.ToLowerInvariant() + "', " + A(0) + ")", TSqlTypes.Scale(T0) > 0 ? "decimal(38,0)" : T0);
                case "POWER": case "SQRT": case "EXP": case "LOG": case "LOG10": case "SQUARE":
                    return new E("tsql('" + name.ToLowerInvariant() + "', " + all + ")", name == "POWER" ? T0 : "float");
                case "PI": return new E("3.141592653589793", "float");
                // Any seed argument is ignored, so RAND(seed) does not repeat a sequence as it
                // does in SQL Server.
                case "RAND": return new E("((random() / 18446744073709551616.0) + 0.5)", "float");
                case "COUNT": return new E("count(" + distinct + all + ")", "int");
                case "COUNT_BIG": return new E("count(" + distinct + all + ")", "bigint");
                case "SUM": case "MIN": case "MAX":
                    {
                        string ty = TSqlTypes.Base(T0) == "bit" || TSqlTypes.Base(T0) == "tinyint" || TSqlTypes.Base(T0) == "smallint" ? "int" : T0;
                        return new E(name.ToLowerInvariant() + "(" + distinct + all + ")", name == "SUM" ? ty : T0);
                    }
                case "AVG": return new E("avg(" + distinct + all + ")", T0);
                case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return new E(name.ToLowerInvariant() + "(" + all + ")", "bigint");
                case "NEWID": return new E("tsql('newid')", "uniqueidentifier");
                case "SCOPE_IDENTITY": return new E("last_insert_rowid()", "numeric(38,0)");
                case "IDENT_CURRENT": return new E("(SELECT seq FROM sqlite_sequence WHERE name = " + A(0) + " COLLATE NOCASE)", "numeric(38,0)");
                // DB_NAME ignores its argument and always names the current database, while SQL
                // Server's DB_NAME(id) names the database with that id.
                case "DB_NAME": return new E(Lit(x.Session.Db), "nvarchar");
                // These always give 'dbo' here, while SQL Server returns the name of the actual
                // user or login.
                case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": return new E("'dbo'", "nvarchar");
                case "HOST_NAME": return new E(Lit(Environment.MachineName), "nvarchar");
                case "OBJECT_ID":
                    {
                        // OBJECT_ID takes only a string literal here and returns a SQLite rowid,
                        // while SQL Server accepts any expression and returns its own object id.
                        if (a.Count < 1 || !a[0].S.StartsWith("'")) throw Unsupported("OBJECT_ID of an expression");
                        var np = NamePartsOf(Unlit(a[0].S));
                        string tn = np[np.Count - 1];
                        string master = tn.StartsWith("#") ? "sqlite_temp_master" : x.Session.SchemaPrefix(DbOf(np)) + "sqlite_master";
                        return new E("(SELECT rowid FROM " + master + " WHERE type IN ('table', 'view') AND name = " + Lit(tn) + " COLLATE NOCASE)", "int");
                    }
                case "COL_LENGTH":
                    // COL_LENGTH gives 1 for any column that exists, while SQL Server returns the
                    // column's defined length in bytes.
                    return new E("(SELECT 1 FROM pragma_table_info(" + A(0) + ") WHERE name = " + A(1) + " COLLATE NOCASE)", "int");
            }
            return new E(name.ToLowerInvariant() + "(" + distinct + all + ")", null);
        }

        // ---- data changes
        string Coerce(E e, string colType) => TSqlTypes.Cat(colType) == 'D' && e.S != "NULL" ? "tsql('dt', " + e.S + ")" : e.S;

        Stmt Insert(string with)
        {
            p++; Accept("INTO");
            if (IsKw("TOP")) throw Unsupported("INSERT TOP");
            var parts = NameParts(); SkipHints();
            string tsql = TableSql(parts), db = DbOf(parts), tbl = parts[parts.Count - 1];
            List<string> cols = null;
            if (IsOp("(") && PeekU(1) != "SELECT" && PeekU(1) != "WITH")
            {
                p++; cols = new List<string>();
                do { var np = NameParts(); cols.Add(np[np.Count - 1]); } while (AcceptOp(","));
                ExpectOp(")");
            }
            // OUTPUT INSERTED.column [AS name], ...: the inserted rows come back as a result set
            var outs = new List<string>(); var outTypes = new List<string>();
            if (Accept("OUTPUT"))
                do
                {
                    var np = NameParts(); string c = np[np.Count - 1];
                    if (np.Count != 2 || !Same(np[0], "INSERTED")) throw Unsupported("OUTPUT other than INSERTED columns");
                    outs.Add(Q(c) + " AS " + Q(Accept("AS") ? NameTok() : c)); outTypes.Add(x.Session.ColumnType(db, tbl, c));
                } while (AcceptOp(","));
            string body;
            bool defaults = false;
            if (Accept("VALUES"))
            {
                var rows = new List<string>();
                var colTypes = cols != null ? cols.Select(c => x.Session.ColumnType(db, tbl, c)).ToList() : null;
                do
                {
                    ExpectOp("("); var vals = new List<string>(); int i = 0;
                    do { var e = Expr(); vals.Add(colTypes != null && i < colTypes.Count ? Coerce(e, colTypes[i]) : e.S); i++; } while (AcceptOp(","));
                    ExpectOp(")");
                    rows.Add("(" + string.Join(", ", vals) + ")");
                } while (AcceptOp(","));
                body = "VALUES " + string.Join(", ", rows);
            }
            else if (Accept("DEFAULT")) { Expect("VALUES"); body = "DEFAULT VALUES"; defaults = true; }
            else if (IsKw("SELECT") || IsKw("WITH") || IsOp("(")) body = Query(out _);
            else if (IsKw("EXEC") || IsKw("EXECUTE")) throw Unsupported("INSERT ... EXEC");
            else throw Syntax();
            if (cols == null && !defaults)
            {
                var m = x.Session.Model(db, tbl);
                if (m != null && m.Identity != null) cols = m.Cols.Where(c => !c.Identity).Select(c => c.Name).ToList();
            }
            string sql = with + "INSERT INTO " + tsql + (cols != null ? " (" + string.Join(", ", cols.Select(Q)) + ")" : "") + " " + body;
            if (outs.Count > 0) return new Stmt { Sql = sql + " RETURNING " + string.Join(", ", outs), Query = true, Types = outTypes.ToArray(), Params = used };
            return Dml(sql);
        }

        List<string> SetList(string db, string tbl)
        {
            var sets = new List<string>();
            do
            {
                // Assigning a variable in UPDATE ... SET is refused here, while SQL Server accepts
                // it.
                if (Cur.K == TK.Param) throw Unsupported("UPDATE ... SET @variable");
                var np = NameParts(); string col = np[np.Count - 1];
                string op = Cur.S;
                if (!(IsOp("=") || IsOp("+=") || IsOp("-=") || IsOp("*=") || IsOp("/="))) throw Syntax();
                p++;
                var e = Expr();
                string ct = x.Session.ColumnType(db, tbl, col);
                if (op != "=")
                {
                    var c = new E(Q(col), ct, col);
                    e = op == "+=" ? Plus(c, e) : new E("(" + Q(col) + " " + op[0] + " " + e.S + ")", ct);
                }
                sets.Add(Q(col) + " = " + Coerce(e, ct));
            } while (AcceptOp(","));
            return sets;
        }

        Stmt Update(string with)
        {
            p++;
            if (IsKw("TOP")) throw Unsupported("UPDATE TOP");
            var parts = NameParts(); SkipHints();
            string tbl = parts[parts.Count - 1], db = DbOf(parts);
            if (cteTarget != null && Same(tbl, cteTarget))
            {
                Expect("SET");
                var csets = new List<string>();
                do
                {
                    var np = NameParts(); ExpectOp("="); var e = Expr();
                    csets.Add(Q(np[np.Count - 1]) + " = (SELECT " + e.S + " FROM " + Q(tbl) + " WHERE " + Q(tbl) + ".\"__rid\" = " + cteBase + "._rowid_)");
                } while (AcceptOp(","));
                string cw = Accept("WHERE") ? " WHERE " + Expr().S : "";
                return Dml(with + "UPDATE " + cteBase + " SET " + string.Join(", ", csets) + " WHERE _rowid_ IN (SELECT \"__rid\" FROM " + Q(tbl) + cw + ")");
            }
            if (refs.TryGetValue(tbl, out var r) && !Same(r.Table, tbl) && r.Cols == null) { db = r.Db; tbl = r.Table; parts = new List<string> { tbl }; if (db != null) parts.InsertRange(0, new[] { db, "" }); }
            Expect("SET");
            var sets = SetList(db, tbl);
            string from = "";
            if (Accept("FROM"))
            {
                var c = new Core(); from = " FROM " + FromList(c);
                if (c.FirstTable == TableSql(parts) || Same(c.FirstAlias, parts[parts.Count - 1])) throw Unsupported("UPDATE ... FROM that names the updated table again");
            }
            string where = Accept("WHERE") ? " WHERE " + Expr().S : "";
            if (Accept("OPTION")) SkipParens();
            return Dml(with + "UPDATE " + TableSql(parts) + " SET " + string.Join(", ", sets) + from + where);
        }

        Stmt Delete(string with)
        {
            p++;
            if (IsKw("TOP")) throw Unsupported("DELETE TOP");
            Accept("FROM");
            var parts = NameParts(); SkipHints();
            string name = parts[parts.Count - 1];
            if (Accept("FROM"))
            {
                var c = new Core(); string from = FromList(c);
                string where = Accept("WHERE") ? " WHERE " + Expr().S : "";
                string target = refs.TryGetValue(name, out var r) && r.Cols == null ? x.Session.TableSql(r.Db, r.Table) : TableSql(parts);
                return Dml(with + "DELETE FROM " + target + " WHERE _rowid_ IN (SELECT " + Q(name) + "._rowid_ FROM " + from + where + ")");
            }
            string w = Accept("WHERE") ? " WHERE " + Expr().S : "";
            if (Accept("OPTION")) SkipParens();
            if (cteTarget != null && Same(name, cteTarget))
                return Dml(with + "DELETE FROM " + cteBase + " WHERE _rowid_ IN (SELECT \"__rid\" FROM " + Q(name) + w + ")");
            return Dml(with + "DELETE FROM " + TableSql(parts) + w);
        }

        Stmt Merge()
        {
            p++; Accept("INTO");
            var tp = NameParts(); SkipHints();
            string tsql = TableSql(tp), db = DbOf(tp), tbl = tp[tp.Count - 1];
            string ta = OptAlias() ?? tbl;
            Expect("USING");
            string src, sa;
            if (IsOp("(")) { p++; src = "(" + Query(out var items) + ")"; ExpectOp(")"); sa = OptAlias() ?? throw Syntax(); Virtual(sa, items); }
            else { var sp = NameParts(); src = TableSql(sp); sa = OptAlias() ?? sp[sp.Count - 1]; }
            Expect("ON");
            string on = Expr().S;
            var first = new List<string>(); var mid = new List<string>(); var last = new List<string>(); var kinds = new Dictionary<string, string>();
            while (Accept("WHEN"))
            {
                bool matched = !Accept("NOT"); Expect("MATCHED");
                bool bySource = false;
                if (Accept("BY")) { bySource = Cur.U == "SOURCE"; p++; }
                string cond = Accept("AND") ? " AND (" + Expr().S + ")" : "";
                Expect("THEN");
                string exists = "EXISTS (SELECT 1 FROM " + src + " AS " + Q(sa) + " WHERE " + on + ")";
                if (Accept("UPDATE"))
                {
                    Expect("SET");
                    string sets = string.Join(", ", SetList(db, tbl));
                    string s = matched ? "UPDATE " + tsql + " AS " + Q(ta) + " SET " + sets + " FROM " + src + " AS " + Q(sa) + " WHERE " + on + cond
                                       : "UPDATE " + tsql + " AS " + Q(ta) + " SET " + sets + " WHERE NOT " + exists + cond;
                    (matched ? first : mid).Add(s); kinds[s] = "UPDATE";
                }
                else if (Accept("DELETE"))
                {
                    string s = "DELETE FROM " + tsql + " AS " + Q(ta) + " WHERE " + (matched ? "" : "NOT ") + exists + cond;
                    (matched ? first : mid).Add(s); kinds[s] = "DELETE";
                }
                else if (Accept("INSERT"))
                {
                    if (bySource) throw Syntax();
                    List<string> cols = null;
                    if (IsOp("(")) { p++; cols = new List<string>(); do { var np = NameParts(); cols.Add(np[np.Count - 1]); } while (AcceptOp(",")); ExpectOp(")"); }
                    string vals;
                    if (Accept("DEFAULT")) { Expect("VALUES"); vals = null; }
                    else { Expect("VALUES"); ExpectOp("("); vals = ExprList(); ExpectOp(")"); }
                    string s = "INSERT INTO " + tsql + (cols != null ? " (" + string.Join(", ", cols.Select(Q)) + ")" : "") +
                               " SELECT " + (vals ?? "NULL") + " FROM " + src + " AS " + Q(sa) + " WHERE NOT EXISTS (SELECT 1 FROM " + tsql + " AS " + Q(ta) + " WHERE " + on + ")" + cond;
                    last.Add(s); kinds[s] = "INSERT";
                }
                else throw Syntax();
            }
            string outName = null;
            if (Accept("OUTPUT"))
            {
                int start = p;
                while (!AtEnd) p++;
                for (int i = start; i < p - 1; i++) if (t[i].U == "AS") outName = t[i + 1].S;
                if (outName == null) outName = "$action";
            }
            var all = first.Concat(mid).Concat(last).ToList();
            var ps = used;
            return Act(() => x.RunMerge(all, kinds, ps, outName));
        }

        // ---- schema changes
        void ParseTableItem(TableModel m)
        {
            if (IsKw("CONSTRAINT") || IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("FOREIGN") || IsKw("CHECK") || IsKw("INDEX"))
            {
                var k = Constraint(m);
                if (k != null) m.Cons.Add(k);
                return;
            }
            m.Cols.Add(ColumnDef());
        }

        ColDef ColumnDef()
        {
            var c = new ColDef { Name = NameTok() };
            if (IsKw("AS")) throw Unsupported("computed columns");
            string raw = Cur.U;
            c.Type = TypeName();
            // A column declared as INTEGER is made an identity column here, while in SQL Server
            // INTEGER is only a synonym for int.
            if (raw == "INTEGER") c.Identity = true;
            while (true)
            {
                if (Accept("NULL")) continue;
                if (IsKw("NOT") && PeekU(1) == "NULL") { p += 2; c.NotNull = true; continue; }
                if (IsKw("NOT") && PeekU(1) == "FOR") { p += 3; continue; }
                if (Accept("IDENTITY")) { c.Identity = true; if (IsOp("(")) SkipParens(); continue; }
                if (Accept("AUTOINCREMENT")) { c.Identity = true; continue; }
                if (Accept("CONSTRAINT")) { NameTok(); continue; }
                if (Accept("DEFAULT")) { c.Default = DefaultSql(Primary(), c.Type); continue; }
                if (Accept("PRIMARY")) { Expect("KEY"); if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); if (!Accept("ASC")) Accept("DESC"); if (!c.Identity) c.Pk = true; continue; }
                if (Accept("UNIQUE")) { if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); c.Unique = true; continue; }
                if (Accept("COLLATE")) { NameTok(); continue; }
                if (Accept("ROWGUIDCOL") || Accept("SPARSE") || Accept("FILESTREAM")) continue;
                // Column CHECK constraints are read past and never enforced, unlike SQL Server.
                if (Accept("CHECK")) { SkipParens(); continue; }
                if (Accept("REFERENCES")) { SkipReferences(); continue; }
                if (IsKw("WITH") && PeekU(1) == "VALUES") { p += 2; continue; }
                if (IsKw("ON") && PeekU(1) == "CONFLICT") { p += 3; continue; }
                break;
            }
            return c;
        }

        // a constant DEFAULT turned into the column's own type, as SQL Server stores it
        string DefaultSql(E e, string type)
        {
            string s = e.S;
            while (s.StartsWith("(") && s.EndsWith(")")) s = s.Substring(1, s.Length - 2).Trim();
            bool str = s.StartsWith("'") && s.EndsWith("'") && s.Length >= 2;
            bool num = double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d);
            string text = str ? s.Substring(1, s.Length - 2).Replace("''", "'") : null;
            switch (TSqlTypes.Cat(type))
            {
                case 'N':
                    if (num) return s.StartsWith("-") ? "(" + s + ")" : s;
                    if (str && text.Trim() == "") return "0";
                    if (str && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString("R", CultureInfo.InvariantCulture);
                    break;
                case 'D':
                    if (str) return Lit(SqlValues.DateText(text) ?? text);
                    break;
                case 'S':
                    if (num) return Lit(s);
                    break;
            }
            if (str || num) return s.StartsWith("-") ? "(" + s + ")" : s;
            if (s.Contains("tsql('getdate')")) return "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
            if (s.Contains("tsql('getutcdate')")) return "(strftime('%Y-%m-%d %H:%M:%f', 'now'))";
            if (s.Contains("tsql('newid')")) return "(lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-a' || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6))))";
            if (s == "NULL") return "NULL";
            return "(" + s + ")";
        }

        // after REFERENCES: the table, its columns and ON DELETE/UPDATE actions (the stand-in keeps no foreign keys)
        void SkipReferences()
        {
            NameParts(); if (IsOp("(")) SkipParens();
            while (IsKw("ON") && (PeekU(1) == "DELETE" || PeekU(1) == "UPDATE")) { p += 2; if (Accept("NO")) Expect("ACTION"); else if (!Accept("CASCADE")) { p++; if (IsKw("NULL") || IsKw("DEFAULT")) p++; } }
        }

        // a table constraint; with no model (m null) it is only read past
        ConDef Constraint(TableModel m)
        {
            string name = Accept("CONSTRAINT") ? NameTok() : null;
            if (Accept("PRIMARY") || IsKw("UNIQUE"))
            {
                bool pk = t[p - 1].U == "PRIMARY";
                if (pk) Expect("KEY"); else p++;
                if (!Accept("CLUSTERED")) Accept("NONCLUSTERED");
                var cols = new List<string>();
                ExpectOp("(");
                do { cols.Add(NameTok()); if (!Accept("ASC")) Accept("DESC"); } while (AcceptOp(","));
                ExpectOp(")");
                bool abort = false;
                if (IsKw("ON") && PeekU(1) == "CONFLICT") { p += 3; abort = true; }
                SkipHints();
                if (IsKw("ON") && (Peek(1).K == TK.QId || PeekU(1) == "PRIMARY")) p += 2;
                return new ConDef { Name = name, Kind = pk || abort ? "PRIMARY KEY" : "UNIQUE", Cols = cols };
            }
            if (Accept("FOREIGN"))
            {
                Expect("KEY"); SkipParens(); Expect("REFERENCES"); SkipReferences();
                return null;
            }
            // Table CHECK constraints are dropped in the same way, so SQL Server's row checks are
            // not applied.
            if (Accept("CHECK")) { SkipParens(); return null; }
            if (Accept("DEFAULT"))
            {
                var e = Primary(); Expect("FOR"); string col = NameTok();
                if (m == null) return null;   // ALTER TABLE ADD reads the constraint again on the table's model
                var c = m.Col(col) ?? throw Err("Invalid column name '" + col + "'.", 207);
                c.Default = DefaultSql(e, c.Type);
                return null;
            }
            throw Syntax();
        }

        internal TableModel TableModelOf(out string name)
        {
            Expect("CREATE"); if (!Accept("TEMP")) Accept("TEMPORARY"); Expect("TABLE");
            var parts = NameParts(); name = parts[parts.Count - 1];
            return TableBody();
        }
        TableModel TableBody()
        {
            var m = new TableModel();
            ExpectOp("(");
            do ParseTableItem(m); while (AcceptOp(","));
            ExpectOp(")");
            return m;
        }

        Stmt Create()
        {
            p++;
            if (Accept("TABLE"))
            {
                var parts = NameParts();
                string tbl = parts[parts.Count - 1], db = DbOf(parts);
                var m = TableBody();
                // the columns of a PRIMARY KEY constraint are NOT NULL, as in SQL Server
                foreach (var k in m.Cons) if (k.Kind == "PRIMARY KEY") foreach (var c in k.Cols) { var col = m.Col(c); if (col != null) col.NotNull = true; }
                while (true)
                {
                    if (IsKw("ON") || IsKw("TEXTIMAGE_ON")) { p++; NameTok(); continue; }
                    if (IsKw("WITH") && PeekOp(1, "(")) { p++; SkipParens(); continue; }
                    break;
                }
                bool temp = tbl.StartsWith("#");
                return Ddl(m.CreateSql((temp ? "" : x.Session.SchemaPrefix(db)) + Q(tbl), temp));
            }
            if (Accept("DATABASE"))
            {
                string n = NameTok();
                while (!AtEnd && !IsKw("USE") && !IsKw("CREATE") && !IsKw("ALTER") && !IsKw("SELECT") && !IsKw("INSERT")) p++;
                return Act(() => x.Session.CreateDatabase(n));
            }
            bool unique = Accept("UNIQUE");
            if (!Accept("CLUSTERED")) Accept("NONCLUSTERED");
            if (Accept("INDEX"))
            {
                string ix = NameTok(); Expect("ON");
                var parts = NameParts();
                var cols = new List<string>();
                ExpectOp("("); do { cols.Add(Q(NameTok())); if (Accept("DESC")) cols[cols.Count - 1] += " DESC"; else Accept("ASC"); } while (AcceptOp(",")); ExpectOp(")");
                // INCLUDE columns are read past, and the index stores only its key columns.
                if (Accept("INCLUDE")) SkipParens();
                string where = Accept("WHERE") ? " WHERE " + Expr().S : "";
                SkipHints();
                if (IsKw("ON")) { p++; NameTok(); }
                string tbl = parts[parts.Count - 1];
                string pre = tbl.StartsWith("#") ? "" : x.Session.SchemaPrefix(DbOf(parts));
                return Ddl("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + pre + Q(tbl + "." + ix) + " ON " + Q(tbl) + " (" + string.Join(", ", cols) + ")" + where);
            }
            if (Accept("VIEW"))
            {
                var parts = NameParts(); Expect("AS");
                string q = Query(out _);
                return Ddl("CREATE VIEW " + TableSql(parts) + " AS " + q);
            }
            throw Unsupported("CREATE " + Cur.S);
        }

        Stmt Drop()
        {
            p++;
            string what = Cur.U;
            if (Accept("TABLE") || Accept("VIEW"))
            {
                bool ifex = false;
                if (IsKw("IF")) { p++; Expect("EXISTS"); ifex = true; }
                var list = new List<string>();
                do list.Add("DROP " + what + " " + (ifex ? "IF EXISTS " : "") + TableSql(NameParts())); while (AcceptOp(","));
                return Ddl(string.Join("; ", list));
            }
            if (Accept("INDEX"))
            {
                var np = NameParts(); string ix = np[np.Count - 1], tbl = np.Count > 1 ? np[np.Count - 2] : null;
                if (Accept("ON")) { var tp = NameParts(); tbl = tp[tp.Count - 1]; }
                return Ddl("DROP INDEX " + Q((tbl != null ? tbl + "." : "") + ix));
            }
            if (Accept("DATABASE")) { string n = NameTok(); return Act(() => x.Session.DropDatabase(n)); }
            throw Unsupported("DROP " + Cur.S);
        }

        Stmt Alter()
        {
            p++;
            // ALTER DATABASE is read to the end of the statement and has no effect, unlike SQL
            // Server.
            if (Accept("DATABASE")) { while (!AtEnd) p++; return Nop(); }
            Expect("TABLE");
            var parts = NameParts();
            string db = DbOf(parts), tbl = parts[parts.Count - 1];
            var add = new List<ColDef>();
            var ops = new List<Action<TableModel>>();
            if (IsKw("WITH") || IsKw("CHECK") || IsKw("NOCHECK"))
            {
                p++; if (IsKw("CHECK") || IsKw("NOCHECK")) p++;
                if (IsKw("CONSTRAINT")) { p++; if (!AcceptOp("ALL")) NameTok(); return Nop(); }
            }
            if (Accept("ADD"))
            {
                do
                {
                    if (IsKw("CONSTRAINT") || IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("FOREIGN") || IsKw("CHECK") || IsKw("DEFAULT"))
                    {
                        int start = p;
                        ops.Add(m => { int save = p; p = start; try { var k = Constraint(m); if (k != null) x.Session.AddConstraint(m, k, tbl); } finally { p = save; } });
                        Constraint(null);
                    }
                    else add.Add(ColumnDef());
                } while (AcceptOp(","));
            }
            else if (Accept("ALTER"))
            {
                Expect("COLUMN");
                var c = ColumnDef();
                ops.Add(m =>
                {
                    var old = m.Col(c.Name) ?? throw Err("Invalid column name '" + c.Name + "'.", 207);
                    old.Type = c.Type; old.NotNull = c.NotNull;
                    if (c.Default != null) old.Default = c.Default;
                });
            }
            else if (Accept("DROP"))
            {
                do
                {
                    if (Accept("CONSTRAINT"))
                    {
                        string n = NameTok();
                        ops.Add(m =>
                        {
                            int i = m.Cons.FindIndex(k => Same(k.Name, n));
                            if (i < 0) throw Err("'" + n + "' is not a constraint.", 3728);
                            m.Cons.RemoveAt(i);
                        });
                    }
                    else
                    {
                        Accept("COLUMN");
                        string n = NameTok();
                        ops.Add(m =>
                        {
                            var c = m.Col(n) ?? throw Err("ALTER TABLE DROP COLUMN failed because column '" + n + "' does not exist in table '" + tbl + "'.", 4924);
                            m.Cols.Remove(c);
                            foreach (var k in m.Cons) k.Cols.RemoveAll(s => Same(s, n));
                            m.Cons.RemoveAll(k => k.Cols.Count == 0);
                        });
                    }
                } while (AcceptOp(","));
            }
            else throw Unsupported("ALTER TABLE " + Cur.S);
            return Act(() => x.Session.AlterTable(db, tbl, add, ops));
        }

        Stmt SetStmt()
        {
            p++;
            if (Cur.K == TK.Param)
            {
                string v = Cur.U; p++;
                string op = Cur.S; if (!(IsOp("=") || IsOp("+=") || IsOp("-="))) throw Syntax(); p++;
                var e = Expr();
                if (op == "+=") e = Plus(new E(v, x.ParamType(v)), e); else if (op == "-=") e = new E("(" + v + " - " + e.S + ")", null);
                if (!used.Contains(v) && op != "=") used.Add(v);
                string sql = "SELECT " + e.S; var ps = used; string ty = e.T;
                return Act(() => x.SetVar(v, sql, ps, ty));
            }
            string opt = Cur.U; p++;
            switch (opt)
            {
                // SET IDENTITY_INSERT has no effect here, while SQL Server rejects explicit
                // identity values unless it is ON.
                case "IDENTITY_INSERT": NameParts(); p++; return Nop();
                case "NOCOUNT": { bool on = Cur.U == "ON"; p++; return Act(() => x.Session.NoCount = on); }
                // The isolation level is read past and not applied, unlike SQL Server.
                case "TRANSACTION": while (!AtEnd && (Cur.U == "ISOLATION" || Cur.U == "LEVEL" || Cur.U == "READ" || Cur.U == "COMMITTED" || Cur.U == "UNCOMMITTED" || Cur.U == "REPEATABLE" || Cur.U == "SERIALIZABLE" || Cur.U == "SNAPSHOT")) p++; return Nop();
            }
            while (AcceptOp(",")) p++;
            p++;
            return Nop();
        }

        Stmt Declare()
        {
            p++;
            var acts = new List<Action>();
            do
            {
                if (Cur.K != TK.Param) throw Syntax();
                string v = Cur.U; p++; Accept("AS");
                // Table and cursor variables are refused here, while SQL Server supports both.
                if (IsKw("TABLE") || IsKw("CURSOR")) throw Unsupported("table and cursor variables");
                string ty = TypeName();
                x.DeclareVar(v, ty);
                if (AcceptOp("="))
                {
                    var e = Expr(); string sql = "SELECT " + e.S; var ps = used;
                    acts.Add(() => x.SetVar(v, sql, ps, ty));
                }
                else acts.Add(() => x.SetVar(v, null, null, ty));
            } while (AcceptOp(","));
            return Act(() => { foreach (var a in acts) a(); });
        }

        Stmt If()
        {
            p++;
            var c = Expr();
            string sql = "SELECT CASE WHEN " + c.S + " THEN 1 ELSE 0 END";
            var ps = used;
            used = new List<string>();
            while (AcceptOp(";")) { }
            var then = Statement(); if (then.Params == null) then.Params = used;
            int save = p;
            while (AcceptOp(";")) { }
            Stmt els = null;
            if (Accept("ELSE")) { used = new List<string>(); els = Statement(); if (els.Params == null) els.Params = used; }
            else p = save;
            used = ps;
            return Act(() => { if (x.EvalBool(sql, ps)) x.Run(then); else if (els != null) x.Run(els); });
        }

        Stmt Exec()
        {
            p++;
            var np = NameParts();
            string proc = np[np.Count - 1];
            var args = new List<string>();
            while (!AtEnd && !(Cur.K == TK.Id && RES.Contains(Cur.U)))
            {
                if (Cur.K == TK.Param && PeekOp(1, "=")) p += 2;
                var e = Primary();
                // Procedure arguments must be string literals here, while SQL Server accepts any
                // expressions.
                if (!e.S.StartsWith("'")) throw Unsupported("EXEC with non-literal arguments");
                args.Add(Unlit(e.S));
                if (!AcceptOp(",")) break;
            }
            if (Same(proc, "sp_rename"))
            {
                if (args.Count < 2) throw Err("Procedure or function 'sp_rename' expects parameter '@newname', which was not supplied.", 201);
                var obj = NamePartsOf(args[0]);
                bool column = args.Count > 2 && Same(args[2], "COLUMN");
                if (column)
                {
                    string col = obj[obj.Count - 1]; var tp = obj.Take(obj.Count - 1).ToList();
                    return Ddl("ALTER TABLE " + TableSql(tp) + " RENAME COLUMN " + Q(col) + " TO " + Q(args[1]));
                }
                return Ddl("ALTER TABLE " + TableSql(obj) + " RENAME TO " + Q(args[1]));
            }
            // Every procedure other than sp_rename is reported as not found here, including SQL
            // Server's own system procedures.
            throw Err("Could not find stored procedure '" + proc + "'.", 2812);
        }
    }
}
