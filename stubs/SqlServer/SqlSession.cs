// Stands in for a SQL Server session: part of the SQL Server stand-in (see SqlClient.cs). Each database is one
// SQLite file FOLDER/NAME.db (FOLDER from the connection string's server); it runs the statements that TSqlParser
// writes, with SQLite functions and collations for what SQL Server has and SQLite lacks, and hands the values
// back in SQL Server's .NET types.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal sealed class SqlResultSet
    {
        public string[] Names; public Type[] Types; public List<object[]> Rows = new List<object[]>();
        public static readonly SqlResultSet Empty = new SqlResultSet { Names = new string[0], Types = new Type[0] };
    }

    internal sealed class SqlBatchResult
    {
        public readonly List<SqlResultSet> Sets = new List<SqlResultSet>();
        public int RecordsAffected = -1;
    }

    internal sealed class SqlSession : IDisposable
    {
        public readonly string Folder;
        public string Db;
        public SqliteConnection Lite;
        public bool NoCount;
        readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Dictionary<string, string>> cols = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] SystemDbs = { "master", "tempdb", "model", "msdb" };

        static SqlSession()
        {
            foreach (var ty in new[] { typeof(TsqlFn), typeof(Like2Fn), typeof(Like3Fn), typeof(CiCollation), typeof(DtCollation) })
                SqliteFunction.RegisterFunction(ty);
        }

        public SqlSession(string folder, string db)
        {
            Folder = folder;
            Open(db, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 4060);
        }

        public static string ResolveFolder(string server)
        {
            if (string.IsNullOrWhiteSpace(server)) server = ".";
            string f = Path.IsPathRooted(server) ? server : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, server);
            Directory.CreateDirectory(f);
            return Path.GetFullPath(f);
        }

        static bool IsMaster(string db) => TSqlParser.Same(db, "master") || TSqlParser.Same(db, "model") || TSqlParser.Same(db, "msdb");

        // the file of a database; null when it does not exist (tempdb always does)
        public string DbFile(string db)
        {
            string exact = Path.Combine(Folder, db + ".db");
            if (File.Exists(exact)) return exact;
            foreach (var f in Directory.GetFiles(Folder, "*.db"))
                if (TSqlParser.Same(Path.GetFileNameWithoutExtension(f), db)) return f;
            if (TSqlParser.Same(db, "tempdb")) { SqliteConnection.CreateFile(exact); return exact; }
            return null;
        }

        void Open(string db, string msg, int num)
        {
            // master, model and msdb open as a private in-memory SQLite database, so anything made
            // in them is gone once the session opens another database or is disposed; in SQL
            // Server these databases persist and hold system objects.
            string path = IsMaster(db) ? ":memory:" : DbFile(db);
            if (path == null) throw new SqlException(msg, num);
            var c = new SqliteConnection("Data Source=" + path);
            c.Open();
            using (var k = c.CreateCommand()) { k.CommandText = "PRAGMA busy_timeout = 10000"; k.ExecuteNonQuery(); }
            Lite?.Dispose();
            Lite = c;
            Db = IsMaster(db) ? db.ToLowerInvariant() : Path.GetFileNameWithoutExtension(path);
            attached.Clear(); cols.Clear();
        }

        public void Use(string db)
        {
            if (TSqlParser.Same(db, Db)) return;
            Open(db, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);
        }

        // The program shares one connection between its screens and their worker threads: a close on
        // one thread waits for the batch another thread runs on it (Execute takes the same lock).
        public void Dispose() { lock (this) { Lite?.Dispose(); Lite = null; } }

        // whether a BEGIN TRANSACTION is open on this connection, for @@TRANCOUNT
        public bool InTran;
        public void Tran(string sql) { if (sql == "BEGIN") InTran = true; else if (sql == "COMMIT" || sql == "ROLLBACK") InTran = false; }
        public void Exec(string sql)
        {
            Tran(sql);
            try { using (var k = Lite.CreateCommand()) { k.CommandText = sql; k.ExecuteNonQuery(); } }
            catch (SqliteException e) { throw Translate(e); }
        }
        List<object[]> Rows(string sql, params object[] args)
        {
            var r = new List<object[]>();
            using (var k = Lite.CreateCommand())
            {
                k.CommandText = sql;
                for (int i = 0; i < args.Length; i++) k.Parameters.Add(new SqliteParameter("@a" + i, args[i]));
                using (var rd = k.ExecuteReader())
                    while (rd.Read()) { var row = new object[rd.FieldCount]; rd.GetValues(row); r.Add(row); }
            }
            return r;
        }

        public string Attach(string db)
        {
            if (TSqlParser.Same(db, Db)) return "main";
            if (attached.TryGetValue(db, out var a)) return a;
            // A query that names master, model or msdb from another database fails here with error
            // 208, while in SQL Server those databases hold system tables and views that can be
            // queried.
            if (IsMaster(db)) throw new SqlException("The SQL Server stand-in keeps no tables in the " + db + " database.", 208);
            string path = DbFile(db) ?? throw new SqlException("Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);
            string alias = Path.GetFileNameWithoutExtension(path);
            Exec("ATTACH DATABASE " + TSqlParser.Lit(path) + " AS " + TSqlParser.Q(alias));
            attached[db] = alias;
            return alias;
        }
        void Detach(string db)
        {
            if (attached.TryGetValue(db, out var a)) { Exec("DETACH DATABASE " + TSqlParser.Q(a)); attached.Remove(db); }
        }
        // unqualified names are pinned to the current database: SQLite would also look in attached ones
        public string SchemaPrefix(string db) => string.IsNullOrEmpty(db) || TSqlParser.Same(db, Db) ? "`main`." : TSqlParser.Q(Attach(db)) + ".";
        public string TableSql(string db, string table) => table.StartsWith("#") ? TSqlParser.Q(table) : SchemaPrefix(db) + TSqlParser.Q(table);

        public List<string> Databases()
        {
            var l = new List<string>(SystemDbs);
            foreach (var f in Directory.GetFiles(Folder, "*.db"))
            {
                string n = Path.GetFileNameWithoutExtension(f);
                if (!l.Any(s => TSqlParser.Same(s, n))) l.Add(n);
            }
            return l;
        }
        public string SysDatabasesSql()
        {
            var l = Databases();
            // The filename column is empty for the four system databases and points at the SQLite
            // file for the others, whereas SQL Server's sysdatabases gives the path of each
            // database's primary data file.
            return "(" + string.Join(" UNION ALL ", l.Select((n, i) => "SELECT " + TSqlParser.Lit(n) + " COLLATE TSCI AS \"name\", " + (i + 1) + " AS \"dbid\", " +
                TSqlParser.Lit(i < SystemDbs.Length ? "" : Path.Combine(Folder, n + ".db")) + " AS \"filename\", 0 AS \"status\"")) + ")";
        }

        public void ClearColumns() => cols.Clear();
        // column name -> T-SQL type of a table (empty when there is no such table)
        public Dictionary<string, string> Columns(string db, string table)
        {
            string pre;
            try { pre = table.StartsWith("#") ? "" : SchemaPrefix(db); }
            catch (SqlException) { return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); }
            string key = pre + "." + table;
            if (cols.TryGetValue(key, out var d)) return d;
            d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var r in Rows("PRAGMA " + pre + "table_info(" + TSqlParser.Q(table) + ")"))
                    d[Convert.ToString(r[1])] = TSqlTypes.FromLite(Convert.ToString(r[2]));
            }
            catch (SqliteException) { }
            cols[key] = d;
            return d;
        }
        public string ColumnType(string db, string table, string col) => Columns(db, table).TryGetValue(col, out var t) ? t : null;

        public TableModel Model(string db, string table)
        {
            string sql = null;
            var masters = table.StartsWith("#") ? new[] { "temp.sqlite_master" } : string.IsNullOrEmpty(db) || TSqlParser.Same(db, Db) ? new[] { "temp.sqlite_master", "main.sqlite_master" } : new[] { SchemaPrefix(db) + "sqlite_master" };
            foreach (var m in masters)
            {
                var r = Rows("SELECT sql FROM " + m + " WHERE type = 'table' AND name = @a0 COLLATE NOCASE", table);
                if (r.Count > 0) { sql = Convert.ToString(r[0][0]); break; }
            }
            if (sql == null) return null;
            return new TSqlParser(TLex.Lex(sql), new SqlExec(this, null)).TableModelOf(out _);
        }

        public void CreateDatabase(string name)
        {
            if (SystemDbs.Any(s => TSqlParser.Same(s, name)) || DbFile(name) != null)
                throw new SqlException("Database '" + name + "' already exists. Choose a different database name.", 1801);
            SqliteConnection.CreateFile(Path.Combine(Folder, name + ".db"));
        }
        public void DropDatabase(string name)
        {
            if (TSqlParser.Same(name, Db)) throw new SqlException("Cannot drop database \"" + name + "\" because it is currently in use.", 3702);
            // Dropping master, tempdb, model or msdb reports the "does not exist" error 3701 here,
            // while SQL Server refuses it with a separate error saying the database is a system
            // database.
            string f = SystemDbs.Any(s => TSqlParser.Same(s, name)) ? null : DbFile(name);
            if (f == null) throw new SqlException("Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 3701);
            Detach(name);
            File.Delete(f);
        }
        public void Backup(string db, string file)
        {
            string src = IsMaster(db) ? null : DbFile(db);
            if (src == null) throw new SqlException("Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);
            try { File.Copy(src, file, true); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            { throw new SqlException("Cannot open backup device '" + file + "'. Operating system error (" + e.Message + ").", 3201); }
        }
        public void Restore(string db, string file)
        {
            if (!File.Exists(file)) throw new SqlException("Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).", 3201);
            if (TSqlParser.Same(db, Db)) throw new SqlException("Exclusive access could not be obtained because the database is in use.", 3101);
            Detach(db);
            // The given file is copied over the database file as it is, with none of the checks
            // SQL Server makes on a backup set before it restores one.
            File.Copy(file, DbFile(db) ?? Path.Combine(Folder, db + ".db"), true);
        }

        public void Truncate(string db, string table)
        {
            var m = Model(db, table) ?? throw new SqlException("Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.", 4701);
            Exec("DELETE FROM " + TableSql(db, table));
            if (m.Identity != null)
                Exec("DELETE FROM " + (table.StartsWith("#") ? "temp." : SchemaPrefix(db)) + "sqlite_sequence WHERE name = " + TSqlParser.Lit(table) + " COLLATE NOCASE");
        }

        public void SelectInto(string db, string table, string query, string[] types, SqlExec x, List<string> ps)
        {
            var m = new TableModel();
            using (var k = x.Command("SELECT * FROM (" + query + ") LIMIT 0", ps))
            using (var r = k.ExecuteReader())
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string n = r.GetName(i);
                    if (n.StartsWith("__expr") || n == "") throw new SqlException("An object or column name is missing or empty. No column name was specified for column " + (i + 1) + " of '" + table + "'.", 1038);
                    string ty = TSqlTypes.FromLite(r.GetDataTypeName(i)) ?? (types != null && i < types.Length ? types[i] : null);
                    m.Cols.Add(new ColDef { Name = n, Type = ty });
                }
            bool temp = table.StartsWith("#");
            if (Model(temp ? null : db, table) != null) throw new SqlException("There is already an object named '" + table + "' in the database.", 2714);
            x.RunSql(m.CreateSql((temp ? "" : SchemaPrefix(db)) + TSqlParser.Q(table), temp), ps, false, null);
            x.RunSql("INSERT INTO " + TableSql(db, table) + " SELECT * FROM (" + query + ")", ps, true, null);
        }

        public void AddConstraint(TableModel m, ConDef k, string table)
        {
            foreach (var c in k.Cols) if (m.Col(c) == null) throw new SqlException("Column name '" + c + "' does not exist in the target table or view.", 1911);
            if (k.Kind == "PRIMARY KEY")
            {
                var id = m.Identity;
                bool onId = id != null && k.Cols.Count == 1 && TSqlParser.Same(k.Cols[0], id.Name);
                if (!onId && (m.Cons.Any(c => c.Kind == "PRIMARY KEY") || m.Cols.Any(c => c.Pk)))
                    throw new SqlException("Table '" + table + "' already has a primary key defined on it.", 1779);
                var nullable = k.Cols.Select(m.Col).FirstOrDefault(c => !c.NotNull && !c.Identity);
                if (nullable != null) throw new SqlException("Cannot define PRIMARY KEY constraint on nullable column in table '" + table + "'.", 8111);
            }
            if (k.Name != null && m.Cons.Any(c => TSqlParser.Same(c.Name, k.Name)))
                throw new SqlException("There is already an object named '" + k.Name + "' in the database.", 2714);
            m.Cons.Add(k);
        }

        public void AlterTable(string db, string table, List<ColDef> add, List<Action<TableModel>> ops)
        {
            var m = Model(db, table) ?? throw new SqlException("Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.", 4902);
            foreach (var c in add)
                if (m.Col(c.Name) != null || add.Count(a => TSqlParser.Same(a.Name, c.Name)) > 1)
                    throw new SqlException("Column names in each table must be unique. Column name '" + c.Name + "' in table '" + table + "' is specified more than once.", 2705);
            cols.Clear();
            if (ops.Count == 0 && add.All(c => !c.Identity && !c.Pk && !c.Unique && !(c.NotNull && c.Default == null) && (c.Default == null || !c.Default.StartsWith("("))))
            {
                foreach (var c in add) Exec("ALTER TABLE " + TableSql(db, table) + " ADD COLUMN " + TableModel.ColSql(c));
                return;
            }
            var old = m.Cols.Select(c => c.Name).ToList();
            m.Cols.AddRange(add);
            foreach (var op in ops) op(m);
            bool temp = table.StartsWith("#");
            string pre = temp ? "temp." : SchemaPrefix(db);
            var idx = Rows("SELECT sql FROM " + pre + "sqlite_master WHERE type = 'index' AND tbl_name = @a0 COLLATE NOCASE AND sql IS NOT NULL", table);
            string tmp = "__rebuild_" + table;
            var common = string.Join(", ", m.Cols.Where(c => old.Any(o => TSqlParser.Same(o, c.Name))).Select(c => TSqlParser.Q(c.Name)));
            Exec("SAVEPOINT tsql_rebuild");
            try
            {
                Exec(m.CreateSql(pre + TSqlParser.Q(tmp), false));
                Exec("INSERT INTO " + pre + TSqlParser.Q(tmp) + " (" + common + ") SELECT " + common + " FROM " + TableSql(db, table));
                Exec("DROP TABLE " + TableSql(db, table));
                Exec("ALTER TABLE " + pre + TSqlParser.Q(tmp) + " RENAME TO " + TSqlParser.Q(table));
                foreach (var r in idx) { try { Exec(Convert.ToString(r[0])); } catch (SqlException) { } }
                Exec("RELEASE tsql_rebuild");
            }
            catch
            {
                Exec("ROLLBACK TO tsql_rebuild"); Exec("RELEASE tsql_rebuild");
                throw;
            }
        }

        // ---- running a batch
        public SqlBatchResult Execute(string text, SqlParameterCollection pars)
        {
            var x = new SqlExec(this, pars);
            try
            {
                var parser = new TSqlParser(TLex.Lex(text), x);
                Stmt st;
                while ((st = parser.Next()) != null) x.Run(st);
            }
            catch (SqliteException e) { throw Translate(e); }
            return x.Result;
        }

        internal static SqlException Translate(SqliteException e)
        {
            string m = e.Message;
            int nl = m.IndexOf('\n');
            if (nl >= 0) m = m.Substring(nl + 1).Trim();
            Match g;
            if ((g = Regex.Match(m, "^no such table: (?:\\w+\\.)?(.*)$")).Success) return new SqlException("Invalid object name '" + g.Groups[1].Value + "'.", 208, e);
            if ((g = Regex.Match(m, "^no such column: (.*)$")).Success) return new SqlException("Invalid column name '" + g.Groups[1].Value.Split('.').Last().Trim('"', '`') + "'.", 207, e);
            if ((g = Regex.Match(m, "^table \\S+ has no column named (.*)$")).Success) return new SqlException("Invalid column name '" + g.Groups[1].Value + "'.", 207, e);
            if ((g = Regex.Match(m, "^ambiguous column name: (.*)$")).Success) return new SqlException("Ambiguous column name '" + g.Groups[1].Value.Split('.').Last() + "'.", 209, e);
            if ((g = Regex.Match(m, "^table (.*) already exists$")).Success) return new SqlException("There is already an object named '" + g.Groups[1].Value.Split('.').Last().Trim('"', '`') + "' in the database.", 2714, e);
            if ((g = Regex.Match(m, "^duplicate column name: (.*)$")).Success) return new SqlException("Column names in each table must be unique. Column name '" + g.Groups[1].Value + "' is specified more than once.", 2705, e);
            // Every UNIQUE failure is reported as a PRIMARY KEY violation naming the table, while
            // SQL Server names the constraint and reports a UNIQUE constraint or a unique index as
            // a different violation (a unique index uses error 2601).
            if ((g = Regex.Match(m, "^UNIQUE constraint failed: (\\S+?)\\.")).Success) return new SqlException("Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '" + g.Groups[1].Value + "'.", 2627, e);
            if (m.StartsWith("CHECK constraint failed: length(rtrim(")) return new SqlException("String or binary data would be truncated.\r\nThe statement has been terminated.", 8152, e);
            if ((g = Regex.Match(m, "^NOT NULL constraint failed: (\\S+?)\\.(\\S+)")).Success) return new SqlException("Cannot insert the value NULL into column '" + g.Groups[2].Value + "', table '" + g.Groups[1].Value + "'; column does not allow nulls. INSERT fails.", 515, e);
            // Any SQLite message not matched above goes out in its SQLite wording with number
            // 50000, while SQL Server gives each error its own message and number.
            return new SqlException(m, 50000, e);
        }

        // ---- helpers for the ADO.NET classes
        public static string ParamKey(string name) => ("@" + (name ?? "").TrimStart('@')).ToUpperInvariant();
        public static SqlDbType InferSqlDbType(object v)
        {
            switch (v)
            {
                case int _: return SqlDbType.Int;
                case long _: return SqlDbType.BigInt;
                case short _: return SqlDbType.SmallInt;
                case byte _: return SqlDbType.TinyInt;
                case bool _: return SqlDbType.Bit;
                case double _: return SqlDbType.Float;
                case float _: return SqlDbType.Real;
                case decimal _: return SqlDbType.Decimal;
                case DateTime _: return SqlDbType.DateTime;
                case TimeSpan _: return SqlDbType.Time;
                case byte[] _: return SqlDbType.VarBinary;
                case Guid _: return SqlDbType.UniqueIdentifier;
                // Any other .NET type, DateTimeOffset included, maps to NVarChar here, while
                // SqlClient infers DateTimeOffset for DateTimeOffset values and throws for a type
                // with no mapping.
                default: return SqlDbType.NVarChar;
            }
        }
        public static string SqlTypeName(Type t)
        {
            if (t == typeof(int)) return "int"; if (t == typeof(long)) return "bigint"; if (t == typeof(short)) return "smallint";
            if (t == typeof(byte)) return "tinyint"; if (t == typeof(bool)) return "bit"; if (t == typeof(double)) return "float";
            if (t == typeof(float)) return "real"; if (t == typeof(decimal)) return "decimal"; if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(TimeSpan)) return "time"; if (t == typeof(byte[])) return "varbinary"; if (t == typeof(Guid)) return "uniqueidentifier";
            return "nvarchar";
        }
        public static string TypeOfSqlDbType(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.Int: return "int"; case SqlDbType.BigInt: return "bigint"; case SqlDbType.SmallInt: return "smallint";
                case SqlDbType.TinyInt: return "tinyint"; case SqlDbType.Bit: return "bit"; case SqlDbType.Float: return "float";
                case SqlDbType.Real: return "real"; case SqlDbType.Decimal: return "decimal"; case SqlDbType.Money: case SqlDbType.SmallMoney: return "money";
                case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.DateTime2: return "datetime";
                case SqlDbType.Date: return "date"; case SqlDbType.Time: return "time";
                case SqlDbType.VarBinary: case SqlDbType.Image: case SqlDbType.Binary: case SqlDbType.Timestamp: return "varbinary";
                case SqlDbType.UniqueIdentifier: return "uniqueidentifier";
                default: return "nvarchar";
            }
        }
    }

    // one batch in a session: its parameters and variables, and what it returns
    internal sealed class SqlExec
    {
        public readonly SqlSession Session;
        readonly SqlParameterCollection pars;
        readonly Dictionary<string, object> vars = new Dictionary<string, object>();
        readonly Dictionary<string, string> varTypes = new Dictionary<string, string>();
        public readonly SqlBatchResult Result = new SqlBatchResult();

        public SqlExec(SqlSession s, SqlParameterCollection p) { Session = s; pars = p; }

        SqlParameter Find(string name)
        {
            if (pars == null) return null;
            int i = pars.IndexOf(name);
            return i < 0 ? null : pars[i];
        }
        public string ParamType(string name)
        {
            if (varTypes.TryGetValue(name, out var vt)) return vt;
            var p = Find(name);
            if (p == null || p.Value == null || p.Value is DBNull) return p != null && p.HasSqlDbType ? SqlSession.TypeOfSqlDbType(p.SqlDbType) : null;
            return SqlSession.TypeOfSqlDbType(p.HasSqlDbType ? p.SqlDbType : SqlSession.InferSqlDbType(p.Value));
        }
        object ParamValue(string name)
        {
            if (vars.TryGetValue(name, out var v)) return v;
            var p = Find(name) ?? throw new SqlException("Must declare the scalar variable \"" + name.ToLowerInvariant() + "\".", 137);
            if (p.Value == null) throw new SqlException("The parameterized query expects the parameter '" + p.ParameterName + "', which was not supplied.", 8178);
            return SqlValues.ToLite(p.Value, p.HasSqlDbType ? p.SqlDbType : (SqlDbType?)null);
        }
        public SqliteCommand Command(string sql, List<string> ps)
        {
            var k = Session.Lite.CreateCommand();
            k.CommandText = sql;
            if (ps != null) foreach (var n in ps) if (sql.IndexOf(n, StringComparison.Ordinal) >= 0) k.Parameters.Add(new SqliteParameter(n, ParamValue(n)));
            return k;
        }
        void Affected(int n)
        {
            if (Session.NoCount) return;
            Result.RecordsAffected = (Result.RecordsAffected < 0 ? 0 : Result.RecordsAffected) + n;
        }
        public void RunSql(string sql, List<string> ps, bool dml, string[] types)
        {
            using (var k = Command(sql, ps))
            {
                if (types != null) { using (var r = k.ExecuteReader()) Result.Sets.Add(SqlValues.Materialize(r, types)); return; }
                int n = k.ExecuteNonQuery();
                if (dml) Affected(n); else { Session.Tran(sql); Session.ClearColumns(); }
            }
        }
        public void Run(Stmt st)
        {
            if (st.Run != null) { st.Run(); return; }
            if (st.Sql == null) return;
            if (st.Query) using (var k = Command(st.Sql, st.Params)) using (var r = k.ExecuteReader()) Result.Sets.Add(SqlValues.Materialize(r, st.Types, st.Named));
            else RunSql(st.Sql, st.Params, st.Dml, null);
        }
        public void RunMerge(List<string> stmts, Dictionary<string, string> kinds, List<string> ps, string outName)
        {
            var rows = new List<object[]>();
            int total = 0;
            foreach (var s in stmts)
                using (var k = Command(s, ps))
                {
                    int n = k.ExecuteNonQuery(); total += n;
                    for (int i = 0; i < n; i++) rows.Add(new object[] { kinds[s] });
                }
            Affected(total);
            if (outName != null) Result.Sets.Add(new SqlResultSet { Names = new[] { outName }, Types = new[] { typeof(string) }, Rows = rows });
        }
        public bool EvalBool(string sql, List<string> ps) { using (var k = Command(sql, ps)) return Convert.ToInt64(k.ExecuteScalar()) == 1; }
        public void DeclareVar(string v, string ty) { varTypes[v] = ty; if (!vars.ContainsKey(v)) vars[v] = DBNull.Value; }
        public void SetVar(string v, string sql, List<string> ps, string ty)
        {
            if (!varTypes.ContainsKey(v)) throw new SqlException("Must declare the scalar variable \"" + v.ToLowerInvariant() + "\".", 137);
            object val = DBNull.Value;
            if (sql != null) using (var k = Command(sql, ps)) val = k.ExecuteScalar() ?? DBNull.Value;
            vars[v] = SqlValues.ToLite(SqlValues.FromLite(val, varTypes[v]), null);
        }
    }

    // values between SQLite and SQL Server's .NET types, and the functions SQLite lacks
    internal static class SqlValues
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        internal static readonly CultureInfo Tr = new CultureInfo("tr-TR");
        /// <summary>
        /// The set of accepted layouts is fixed here, with day-before-month for dotted, slashed and
        /// dashed dates, while SQL Server reads such strings according to SET DATEFORMAT and the
        /// session language.
        /// </summary>
        static readonly string[] Formats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
            "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm", "yyyyMMdd HH:mm:ss.FFFFFFF", "d.M.yyyy", "d.M.yyyy H:mm:ss", "d.M.yyyy H:mm", "d.M.yyyy H:mm:ss.FFFFFFF",
            "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d-M-yyyy", "d-M-yyyy H:mm:ss", "yyyy.M.d", "yyyy/M/d", "yyyy/M/d H:mm:ss", "d.M.yy", "H:mm:ss", "H:mm", "H:mm:ss.FFFFFFF" };

        public static DateTime? ParseDate(string s)
        {
            if (s == null) return null;
            s = s.Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            if (s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[19] == '.')
            {
                int N(int i, int n) { int v = 0; for (int j = i; j < i + n; j++) { char c = s[j]; if (c < '0' || c > '9') return -1; v = v * 10 + c - '0'; } return v; }
                int y = N(0, 4), mo = N(5, 2), d = N(8, 2), h = N(11, 2), mi = N(14, 2), se = N(17, 2), ms = N(20, 3);
                if (y > 0 && mo >= 1 && mo <= 12 && d >= 1 && d <= DateTime.DaysInMonth(y, mo) && h >= 0 && h < 24 && mi >= 0 && mi < 60 && se >= 0 && se < 60 && ms >= 0)
                    return new DateTime(y, mo, d, h, mi, se, ms);
            }
            if (DateTime.TryParseExact(s, Formats, Inv, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out var r))
                return r.Year == 1 ? new DateTime(1900, 1, 1) + r.TimeOfDay : r;
            if (DateTime.TryParse(s, Tr, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
            return null;
        }
        /// <summary>
        /// Times are kept to whole milliseconds, while SQL Server's datetime rounds to steps of
        /// 1/300 second (.000, .003, .007).
        /// </summary>
        public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
        public static string DateText(string s) { var d = ParseDate(s); return d.HasValue ? DateText(d.Value) : null; }
        static DateTime? AnyDate(object v) => v is string s ? ParseDate(s) : v is long l ? ParseDate(l.ToString(Inv)) : v is double dd ? new DateTime(1900, 1, 1).AddDays(dd) : (DateTime?)null;

        // a .NET parameter value as SQLite stores it
        public static object ToLite(object v, SqlDbType? type)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (type.HasValue && !(v is byte[]))
            {
                switch (TSqlTypes.Cat(SqlSession.TypeOfSqlDbType(type.Value)))
                {
                    case 'D': if (v is string ds) { var d = ParseDate(ds); if (d.HasValue) v = d.Value; } break;
                    case 'N':
                        if (v is string ns)
                        {
                            if (type == SqlDbType.Bit && bool.TryParse(ns, out bool b)) return b ? 1L : 0L;
                            if (decimal.TryParse(ns, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal m)) v = m;
                        }
                        break;
                }
            }
            switch (v)
            {
                case string s: return s;
                case DateTime d: return type == SqlDbType.Date ? DateText(d.Date) : DateText(d);
                case DateTimeOffset o: return DateText(o.DateTime);
                case bool b: return b ? 1L : 0L;
                // A decimal with a fraction, or a whole number too big for a long, is stored as a
                // double with about 15 to 17 significant digits, while SQL Server's decimal keeps
                // up to 38 digits exactly.
                case decimal m: return decimal.Truncate(m) == m && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case double _: case float _: return Convert.ToDouble(v, Inv);
                case Guid g: return g.ToString().ToUpperInvariant();
                case TimeSpan ts: return ts.ToString("hh\\:mm\\:ss\\.fffffff", Inv);
                case byte[] bytes: return bytes;
                case char c: return c.ToString();
                case Enum e: return Convert.ToInt64(e, Inv);
                case IConvertible ic when ic.GetTypeCode() >= TypeCode.SByte && ic.GetTypeCode() <= TypeCode.UInt64: return Convert.ToInt64(v, Inv);
            }
            return Convert.ToString(v, Inv);
        }

        static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (long)Math.Truncate(d);
                case string s: return s.Trim() == "" ? 0 : (long)Math.Truncate(decimal.Parse(s, NumberStyles.Float, Inv));
                case byte[] b: return b.Length == 0 ? 0 : b.Aggregate(0L, (a, x) => (a << 8) | x);
            }
            return Convert.ToInt64(v, Inv);
        }
        static double ToDouble(object v) => v is string s ? (s.Trim() == "" ? 0 : double.Parse(s, NumberStyles.Float, Inv)) : Convert.ToDouble(v, Inv);
        static string ToStr(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case string s: return s;
                case double d: return d.ToString("R", Inv);
                case byte[] b: return Encoding.UTF8.GetString(b);
            }
            return Convert.ToString(v, Inv);
        }

        // a value read from SQLite as SQL Server gives it for its T-SQL type
        public static object FromLite(object v, string ts)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (TSqlTypes.Base(ts))
                {
                    case "int": return (int)ToLong(v);
                    case "bigint": return ToLong(v);
                    case "smallint": return (short)ToLong(v);
                    case "tinyint": return (byte)ToLong(v);
                    case "bit":
                        if (v is string bs) { if (bool.TryParse(bs, out bool bb)) return bb; return double.TryParse(bs, NumberStyles.Float, Inv, out double bd) && bd != 0; }
                        return ToDouble(v) != 0;
                    case "float": return ToDouble(v);
                    case "real": return (float)ToDouble(v);
                    case "decimal": case "numeric": case "money": case "smallmoney":
                        {
                            decimal m = v is long l ? l : v is double d ? (decimal)d : v is string s ? (s.Trim() == "" ? 0m : decimal.Parse(s, NumberStyles.Float, Inv)) : Convert.ToDecimal(v, Inv);
                            int sc = TSqlTypes.Scale(ts);
                            if (sc >= 0) m = Math.Round(m, sc, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)sc);
                            return m;
                        }
                    case "date": return AnyDate(v)?.Date ?? v;
                    case "datetime": case "datetime2": case "smalldatetime": return AnyDate(v) ?? v;
                    case "datetimeoffset": { var d = AnyDate(v); return d.HasValue ? new DateTimeOffset(d.Value) : v; }
                    case "time": { var d = AnyDate(v); return d.HasValue ? d.Value.TimeOfDay : v; }
                    case "binary": case "varbinary": case "image": case "timestamp": case "rowversion":
                        return v is byte[] ? v : v is string bstr ? Encoding.UTF8.GetBytes(bstr) : v;
                    case "uniqueidentifier":
                        if (v is byte[] g && g.Length == 16) return new Guid(g);
                        return Guid.TryParse(ToStr(v), out Guid gg) ? (object)gg : v;
                    case null: return v;
                    default: return ToStr(v);
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException) { return v; }
        }

        static string ValueType(List<object[]> rows, int i)
        {
            bool l = false, big = false, d = false, s = false, b = false;
            foreach (var r in rows)
                switch (r[i])
                {
                    case long x: l = true; if (x > int.MaxValue || x < int.MinValue) big = true; break;
                    case double _: d = true; break;
                    case string _: s = true; break;
                    case byte[] _: b = true; break;
                }
            return s ? "nvarchar" : b ? "varbinary" : d ? "float" : l ? (big ? "bigint" : "int") : "nvarchar";
        }

        public static SqlResultSet Materialize(SqliteDataReader r, string[] types, Dictionary<string, string> named = null)
        {
            int n = r.FieldCount;
            var rs = new SqlResultSet { Names = new string[n], Types = new Type[n] };
            var ts = new string[n];
            for (int i = 0; i < n; i++)
            {
                string name = r.GetName(i);
                rs.Names[i] = name.StartsWith("__expr") ? "" : name;
                ts[i] = TSqlTypes.FromLite(r.GetDataTypeName(i)) ?? (types != null && types.Length == n ? types[i] : null);
                if (ts[i] == null && named != null) named.TryGetValue(name, out ts[i]);
            }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = r.GetValue(i);
                rs.Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                if (ts[i] == null || TSqlTypes.ClrType(ts[i]) == null) ts[i] = ValueType(rs.Rows, i);
                rs.Types[i] = TSqlTypes.ClrType(ts[i]);
                foreach (var row in rs.Rows) row[i] = FromLite(row[i], ts[i]);
                foreach (var row in rs.Rows) if (!(row[i] is DBNull) && row[i].GetType() != rs.Types[i]) { rs.Types[i] = typeof(object); break; }
            }
            return rs;
        }

        // ---- SQLite functions (tsql('name', args...))
        static readonly Dictionary<string, Regex> likes = new Dictionary<string, Regex>();
        public static object Like(object pattern, object value, object escape)
        {
            string ps = ToStr(pattern), vs = ToStr(value);
            if (ps == null || vs == null) return DBNull.Value;
            string esc = ToStr(escape);
            string key = esc + "\u0001" + ps;
            if (!likes.TryGetValue(key, out var re))
            {
                string pu = ps.ToUpper(Tr);
                var sb = new StringBuilder("^");
                for (int i = 0; i < pu.Length; i++)
                {
                    char c = pu[i];
                    if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < pu.Length) { sb.Append(Regex.Escape(pu[++i].ToString())); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[' && pu.IndexOf(']', i + 1) > i)
                    {
                        int j = pu.IndexOf(']', i + 1);
                        string body = pu.Substring(i + 1, j - i - 1);
                        bool neg = body.StartsWith("^");
                        if (neg) body = body.Substring(1);
                        sb.Append(neg ? "[^" : "[").Append(body.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = j;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                re = new Regex(sb.Append('$').ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
                if (likes.Count > 2000) likes.Clear();
                likes[key] = re;
            }
            return re.IsMatch(vs.ToUpper(Tr)) ? 1L : 0L;
        }

        // SQL Server's default Turkish_CI_AS: case folded the Turkish way (i/İ, ı/I), trailing blanks ignored
        public static int CompareCi(string a, string b)
        {
            a = a?.TrimEnd(' '); b = b?.TrimEnd(' ');
            if (string.Equals(a, b, StringComparison.Ordinal)) return 0;
            return string.Compare(a?.ToUpper(Tr), b?.ToUpper(Tr), Tr, CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);
        }
        public static int CompareDt(string a, string b)
        {
            if (a != null && b != null && a.Length == 23 && b.Length == 23 && a[4] == '-' && b[4] == '-') return string.CompareOrdinal(a, b);
            var x = ParseDate(a); var y = ParseDate(b);
            if (x.HasValue && y.HasValue) return x.Value.CompareTo(y.Value);
            return string.CompareOrdinal(a, b);
        }

        static string Part(object p)
        {
            switch ((ToStr(p) ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new ArgumentException("invalid date part " + p);
        }

        public static object Call(object[] a)
        {
            string op = ToStr(a[0]);
            object A(int i) => i < a.Length ? a[i] : DBNull.Value;
            bool Null(int i) => A(i) is DBNull || A(i) == null;
            switch (op)
            {
                case "add":
                    {
                        object x = A(1), y = A(2);
                        if (Null(1) || Null(2)) return DBNull.Value;
                        if (x is string sx && y is string sy) return sx + sy;
                        if (x is byte[] bx && y is byte[] by) return bx.Concat(by).ToArray();
                        if (x is string || y is string)
                        {
                            string s = x as string ?? (string)y; object num = x is string ? y : x;
                            if (num is long ln && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out long ls)) return ln + ls;
                            if (double.TryParse(s, NumberStyles.Float, Inv, out double ds)) return ToDouble(num) + ds;
                            var dt = ParseDate(s);
                            if (dt.HasValue && s.Length >= 8) return DateText(dt.Value.AddDays(ToDouble(num)));
                            return x is string ? s + ToStr(num) : ToStr(num) + s;
                        }
                        if (x is long lx && y is long ly) return lx + ly;
                        return ToDouble(x) + ToDouble(y);
                    }
                case "dt": return A(1) is string s1 ? (object)(DateText(s1) ?? s1) : A(1) is long l1 ? (object)(DateText(l1.ToString(Inv)) ?? (object)l1) : A(1);
                case "len": return Null(1) ? DBNull.Value : (object)(long)ToStr(A(1)).TrimEnd(' ').Length;
                case "left": case "right":
                    {
                        if (Null(1) || Null(2)) return DBNull.Value;
                        string s = ToStr(A(1)); int n = (int)Math.Max(0, Math.Min(s.Length, ToLong(A(2))));
                        return op == "left" ? s.Substring(0, n) : s.Substring(s.Length - n);
                    }
                case "charindex":
                    {
                        if (Null(1) || Null(2)) return DBNull.Value;
                        string f = ToStr(A(1)), s = ToStr(A(2)); int start = a.Length > 3 && !Null(3) ? (int)Math.Max(1, ToLong(A(3))) : 1;
                        if (f.Length == 0 || start > s.Length) return 0L;
                        return (long)(Tr.CompareInfo.IndexOf(s, f, start - 1, CompareOptions.IgnoreCase) + 1);
                    }
                case "upper": return Null(1) ? DBNull.Value : (object)ToStr(A(1)).ToUpper(Tr);
                case "lower": return Null(1) ? DBNull.Value : (object)ToStr(A(1)).ToLower(Tr);
                case "replace":
                    {
                        if (Null(1) || Null(2) || Null(3)) return DBNull.Value;
                        string s = ToStr(A(1)), f = ToStr(A(2));
                        return f.Length == 0 ? s : Regex.Replace(s, Regex.Escape(f), ToStr(A(3)).Replace("$", "$$"), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                    }
                case "replicate": { if (Null(1) || Null(2)) return DBNull.Value; long n = ToLong(A(2)); return n < 0 ? DBNull.Value : (object)string.Concat(Enumerable.Repeat(ToStr(A(1)), (int)n)); }
                case "reverse": return Null(1) ? DBNull.Value : (object)new string(ToStr(A(1)).Reverse().ToArray());
                case "str":
                    {
                        if (Null(1)) return DBNull.Value;
                        int len = a.Length > 2 ? (int)ToLong(A(2)) : 10, dec = a.Length > 3 ? (int)ToLong(A(3)) : 0;
                        string s = Math.Round(ToDouble(A(1)), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                        return s.Length > len ? new string('*', len) : s.PadLeft(len);
                    }
                case "format":
                    {
                        if (Null(1)) return DBNull.Value;
                        var cu = a.Length > 3 && !Null(3) ? new CultureInfo(ToStr(A(3))) : Tr;
                        object v = A(1) is string fs && ParseDate(fs).HasValue && fs.Length >= 8 ? (object)ParseDate(fs).Value : A(1);
                        return v is IFormattable f ? f.ToString(ToStr(A(2)), cu) : ToStr(v);
                    }
                case "getdate": return DateText(DateTime.Now);
                case "getutcdate": return DateText(DateTime.UtcNow);
                case "dateadd":
                    {
                        if (Null(2) || Null(3)) return DBNull.Value;
                        var d = AnyDate(A(3)); if (!d.HasValue) return DBNull.Value;
                        long n = ToLong(A(2)); var v = d.Value;
                        switch (Part(A(1)))
                        {
                            case "year": v = v.AddYears((int)n); break;
                            case "quarter": v = v.AddMonths((int)n * 3); break;
                            case "month": v = v.AddMonths((int)n); break;
                            case "dayofyear": case "day": case "weekday": v = v.AddDays(n); break;
                            case "week": v = v.AddDays(7 * n); break;
                            case "hour": v = v.AddHours(n); break;
                            case "minute": v = v.AddMinutes(n); break;
                            case "second": v = v.AddSeconds(n); break;
                            case "millisecond": v = v.AddMilliseconds(n); break;
                        }
                        return DateText(v);
                    }
                case "datediff":
                    {
                        if (Null(2) || Null(3)) return DBNull.Value;
                        var x = AnyDate(A(2)); var y = AnyDate(A(3)); if (!x.HasValue || !y.HasValue) return DBNull.Value;
                        DateTime p = x.Value, q = y.Value;
                        switch (Part(A(1)))
                        {
                            case "year": return (long)(q.Year - p.Year);
                            case "quarter": return (long)((q.Year * 4 + (q.Month - 1) / 3) - (p.Year * 4 + (p.Month - 1) / 3));
                            case "month": return (long)((q.Year * 12 + q.Month) - (p.Year * 12 + p.Month));
                            case "week": return (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).Days / 7);
                            case "hour": return (long)Math.Floor((q - p).TotalHours + (p.Minute * 60 + p.Second) / 3600.0 - (q.Minute * 60 + q.Second) / 3600.0 + 1e-9);
                            case "minute": return (long)(new DateTime(q.Year, q.Month, q.Day, q.Hour, q.Minute, 0) - new DateTime(p.Year, p.Month, p.Day, p.Hour, p.Minute, 0)).TotalMinutes;
                            case "second": return (long)(q.AddMilliseconds(-q.Millisecond) - p.AddMilliseconds(-p.Millisecond)).TotalSeconds;
                            case "millisecond": return (long)(q - p).TotalMilliseconds;
                            default: return (long)(q.Date - p.Date).Days;
                        }
                    }
                case "datepart": case "datename":
                    {
                        if (Null(2)) return DBNull.Value;
                        var d = AnyDate(A(2)); if (!d.HasValue) return DBNull.Value;
                        var v = d.Value; string part = Part(A(1));
                        // Month and day names are always Turkish here, while SQL Server's DATENAME
                        // follows the session's SET LANGUAGE.
                        if (op == "datename" && part == "month") return Tr.DateTimeFormat.GetMonthName(v.Month);
                        if (op == "datename" && part == "weekday") return Tr.DateTimeFormat.GetDayName(v.DayOfWeek);
                        long r;
                        switch (part)
                        {
                            case "year": r = v.Year; break;
                            case "quarter": r = (v.Month - 1) / 3 + 1; break;
                            case "month": r = v.Month; break;
                            case "dayofyear": r = v.DayOfYear; break;
                            // Weeks always start on Monday here, while SQL Server's week numbering
                            // follows SET DATEFIRST.
                            case "week": r = Tr.Calendar.GetWeekOfYear(v, CalendarWeekRule.FirstDay, DayOfWeek.Monday); break;
                            // The weekday is fixed at Monday = 1 through Sunday = 7, while SQL
                            // Server's DATEPART(weekday) depends on SET DATEFIRST.
                            case "weekday": r = ((int)v.DayOfWeek + 6) % 7 + 1; break;
                            case "hour": r = v.Hour; break;
                            case "minute": r = v.Minute; break;
                            case "second": r = v.Second; break;
                            case "millisecond": r = v.Millisecond; break;
                            default: r = v.Day; break;
                        }
                        return op == "datename" ? (object)r.ToString(Inv) : r;
                    }
                case "eomonth":
                    {
                        var d = AnyDate(A(1)); if (!d.HasValue) return DBNull.Value;
                        var v = new DateTime(d.Value.Year, d.Value.Month, 1).AddMonths(1 + (a.Length > 2 ? (int)ToLong(A(2)) : 0)).AddDays(-1);
                        return DateText(v);
                    }
                case "isdate": return A(1) is string ids && ids.Trim() != "" && ParseDate(ids).HasValue ? 1L : 0L;
                case "isnumeric": return !Null(1) && (A(1) is long || A(1) is double || double.TryParse(ToStr(A(1)), NumberStyles.Any, Inv, out _)) ? 1L : 0L;
                case "round":
                    {
                        if (Null(1)) return DBNull.Value;
                        int n = (int)ToLong(A(2)); bool trunc = a.Length > 3 && !Null(3) && ToLong(A(3)) != 0;
                        if (A(1) is long l && n >= 0) return l;
                        double v = ToDouble(A(1)), f = Math.Pow(10, n);
                        double r = trunc ? Math.Truncate(v * f) / f : n >= 0 && n <= 15 ? Math.Round(v, n, MidpointRounding.AwayFromZero) : Math.Round(v * f, MidpointRounding.AwayFromZero) / f;
                        return A(1) is long ? (object)(long)r : r;
                    }
                case "floor": case "ceiling": case "sign":
                    {
                        if (Null(1)) return DBNull.Value;
                        if (A(1) is long l) return op == "sign" ? Math.Sign(l) : l;
                        double v = ToDouble(A(1));
                        return op == "floor" ? Math.Floor(v) : op == "ceiling" ? Math.Ceiling(v) : Math.Sign(v);
                    }
                case "power": case "sqrt": case "exp": case "log": case "log10": case "square":
                    {
                        if (Null(1)) return DBNull.Value;
                        double v = ToDouble(A(1));
                        switch (op)
                        {
                            case "power": return Math.Pow(v, ToDouble(A(2)));
                            case "sqrt": return Math.Sqrt(v);
                            case "exp": return Math.Exp(v);
                            case "log": return a.Length > 2 ? Math.Log(v, ToDouble(A(2))) : Math.Log(v);
                            case "log10": return Math.Log10(v);
                            default: return v * v;
                        }
                    }
                case "newid": return Guid.NewGuid().ToString().ToUpperInvariant();
                case "tobit":
                    {
                        if (Null(1)) return DBNull.Value;
                        if (A(1) is string s) { if (bool.TryParse(s, out bool b)) return b ? 1L : 0L; return ToDouble(s) != 0 ? 1L : 0L; }
                        return ToDouble(A(1)) != 0 ? 1L : 0L;
                    }
                case "todate":
                    {
                        if (Null(1)) return DBNull.Value;
                        string ty = ToStr(A(2)); DateTime? d;
                        if (A(1) is string s && a.Length > 3 && ToLong(A(3)) == 101) d = DateTime.TryParseExact(s.Trim(), new[] { "M/d/yyyy", "M/d/yyyy H:mm:ss" }, Inv, DateTimeStyles.None, out var u) ? u : (DateTime?)null;
                        else d = AnyDate(A(1));
                        if (!d.HasValue) return A(1);
                        if (ty == "time") return d.Value.ToString("HH:mm:ss.fffffff", Inv);
                        return DateText(ty == "date" ? d.Value.Date : ty == "smalldatetime" ? d.Value.AddSeconds(30).AddSeconds(-d.Value.AddSeconds(30).Second).AddMilliseconds(-d.Value.Millisecond) : d.Value);
                    }
                case "tostr":
                    {
                        if (Null(1)) return DBNull.Value;
                        int style = (int)ToLong(A(2)); string src = ToStr(A(3)) ?? "";
                        int sc = TSqlTypes.Scale(src);
                        if (sc >= 0 && TSqlTypes.Cat(src) == 'N') return Convert.ToDecimal(ToDouble(A(1))).ToString("F" + sc, Inv);
                        if (TSqlTypes.Cat(src) != 'D' && !(A(1) is string)) return ToStr(A(1));
                        var d = AnyDate(A(1)); if (!d.HasValue) return ToStr(A(1));
                        var v = d.Value;
                        switch (style % 100)
                        {
                            case 1: return v.ToString(style >= 100 ? "MM/dd/yyyy" : "MM/dd/yy", Inv);
                            case 2: return v.ToString(style >= 100 ? "yyyy.MM.dd" : "yy.MM.dd", Inv);
                            case 3: return v.ToString(style >= 100 ? "dd/MM/yyyy" : "dd/MM/yy", Inv);
                            case 4: return v.ToString(style >= 100 ? "dd.MM.yyyy" : "dd.MM.yy", Inv);
                            case 5: return v.ToString(style >= 100 ? "dd-MM-yyyy" : "dd-MM-yy", Inv);
                            case 6: return v.ToString(style >= 100 ? "dd MMM yyyy" : "dd MMM yy", Inv);
                            case 8: case 24: return v.ToString("HH:mm:ss", Inv);
                            case 10: return v.ToString(style >= 100 ? "MM-dd-yyyy" : "MM-dd-yy", Inv);
                            case 11: return v.ToString(style >= 100 ? "yyyy/MM/dd" : "yy/MM/dd", Inv);
                            case 12: return v.ToString(style >= 100 ? "yyyyMMdd" : "yyMMdd", Inv);
                            case 14: return v.ToString("HH:mm:ss:fff", Inv);
                            case 20: return v.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                            case 21: case 25: return v.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                            case 23: return v.ToString("yyyy-MM-dd", Inv);
                            case 26: return v.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                        }
                        return v.ToString("MMM d yyyy h:mmtt", Inv).Replace(" ", "  ").Replace("  ", " ");
                    }
            }
            throw new ArgumentException("no function " + op);
        }
    }

    [SqliteFunction(Name = "tsql", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class TsqlFn : SqliteFunction
    {
        /// <summary>
        /// A function that throws for any reason, such as an unknown date part, yields NULL here,
        /// whereas SQL Server raises an error for such calls.
        /// </summary>
        public override object Invoke(object[] args) { try { return SqlValues.Call(args); } catch (Exception) { return DBNull.Value; } }
    }
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class Like2Fn : SqliteFunction { public override object Invoke(object[] a) => SqlValues.Like(a[0], a[1], null); }
    [SqliteFunction(Name = "like", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class Like3Fn : SqliteFunction { public override object Invoke(object[] a) => SqlValues.Like(a[0], a[1], a[2]); }
    [SqliteFunction(Name = "TSCI", FuncType = FunctionType.Collation)]
    internal sealed class CiCollation : SqliteFunction { public override int Compare(string a, string b) => SqlValues.CompareCi(a, b); }
    [SqliteFunction(Name = "TSDT", FuncType = FunctionType.Collation)]
    internal sealed class DtCollation : SqliteFunction { public override int Compare(string a, string b) => SqlValues.CompareDt(a, b); }
}
