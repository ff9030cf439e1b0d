// Stands in for SQL Server's T-SQL compiler: part of the SQL Server stand-in (see SqlClient.cs). Reads the
// T-SQL the program sends and writes the SQLite statements that do the same, statement by statement,
// keeping a T-SQL type for each expression so that '+' joins strings or adds numbers as SQL Server decides
// and result columns come back in SQL Server's .NET types.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.SqlClient
{
    internal enum TK { Id, QId, Num, Str, Param, Op, Eof }

    internal sealed class Tok
    {
        public readonly TK K; public readonly string S, U; public bool N;
        public Tok(TK k, string s) { K = k; S = s; U = s.ToUpperInvariant(); }
        public override string ToString() => S;
    }

    internal struct E
    {
        public string S, T, C;   // SQLite text, T-SQL type (null: unknown), column name when a plain column
        public E(string s, string t, string c = null) { S = s; T = t; C = c; }
    }

    internal sealed class Item { public string Sql, Alias, Name, Type; public bool Star; }

    internal sealed class Core
    {
        public string Distinct = "", Top, From, Where, Group, Having, FirstAlias, FirstTable, Raw;
        public bool Percent; public List<string> Into; public List<Item> Items = new List<Item>();
        public string Sql()
        {
            if (Raw != null) return Raw;
            var sb = new StringBuilder("SELECT ").Append(Distinct).Append(ItemsSql());
            if (From != null) sb.Append(" FROM ").Append(From);
            if (Where != null) sb.Append(" WHERE ").Append(Where);
            if (Group != null) sb.Append(" GROUP BY ").Append(Group);
            if (Having != null) sb.Append(" HAVING ").Append(Having);
            return sb.ToString();
        }
        public string ItemsSql() => string.Join(", ", Items.Select(i => i.Alias != null ? i.Sql + " AS " + TSqlParser.Q(i.Alias) : i.Sql));
        public string Limit() => Percent
            ? " LIMIT (SELECT CAST((COUNT(*) * (" + Top + ") + 99) / 100 AS INTEGER) FROM (" + Sql() + "))"
            : " LIMIT " + Top;
    }

    internal sealed class Stmt
    {
        public string Sql; public bool Query, Dml; public string[] Types; public Dictionary<string, string> Named; public List<string> Params; public Action Run;
    }

    internal sealed class ColDef { public string Name, Type, Default; public bool NotNull, Identity, Pk, Unique; }
    internal sealed class ConDef { public string Name, Kind; public List<string> Cols; }

    internal sealed class TableModel
    {
        public List<ColDef> Cols = new List<ColDef>();
        public List<ConDef> Cons = new List<ConDef>();
        public ColDef Col(string n) => Cols.FirstOrDefault(c => TSqlParser.Same(c.Name, n));
        public ColDef Identity => Cols.FirstOrDefault(c => c.Identity);
        // a column that is not the table's identity, as SQLite declares it
        public static string ColSql(ColDef c)
        {
            string s = TSqlParser.Q(c.Name) + (c.Type != null ? " " + TSqlTypes.LiteType(c.Type) + TSqlTypes.Collate(c.Type) : "");
            if (c.NotNull || c.Pk) s += " NOT NULL";
            if (c.Default != null) s += " DEFAULT " + c.Default;
            if (c.Unique) s += " UNIQUE";
            // SQL Server refuses a string longer than its column ("would be truncated"); trailing blanks don't count
            int len = c.Type != null && TSqlTypes.Cat(c.Type) == 'S' && c.Type.IndexOf("max", StringComparison.OrdinalIgnoreCase) < 0 ? TSqlTypes.Length(c.Type) : -1;
            if (len > 0) s += " CHECK (length(rtrim(" + TSqlParser.Q(c.Name) + ", ' ')) <= " + len + ")";
            return s;
        }
        public string CreateSql(string name, bool temp)
        {
            var id = Identity;
            var items = new List<string>();
            foreach (var c in Cols)
                items.Add(c.Identity && c == id ? TSqlParser.Q(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT" : ColSql(c));
            var pkCols = Cols.Where(c => c.Pk && !c.Identity).Select(c => c.Name).ToList();
            if (pkCols.Count > 0) items.Add((id != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pkCols.Select(TSqlParser.Q)) + ")" + (id != null ? " ON CONFLICT ABORT" : ""));
            foreach (var k in Cons)
            {
                string cols = "(" + string.Join(", ", k.Cols.Select(TSqlParser.Q)) + ")";
                string head = k.Name != null ? "CONSTRAINT " + TSqlParser.Q(k.Name) + " " : "";
                if (k.Kind == "UNIQUE") items.Add(head + "UNIQUE " + cols);
                else if (id != null) items.Add(head + "UNIQUE " + cols + " ON CONFLICT ABORT");
                else items.Add(head + "PRIMARY KEY " + cols);
            }
            return "CREATE " + (temp ? "TEMP " : "") + "TABLE " + name + " (" + string.Join(", ", items) + ")";
        }
    }

    internal static class TLex
    {
        static bool IdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int d = 1; i += 2;
                    while (i < n && d > 0)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { d++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { d--; i += 2; }
                        else i++;
                    }
                    continue;
                }
                bool nstr = (c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'';
                // Backquotes are read as identifier delimiters here, alongside brackets and double
                // quotes. T-SQL has no backquote quoting, and SQL Server reports a syntax error
                // for it.
                if (c == '\'' || nstr || c == '[' || c == '"' || c == '`')
                {
                    if (nstr) i++;
                    char close = s[i] == '[' ? ']' : s[i];
                    var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw TSqlParser.Err(close == '\'' ? "Unclosed quotation mark after the character string '" + sb + "'." : "Unclosed identifier '" + sb + "'.", 105);
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(close == '\'' ? TK.Str : TK.QId, sb.ToString()) { N = nstr });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int j = i + 2; while (j < n && Uri.IsHexDigit(s[j])) j++;
                    string hex = s.Substring(i + 2, j - i - 2);
                    r.Add(new Tok(TK.Num, "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'")); i = j; continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i; while (j < n && char.IsDigit(s[j])) j++;
                    if (j < n && s[j] == '.') { j++; while (j < n && char.IsDigit(s[j])) j++; }
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '-' || s[j + 1] == '+') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                    r.Add(new Tok(TK.Num, s.Substring(i, j - i))); i = j; continue;
                }
                if (c == '@')
                {
                    int j = i + 1; while (j < n && IdChar(s[j])) j++;
                    string w = s.Substring(i, j - i);
                    r.Add(new Tok(w.StartsWith("@@") ? TK.Id : TK.Param, w)); i = j; continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#' || c == '$')
                {
                    int j = i; while (j < n && IdChar(s[j])) j++;
                    r.Add(new Tok(TK.Id, s.Substring(i, j - i))); i = j; continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
                r.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            r.Add(new Tok(TK.Eof, ""));
            return r;
        }
    }

    internal sealed class TRef { public string Db, Table; public Dictionary<string, string> Cols; }

    internal sealed partial class TSqlParser
    {
        static readonly HashSet<string> RES = new HashSet<string>(("SELECT FROM WHERE GROUP ORDER BY HAVING UNION ALL EXCEPT INTERSECT INTO ON JOIN INNER LEFT RIGHT FULL OUTER CROSS APPLY " +
            "WHEN THEN ELSE END AND OR NOT AS SET VALUES INSERT UPDATE DELETE CREATE ALTER DROP USE IF BEGIN EXEC EXECUTE MERGE WITH TRUNCATE DECLARE " +
            "OUTPUT OPTION FOR GO PRINT ASC DESC CASE IS NULL IN LIKE BETWEEN EXISTS DISTINCT TOP TABLE COLLATE ESCAPE USING WHILE RETURN BACKUP RESTORE " +
            "COMMIT ROLLBACK TRAN TRANSACTION OVER PRIMARY FOREIGN REFERENCES CONSTRAINT DEFAULT CHECK UNIQUE INDEX VIEW PROCEDURE PROC FUNCTION " +
            "TRIGGER DATABASE ADD COLUMN GRANT REVOKE CURSOR FETCH DEALLOCATE BREAK CONTINUE GOTO WAITFOR RAISERROR").Split(' '));

        readonly List<Tok> t;
        int p, depth, exprN;
        readonly SqlExec x;
        List<string> used = new List<string>();
        readonly Dictionary<string, TRef> refs = new Dictionary<string, TRef>(StringComparer.OrdinalIgnoreCase);
        string cteTarget, cteBase;
        List<string> onScope;
        bool injectRowid;

        public TSqlParser(List<Tok> tokens, SqlExec exec) { t = tokens; x = exec; Prescan(); }

        // ---- small helpers
        Tok Cur => t[p];
        Tok Peek(int k) => t[Math.Min(p + k, t.Count - 1)];
        string PeekU(int k) => Peek(k).K == TK.Id ? Peek(k).U : null;
        bool IsKw(string kw) => Cur.K == TK.Id && Cur.U == kw;
        bool Accept(string kw) { if (IsKw(kw)) { p++; return true; } return false; }
        void Expect(string kw) { if (!Accept(kw)) throw Syntax(); }
        bool IsOp(string op) => Cur.K == TK.Op && Cur.S == op;
        bool PeekOp(int k, string op) => Peek(k).K == TK.Op && Peek(k).S == op;
        bool AcceptOp(string op) { if (IsOp(op)) { p++; return true; } return false; }
        void ExpectOp(string op) { if (!AcceptOp(op)) throw Syntax(); }
        static bool IsName(Tok k) => k.K == TK.QId || (k.K == TK.Id && !RES.Contains(k.U) && !k.U.StartsWith("@@"));
        bool AtEnd => Cur.K == TK.Eof || IsOp(";");
        public static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        // identifiers go to SQLite in backquotes: a double-quoted name that names no column would be taken for a string
        public static string Q(string n) => "`" + n.Replace("`", "``") + "`";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
        static string Unlit(string lit) => lit.Substring(1, lit.Length - 2).Replace("''", "'");
        List<string> NamePartsOf(string name) => new TSqlParser(TLex.Lex(name), x).NameParts();
        internal static SqlException Err(string msg, int num) => new SqlException(msg, num);
        SqlException Syntax() => Err(Cur.K == TK.Eof ? "Incorrect syntax near the end of the command." : "Incorrect syntax near '" + Cur.S + "'.", 102);
        SqlException Unsupported(string what) => Err("The SQL Server stand-in does not support " + what + ".", 40000);
        string NameTok() { if (Cur.K != TK.Id && Cur.K != TK.QId) throw Syntax(); return t[p++].S; }
        string AliasTok() { if (Cur.K == TK.Str) return t[p++].S; return NameTok(); }
        string OptAlias()
        {
            if (Accept("AS")) return AliasTok();
            if (IsName(Cur) || Cur.K == TK.Str) return AliasTok();
            return null;
        }
        void SkipParens()
        {
            ExpectOp("("); int d = 1;
            while (d > 0 && Cur.K != TK.Eof) { if (IsOp("(")) d++; else if (IsOp(")")) d--; p++; }
        }
        void SkipHints() { if (IsKw("WITH") && PeekOp(1, "(")) { p++; SkipParens(); } }

        List<string> NameParts()
        {
            var parts = new List<string> { NameTok() };
            while (IsOp("."))
            {
                p++;
                if (IsOp(".")) { parts.Add(""); continue; }
                if (IsOp("*")) { p++; parts.Add("*"); break; }
                parts.Add(NameTok());
            }
            return parts;
        }
        static string DbOf(List<string> parts) => parts.Count >= 3 ? parts[parts.Count - 3] : null;
        string TableSql(List<string> parts) =>
            parts.Count == 1 && refs.TryGetValue(parts[0], out var r) && r.Cols != null ? Q(parts[0]) : x.Session.TableSql(DbOf(parts), parts[parts.Count - 1]);

        // Records every table named after FROM/JOIN/UPDATE/INTO/USING with its alias, to type column references.
        void Prescan()
        {
            for (int i = 0; i < t.Count - 1; i++)
            {
                var k = t[i];
                if (k.K != TK.Id || !(k.U == "FROM" || k.U == "JOIN" || k.U == "UPDATE" || k.U == "INTO" || k.U == "USING" || k.U == "TABLE")) continue;
                int save = p; p = i + 1;
                try
                {
                    if (Cur.K != TK.Id && Cur.K != TK.QId || !IsName(Cur) && Cur.K == TK.Id) continue;
                    var parts = NameParts();
                    if (parts.Contains("*")) continue;
                    var r = new TRef { Db = DbOf(parts), Table = parts[parts.Count - 1] };
                    if (!refs.ContainsKey(r.Table)) refs[r.Table] = r;
                    Accept("AS");
                    if (IsName(Cur) && !PeekOp(1, ".")) refs[Cur.S] = r;
                }
                catch (SqlException) { }
                finally { p = save; }
            }
        }

        string ColType(List<string> parts)
        {
            string col = parts[parts.Count - 1];
            if (parts.Count >= 2)
            {
                if (refs.TryGetValue(parts[parts.Count - 2], out var r)) return Lookup(r, col);
                return null;
            }
            foreach (var r in refs.Values.Distinct()) { var ty = Lookup(r, col); if (ty != null) return ty; }
            return null;
        }
        string Lookup(TRef r, string col)
        {
            var cols = r.Cols ?? x.Session.Columns(r.Db, r.Table);
            return cols.TryGetValue(col, out var ty) ? ty : null;
        }
        // a derived table, cte or APPLY: its columns (named by names when given) typed by its select list
        void Virtual(string name, List<Item> items, List<string> names = null)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0, n = names?.Count ?? items.Count; i < n; i++)
            {
                string c = names != null ? names[i] : items[i].Name;
                if (c != null && !d.ContainsKey(c)) d[c] = i < items.Count ? items[i].Type : null;
            }
            refs[name] = new TRef { Table = name, Cols = d };
        }

        // ---- statements
        public Stmt Next()
        {
            while (AcceptOp(";")) { }
            if (Cur.K == TK.Eof) return null;
            used = new List<string>(); exprN = 0; cteTarget = null;
            var st = Statement();
            if (st.Params == null) st.Params = used;
            return st;
        }

        Stmt Dml(string sql) => new Stmt { Sql = sql, Dml = true, Params = used };
        Stmt Ddl(string sql) => new Stmt { Sql = sql, Params = used };
        Stmt Act(Action a) => new Stmt { Run = a, Params = used };
        static Stmt Nop() => new Stmt();

        Stmt Statement()
        {
            var k = Cur;
            if (k.K == TK.Op && k.S == "(") return SelectStmt();
            if (k.K != TK.Id) throw Syntax();
            switch (k.U)
            {
                case "SELECT": return SelectStmt();
                case "WITH":
                    {
                        bool select = CteScan();
                        if (cteTarget == null && select) return SelectStmt();
                        string with = WithClause();
                        if (IsKw("INSERT")) return Insert(with);
                        if (IsKw("UPDATE")) return Update(with);
                        if (IsKw("DELETE")) return Delete(with);
                        throw Syntax();
                    }
                case "INSERT": return Insert("");
                case "UPDATE": return Update("");
                case "DELETE": return Delete("");
                case "MERGE": return Merge();
                case "CREATE": return Create();
                case "DROP": return Drop();
                case "ALTER": return Alter();
                case "TRUNCATE":
                    {
                        p++; Expect("TABLE"); var parts = NameParts();
                        return Act(() => x.Session.Truncate(DbOf(parts), parts[parts.Count - 1]));
                    }
                case "USE": { p++; string db = NameTok(); return Act(() => x.Session.Use(db)); }
                case "SET": return SetStmt();
                case "DECLARE": return Declare();
                case "IF": return If();
                case "BEGIN":
                    {
                        p++;
                        if (Accept("TRAN") || Accept("TRANSACTION")) { if (IsName(Cur)) p++; return Ddl("BEGIN"); }
                        var list = new List<Stmt>();
                        while (!IsKw("END")) { while (AcceptOp(";")) { } if (IsKw("END")) break; if (Cur.K == TK.Eof) throw Syntax(); list.Add(Statement()); }
                        p++;
                        return Act(() => { foreach (var s in list) x.Run(s); });
                    }
                case "COMMIT": case "ROLLBACK":
                    { p++; if (Accept("TRAN") || Accept("TRANSACTION") || Accept("WORK")) { if (IsName(Cur)) p++; } return Ddl(k.U); }
                case "EXEC": case "EXECUTE": return Exec();
                // PRINT only parses its expression here and runs nothing. SQL Server sends the
                // text to the client as an informational message, which reaches
                // SqlConnection.InfoMessage.
                case "PRINT": p++; Expr(); return Nop();
                case "BACKUP": case "RESTORE":
                    {
                        p++; if (!Accept("DATABASE")) throw Unsupported(k.U + " " + Cur.S);
                        string db = NameTok();
                        if (!Accept(k.U == "BACKUP" ? "TO" : "FROM")) throw Syntax();
                        Expect("DISK"); ExpectOp("="); var path = Primary();
                        // The options after WITH are read and dropped, so settings such as INIT or
                        // REPLACE change nothing here, whereas SQL Server applies them.
                        if (Accept("WITH")) { do { p++; if (AcceptOp("=")) Primary(); } while (AcceptOp(",")); }
                        var ps = used;
                        Func<string> file = () => { using (var c = x.Command("SELECT " + path.S, ps)) return Convert.ToString(c.ExecuteScalar()); };
                        if (k.U == "BACKUP") return Act(() => x.Session.Backup(db, file()));
                        return Act(() => x.Session.Restore(db, file()));
                    }
            }
            throw Syntax();
        }

        // WITH cte AS (...) UPDATE cte ... : finds the cte that the statement updates; true when a SELECT
        // follows the ctes (or they cannot be read here).
        bool CteScan()
        {
            int save = p; var names = new List<string>();
            try
            {
                p++;
                while (true)
                {
                    names.Add(NameTok()); if (IsOp("(")) SkipParens(); Expect("AS"); SkipParens();
                    if (!AcceptOp(",")) break;
                }
                if (IsKw("SELECT")) return true;
                if ((Accept("UPDATE") || (Accept("DELETE") && (Accept("FROM") || true))) && (Cur.K == TK.Id || Cur.K == TK.QId))
                    if (names.Any(n => Same(n, Cur.S))) cteTarget = Cur.S;
                return false;
            }
            catch (SqlException) { return true; }
            finally { p = save; }
        }

        string WithClause()
        {
            Expect("WITH");
            var parts = new List<string>();
            do
            {
                string name = NameTok(); List<string> colNames = null;
                if (IsOp("(")) { p++; colNames = new List<string>(); do colNames.Add(NameTok()); while (AcceptOp(",")); ExpectOp(")"); }
                Expect("AS"); ExpectOp("(");
                bool inj = cteTarget != null && Same(name, cteTarget);
                injectRowid = inj;
                string q = Query(out var items, out var firstTable);
                injectRowid = false;
                if (inj) cteBase = firstTable;
                ExpectOp(")");
                Virtual(name, items, colNames);
                parts.Add(Q(name) + (colNames != null ? "(" + string.Join(", ", colNames.Select(Q)) + ")" : "") + (inj ? " AS MATERIALIZED (" : " AS (") + q + ")");
            } while (AcceptOp(","));
            return "WITH " + string.Join(", ", parts) + " ";
        }

        Stmt SelectStmt()
        {
            var q = Query(out var items, out _, out var into);
            string[] types = items.Any(i => i.Star) ? null : items.Select(i => i.Type).ToArray();
            var named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var i in items) if (i.Name != null && i.Type != null) named[i.Name] = i.Type;
            if (into == null) return new Stmt { Sql = q, Query = true, Types = types, Named = named, Params = used };
            var ps = used;
            return Act(() => x.Session.SelectInto(DbOf(into), into[into.Count - 1], q, types, x, ps));
        }

        // ---- queries
        string Query(out List<Item> items) => Query(out items, out _, out _);
        string Query(out List<Item> items, out string firstTable) => Query(out items, out firstTable, out _);
        string Query(out List<Item> items, out string firstTable, out List<string> into)
        {
            depth++;
            var outerScope = onScope; onScope = null;
            try
            {
                string with = IsKw("WITH") ? WithClause() : "";
                var cores = new List<Core> { CoreOrParen() };
                var ops = new List<string>();
                while (IsKw("UNION") || IsKw("EXCEPT") || IsKw("INTERSECT"))
                {
                    string op = Cur.U; p++;
                    if (Accept("ALL")) op += " ALL";
                    ops.Add(op); cores.Add(CoreOrParen());
                }
                string order = "", limit = "";
                if (IsKw("ORDER")) { p++; Expect("BY"); order = " ORDER BY " + OrderList(cores.Count == 1 ? cores[0].Items : null); }
                // OFFSET is accepted here even without ORDER BY. SQL Server allows OFFSET ...
                // FETCH only as part of an ORDER BY clause and reports a syntax error otherwise.
                if (Accept("OFFSET"))
                {
                    string off = Expr().S; if (!Accept("ROWS")) Accept("ROW");
                    string fetch = "-1";
                    if (Accept("FETCH")) { if (!Accept("NEXT")) Expect("FIRST"); fetch = Expr().S; if (!Accept("ROWS")) Accept("ROW"); Expect("ONLY"); }
                    limit = " LIMIT " + fetch + " OFFSET " + off;
                }
                // SQL Server supports FOR XML and FOR BROWSE; here they always raise error 40000.
                if (IsKw("FOR")) throw Unsupported("FOR XML/BROWSE");
                // Query hints in OPTION (...) are skipped unread here, while SQL Server applies
                // them to the plan.
                if (Accept("OPTION")) SkipParens();
                var sb = new StringBuilder(with);
                if (cores.Count == 1)
                {
                    sb.Append(cores[0].Sql()).Append(order);
                    if (cores[0].Top != null) sb.Append(cores[0].Limit());
                }
                else
                {
                    for (int i = 0; i < cores.Count; i++)
                    {
                        if (i > 0) sb.Append(' ').Append(ops[i - 1]).Append(' ');
                        sb.Append(cores[i].Top != null ? "SELECT * FROM (" + cores[i].Sql() + cores[i].Limit() + ")" : cores[i].Sql());
                    }
                    sb.Append(order);
                }
                sb.Append(limit);
                items = cores[0].Items; firstTable = cores[0].FirstTable; into = cores[0].Into;
                return sb.ToString();
            }
            finally { depth--; onScope = outerScope; }
        }

        Core CoreOrParen()
        {
            if (IsOp("(") && (PeekU(1) == "SELECT" || PeekU(1) == "WITH" || PeekOp(1, "(")))
            {
                p++; string q = Query(out var items); ExpectOp(")");
                return new Core { Raw = "SELECT * FROM (" + q + ")", Items = items };
            }
            return ParseCore();
        }

        Core ParseCore()
        {
            var c = new Core();
            Expect("SELECT");
            if (Accept("DISTINCT")) c.Distinct = "DISTINCT "; else Accept("ALL");
            if (Accept("TOP"))
            {
                if (IsOp("(")) { p++; c.Top = Expr().S; ExpectOp(")"); } else c.Top = Primary().S;
                if (Accept("PERCENT")) c.Percent = true;
                // WITH TIES is skipped, so TOP n WITH TIES returns exactly n rows (or the
                // percentage) here. SQL Server also returns every further row that ties with the
                // last one on the ORDER BY columns.
                if (IsKw("WITH") && PeekU(1) == "TIES") p += 2;
            }
            bool inj = injectRowid; injectRowid = false;
            // the select list is read after FROM, so that derived tables are known when it is typed
            int listStart = p;
            SkipList();
            if (Accept("INTO")) c.Into = NameParts();
            if (Accept("FROM")) c.From = FromList(c);
            if (Accept("WHERE")) c.Where = Expr().S;
            if (IsKw("GROUP")) { p++; Expect("BY"); c.Group = ExprList(); }
            if (Accept("HAVING")) c.Having = Expr().S;
            int end = p; p = listStart;
            do c.Items.Add(SelectItem()); while (AcceptOp(","));
            p = end;
            if (inj) c.Items.Insert(0, new Item { Sql = Q(c.FirstAlias) + "._rowid_", Alias = "__rid", Name = "__rid" });
            return c;
        }

        static readonly HashSet<string> ListEnd = new HashSet<string>(("INTO FROM WHERE GROUP HAVING ORDER UNION EXCEPT INTERSECT OPTION FOR SELECT INSERT UPDATE DELETE SET " +
            "CREATE ALTER DROP USE IF BEGIN EXEC EXECUTE MERGE TRUNCATE DECLARE PRINT ELSE WITH GO COMMIT ROLLBACK BACKUP RESTORE").Split(' '));
        // skips a select list: up to INTO/FROM/WHERE/... at this depth
        void SkipList()
        {
            int d = 0, cs = 0;
            while (Cur.K != TK.Eof)
            {
                if (IsOp("(")) d++;
                else if (IsOp(")")) { if (d == 0) return; d--; }
                else if (d == 0 && IsOp(";")) return;
                else if (d == 0 && Cur.K == TK.Id)
                {
                    if (Cur.U == "CASE") cs++;
                    else if (Cur.U == "END") { if (cs == 0) return; cs--; }
                    else if (cs == 0 && ListEnd.Contains(Cur.U)) return;
                }
                p++;
            }
        }

        Item SelectItem()
        {
            if (IsOp("*")) { p++; return new Item { Sql = "*", Star = true }; }
            if (IsName(Cur) && PeekOp(1, ".") )
            {
                int save = p; var parts = NameParts();
                if (parts[parts.Count - 1] == "*")
                    return new Item { Sql = string.Join(".", parts.Skip(Math.Max(0, parts.Count - 2)).Select(s => s == "*" ? "*" : Q(s))), Star = true };
                p = save;
            }
            if ((IsName(Cur) || Cur.K == TK.Str) && PeekOp(1, "="))
            {
                string alias = t[p].S; p += 2;
                var e = Expr();
                return new Item { Sql = e.S, Type = e.T, Alias = alias, Name = alias };
            }
            // SQL Server accepts SELECT @variable = expression to assign variables, but this stub
            // rejects it with error 40000.
            if (Cur.K == TK.Param && PeekOp(1, "=")) throw Unsupported("SELECT @variable = ...");
            var ex = Expr();
            string al = OptAlias();
            var it = new Item { Sql = ex.S, Type = ex.T, Alias = al, Name = al ?? ex.C };
            if (it.Name == null && depth == 1) { it.Alias = "__expr" + (++exprN); }
            return it;
        }

        string FromList(Core c, List<string> outerSeen = null)
        {
            var sb = new StringBuilder();
            bool first = true;
            var seen = new List<string>();
            do
            {
                if (!first) sb.Append(", ");
                sb.Append(TableSource(c, first, seen)); first = false;
                while (true)
                {
                    string jt = null;
                    if (IsKw("JOIN")) { p++; jt = "JOIN"; }
                    else if (IsKw("INNER") && PeekU(1) == "JOIN") { p += 2; jt = "JOIN"; }
                    else if (IsKw("LEFT") || IsKw("RIGHT") || IsKw("FULL")) { string k = Cur.U; p++; Accept("OUTER"); Expect("JOIN"); jt = k + " JOIN"; }
                    else if (IsKw("CROSS") && PeekU(1) == "JOIN") { p += 2; jt = "CROSS JOIN"; }
                    else if ((IsKw("CROSS") || IsKw("OUTER")) && PeekU(1) == "APPLY") { bool outer = Cur.U == "OUTER"; p += 2; sb.Append(Apply(outer)); continue; }
                    else break;
                    sb.Append(' ').Append(jt).Append(' ').Append(TableSource(c, false, seen));
                    if (jt != "CROSS JOIN")
                    {
                        // an ON clause sees only the tables joined so far, as in SQL Server
                        Expect("ON"); var outer = onScope; onScope = seen;
                        try { sb.Append(" ON ").Append(Expr().S); } finally { onScope = outer; }
                    }
                }
            } while (AcceptOp(","));
            outerSeen?.AddRange(seen);
            return sb.ToString();
        }

        string TableSource(Core c, bool first, List<string> seen)
        {
            if (IsOp("("))
            {
                if (PeekU(1) == "SELECT" || PeekU(1) == "WITH")
                {
                    p++; string q = Query(out var items); ExpectOp(")");
                    string al = OptAlias();
                    List<string> cn = null;
                    if (al != null && IsOp("(")) { p++; cn = new List<string>(); do cn.Add(NameTok()); while (AcceptOp(",")); ExpectOp(")"); }
                    if (al != null) Virtual(al, items, cn);
                    if (first) { c.FirstAlias = al; }
                    if (al != null) seen.Add(al);
                    return "(" + q + ")" + (al != null ? " AS " + Q(al) : "");
                }
                p++; var sub = new Core(); string inner = FromList(sub, seen); ExpectOp(")");
                if (first) { c.FirstAlias = sub.FirstAlias; c.FirstTable = sub.FirstTable; }
                return "(" + inner + ")";
            }
            var parts = NameParts();
            string tbl = parts[parts.Count - 1], db = DbOf(parts), sql;
            bool sysdb = (db != null && Same(db, "master") || parts.Count == 2 && Same(parts[0], "sys")) && (Same(tbl, "sysdatabases") || Same(tbl, "databases"));
            sql = sysdb ? x.Session.SysDatabasesSql() : TableSql(parts);
            // Table hints, (NOLOCK) here and WITH (...) two lines below, are skipped, so locking
            // and index hints that SQL Server honours change nothing in this stub.
            if (IsOp("(") && PeekU(1) == "NOLOCK") SkipParens();
            string alias = OptAlias();
            SkipHints();
            if (sysdb && alias == null) alias = tbl;
            if (first) { c.FirstAlias = alias ?? tbl; c.FirstTable = sql; }
            seen.Add(alias ?? tbl);
            return sql + (alias != null ? " AS " + Q(alias) : "");
        }

        // CROSS/OUTER APPLY (SELECT [TOP n] ... FROM t WHERE <refers to outer rows> ORDER BY ...) AS a:
        // joined on the rowids that the correlated query picks.
        string Apply(bool outer)
        {
            ExpectOp("(");
            var c = ParseCore();
            string order = "";
            if (IsKw("ORDER")) { p++; Expect("BY"); order = " ORDER BY " + OrderList(); }
            ExpectOp(")");
            string alias = OptAlias() ?? throw Syntax();
            // SQL Server accepts APPLY over a query with GROUP BY, DISTINCT or no FROM, but here
            // those forms raise error 40000.
            if (c.Group != null || c.Distinct != "" || c.FirstAlias == null || c.From == null) throw Unsupported("this form of APPLY");
            int n = 0;
            foreach (var i in c.Items) if (i.Name == null && !i.Star) i.Alias = i.Name = "__c" + (++n);
            Virtual(alias, c.Items);
            string fa = Q(c.FirstAlias);
            string items = c.ItemsSql();
            string filter = "SELECT " + fa + "._rowid_ FROM " + c.From + (c.Where != null ? " WHERE " + c.Where : "") + order + (c.Top != null ? c.Limit() : "");
            return (outer ? " LEFT JOIN " : " JOIN ") + "(SELECT " + items + ", " + fa + "._rowid_ AS \"__r\" FROM " + c.From + ") AS " + Q(alias) +
                   " ON " + Q(alias) + ".\"__r\" IN (" + filter + ")";
        }

        string ExprList()
        {
            var l = new List<string>();
            do l.Add(Expr().S); while (AcceptOp(","));
            return string.Join(", ", l);
        }
        // ORDER BY: a bare name that names a select-list column means that column, as in SQL Server
        string OrderList(List<Item> items = null)
        {
            var l = new List<string>();
            do
            {
                var e = Expr(); string s = e.S;
                if (items != null && e.C != null && s == Q(e.C))
                {
                    var it = items.FirstOrDefault(i => !i.Star && i.Alias == null && Same(i.Name, e.C));
                    if (it != null) s = it.Sql;
                }
                // The collation named after COLLATE is read and dropped, so ORDER BY does not sort
                // by it here, while SQL Server sorts by that collation.
                if (Accept("COLLATE")) NameTok();
                if (Accept("DESC")) s += " DESC"; else Accept("ASC");
                l.Add(s);
            } while (AcceptOp(","));
            return string.Join(", ", l);
        }
    }
}
